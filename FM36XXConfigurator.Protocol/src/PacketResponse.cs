/*
 * Recognises a device reply in which Configured follows whitespace, and returns the whole match,
 * from the start of its line through Configured.
 */
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Protocol
{
	internal class PacketResponse : Response.ResponsePacketBase
	{
		private static readonly Regex PacketRegex =
			new Regex(
				@".*\sConfigured",
                RegexOptions.Compiled | RegexOptions.CultureInvariant
			);

		public override Regex ResponseRegex
		{
			get { return PacketRegex; }
		}

		public override string Response
		{
			get { return ResponseMatch.Value; }
		}
	}
}
