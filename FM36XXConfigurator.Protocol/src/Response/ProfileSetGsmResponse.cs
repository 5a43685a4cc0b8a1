/*
 * Recognises the parser's confirmation that an SGSM profile block was processed, and returns the
 * matched text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
	internal class ProfileSetGsmResponse : ResponsePacketBase
	{
		/// <summary>
		/// The carriage return has to follow, so a cut-off line gives no match.
		/// </summary>
		private static readonly Regex ProfileSetResponseRegex =
			new Regex(
				@"\[PARAM\.PARSER\]\->SGSM processed" + "\r",
                RegexOptions.Compiled | RegexOptions.CultureInvariant
			);
		public override Regex ResponseRegex
		{
			get { return ProfileSetResponseRegex; }
		}

		public override string Response
		{
			get { return ResponseMatch.Value; }
		}
	}
}
