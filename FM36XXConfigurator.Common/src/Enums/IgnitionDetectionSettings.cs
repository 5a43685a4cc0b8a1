namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// 0 – manual
    /// 1 – automatic
    /// </summary>
    public enum IgnitionDetectionSettings : byte
    {
        /// <summary>
        /// Members take implicit values from zero, so adding or reordering one shifts the stored
        /// byte.
        /// </summary>
        Manual,
        Automatic
    }
}
