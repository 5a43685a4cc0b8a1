namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 - Disabled
    /// 1 – NoDout
    /// </summary>
    public enum ScenarioNoDout : byte
    {
        /// <summary>
        /// Codes 0 and 1 match Scenario and ScenarioAll.
        /// </summary>
        Disabled,
        NoDout
    }
}
