namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Reads one line of identification keys; line 2 gives "P:get_ibuttons2" plus newline.
    /// </summary>
    internal class GetIButtonsRequest : IRequestPacket
    {
        private readonly int _lineNum;

        public GetIButtonsRequest(int lineNum)
        {
            _lineNum = lineNum;
        }

        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, "P:get_ibuttons{0}{1}", _lineNum, "\n"); }
        }
    }
}
