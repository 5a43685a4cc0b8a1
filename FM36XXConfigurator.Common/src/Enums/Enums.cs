/*
 * Enumerations for device settings, connection and PIN states, message results and shape kinds.
 * Most members carry a Description attribute that holds a display label, which can differ from the
 * member name. Members without an explicit value are numbered by declared order from 0.
 * Byte-backed enums fit their values in a single byte, while the others use int.
 */
using System;
using System.ComponentModel;

namespace FM36XXConfigurator.Common.Enums
{
    /// <summary>
    /// Unknow is 0, so an unset or default TimeoutReason reads as Unknow rather than LoginFailed.
    /// </summary>
    public enum TimeoutReason
    {
        [Description("Unknow")]
        Unknow,
        [Description("Login failed")]
        LoginFailed
    }

    /// <summary>
    /// Success is 0, so a default MessageStatus reports Success; Regular is 3.
    /// </summary>
    public enum MessageStatus
    {
        [Description("Success")]
        Success,
        [Description("Fail")]
        Fail,
        [Description("Warning")]
        Warning,
        [Description("Regular")]
        Regular
    }

    /// <summary>
    /// Values run Unsecured 0 to UnknowImei 4, and UnknowImei shows the label "Required IMEI"
    /// rather than anything resembling its name.
    /// </summary>
    public enum SecurityState
    {
        [Description("Unsecured")]
        Unsecured,
        [Description("Secured")]
        Secured,
        [Description("Locked")]
        Locked,
        /// <summary>
        /// The label says "Unknown" while the member name is Unknow; code matching on text must use
        /// the right one.
        /// </summary>
        [Description("Unknown")]
        Unknow,
        [Description("Required IMEI")]
        UnknowImei
    }

    /// <summary>
    /// Byte-backed enums here keep declared order as their stored value, so reordering members
    /// changes the values.
    /// </summary>
    public enum GprsProtocol : byte
    {
        [Description("TCP")]
        TCP,
        [Description("UDP")]
        UDP
    }

    public enum DeepSleepSettings : byte
    {
        [Description("Disabled")]
        Disabled,
        [Description("GPS Sleep")]
        GpsSleep,
        [Description("Deep sleep")]
        DeepSleep
    }

    /// <summary>
    /// NoEvent is last with value 3, so a zeroed byte decodes as OnEnter, not NoEvent.
    /// </summary>
    public enum GeofencingEvents : byte
    {
        [Description("On enter")]
        OnEnter,
        [Description("On exit")]
        OnExit,
        [Description("On both")]
        OnBoth,
        [Description("No event")]
        NoEvent
    }

    /// <summary>
    /// Zone1 has value 0, so the number in each label is the value plus one; Zone5 is 4.
    /// </summary>
    public enum GeofencingZones : byte
    {
        [Description("Zone 1")]
        Zone1,
        [Description("Zone 2")]
        Zone2,
        [Description("Zone 3")]
        Zone3,
        [Description("Zone 4")]
        Zone4,
        [Description("Zone 5")]
        Zone5
    }

    public enum AutoGeofencingDeactivationSource : byte
    {
        [Description("Ignition")]
        Ignition,
        [Description("iButton")]
        IButton
    }

    public enum LvCanSettings : byte
    {
        [Description("Auto mode")]
        AutoMode,
        [Description("Text mode")]
        TextMode,
        [Description("Binary mode")]
        BinaryMode
    }

    public enum RecordsSortingMode : byte
    {
        [Description("From newest")]
        FromNewest,
        [Description("From oldest")]
        FromOldest
    }

    /// <summary>
    /// Required is 0, so a default PinState means a PIN is required, not Unknown (5); the trailing
    /// comma after Unknown adds no member.
    /// </summary>
    public enum PinState
    {
        [Description("PIN required")]
        Required,
        [Description("Warning")]
        Warning,
        [Description("Accepted")]
        Accepted,
        [Description("Init")]
        Init,
        [Description("PIN limit")]
        PinLimit,
        [Description("Unknown")]
        Unknown,
    }

    /// <summary>
    /// Not is 0 and Continuous is 1, so a zero byte means trip counting is off.
    /// </summary>
    public enum TripCounting : byte
    {
        [Description("Not")]
        Not,
        [Description("Continuous")]
        Continuous
    }


    public enum GPRSType : byte
    {
        [Description("Auto")]
        Auto,
        [Description("GSM")]
        GSM,
        [Description("UMTS")]
        UMTS      
    }

    public enum GPRSTypeBG96 : byte
    {
        [Description("Auto")]
        Auto,
        [Description("GSM")]
        GSM,
        /// <summary>
        /// LTE is pinned to 3, not 2, so this set has a gap and its values line up with
        /// GPRSTypeAll.
        /// </summary>
        [Description("LTE")]
        LTE = 3
    }

    /// <summary>
    /// Auto 0, GSM 1, UMTS 2, LTE 3.
    /// </summary>
    public enum GPRSTypeAll : byte
    {
        [Description("Auto")]
        Auto,
        [Description("GSM")]
        GSM,
        [Description("UMTS")]
        UMTS,
        [Description("LTE")]
        LTE
    }

    /// <summary>
    /// CATM1andNBIOT is the plain value 2, not CATM1 and NBIOT combined as bits, since the enum is
    /// not marked as flags.
    /// </summary>
    public enum IOTOperatorTypes : byte
    {
        [Description("CATM1")]
        CATM1,
        [Description("NBIOT")]
        NBIOT,
        [Description("CATM1 and NBIOT")]
        CATM1andNBIOT
    }
    
    public enum GnssSettings : byte
    {
        [Description("All Available")]
        AllAvailable,
        [Description("GPS")]
        Gps,
        [Description("Glonass")]
        Glonass
    }

    /// <summary>
    /// PowerVoltage 0, Din1 1, Movement 2; inserting a member before Movement would shift its
    /// stored byte.
    /// </summary>
    public enum IgnitionSourceSettings : byte
    {
        [Description("Power Voltage")]
        PowerVoltage,
        [Description("Din 1")]
        Din1,
        [Description("Movement")]
        Movement
    }

    public enum IgnitionDetetcionSettings : byte
    {
        [Description("Manual")]
        Manual,
        [Description("Automatic")]
        Automatic
    }

    public enum AnalogInputSettings : byte
    {
        [Description("Range 10V")]
        Range10V,
        [Description("Range 30V")]
        Range30V
    }

    /// <summary>
    /// No Description attributes, so anything reading labels gets none for these members.
    /// </summary>
    public enum MovementDetectingSettings : byte
    {
        Ignition,
        Msensor,
        Gps,
        Ignition_Msensor
    }

    /// <summary>
    /// Like the enums below it, it carries no Description labels, so its text is the raw member
    /// name; TripMode 0, ContMode 1.
    /// </summary>
    public enum odometerModeSettings : byte
    {
        TripMode,
        ContMode
    }

    /// <summary>
    /// GPS 0 and LVCAN 1.
    /// </summary>
    public enum minSpeedSourceMode : byte
    {
        GPS,
        LVCAN
    }
    /// <summary>
    /// Has only GPS, value 0, which matches the GPS value in minSpeedSourceMode.
    /// </summary>
    public enum minSpeedSourceModeFMA2 : byte
    {
        GPS
    }

    /// <summary>
    /// PositionFix is 0 and is the default; TimeSync is 2.
    /// </summary>
    public enum TimeSettings : byte
    {
        PositionFix,
        Always,
        TimeSync
    }

    /// <summary>
    /// Disabled is 0, so a zero byte turns ping control off; NewPing 1, OldPing 2.
    /// </summary>
    public enum PingControlMode : byte
    {
        Disabled,
        NewPing,
        OldPing
    }

    /// <summary>
    /// Int-backed, unlike the byte setting enums, with Circle 0 and Rectangle 1.
    /// </summary>
    public enum ShapeType
    {
        [Description("Circle")]
        Circle,
        [Description("Rectangle")]
        Rectangle
    }
}
