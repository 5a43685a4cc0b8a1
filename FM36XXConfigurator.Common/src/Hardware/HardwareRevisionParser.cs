/*
 * Turns a hardware revision name into the list of HardwareOptionValue entries it encodes. A static
 * constructor fills a table of option letters A to J, each with numbered values, and for the
 * battery, 1-Wire and I/O layout choices, the IoType elements those choices make available. Parse
 * matches the name against a pattern, then looks up each letter and number pair in that table,
 * keeping the known pairs in order and logging the rest.
 */
namespace FM36XXConfigurator.Common.Hardware
{
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using Extensions;
	using InputOutput;
	using Jalterex.Logging;

    public static class HardwareRevisionParser
    {
        /// <summary>
        /// Unanchored: it needs FM, any characters, an underscore, then one or more pairs of a
        /// capital letter and digits, optionally separated by colons. Each pair adds one capture to
        /// both the letter and value groups. For a name ending _A1:C2:G4, the captures are A, C, G
        /// and 1, 2, 4.
        /// </summary>
        private static readonly Regex HardwareRegex =
			new Regex(@"FM.+_((?<letter>[A-Z])(?<value>\d+):?)+", RegexOptions.Compiled | RegexOptions.CultureInvariant);

	    /// <summary>
	    /// Filled once in the static constructor and only read afterwards.
	    /// </summary>
	    private static readonly Dictionary<char, HardwareOption> HardwareOptions = new Dictionary<char, HardwareOption>();

		private static readonly ILog Logger = LogManager.GetLogger("HardwareRevisionParser");

		static HardwareRevisionParser()
		{
			HardwareOptions.AddRangeWithKey('A', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "Jalterex TG1000"),
				new HardwareOptionValue(1, "Jalterex TG3300"),
				new HardwareOptionValue(2, "Quectel"),
			});

			HardwareOptions.AddRangeWithKey('B', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "ST Microelectronics LIS3DH accelerometer via SPI"),
			});

			// Every battery choice except 0 adds the battery voltage and charging current
			// elements.
			HardwareOptions.AddRangeWithKey('C', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "No battery"),
				new HardwareOptionValue(1, "Lipo 170 battery")
				{
					OptionalIoElements = new []
					{
						IoType.BatteryVoltage,
						IoType.BatteryChargingCurrent
					}
				},
				new HardwareOptionValue(2, "LiPo 1800 battery")
				{
					OptionalIoElements = new []
					{
						IoType.BatteryVoltage,
						IoType.BatteryChargingCurrent
					}
				},
				new HardwareOptionValue(3, "LiPo 170 battery AME2056")
				{
					OptionalIoElements = new []
					{
						IoType.BatteryVoltage,
						IoType.BatteryChargingCurrent
					}
				},
			});

			HardwareOptions.AddRangeWithKey('D', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "No temperature sensor"),
				new HardwareOptionValue(1, "Sensor autodetection"),
				new HardwareOptionValue(2, "Internal MCU sensor"),
				new HardwareOptionValue(3, "External NTC sensor"),
			});

			// Every 1-Wire choice except 0, Unspecified included, makes the button ID and the
			// three Dallas temperature and Dallas ID elements available.
			HardwareOptions.AddRangeWithKey('E', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "No 1-Wire"),
				new HardwareOptionValue(1, "Parasite powered 1-Wire")
				{
					OptionalIoElements = new[]
					{
						IoType.ButtonId,

						IoType.DallasTemperature_1,
						IoType.DallasTemperature_2,
						IoType.DallasTemperature_3,

						IoType.DallasTemperatureId1,
						IoType.DallasTemperatureId2,
						IoType.DallasTemperatureId3
					}
				},
				new HardwareOptionValue(2, "Powered 1-Wire")
				{
					OptionalIoElements = new[]
					{
						IoType.ButtonId,

						IoType.DallasTemperature_1,
						IoType.DallasTemperature_2,
						IoType.DallasTemperature_3,

						IoType.DallasTemperatureId1,
						IoType.DallasTemperatureId2,
						IoType.DallasTemperatureId3
					}
				},
				new HardwareOptionValue(3, "Unspecified")
				{
					OptionalIoElements = new[]
					{
						IoType.ButtonId,

						IoType.DallasTemperature_1,
						IoType.DallasTemperature_2,
						IoType.DallasTemperature_3,

						IoType.DallasTemperatureId1,
						IoType.DallasTemperatureId2,
						IoType.DallasTemperatureId3
					}
				},
			});

			HardwareOptions.AddRangeWithKey('F', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "Single SIM"),
				new HardwareOptionValue(1, "Dual SIM"),
			});

			// No choice here lists DIN1 or AIN1; each one lists only the further inputs, outputs
			// or GND sense it brings.
			HardwareOptions.AddRangeWithKey('G', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "DIN1/AIN1+DOUT1")
				{
					OptionalIoElements = new[]
					{
						IoType.Dout1
					}
				},
				new HardwareOptionValue(1, "DIN1/AIN1+DOUT1+DIN2+DOUT2")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2,
						IoType.Dout1,
						IoType.Dout2
					}
				},
				new HardwareOptionValue(2, "DIN1/AIN1+DIN2")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2
					}
				},
				new HardwareOptionValue(3, "DIN1/AIN1+DIN2+DIN3+DIN4+DOUT1+DOUT2")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2,
						IoType.Din3,
						IoType.Din4,
						IoType.Dout1,
						IoType.Dout2
					}
				},
				new HardwareOptionValue(4, "DIN1+DIN2+AIN1/DIN3+AIN2/DIN4+DOUT1+DOUT2")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2,
						IoType.Din3,
						IoType.Din4,
						IoType.Ain2,
						IoType.Dout1,
						IoType.Dout2
					}
				},
				new HardwareOptionValue(5, "DIN1+DIN2/AIN1+DOUT1+DOUT2+DOUT3+DOUT4")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2,
						IoType.Dout1,
						IoType.Dout2,
						IoType.Dout3,
						IoType.Dout4,
					}
				},
				new HardwareOptionValue(6, "GNDSense+DIN1+DIN2/AIN1+DOUT1+DOUT2+DOUT3")
				{
					OptionalIoElements = new[]
					{
						IoType.Din2,
						IoType.Dout1,
						IoType.Dout2,
						IoType.Dout3,
						IoType.GndSense
					}
				},
			});

			HardwareOptions.AddRangeWithKey('H', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "No RF module"),
				new HardwareOptionValue(1, "Texas Instruments CC2500 RF module"),
			});

			HardwareOptions.AddRangeWithKey('I', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "External LVCAN"),
				new HardwareOptionValue(1, "Internal LVCAN"),
				new HardwareOptionValue(2, "External2 LVCAN"),
			});

			HardwareOptions.AddRangeWithKey('J', new List<HardwareOptionValue>
			{
				new HardwareOptionValue(0, "Telit modem"),
				new HardwareOptionValue(1, "Quectel modem"),
			});
		}

        internal static HardwareOptionValue[] Parse(string name)
        {
            var options = new List<HardwareOptionValue>();
            var match = HardwareRegex.Match(name);

            // A name that does not match yields an empty array, never null, after a warning.
            if (!match.Success)
            {
                Logger.Warn("Could not parse hardware revision " + name);

                return options.ToArray();
            }

			// Letter and value captures are paired by position, because each repetition of the
			// outer group adds exactly one capture to both.
			for (int i = 0; i < match.Groups["letter"].Captures.Count; i++)
			{
				char letter = match.Groups["letter"].Captures[i].Value[0];
				// A digit run too large for an int makes int.Parse throw OverflowException.
				int value = int.Parse(match.Groups["value"].Captures[i].Value);

				HardwareOption hardwareOption;
				HardwareOptionValue hardwareOptionValue;
				// Unknown letters (K to Z) and unknown values for a known letter are logged and
				// skipped, so the result can be shorter than the number of pairs. A repeated
				// letter adds its value twice.
				if (HardwareOptions.TryGetValue(letter, out hardwareOption) &&
				    hardwareOption.HardwareOptionValues.TryGetValue(value, out hardwareOptionValue))
				{
					options.Add(hardwareOptionValue);
				}
				else
				{
					Logger.WarnFormat("Could not parse hardware option [{0}{1}]", letter, value);
				}
			}
	
            // The order follows the name: _A1:D2 gives value 1 of option A, then value 2 of option
            // D.
            return options.ToArray();
        }
    }
}
