/*
 * Builds one instance of every concrete type in the loaded assemblies that implements T, using the
 * constructor whose parameters exactly match the argument types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FM36XXConfigurator.Protocol.Parsing
{
    class ProfileResponseFactory<T>
        where T : IResponsePacket
    {
        public IList<T> GetProfileResponses(IList<object> constructorArguments = null)
        {
            var targetType = typeof(T);
            // Argument types come from each argument's runtime type, so a null argument throws;
            // types lacking a matching constructor are skipped.
            var argTypes = constructorArguments == null ? Type.EmptyTypes : constructorArguments.Select(a => a.GetType()).ToArray();
            var args = constructorArguments == null ? null : constructorArguments.ToArray();
            return AppDomain.CurrentDomain.GetAssemblies()
              .SelectMany(s => s.GetTypes())
              .Where(p => targetType.IsAssignableFrom(p) && !p.IsInterface && !p.IsAbstract)
              .Select(x => x.GetConstructor(argTypes))
              .Where(x => x != null)
              .Select(x => x.Invoke(args))
              .Cast<T>()
              .ToList();
        }
    }
}
