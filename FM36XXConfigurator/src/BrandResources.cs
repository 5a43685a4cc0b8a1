/*
 * Supplies the main window title from an optional Brand.dll next to the executable, and returns an
 * empty string when there is none. The resource manager is built lazily on first access, and a
 * finished attempt is not repeated, whether the assembly was found, loaded or failed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using Jalterex.Logging;

namespace FM36XXConfigurator
{
    internal static class BrandResources
    {
        private const String MainFormTitle = "MainForm_Title";
        
        private static Boolean _resourceLoaded;
        private static ResourceManager _resourceManager;

        private static ResourceManager ResourceManager
        {
            get
            {
                // The flag caches a missing or unloadable assembly as a null manager, so later
                // reads skip the file check.
                if (_resourceLoaded || !Object.ReferenceEquals(_resourceManager, null))
                    return _resourceManager;

                String modulePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Brand.dll");

                if (File.Exists(modulePath))
                {
                    Assembly resAssembly = null;

                    try
                    {
                        resAssembly = Assembly.LoadFile(modulePath);
                    }
                    catch (Exception e)
                    {
                        ILog log = LogManager.GetLogger(typeof(BrandResources));
                        log.Error("BrandResources.ResourceManager", e);
                    }

                    if (resAssembly != null)
                        _resourceManager = new ResourceManager("Brand", resAssembly);
                }

                _resourceLoaded = true;

                return _resourceManager;
            }
        }

        private static CultureInfo Culture
        {
            get { return Thread.CurrentThread.CurrentUICulture; }
        }
        
        internal static String MainTitle
        {
            // A null manager and a missing title key both give String.Empty. The lookup follows
            // the current thread's UI culture.
            get { return ResourceManager == null ? String.Empty : ResourceManager.GetString(MainFormTitle, Culture) ?? String.Empty; }
        }
    }
}
