/*
 * Holds fixed sizes and counts used across the configurator: lengths of text and number fields,
 * how many operators, geofences, IO and LV-CAN entries, event numbers and iButtons a profile
 * holds, and how iButtons are split into packets.
 */
namespace FM36XXConfigurator.Common
{
    public static class Constants
    {
        public const int DialNumberLength = 10;
        public const int HostNameLength = 32;
        public const int UserNameLength = 30;
        public const int PasswordLength = 30;
        public const int IpAddressLength = 16;
        public const int SecureNumberLength = 16;
        public const int VersionLength = 10;
        public const int ProfileOperatorsCount = 50;
        public const int ProfileGeoFencesCount = 5;
        public const int ProfileIoCount = 58;
        public const int ProfileLvCanCount = 107;
		public const int EventNumCount = 10;
        public const int ProfileIButtonCount = 500;
        public const int IButtonLength = 16;
        public const int IButtonCountInPacket = 20;
        /// <summary>
        /// Sixteen zero characters, the same length as IButtonLength, so an unset iButton id is as
        /// long as a real one.
        /// </summary>
        public const string DefaultIButtonId = "0000000000000000";
        public const int SmsEventCount = 180;
        public const int CoordDecimalPlaces = 6;
    }
}
