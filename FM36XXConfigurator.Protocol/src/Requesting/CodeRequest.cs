using System;
using System.Globalization;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Asks the device to generate a code.
    /// </summary>
    internal class CodeRequest : RequestPacketBase<CodeResponse>
    {
        public override string Request
        {
            // The format string has no placeholders, so this is only concatenation.
            get { return String.Format(CultureInfo.InvariantCulture, ":CFG_Gen:" + Constants.RequestPacketEndToken); }
        }
    }
}
