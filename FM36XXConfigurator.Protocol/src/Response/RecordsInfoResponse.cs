/*
 * Parses a records-info reply into IMEI digits, a flash type string and a possibly negative data
 * block count, each read on demand from ResponseMatch.
 */
using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
    internal class RecordsInfoResponse : ResponsePacketBase
    {
        /// <summary>
        /// The leading dot matches any single character, including a newline under Singleline.
        /// </summary>
        private static readonly string RegexString = @".get_records_info:" +
                                                     @"(?<imei>\d*)" + @"," +
                                                     @"(?<flashType>[^,\r\n]*)" + @"," +
                                                     @"(?<dataBlocks>-?\d+)" + Constants.ResponsePacketEndToken;

        private static readonly Regex RecordsRegex= new Regex(RegexString, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return RecordsRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        public string Imei
        {
            get { return ResponseMatch.Groups["imei"].Value; }
        }
        public string FlashType
        {
            get { return ResponseMatch.Groups["flashType"].Value; }
        }
        public int DataBlocks
        {
            // Converted on every read; a value outside the int range makes Convert.ToInt32 throw.
            get { return Convert.ToInt32(ResponseMatch.Groups["dataBlocks"].Value); }
        }

    }
}
