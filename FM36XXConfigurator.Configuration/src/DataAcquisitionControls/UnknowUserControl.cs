namespace FM36XXConfigurator.Configuration.DataAcquisitionControls
{
    /// <summary>
    /// Data acquisition in the unknown network: sModes rows 4 (stopped) and 5 (moving).
    /// </summary>
    public class UnknowUserControl : DataAcquisitionModeUserControl
    {
        public UnknowUserControl()
            : base(4)
        {
        }
    }
}
