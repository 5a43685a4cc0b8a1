namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 - Disabled
    /// 1 – NoDout
    /// 2 – Dout1
    /// 3 - Dout2
    /// </summary>
    public enum ScenarioAll : byte
    {
        /// <summary>
        /// Same codes as Scenario, with Dout2 added as 3 for a second output.
        /// </summary>
        Disabled,
        NoDout,
        Dout1,
        Dout2
    }
}
