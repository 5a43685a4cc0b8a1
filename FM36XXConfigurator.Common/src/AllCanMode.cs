/*
 * Lists the CAN adapter modes, each with a display label in its Description attribute.
 */
using System.ComponentModel;

namespace FM36XXConfigurator.Common
{
    public enum AllCanMode
    {
        [Description("Auto mode")]
        Auto,
        [Description("LV-CAN200")]
        LvCan200,
        [Description("ALL-CAN300")]
        AllCan300
    }
}
