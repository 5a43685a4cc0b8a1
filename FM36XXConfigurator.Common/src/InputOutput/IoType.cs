namespace FM36XXConfigurator.Common.InputOutput
{
    /// <summary>
    /// Data elements enum
    /// </summary>
    public enum IoType
    {
        /// <summary>
        /// Digital input 1
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1)]
        [SmsEventIndex(0)]
        Din1 = 0,

        /// <summary>
        /// Digital input 2
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(1)]
        Din2 = 1,

        /// <summary>
        /// Digital input 3
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(2)]
        Din3 = 2,

        /// <summary>
        /// Digital input 4
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(3)]
        Din4 = 3,

        /// <summary>
        /// Analog input 1
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2)]
        [SmsEventIndex(4)]
        Ain1 = 4,

        /// <summary>
        /// Analog input 2
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(5)]
        Ain2 = 5,

        /// <summary>
        /// GND Sense state
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(6)]
        GndSense = 6,

        /// <summary>
        /// Digital output 1
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(7)]
        Dout1 = 7,

        /// <summary>
        /// Digital output 2
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(8)]
        Dout2 = 8,

        /// <summary>
        /// Digital output 3
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(9)]
        Dout3 = 9, 
           
        /// <summary>
        /// Digital output 4
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Optional = true)]
        [SmsEventIndex(10)]
        Dout4 = 10,

        /// <summary>
        /// GPS PDOP
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2)]
        [SmsEventIndex(11)]
        GnssPdop = 11,

        /// <summary>
        /// GPS HDOP
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2)]
        [SmsEventIndex(12)]
        GnssHdop = 12,

        /// <summary>
        /// External power supply
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2)]
        [SmsEventIndex(13)]
        ExternalVoltage = 13,

        /// <summary>
        /// GNSS state
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(14)]
	    GnssPower = 14,

        /// <summary>
        /// Movement sensor state
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1)]
        [SmsEventIndex(15)]
	    MovementSensor = 15,

        /// <summary>
        /// Odometer value
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, Averaging = false)]
        [SmsEventIndex(16)]
	    OdometerValue = 16,

        /// <summary>
        /// GSM operator
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, Averaging = false)]
        [SmsEventIndex(17)]
	    GsmOperator = 17,

        /// <summary>
        /// Speed
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2)]
        [SmsEventIndex(18)]
        Speed = 18,

        /// <summary>
        /// Button id value
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Optional = true)]
        [SmsEventIndex(19)]
	    ButtonId = 19,

        /// <summary>
        /// Data mode
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(20)]
	    DataMode = 20,

        /// <summary>
        /// Gsm signal level
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1)]
        [SmsEventIndex(21)]
	    GsmSignalLevel = 21,

        /// <summary>
        /// Deep sleep
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(22)]
	    DeepSleep = 22,

        /// <summary>
        /// GSM cell id
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4, Averaging = false)]
        [SmsEventIndex(23)]
	    GsmCellId = 23,

        /// <summary>
        /// GSM area code
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Averaging = false)]
        [SmsEventIndex(24)]
	    GsmAreaCode = 24,

        /// <summary>
        /// Dollas temp 1
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(25)]
	    DallasTemperature_1 = 25,

        /// <summary>
        /// Dollas temp 2
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(26)]
	    DallasTemperature_2 = 26,

        /// <summary>
        /// Dollas temp 3
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(27)]
	    DallasTemperature_3 = 27,

        /// <summary>
        /// Battery voltage
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(28)]
	    BatteryVoltage = 28,

        /// <summary>
        /// Battery charging current
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 2, Optional = true)]
        [SmsEventIndex(29)]
	    BatteryChargingCurrent = 29,

        /// <summary>
        /// Ignition
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1)]
        [SmsEventIndex(30)]
	    Ignition = 30,

        /// <summary>
        /// NetworkType is a one-byte base I/O element. It sets no Averaging or Optional flag, so it
        /// takes whatever defaults IoSettings gives those properties. As with every member here,
        /// its SmsEventIndex matches its enum value, 31, and the two must stay equal if the member
        /// moves.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1)]
        [SmsEventIndex(31)]
	    NetworkType = 31,

        /// <summary>
        /// ContinuousOdometer is a four-byte base I/O element with SMS event index 32. Like
        /// NetworkType, it leaves Averaging and Optional at their defaults. OdometerValue, which is
        /// also four bytes, sets Averaging = false explicitly, so the two counters are not
        /// configured the same way.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 4)]
        [SmsEventIndex(32)]
        ContinuousOdometer = 32,

        /// <summary>
        /// Dallas temperature sensor id 1
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(33)]
        DallasTemperatureId1 = 33,

        /// <summary>
        /// Dallas temperature sensor id 2
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(34)]
        DallasTemperatureId2 = 34,

        /// <summary>
        /// Dallas temperature sensor id 3
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(35)]
        DallasTemperatureId3 = 35,

        /// <summary>
        /// ICCID takes eight bytes with averaging turned off. It sets no Optional flag, unlike the
        /// Dallas sensor ids just above, which are also eight bytes. Its event index, 36, equals
        /// its enum value.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = false)]
        [SmsEventIndex(36)]
        ICCID = 36,

        /// <summary>
        /// IMSI has the same settings as ICCID: eight bytes, no averaging and no Optional flag. It
        /// keeps event index 37, the next one after ICCID.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = false)]
        [SmsEventIndex(37)]
        IMSI = 37,

        /// <summary>
        /// IgnOnCounter is the only eight-byte element here that sets Averaging = true explicitly.
        /// Every other eight-byte member in this enum sets Averaging = false or leaves it at the
        /// default. Its event index is 38.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 8, Averaging = true)]
        [SmsEventIndex(38)]
        IgnOnCounter = 38,

        /// <summary>
        /// Reserved2 through Reserved20 fill base I/O values 39 to 57 with one-byte, non-averaged
        /// placeholders. No Reserved1 exists in this group, so the block starts at Reserved2. The
        /// block keeps the LV CAN elements starting at 58, and removing or adding entries here
        /// would shift every later enum value and SMS event index.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(39)]
        Reserved2 = 39,

        /// <summary>
        /// This is a one-byte, non-averaged placeholder. Its value and event index are both 40.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(40)]
        Reserved3 = 40,

        /// <summary>
        /// This placeholder has value and event index 41, with the same size and averaging settings
        /// as the rest of the block.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(41)]
        Reserved4 = 41,

        /// <summary>
        /// This placeholder has value and event index 42.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(42)]
        Reserved5 = 42,

        /// <summary>
        /// This placeholder has value and event index 43.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(43)]
        Reserved6 = 43,

        /// <summary>
        /// This placeholder has value and event index 44.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(44)]
        Reserved7 = 44,

        /// <summary>
        /// This placeholder has value and event index 45.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(45)]
        Reserved8 = 45,

        /// <summary>
        /// This placeholder has value and event index 46.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(46)]
        Reserved9 = 46,

        /// <summary>
        /// This placeholder has value and event index 47.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(47)]
        Reserved10 = 47,

        /// <summary>
        /// This placeholder has value and event index 48.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(48)]
        Reserved11 = 48,

        /// <summary>
        /// This placeholder has value and event index 49.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(49)]
        Reserved12 = 49,

        /// <summary>
        /// This placeholder has value and event index 50.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(50)]
        Reserved13 = 50,

        /// <summary>
        /// This placeholder has value and event index 51.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(51)]
        Reserved14 = 51,

        /// <summary>
        /// This placeholder has value and event index 52.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(52)]
        Reserved15 = 52,

        /// <summary>
        /// This placeholder has value and event index 53.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(53)]
        Reserved16 = 53,

        /// <summary>
        /// This placeholder has value and event index 54.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(54)]
        Reserved17 = 54,

        /// <summary>
        /// This placeholder has value and event index 55.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(55)]
        Reserved18 = 55,

        /// <summary>
        /// This placeholder has value and event index 56.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(56)]
        Reserved19 = 56,

        /// <summary>
        /// This is the last base I/O placeholder, with value and event index 57. The next member,
        /// VehicleSpeed, starts the LvCanIo group at 58, so inserting a base element after this
        /// point would break the rule that each member's value equals its event index.
        /// </summary>
        [IoSettings(IoGroup.BaseIo, 1, Averaging = false)]
        [SmsEventIndex(57)]
        Reserved20 = 57,
        
        /// <summary>
        /// LV CAN CAN SPEED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1)]
        [SmsEventIndex(58)]
        VehicleSpeed = 58,

        /// <summary>
        /// LV CAN ACCELERATOR PEDAL POSITION
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(59)]
        AcceleratorPedalPosition = 59,

        /// <summary>
        /// LV CAN FUEL CONSUMED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(60)]
        FuelConsumed = 60,

        /// <summary>
        ///  LV CAN FUEL LEVEL(LITERS)
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(61)]
        FuelLevelVolume = 61,

        /// <summary>
        /// LV CAN ENGINE RPM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(62)]
        EngineRpm = 62,

        /// <summary>
        /// LV CAN TOTAL MILEAGE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(63)]
        TotalMileage = 63,

        /// <summary>
        /// LV CAN FUEL LEVEL PERCENTAGE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(64)]
        FuelLevelPercentage = 64,

        /// <summary>
        /// LV CAN PROGRAM NUMBER
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(65)]
        ProgramNumber = 65,

        /// <summary>
        /// LV CAN MODULE ID
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(66)]
        ModuleId = 66,

        /// <summary>
        /// LV CAN ENGINE WORKTIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(67)]
        EngineWorktime = 67,

        /// <summary>
        /// LV CAN ENGINE WORKTIME COUNTED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(68)]
        EngineWorktimeCounted = 68,

        /// <summary>
        /// LV CAN TOTAL MILEAGE COUNTED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(69)]
        TolalMileageCounted = 69,

        /// <summary>
        /// LV CAN FUEL CONSUMED COUNTED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(70)]
        FuelConsumedCounted = 70,

        /// <summary>
        /// LV CAN FUEL RATE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(71)]
        FuelRate = 71,

        /// <summary>
        /// LV CAN ADBLUE LEVEL PERCENTAGE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(72)]
        AdBlueLevelPercentage = 72,

        /// <summary>
        /// LV CAN ADBLUE LEVEL VOLUME(LITERS)
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(73)]
        AdBlueLevelVolume = 73,

        /// <summary>
        /// LV CAN ENGINE LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(74)]
        EngineLoad = 74,

        /// <summary>
        /// LV CAN ENGINE TEMPERATURE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(75)]
        EngineTemperature = 75,

        /// <summary>
        /// LV CAN AXLE 1 LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(76)]
        Axle1Load = 76,

        /// <summary>
        /// LV CAN AXLE 2 LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(77)]
        Axle2Load = 77,

        /// <summary>
        /// LV CAN AXLE 3 LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(78)]
        Axle3Load = 78,

        /// <summary>
        /// LV CAN AXLE 4 LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(79)]
        Axle4Load = 79,

        /// <summary>
        /// LV CAN AXLE 5 LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(80)]
        Axle5Load = 80,

        /// <summary>
        /// LV CAN _CONTROL STATE FLAGS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(81)]
        ControlStateFlags = 81,

        /// <summary>
        /// LV CAN AGRICULTURAL STATE FLAGS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(82)]
        AgriculturalMachineryFlags = 82,

        /// <summary>
        /// LV CAN HARVESTING TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(83)]
        HarvestingTime = 83,

        /// <summary>
        /// LV CAN AREA OF HARVEST
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(84)]
        AreaOfHarvest = 84,

        /// <summary>
        /// LV CAN MOWING EFFICIENCY
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Optional = true)]
        [SmsEventIndex(85)]
        MowingEfficiency = 85,

        /// <summary>
        /// LV CAN GRAIN MOWN VOLUME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(86)]
        GrainMownVolume = 86,

        /// <summary>
        /// LV CAN GRAIN MOISTURE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(87)]
        GrainMoisture = 87,

        /// <summary>
        /// LV CAN HARVESTING DRUM RPM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(88)]
        HarvestingDrumRpm = 88,

        /// <summary>
        /// LV CAN GAP UNDER HARVESTING DRUM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(89)]
        GapUnderHarvestingDrum = 89,

        /// <summary>
        /// LV CAN SECURITY STATE FLAGS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(90)]
        SecurityStateFlags = 90,

        /// <summary>
        /// LV CAN TACHOGRAPH TOTAL VEHICLE DISTANCE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(91)]
        TachographTotalVehicleDistance = 91,

        /// <summary>
        /// LV CAN TRIP DISTANCE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(92)]
        TripDistance = 92,

        /// <summary>
        /// LV CAN TACHOGRAPH VEHICLE SPEED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(93)]
        TachographVehicleSpeed = 93,

        /// <summary>
        /// LV CAN TACHOGRAPH DRIVER 1 CARD PRESENCE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(94)]
        TachographDriverCardPresence = 94,

        /// <summary>
        /// LV CAN DRIVER 1 STATES
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(95)]
        Driver1States = 95,

        /// <summary>
        /// LV CAN DRIVER 2 STATES
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(96)]
        Driver2States = 96,

        /// <summary>
        /// LV CAN DRIVER 1 CONTINUOUS DRIVING TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(97)]
        Driver1ContinuousDrivingTime = 97,

        /// <summary>
        /// LV CAN DRIVER 2 CONTINUOUS DRIVING TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(98)]
        Driver2ContinuousDrivingTime = 98,

        /// <summary>
        /// LV CAN DRIVER 1 CUMULATIVE BREAK TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(99)]
        Driver1CumulativeBreakTime = 99,

        /// <summary>
        /// LV CAN DRIVER 2 CUMULATIVE BREAK TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(100)]
        Driver2CumulativeBreakTime = 100,

        /// <summary>
        /// LV CAN DRIVER 1 SELECTED ACTIVITY DURATION
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(101)]
        Driver1SelectedActivityDuration = 101,

        /// <summary>
        /// LV CAN DRIVER 2 SELECTED ACTIVITY DURATION
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(102)]
        Driver2SelectedActivityDuration = 102,

        /// <summary>
        /// LV CAN DRIVER 1 CUMULATIVE DRIVING TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(103)]
        Driver1CumulativeDrivingTime = 103,

        /// <summary>
        /// LV CAN DRIVER 2 CUMULATIVE DRIVING TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(104)]
        Driver2CumulativeDrivingTime = 104,

        /// <summary>
        /// LV CAN ID HIGH BYTES DRIVER 1
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(105)]
        Driver1IDHigh = 105,

        /// <summary>
        /// LV CAN ID LOW BYTES DRIVER 1
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(106)]
        Driver1IDLow = 106,

        /// <summary>
        /// LV CAN ID HIGH BYTES DRIVER 2
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(107)]
        Driver2IDHigh = 107,

        /// <summary>
        /// LV CAN ID LOW BYTES DRIVER 2
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 8, Averaging = false, Optional = true)]
        [SmsEventIndex(108)]
        Driver2IDLow = 108,

        /// <summary>
        /// LV CAN BATTERY TEMPERATURE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Optional = true)]
        [SmsEventIndex(109)]
        BatteryTemperature = 109,

        /// <summary>
        /// LV CAN BATTERY LEVEL
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Optional = true)]
        [SmsEventIndex(110)]
        BatteryLevel = 110,

        /// <summary>
        /// LV CAN DOOR_STATUS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(111)]
        DoorStatus = 111,

        /// <summary>
        /// LV CAN DTC FAULTS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(112)]
        DTCFaults = 112,

        /// <summary>
        /// LV CAN SLOPE OF ARM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(113)]
        SlopeOfArm = 113,

        /// <summary>
        /// LV CAN ROTATION OF ARM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(114)]
        RotationOfArm = 114,

        /// <summary>
        /// LV CAN EJECT OF ARM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(115)]
        EjectOfArm = 115,

        /// <summary>
        /// LV CAN HORIZONTAL DISTANCE BETWEEN ARM AND VEHICLE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(116)]
        HorizontalDistArmVechicle = 116,

        /// <summary>
        /// LV CAN HEIGHT OF ARM ABOVE GROUND
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(117)]
        HeightArmAboveGround = 117,

        /// <summary>
        /// LV CAN DRILL RPM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(118)]
        DrillRPM = 118,

        /// <summary>
        /// LV CAN AMOUNT OF SPREAD SALT (M2)
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(119)]
        AmountOfSpreadSaltSquareMeter = 119,

        /// <summary>
        /// LV CAN BATTERY VOLTAGE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(120)]
        CANBatteryVoltage = 120,

        /// <summary>
        /// LV CAN AMOUNT SPREAD FINE GRAINED SALT
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(121)]
        AmountSpreadFineGrainedSalt = 121,

        /// <summary>
        /// LV CAN AMOUNT SPREAD COARSE GRAINED SALT
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(122)]
        AmountSpreadCoarseGrainedSalt = 122,

        /// <summary>
        /// LV CAN AMOUNT SPREAD DI_MIX
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(123)]
        AmountSpreadDiMix = 123,

        /// <summary>
        /// LV CAN AMOUNT SPREAD COARSE GRAINED CALCIUM
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(124)]
        AmountSpreadCoarseGrainedCalcium = 124,

        /// <summary>
        /// LV CAN AMOUNT SPREAD CALCIUM CHLORIDE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(125)]
        AmountSpreadCalciumChloride = 125,

        /// <summary>
        /// LV CAN AMOUNT SPREAD SODIUM CHLORIDE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(126)]
        AmountSpreadSodiumChloride = 126,

        /// <summary>
        /// LV CAN AMOUNT SPREAD MAGNESIUM CHLORIDE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(127)]
        AmountSpreadMagnesiumChloride = 127,

        /// <summary>
        /// LV CAN AMOUNT SPREAD GRAVEL
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(128)]
        AmountSpreadGravel = 128,

        /// <summary>
        /// LV CAN AMOUNT SPREAD SAND
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(129)]
        AmountSpreadSand = 129,

        /// <summary>
        /// LV CAN WIDTH OF POURING LEFT
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(130)]
        WidthPouringLeft = 130,

        /// <summary>
        /// LV CAN WIDTH OF POURING RIGHT
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(131)]
        WidthPouringRight = 131,

        /// <summary>
        /// LV CAN SALT SPREADER WORK HOURS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(132)]
        SaltSpreaderWorkHours = 132,

        /// <summary>
        /// LV CAN DISTANCE DURING SALTING
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(133)]
        DistanceDuringSalting = 133,

        /// <summary>
        /// LV CAN LOAD WEIGHT
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(134)]
        LoadWeight = 134,

        /// <summary>
        /// LV CAN RETARDER LOAD
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(135)]
        RetarderLoad = 135,

        /// <summary>
        /// LV CAN CRUISE TIME
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(136)]
        CruiseTime = 136,

        /// <summary>
        /// LV CAN CNG STATUS
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(137)]
        CNGStatus = 137,

        /// <summary>
        /// LV CAN CNG USED
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(138)]
        CNGUsed = 138,

        /// <summary>
        /// LV CAN CNG LEVEL (kg)
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 2, Averaging = false, Optional = true)]
        [SmsEventIndex(139)]
        CNGLevel = 139,

        /// <summary>
        /// LV CAN OIL LEVEL
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(140)]
        OilLevel = 140,

        /// <summary>
        /// LV CAN VEHICLES RANGE ON ADDITIONAL FUEL
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(141)]
        VehiclesRangeOnAdditionalFuel = 141,

        /// <summary>
        /// LV CAN VEHICLES RANGE ON BATTERY
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(142)]
        VehiclesRangeOnBattery = 142,

        /// <summary>
        /// DTC INDEX
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false, Optional = true)]
        [SmsEventIndex(143)]
        DTCIndex = 143,

        /// <summary>
        /// DTC CODE
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 4, Averaging = false, Optional = true)]
        [SmsEventIndex(144)]
        DTCCode = 144,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(145)]
        LVCReserved1 = 145,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(146)]
		LVCReserved2 = 146,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(147)]
		LVCReserved3 = 147,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(148)]
		LVCReserved4 = 148,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(149)]
		LVCReserved5 = 149,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(150)]
		LVCReserved6 = 150,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(151)]
		LVCReserved7 = 151,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(152)]
		LVCReserved8 = 152,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(153)]
		LVCReserved9 = 153,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
		[SmsEventIndex(154)]
		LVCReserved10 = 154,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(155)]
        LVCReserved11 = 155,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
        [SmsEventIndex(156)]
        LVCReserved12 = 156,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(157)]
        LVCReserved13 = 157,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(158)]
        LVCReserved14 = 158,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
        [SmsEventIndex(159)]
        LVCReserved15 = 159,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(160)]
        LVCReserved16 = 160,

        /// <summary>
        /// LV CAN Reserved
        /// </summary>
        [IoSettings(IoGroup.LvCanIo, 1, Averaging = false)]
        [SmsEventIndex(161)]
        LVCReserved17 = 161,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
        [SmsEventIndex(162)]
        LVCReserved18 = 162,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
        [SmsEventIndex(163)]
        LVCReserved19 = 163,

	    /// <summary>
	    /// LV CAN Reserved
	    /// </summary>
	    [IoSettings( IoGroup.LvCanIo, 1, Averaging = false )]
        [SmsEventIndex(164)]
        LVCReserved20 = 164,

        /// <summary>
        /// Green Driving type
        /// </summary>
        [SmsEventIndex(165)]
        GreenDriving = 165,

        /// <summary>
        /// Green Driving value
        /// </summary>
        [SmsEventIndex(166)]
        GreenDrivingValue = 166,

        /// <summary>
        /// Overspeeding
        /// </summary>
        [SmsEventIndex(167)]
        Overspeeding = 167,

        /// <summary>
        /// Authorized driving
        /// </summary>
        [IoSettings(IoGroup.Other, 1, Optional = true)]
        [SmsEventIndex(168)]
        AuthorizedDriving = 168,

        /// <summary>
        /// Immobilizer
        /// </summary>
        [IoSettings(IoGroup.Other, 1, Optional = true)]
        [SmsEventIndex(169)]
        Immobilizer = 169,

        /// <summary>
        /// Trip
        /// </summary>
        [SmsEventIndex(170)]
        Trip = 170,

        /// <summary>
        /// Geofence 1
        /// </summary>
        [SmsEventIndex(171)]
        Geofence1 = 171,

        /// <summary>
        /// Geofence 2
        /// </summary>
        [SmsEventIndex(172)]
        Geofence2 = 172,

        /// <summary>
        /// Geofence 3
        /// </summary>
        [SmsEventIndex(173)]
        Geofence3 = 173,

        /// <summary>
        /// Geofence 4
        /// </summary>
        [SmsEventIndex(174)]
        Geofence4 = 174,

        /// <summary>
        /// Geofence 5
        /// </summary>
        [SmsEventIndex(175)]
        Geofence5 = 175,

        /// <summary>
        /// Autogeofence
        /// </summary>
        [SmsEventIndex(176)]
        AutoGeofence = 176,

        /// <summary>
        /// GSM Jamming detection
        /// </summary>
        [SmsEventIndex(177)]
        JammingDetection = 177,

        /// <summary>
        /// Idling state
        /// </summary>
        [SmsEventIndex(178)]
        IdlingState = 178,

        /// <summary>
        /// Crash detection
        /// </summary>
        [SmsEventIndex(179)]
        CrashDetection = 179
    }
}
