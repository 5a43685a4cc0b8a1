namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    /// <summary>
    /// Data acquisition when roaming: sModes rows 2 (stopped) and 3 (moving).
    /// </summary>
    public class RoamingUserControl : DataAcquisitionModeUserControl
    {
        public RoamingUserControl()
            : base(2)
        {
        }
    }
}
