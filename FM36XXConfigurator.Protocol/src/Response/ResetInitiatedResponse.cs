/*
 * Recognizes the device's reset confirmation by matching a fixed sentence followed by a carriage
 * return, and returns the matched sentence as the response text.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol.Response
{
	internal class ResetInitiatedResponse : ResponsePacketBase
	{
		/// <summary>
		/// The regex is static and compiled, so it is built once for all instances; the match is
		/// case-sensitive.
		/// </summary>
		private static readonly Regex ResetInitiatedRegex =
			new Regex(
				@"(?<resetInitiatedResponse>CPU reset has been initiated)" + "\r",
				RegexOptions.Compiled | RegexOptions.CultureInvariant
			);

		public override Regex ResponseRegex
		{
			get { return ResetInitiatedRegex; }
		}

		public override string Response
		{
			// Reads the named group from the base's ResponseMatch, which excludes the trailing
			// carriage return.
			get { return ResponseMatch.Groups["resetInitiatedResponse"].Value; }
		}
	}
}
