using System;

namespace FM36XXConfigurator.Configuration.GSMControls
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property named by its argument. It
    /// only informs the reader and code analysis.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
