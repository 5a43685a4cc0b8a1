/*
 * Round-trip tests of the device protocol. DeviceLines builds every reply line of a profile, Text
 * joins them, and Read runs every response parser over that text to fill a ProfileBuilder. The
 * built profile goes to SetProfileDataInvoker, whose write requests must equal the read lines.
 * Result maps the builder's filler state to the three read outcomes. Other tests cover a truncated
 * line, empty optional fields, save replies that do not match, empty input, and CompareProfiles.
 */
using System.Collections.Generic;
using System.Linq;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol;
using FM36XXConfigurator.Protocol.FM11EventArgs;
using FM36XXConfigurator.Protocol.Parsing;
using FM36XXConfigurator.Protocol.Requesting;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	public class ProtocolTests
	{
		/// <summary>
		/// Every P: and S: line the device sends for a profile, with values of our own.
		/// </summary>
		private static List<string> DeviceLines()
		{
			// Fields vary with the index so that a value read into the wrong slot changes what is
			// written back. The geofence line holds radius 500 and 5 frames. For frame 4 it gives
			// ',0,4,2,54.687154,25.279652,-54.700000,-25.300004', so Frame[4].X2 reads as -54.7.
			var lines = new List<string>
			{
				"P:SAutogeofence:1,120,2,1,250,0",
				"P:SCrashDetection:1,1500,20",
				"P:SGeofence:500" + string.Concat(Enumerable.Range(0, 5).Select(i => string.Format(
					",{0},{1},2,54.68715{1},25.279652,-54.700000,-25.30000{1}", i % 2, i))),
				"P:SGprs:1,,internet,user,pass,192.168.1.10,12050,1,fota.example.com,5001,720,0,1,2,3",
				"P:SScenGreen:1,2,0.300000,0.450000,0.250000,1",
				"P:SGsm:5,1,3",
				"P:SScenIdling:1,1,30,40",
				"P:SScenHoro:1",
				"P:SScenImmo:1,1,2,30",
				"P:IO:" + string.Join(",", Enumerable.Range(0, 58).Select(i => string.Format("{0},{1},{2},{3},{4}", i % 3, i * 100, -i, i % 4, i + 1))),
				"P:SScenJamm:1,2,120,5",
				"P:LVCAN:2,1," + string.Join(",", Enumerable.Range(0, 107).Select(i => string.Format("{0},{1},{2},{3},{4}", i % 4, i * 7, -2 * i, i % 3, i + 2))),
				"P:SOperator:24602," + string.Join(",", Enumerable.Range(24601, 49)) + ",7200",
				"P:SScenOvspd:1,1,90",
				"P:SRecord:1,10,600,8,1,0",
				"P:SSecurnum:+" + string.Join(",", Enumerable.Range(0, 10).Select(i => 37060000000 + i)),
				"P:SModes:" + string.Join(",", Enumerable.Range(0, 6).Select(i => string.Format("{0},{1},{2},{3},{4},{5},{6},", 600 + i, 100 + i, 10 + i, 5 + i, i % 2, i + 1, 1200 + i)
					+ string.Join(",", Enumerable.Range(0, 20).Select(k => (k * 13 + i) % 256)))),
				"P:SSms:1,0,login,secret,-3",
				"P:SSMSWTime:" + string.Join(",", Enumerable.Range(100, 20)),
				"P:SSystem:2,1,1,1,1,28000,12000,120,1,30,text",
				"P:STrip:1,10,120,1,1,7",
				"P:SScenIbtDetect:1,0",
				"S:DismissTS:1",
				"S:SMS_EventNumbers:+" + string.Join(",", Enumerable.Range(0, 10).Select(i => 37061111110 + i)),
				"S:GNSS:2",
				"S:SleepTmo:15"
			};
			// There are 25 pages of 20 ids, each written as 16 hex digits with a trailing comma.
			// Page 25, id 19 is 2519, which is 0x9D7, so IButtonList[499] reads
			// '00000000000009D7'. Page 1, id 1 is 101, which is 0x65.
			lines.AddRange(Enumerable.Range(1, 25).Select(n => string.Format("P:get_ibuttons{0}:", n)
				+ string.Concat(Enumerable.Range(0, 20).Select(k => (n * 100 + k).ToString("X16") + ","))));
			// There are 180 SMS events whose text itself contains a comma, so 'Event 179, text'
			// must survive parsing whole.
			lines.AddRange(Enumerable.Range(0, 180).Select(i => string.Format("S:SMS_Event:{0},{1},{2},Event {0}, text", i, i % 2, i % 10)));
			return lines;
		}

		private static string Text(IEnumerable<string> lines)
		{
			// Each line ends with CRLF, as the device sends it.
			return string.Concat(lines.Select(x => x + "\r\n"));
		}

		/// <summary>
		/// The replies of P:get_profile1, P:get_ibuttons1..25 and S:get_param:, matched as ReadProfile does.
		/// </summary>
		private static ProfileBuilder Read(string deviceText)
		{
			var packets = new List<IFillProfile>();
			packets.AddRange(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(null).Cast<IFillProfile>());
			for (int i = 1; i <= 25; i++)
				packets.AddRange(new ProfileResponseFactory<IProfileResponse>().GetProfileResponses(new object[] { i }).Cast<IFillProfile>());
			// Global replies and the SMS event replies are matched as well, so the S: lines fill
			// the profile too.
			packets.AddRange(new ProfileResponseFactory<IGlobalProfileResponse>().GetProfileResponses(null).AddSmsEventsResponses().Cast<IFillProfile>());
			foreach (var packet in packets)
				packet.TryMatch(deviceText);
			return new ProfileBuilder(packets);
		}

		/// <summary>
		/// The result ReadProfile reports for these replies.
		/// </summary>
		private static ProfileReceivedResult Result(ProfileBuilder builder)
		{
			// NotReceived is checked first, so it wins even when invalid fillers also exist.
			// Otherwise any invalid filler gives Failed.
			if (builder.ContainsNoValidFillers)
				return ProfileReceivedResult.NotReceived;
			return builder.ContainsInvalidFillers ? ProfileReceivedResult.Failed : ProfileReceivedResult.Ok;
		}

		[Fact]
		public void DeviceLinesReadIntoProfileAndWriteBackTheSame()
		{
			var lines = DeviceLines();
			// HORO and ODO are added only to the read text. The expected writes come from lines
			// without them, so the profile must write no counter lines.
			var builder = Read(Text(lines.Concat(new[] { "S:HORO:12345", "S:ODO:67890" })));
			Assert.Equal(ProfileReceivedResult.Ok, Result(builder));
			var profile = builder.BuildProfile();

			Assert.Equal("internet", profile.GPRS[0].Apn);
			Assert.Equal(12050, profile.GPRS[0].TargetServerPort);
			Assert.Equal(-54.7, profile.Frame[4].X2);
			Assert.Equal("00000000000009D7", profile.IButtonList[499].IButtonId);
			Assert.Equal("Event 179, text", profile.SmsEvent[179].Text);
			Assert.Equal(12345UL, profile.IgnitionOnCounter[0].IgnCounterValue);
			Assert.Equal(67890U, profile.Odometer[0].OdometerValue);

			var written = new SetProfileDataInvoker(profile).Packets.Select(x => x.Request).ToList();
			Assert.All(written, x => Assert.EndsWith("\n", x));
			// Only get_ibuttonsN is renamed, to S:ibuttonsN, and all other lines are written as
			// read. Sorting makes the check ignore order.
			var payloads = lines.Select(x => x.Replace("P:get_ibuttons", "S:ibuttons"));
			Assert.Equal(payloads.OrderBy(x => x), written.Select(x => x.TrimEnd('\n')).OrderBy(x => x));
		}

		[Fact]
		public void LineThatDoesNotParseGivesFailedAndItsDefaults()
		{
			// With only 3 fields the GPRS line fails to parse. BuildProfile(true) then gives GPRS
			// its defaults, while other sections, such as Gsm AnswerAuto 5, keep what was read.
			var lines = DeviceLines().Select(x => x.StartsWith("P:SGprs:") ? "P:SGprs:1,,internet" : x);
			var builder = Read(Text(lines));
			Assert.Equal(ProfileReceivedResult.Failed, Result(builder));

			var profile = builder.BuildProfile(true);
			Assert.Equal(0, profile.GPRS[0].Enable);
			Assert.Equal("", profile.GPRS[0].Apn);
			Assert.Equal(5, profile.Gsm[0].AnswerAuto);
		}

		[Fact]
		public void EmptyOptionalFieldsReadAndAnEmptyKeyIsWritten()
		{
			// In 'P:SOperator:24602,24601,24602,...' only the second code sits between commas, so
			// OperatorsList[1] becomes empty. The SSystem line gets an empty ninth field, which
			// reads as a null IgnitionDetection.
			var lines = DeviceLines().Select(x => x.StartsWith("P:SOperator:") ? x.Replace(",24602,", ",,")
				: x.StartsWith("P:SSystem:") ? "P:SSystem:2,1,1,1,1,28000,12000,120,,30,text" : x);
			var builder = Read(Text(lines.Concat(new[] { "S:HORO:1", "S:ODO:2" })));
			Assert.Equal(ProfileReceivedResult.Ok, Result(builder));
			var profile = builder.BuildProfile();
			Assert.Equal("", profile.OperatorsList[1].Code);
			Assert.True(profile.System[0].IsIgnitionDetectionNull());

			// A null id is written as an empty field, while the page's other ids, starting with
			// 0x65, are kept.
			profile.IButtonList[0].SetIButtonIdNull();
			var written = new SetProfileDataInvoker(profile).Packets.Select(x => x.Request);
			Assert.Contains(written, x => x.StartsWith("S:ibuttons1:,0000000000000065,"));
		}

		[Fact]
		public void SaveRepliesThatDoNotMatchAreNotSaved()
		{
			var odometer = new Protocol.Response.SaveOdometerResponse();
			var counter = new Protocol.Response.SaveIgnOnCounterResponse();
			// 'x' is not a valid payload, so neither reply matches and Saved stays false.
			Assert.False(odometer.TryMatch("S:ODO_SAVED:x\r"));
			Assert.False(counter.TryMatch("S:HORO_SAVED:x\r"));
			Assert.False(odometer.Saved);
			Assert.False(counter.Saved);
		}

		[Fact]
		public void NoLineGivesNotReceived()
		{
			Assert.Equal(ProfileReceivedResult.NotReceived, Result(Read(string.Empty)));
		}

		[Fact]
		public void CompareProfilesNamesTheChangedValue()
		{
			var text = Text(DeviceLines());
			// Two reads of the same text give separate but equal profiles, so the comparison
			// starts out empty.
			var written = Read(text).BuildProfile();
			var read = Read(text).BuildProfile();
			var port = new GpsSerialPort();

			Assert.Equal(string.Empty, port.CompareProfiles(written, read));
			// Negating X1 makes the difference show the geofence line in both forms, with 54.68715
			// written to six decimals. Unchanged lines such as GPRS are left out, and
			// DecimalComparer must treat the sign as part of the value.
			read.Frame[0].X1 = -read.Frame[0].X1;
			var difference = port.CompareProfiles(written, read);
			Assert.Contains("P:SGeofence:500,0,0,2,54.687150,", difference);
			Assert.Contains("P:SGeofence:500,0,0,2,-54.687150,", difference);
			Assert.DoesNotContain("P:SGprs:", difference);
			Assert.False(new DecimalComparer().Equals(2.5M, -2.5M));
			port.Dispose();
		}
	}
}
