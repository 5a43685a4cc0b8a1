namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    /// <summary>
    /// Data acquisition in the home network: sModes rows 0 (stopped) and 1 (moving).
    /// </summary>
    public class HomeUserControl : DataAcquisitionModeUserControl
    {
        public HomeUserControl()
            : base(0)
        {
        }
    }
}
