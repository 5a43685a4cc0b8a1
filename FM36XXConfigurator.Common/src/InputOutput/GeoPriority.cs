namespace FM36XXConfigurator.Common.InputOutput
{
    /// <summary>
    /// 0 – disabled
    /// 1 – low
    /// 2 – high
    /// 3 - panic
    /// </summary>
    public enum GeoPriority : byte 
    {
        /// <summary>
        /// Stored byte rises with priority, from Disabled at 0 to Panic at 3.
        /// </summary>
        Disabled,
        Low,
        High,
        Panic
    }
}
