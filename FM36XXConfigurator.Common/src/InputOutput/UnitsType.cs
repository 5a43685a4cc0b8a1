/*
 * Assigns a fixed numeric code to each input or output unit, from 0x00 to 0xAA, with every value
 * set explicitly. The codes run without gaps: each member is exactly one above the member before
 * it. Two blocks of placeholder members, Reserved1 to Reserved20 and LVCReserved1 to
 * LVCReserved20, hold code ranges between the named units.
 */
namespace FM36XXConfigurator.Common.InputOutput
{
    /// <summary>
    /// No base type is given, so the underlying type is int. Every value from 0 to 170 also fits in
    /// a byte, so a cast to byte keeps each code unchanged. Casting an integer outside 0x00 to 0xAA
    /// to UnitsType still compiles but matches no named member.
    /// </summary>
    public enum UnitsType
    {
        /// <summary>
        /// Because each value is written out, reordering lines does not change any code. A new
        /// member must take a value no other member uses, or it becomes an alias of that member.
        /// </summary>
        Din1 = 0x00,
        Din2 = 0x01,
        Din3 = 0x02,
        Din4 = 0x03,
        Ain1 = 0x04,
        Ain2 = 0x05,
        GndSense = 0x06,
        Dout1 = 0x07,
        Dout2 = 0x08,
        Dout3 = 0x09,
        Dout4 = 0x0A,
        GnssPdop = 0x0B,
        GnssHdop = 0x0C,
        ExternalVoltage = 0x0D,
        GnssPower = 0x0E,
        MovementSensor = 0x0F,
        TripDistance = 0x10,
        GsmOperator = 0x11,
        Speed = 0x12,
        ButtonId = 0x13,
        DataMode = 0x14,
        GsmSignalLevel = 0x15,
        DeepSleep = 0x16,
        GsmCellId = 0x17,
        GsmAreaCode = 0x18,
        DallasTemperature = 0x19,
        BatteryVoltage = 0x1A,
        BatteryChargingCurrent = 0x1B,
        Ignition = 0x1C,
        TotalDistance = 0x1D,

        /// <summary>
        /// These twenty placeholders fill 0x1E to 0x31, where ReservedN equals 0x1D plus N; for
        /// example, Reserved20 is 0x1D + 20 = 0x31.
        /// </summary>
        Reserved1 = 0x1E,
        Reserved2 = 0x1F,
        Reserved3 = 0x20,
        Reserved4 = 0x21,
        Reserved5 = 0x22,
        Reserved6 = 0x23,
        Reserved7 = 0x24,
        Reserved8 = 0x25,
        Reserved9 = 0x26,
        Reserved10 = 0x27,
        Reserved11 = 0x28,
        Reserved12 = 0x29,
        Reserved13 = 0x2A,
        Reserved14 = 0x2B,
        Reserved15 = 0x2C,
        Reserved16 = 0x2D,
        Reserved17 = 0x2E,
        Reserved18 = 0x2F,
        Reserved19 = 0x30,
        Reserved20 = 0x31,

        /// <summary>
        /// Numbering picks up at 0x32, straight after Reserved20. Giving a reserved slot a real
        /// name therefore leaves every later code where it is.
        /// </summary>
        ICCID = 0x32,
        IMSI = 0x33,
        VehicleSpeed = 0x34,
        AcceleratorPedalPosition = 0x35,
        FuelConsumed = 0x36,
        FuelLevelVolume = 0x37,
        EngineRpm = 0x38,
        TotalMileage = 0x39,
        FuelLevelPercentage = 0x3A,
        ProgramNumber = 0x3B,
        ModuleId = 0x3C,
        EngineWorktime = 0x3D,
        EngineWorktimeCounted = 0x3E,
        TolalMileageCounted = 0x3F,
        FuelConsumedCounted = 0x40,
        FuelRate = 0x41,
        AdBlueLevelPercentage = 0x42,
        AdBlueLevelVolume = 0x43,
        EngineLoad = 0x44,
        EngineTemperature = 0x45,
        Axle1Load = 0x46,
        Axle2Load = 0x47,
        Axle3Load = 0x48,
        Axle4Load = 0x49,
        Axle5Load = 0x4A,
        
        ControlStateFlags = 0x4B,
        AgriculturalMachineryFlags = 0x4C,
        HarvestingTime = 0x4D,
        AreaOfHarvest = 0x4E,
        MowingEfficiency = 0x4F,
        GrainMownVolume = 0x50,
        GrainMoisture = 0x51,
        HarvestingDrumRpm = 0x52,
        GapUnderHarvestingDrum = 0x53,

        SecurityStateFlags = 0x54,

        TachographTotalVehicleDistance = 0x55,
        TripDistanceLvCan = 0x56,
        TachographVehicleSpeed = 0x57,
        TachographDriverCardPresence = 0x58,
        Driver1States = 0x59,
        Driver2States = 0x5A,
        Driver1ContinuousDrivingTime = 0x5B,
        Driver2ContinuousDrivingTime = 0x5C,
        Driver1CumulativeBreakTime = 0x5D,
        Driver2CumulativeBreakTime = 0x5E,
        Driver1SelectedActivityDuration = 0x5F,
        Driver2SelectedActivityDuration = 0x60,
        Driver1CumulativeDrivingTime = 0x61,
        Driver2CumulativeDrivingTime = 0x62,
        /// <summary>
        /// Each driver has a High and a Low member on back-to-back codes, with Driver1 at 0x63 and
        /// 0x64 and Driver2 at 0x65 and 0x66.
        /// </summary>
        Driver1IDHigh = 0x63,
        Driver1IDLow = 0x64,
        Driver2IDHigh = 0x65,
        Driver2IDLow = 0x66,

        BatteryTemperature = 0x67,
        BatteryLevel = 0x68,

        DoorStatus = 0x69,

        DTCFaults = 0x6A,

        SlopeOfArm = 0x6B,
        RotationOfArm = 0x6C,
        EjectOfArm = 0x6D,
        HorizontalDistArmVechicle = 0x6E,
        HeightArmAboveGround = 0x6F,
        DrillRPM = 0x70,

        AmountOfSpreadSaltSquareMeter = 0x71,

        CANBatteryVoltage = 0x72,

        AmountSpreadFineGrainedSalt = 0x73,
        AmountSpreadCoarseGrainedSalt = 0x74,
        AmountSpreadDiMix = 0x75,
        AmountSpreadCoarseGrainedCalcium = 0x76,
        AmountSpreadCalciumChloride = 0x77,
        AmountSpreadSodiumChloride = 0x78,
        AmountSpreadMagnesiumChloride = 0x79,

        AmountSpreadGravel = 0x7A,
        AmountSpreadSand = 0x7B,

        WidthPouringLeft = 0x7C,
        WidthPouringRight = 0x7D,

        SaltSpreaderWorkHours = 0x7E,
        DistanceDuringSalting = 0x7F,

        LoadWeight = 0x80,

        RetarderLoad = 0x81,
        CruiseTime = 0x82,

        CNGStatus = 0x83,
        CNGUsed = 0x84,
        CNGLevel = 0x85,

        OilLevel = 0x86,

        VehiclesRangeOnAdditionalFuel = 0x87,
        VehiclesRangeOnBattery = 0x88,

        DTCIndex = 0x89,

        DTCCode = 0x8A,

        /// <summary>
        /// This second block of twenty covers 0x8B to 0x9E, where LVCReservedN equals 0x8A plus N;
        /// for example, LVCReserved20 is 0x8A + 20 = 0x9E.
        /// </summary>
        LVCReserved1 = 0x8B,
        LVCReserved2 = 0x8C,
        LVCReserved3 = 0x8D,
        LVCReserved4 = 0x8E,
        LVCReserved5 = 0x8F,
        LVCReserved6 = 0x90,
        LVCReserved7 = 0x91,
        LVCReserved8 = 0x92,
        LVCReserved9 = 0x93,
        LVCReserved10 = 0x94,
        LVCReserved11 = 0x95,
        LVCReserved12 = 0x96,
        LVCReserved13 = 0x97,
        LVCReserved14 = 0x98,
        LVCReserved15 = 0x99,
        LVCReserved16 = 0x9A,
        LVCReserved17 = 0x9B,
        LVCReserved18 = 0x9C,
        LVCReserved19 = 0x9D,
        LVCReserved20 = 0x9E,

        /// <summary>
        /// Named members start again at 0x9F, one past LVCReserved20.
        /// </summary>
        GreenDrivingType = 0x9F,

        GreenDrivingValue = 0xA0,

        Overspeeding = 0xA1,

        Immobilizer = 0xA2,

        Trip = 0xA3,
        Geofence1 = 0xA4,
        Geofence2 = 0xA5,
        Geofence3 = 0xA6,
        Geofence4 = 0xA7,
        Geofence5 = 0xA8,
        AutoGeofence = 0xA9,
        /// <summary>
        /// 0xAA is the highest code defined here, so the next member added at the end would take
        /// 0xAB. The comma after it is allowed in C#.
        /// </summary>
        CrashDetection = 0xAA,

    }
}
