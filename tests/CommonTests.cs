/*
 * Unit tests for the shared configurator code, checked only through public results. They cover
 * reading a saved profile back, refusing missing or foreign files, the security state, firmware
 * and hardware string parsing, offset numbering across ranges, and week time conversion. Each test
 * builds its own inputs, mostly temporary files, so no test depends on another.
 */
using System.IO;
using System.Linq;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Hardware;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM36XXConfigurator.Tests
{
	public class CommonTests
	{
		[Fact]
		public void ProfileFileReadsBackThroughProfileReader()
		{
			var profile = new Profile();
			profile.Security.AddSecurityRow("key", "key");
			profile._Profile.AddProfileRow(1, "0");
			var gsm = profile.Gsm.NewGsmRow();
			gsm.ProfileId = 1;
			gsm.AnswerAuto = 7;
			gsm.TransferProtocol = 1;
			gsm.MinSavedRecords = 2;
			profile.Gsm.AddGsmRow(gsm);
			string path = Path.GetTempFileName();
			// The profile is saved as XML to a temporary file so that ProfileReader reads it the
			// way a saved profile would be read.
			profile.WriteXml(path);

			using (var reader = new ProfileReader<Profile>())
			{
				Assert.Equal(ProfileReaderResult.Ok, reader.ReadFile(path));
				Assert.Equal(7, reader.Profile.Gsm[0].AnswerAuto);
				Assert.Equal("key", reader.Profile.Security[0].Keyword);
			}
		}

		[Fact]
		public void MissingOrForeignFileIsNotOk()
		{
			string foreign = Path.GetTempFileName();
			File.WriteAllText(foreign, "<?xml version=\"1.0\"?><Other><Row>1</Row></Other>");
			string broken = Path.GetTempFileName();
			File.WriteAllText(broken, "not xml");

			using (var reader = new ProfileReader<Profile>())
			{
				Assert.Equal(ProfileReaderResult.FileNotFound, reader.ReadFile(foreign + ".missing"));
				Assert.NotEqual(ProfileReaderResult.Ok, reader.ReadFile(foreign));
				Assert.NotEqual(ProfileReaderResult.Ok, reader.ReadFile(broken));
				// Once reads have failed, the reader holds no profile.
				Assert.Null(reader.Profile);
			}
		}

		[Fact]
		public void SecurityStateFollowsImeiCounterAndHash()
		{
			const string imei = "356307042441013";
			FirmwareVersion version;
			Assert.True(FirmwareVersion.TryParse("01.02.03", out version));
			string hash = ConfiguratorSecurity.GetSha1(imei + "01");

			Assert.Equal("200719086FDEB5C200571B55050C49F217B45320", hash);
			Assert.Equal(SecurityState.Unsecured, ConfiguratorSecurity.GetSecurityStatus(imei, version, hash, 5));
			Assert.Equal(SecurityState.Secured, ConfiguratorSecurity.GetSecurityStatus(imei, version, "ABC", 5));
			// Zero attempts left gives Locked even when the hash matches.
			Assert.Equal(SecurityState.Locked, ConfiguratorSecurity.GetSecurityStatus(imei, version, hash, 0));
			Assert.Equal(SecurityState.UnknowImei, ConfiguratorSecurity.GetSecurityStatus("3563", version, hash, 5));
		}

		[Fact]
		public void FirmwareVersionParsesOnlyThreePairs()
		{
			FirmwareVersion version;
			// The three pairs are found inside longer text, such as the .info line.
			Assert.True(FirmwareVersion.TryParse("Code Ver 03.27.05.Rev:12", out version));
			Assert.Equal("03.27.05", version.ToString());
			Assert.False(FirmwareVersion.TryParse("3.27.5", out version));
		}

		[Fact]
		public void HardwareRevisionNameGivesItsOptions()
		{
			// The unknown part Z9 adds no option.
			var options = HardwareRevisionParser.Parse("FM36_A2:C1:Z9");
			Assert.Equal(new[] { 2, 1 }, options.Select(x => x.Value));
			Assert.Empty(HardwareRevisionParser.Parse("unknown"));
		}

		[Fact]
		public void OffsetCacheNumbersTheElementsOfEachRangeAfterThePrevious()
		{
			// With step 10, elements 0 to 4 sit at 2000 to 2040 and elements 5 to 14 sit at 3000
			// to 3090. For example, index 14 gives 3000 + (14 - 5) * 10 = 3090.
			var cache = ElementOffsetCache.Build(10, new ElementOffsetCache.Range(2000, 2050), new ElementOffsetCache.Range(3000, 3100));

			Assert.Equal(2040, cache.GetOffset(4));
			Assert.Equal(3000, cache.GetOffset(5));
			Assert.Equal(3090, cache.GetOffset(14));
			Assert.Throws<System.InvalidOperationException>(() => cache.GetOffset(15));
		}

		[Fact]
		public void WeekTimeConvertsBothWays()
		{
			string text = "127,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,255";
			WeekTime weekTime = WeekTimeConverter.String2WeekTime(text);

			Assert.Equal(text, WeekTimeConverter.WeekTime2String(weekTime));
			Assert.Equal(19, WeekTimeConverter.WeekTime2Bytes(weekTime).Length);
			// A string with too few values gives null.
			Assert.Null(WeekTimeConverter.String2WeekTime("1,2,3"));
		}
	}
}
