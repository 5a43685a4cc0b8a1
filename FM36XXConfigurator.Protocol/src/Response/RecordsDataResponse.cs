/*
 * Interprets a buffered serial read of a records upload block. It either flags an abort message or
 * extracts the raw bytes between the loaded-block prefix and the end-of-block marker. Abort takes
 * precedence over data, and IsValid is true only when both markers were found.
 */
using System;
using System.IO;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class RecordsDataResponse
    {
        private const string ProtocolString = "f:loaded_block:";
        private const string AbortString = "Records Upload Aborted By Host";
        private static readonly string EndOfDataBlock = "EndOfDataBlock\r\n";
        private readonly bool _isValid;
        private readonly byte[] _dataBytes;
        private readonly bool _abort;

        public RecordsDataResponse(MemoryStream memStr)
        {
            _abort = false;
            // The whole buffer is decoded only to locate the markers. Those char positions are
            // later used as byte offsets into the same stream, which holds only while the encoding
            // maps each byte to one char.
            string serialDataReceived = GpsSerialPortConstants.Encoding.GetString(memStr.ToArray());
            if (serialDataReceived.Contains(AbortString))
                _abort = true;
            else if (serialDataReceived.Contains(ProtocolString))
            {
                string receivedCommandAndData = serialDataReceived.Substring(serialDataReceived.IndexOf(ProtocolString, StringComparison.InvariantCulture) + ProtocolString.Length);

                if (receivedCommandAndData.Contains(EndOfDataBlock))
                {
                    // Measured from just after the prefix, this index equals the data length; e.g.
                    // "ABC" followed by the marker gives 3.
                    int dataLength = receivedCommandAndData.IndexOf(EndOfDataBlock,
                                                                    StringComparison.InvariantCulture);

                    _dataBytes = new byte[dataLength];

                    // read data
                    memStr.Position = serialDataReceived.IndexOf(ProtocolString, StringComparison.InvariantCulture) +
                                      ProtocolString.Length;

                    memStr.Read(_dataBytes, 0, dataLength);

                    _isValid = true;
                    return;
                }
            }
            // Reached on abort, a missing prefix or a missing marker; DataBytes then stays null.
            _isValid = false;
        }

        public bool IsValid
        {
            get { return _isValid; }
        }
        public byte[] DataBytes
        {
            get { return _dataBytes; }
        }
        public bool Abort
        {
            get { return _abort; }
        }
    }
}
