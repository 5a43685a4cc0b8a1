/*
 * Exposes one user-scoped Version setting, which ApplicationSettingsBase persists, through a
 * single shared instance that is created with the class.
 */
using System.Configuration;

namespace FM36XXConfigurator
{
    public sealed class AppConfig : ApplicationSettingsBase
    {
        [UserScopedSetting]
        public string Version
        {
            get { return (string)this["Version"]; }
            set { this["Version"] = value; }
        }

        private static AppConfig _instance = new AppConfig();

        public static AppConfig Instance
        {
            get { return _instance; }
        }
    }
}
