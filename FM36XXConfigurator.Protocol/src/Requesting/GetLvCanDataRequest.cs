/*
 * Builds the fixed LVCAN data read packet, "P:LVCANDATA:" followed by a newline.
 */
namespace FM36XXConfigurator.Protocol.Requesting
{
    internal class GetLvCanDataRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, "P:LVCANDATA:{0}", "\n"); }
        }
    }
}
