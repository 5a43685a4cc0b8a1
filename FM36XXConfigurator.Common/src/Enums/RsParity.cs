namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 – none
    /// 1 – even
    /// 2 – odd
    /// </summary>
    public enum RsParity : byte
    {
        /// <summary>
        /// Order gives the stored code, so Even must stay 1 and Odd 2.
        /// </summary>
        None,
        Even,
        Odd
    }
}
