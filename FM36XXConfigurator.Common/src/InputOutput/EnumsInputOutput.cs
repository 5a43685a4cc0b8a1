/*
 * Defines the choices for IO event settings: priority levels, the group an IO belongs to, and the
 * condition that triggers an event. Each member carries a Description label for display.
 */
using System.ComponentModel;

namespace FM36XXConfigurator.Common.InputOutput
{
    /// <summary>
    /// Backed by a byte, so a priority fits in one byte. Disabled is 0, and the later members count
    /// up from it to Panic at 3.
    /// </summary>
    public enum IoPriority : byte
    {
        [Description("Disabled")]
        Disabled,
        [Description("Low")]
        Low,
        [Description("High")]
        High,
        [Description("Panic")]
        Panic
    }

    public enum IoLVCANPriority : byte
    {
        [Description("Disabled")]
        Disabled,
        [Description("Low")]
        Low,
        [Description("High")]
        High,
        [Description("Panic")]
        Panic
    }

    /// <summary>
    /// Like IoPriority but without Panic, so its values stop at High, which is 2.
    /// </summary>
    public enum CrashDetectionPriority : byte
    {
        [Description("Disabled")]
        Disabled,
        [Description("Low")]
        Low,
        [Description("High")]
        High
    }

    public enum AutoGeoPriority : byte
    {
        [Description("Disabled")]
        Disabled,
        [Description("Low")]
        Low,
        [Description("High")]
        High
    }

    /// <summary>
    /// Numbering starts at 1, so BaseIo is 1, LvCanIo is 2 and Other is 3. Zero is not a named
    /// member.
    /// </summary>
    public enum IoGroup
    {
        [Description("IO Events")]
        BaseIo = 1,
        [Description("LV-CAN IO events")]
        LvCanIo,
        [Description("Other IO events")]
        Other
    }

    public enum IoEvent : byte
    {
        [Description("On exit")]
        OnExit,
        [Description("On entrance")]
        OnEntrance,
        [Description("On both")]
        OnBoth,
        [Description("Monitoring")]
        Monitoring,
        [Description("Hysteresis")]
        Hysteresis,
        [Description("On change")]
        OnChange
    }
}
