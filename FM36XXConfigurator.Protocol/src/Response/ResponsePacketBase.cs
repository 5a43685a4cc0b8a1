/*
 * Holds the matching state shared by response packets: TryMatch runs the subclass's regex over the
 * input and keeps the Match that IsValid and the subclasses read.
 */
using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    abstract class ResponsePacketBase : IResponsePacket
    {
        private string _input;

        /// <summary>
        /// Defaults to GpsSerialPortConstants.WaitConnectTimeout milliseconds; subclasses may
        /// change it through the protected setter.
        /// </summary>
        private TimeSpan _timeout = TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitConnectTimeout);

        public virtual bool IsValid
        {
            // False until TryMatch has run, since ResponseMatch starts null.
            get { return ResponseMatch != null && ResponseMatch.Success; }
        }

        public abstract Regex ResponseRegex { get; }

        protected Match ResponseMatch;

        public virtual bool TryMatch(string input)
        {
            _input = input;

            ResponseMatch = ResponseRegex.Match(_input);
            return ResponseMatch.Success;
        }

        public abstract string Response { get; }
        public TimeSpan Timeout
        {
            get { return _timeout; }
            protected set { _timeout = value; }
        }

        public override string ToString()
        {
            return ResponseRegex.ToString();
        }
    }
}
