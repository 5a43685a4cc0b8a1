using System;
using System.Globalization;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Services
{
    /// <summary>
    /// Matches device firmware against the version of this program.
    /// </summary>
    public static class VersionService
    {
        /// <summary>
        /// The version of this program; its Minor and Build name the firmware it supports.
        /// </summary>
        public static Version SoftwareVersion
        {
            get { return typeof(VersionService).Assembly.GetName().Version; }
        }

        /// <summary>
        /// Firmware "mm.bb.xx" is supported when mm and bb are this program's Minor and Build.
        /// </summary>
        public static bool CheckFirmwareVersion(FirmwareVersion firmwareVersion)
        {
            return firmwareVersion.MinorNumber == SoftwareVersion.Minor.ToString("D2", CultureInfo.InvariantCulture) &&
                   firmwareVersion.BuildNumber == SoftwareVersion.Build.ToString("D2", CultureInfo.InvariantCulture);
        }
    }
}
