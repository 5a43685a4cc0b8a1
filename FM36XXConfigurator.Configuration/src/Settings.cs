namespace FM36XXConfigurator.Configuration
{
    using System.Collections.Generic;

    using FM36XXConfigurator.Configuration.DataAcquisitionControls;
    using FM36XXConfigurator.Configuration.FeaturesControls;
    using FM36XXConfigurator.Configuration.GSMControls;
    using FM36XXConfigurator.Configuration.Properties;

    /// <summary>
    /// Holds every settings page in one flat array. Each group's parent comes first, followed
    /// directly by its children, so the array order is the page order.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Readonly stops the field from being reassigned, but callers can still replace entries in
        /// the array.
        /// </summary>
        public static readonly ConfigControlDescription[] ConfigControls;

        /// <summary>
        /// Runs once, before Settings is first used, so every description is built up front.
        /// </summary>
        static Settings()
        {
            var configControls = new List<ConfigControlDescription>();

            var systemSettings = new ConfigControlDescription(
                Resources.Settings_System,
                typeof(SystemUserControl));
            configControls.Add(systemSettings);

            var recordSettings = new ConfigControlDescription(
                Resources.Settings_Records,
                typeof(RecordUserControl));
            configControls.Add(recordSettings);

            var gsmSettings = new ConfigControlDescription(
                Resources.Settings_GSM,
                typeof(GsmControl));
            configControls.Add(gsmSettings);

            var gprsSettings = new ConfigControlDescription(
                Resources.Settings_GPRS,
                typeof(GprsUserControl));

            var smsSettings = new ConfigControlDescription(
                Resources.Settings_SMS,
                typeof(SmsUserControl));

#if WPF
            var smsEventSettings = new ConfigControlDescription(
                Resources.Settings_SmsEvents,
                typeof(SmsEventsShellUserControl));
#endif

            var operatorSettings = new ConfigControlDescription(
                Resources.Settings_OperatorList,
                typeof(OperatorListUserControl));

            // The order of these AddChild calls sets the order of the mobile network subpages.
            gsmSettings.AddChild(gprsSettings);
            gsmSettings.AddChild(smsSettings);
#if WPF
            gsmSettings.AddChild(smsEventSettings);
#endif
            gsmSettings.AddChild(operatorSettings);

            // AddRange copies the children present at this moment, so it must stay after the
            // AddChild calls. A child added later would be missing from ConfigControls.
            configControls.AddRange(gsmSettings.Children);

            var dataAcquisitionSettings = new ConfigControlDescription(
                Resources.Settings_DataAcquisitionModes,
                typeof(DataAcuisitionModesControl));

            var damSettingsHome = new ConfigControlDescription(Resources.Settings_DamHome, typeof(HomeUserControl));
            var damSettingsRoaming = new ConfigControlDescription(
                Resources.Settings_DamRoaming,
                typeof(RoamingUserControl));
            var damSettingsUnknown = new ConfigControlDescription(
                Resources.Settings_DamUnknown,
                typeof(UnknowUserControl));

            dataAcquisitionSettings.AddChild(damSettingsHome);
            dataAcquisitionSettings.AddChild(damSettingsRoaming);
            dataAcquisitionSettings.AddChild(damSettingsUnknown);

            // The parent is added before its children, as with the mobile network group.
            configControls.Add(dataAcquisitionSettings);

            // Like the mobile network group, this must follow all the AddChild calls above.
            configControls.AddRange(dataAcquisitionSettings.Children);

            var features = new ConfigControlDescription(
                Resources.Settings_Features,
                typeof(FeaturesControl));

            var scenarioSettings = new ConfigControlDescription(
                Resources.Settings_Scenarios,
                typeof(ScenarioUserControl));
            var tripSettings = new ConfigControlDescription(Resources.Settings_Trip, typeof(TripUserControl));
            var geofencingSettings = new ConfigControlDescription(
                Resources.Settings_Geofencing,
                typeof(GeofenceUserControl));
            var autogeofencingSettings = new ConfigControlDescription(
                Resources.Settings_Autogeofencing,
                typeof(AutogeofencingUserControl));
            var iButtonList = new ConfigControlDescription(
                Resources.Settings_iButtonList,
                typeof(IButtonListUserControl));
            var crashDetection = new ConfigControlDescription(
                Resources.Settings_CrashDetection,
                typeof(CrashDetectionUserControl));

            features.AddChild(scenarioSettings);
            features.AddChild(tripSettings);
            features.AddChild(geofencingSettings);
            features.AddChild(autogeofencingSettings);
            features.AddChild(iButtonList);
            features.AddChild(crashDetection);

            configControls.Add(features);
            // Must follow the AddChild calls, for the same reason as the groups above.
            configControls.AddRange(features.Children);

            // These two pages have no children and close the list.
            var ioSettings = new ConfigControlDescription(Resources.Settings_IO, typeof(IoUserControlShell));
            configControls.Add(ioSettings);
            var lvCanSettings = new ConfigControlDescription(
                Resources.Settings_LVCAN,
                typeof(LvCanUserControlShell));
            configControls.Add(lvCanSettings);

            ConfigControls = configControls.ToArray();
        }
    }
}
