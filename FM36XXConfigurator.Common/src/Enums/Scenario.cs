namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 - Disabled
    /// 1 – NoDout
    /// 2 – Dout1
    /// </summary>
    public enum Scenario : byte
    {
        /// <summary>
        /// Dout1 is stored as 2; values must match ScenarioAll for shared codes.
        /// </summary>
        Disabled,
        NoDout,
        Dout1
    }
}
