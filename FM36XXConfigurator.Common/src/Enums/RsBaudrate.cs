/*
 * Lists selectable serial baud rates, each stored as a byte equal to its position from zero.
 */
namespace FM36XXConfigurator.Common.Enums
{
    public enum RsBaudrate : byte
    {
        Baud_9600,
        Baud_14400,
        Baud_19200,
        Baud_56000,
        Baud_57600,
        /// <summary>
        /// Last member, so its byte value is 5.
        /// </summary>
        Baud_115200
    }
}
