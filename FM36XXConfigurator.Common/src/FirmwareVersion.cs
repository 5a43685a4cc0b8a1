/*
 * Holds hardware and firmware version strings and parses a firmware version out of free text.
 * HardwareVersion only wraps a string. FirmwareVersion keeps three string parts and joins them
 * with dots. TryParse fills those parts from three captured two-digit groups.
 */
using System;
using System.Text.RegularExpressions;

namespace FM36XXConfigurator.Common
{
    public struct HardwareVersion
    {
        private readonly string _hwVersion;

        public HardwareVersion(string version)
        {
            _hwVersion = version;
        }
        
        public string Version
        {
            get
            {
                return _hwVersion;
            }
        }
    }

    public struct FirmwareVersion
    {
        private readonly string _minorNumber;
        private readonly string _buildNumber;
        private readonly string _revisionNumber;
        
        public FirmwareVersion(string minor, string build, string revision)
        {
            _minorNumber = minor;
            _buildNumber = build;
            _revisionNumber = revision;
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", MinorNumber, BuildNumber, RevisionNumber);
        }

        public string MinorNumber
        {
            get { return _minorNumber; }
        }

        public string BuildNumber
        {
            get { return _buildNumber; }
        }

        public string RevisionNumber
        {
            get { return _revisionNumber; }
        }

        /// <summary>
        /// One per thread, so concurrent TryParse calls do not overwrite each other's match.
        /// </summary>
        [ThreadStatic]
        private static Match _versionMatch;
        /// <summary>
        /// Needs three two-digit groups joined by dots. The pattern is not anchored, so "ver
        /// 01.23.45 rc" yields 01, 23 and 45, and "123.45.67" yields 23, 45 and 67.
        /// </summary>
        private static readonly Regex VersionRegex = new Regex(@"(?<specnumber>\d\d)\.(?<major>\d\d)\.(?<minor>\d\d)", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// On failure the out value is a default struct with null parts, so its ToString gives
        /// "..". A null input makes Regex.Match throw.
        /// </summary>
        public static bool TryParse(string input, out FirmwareVersion fwversion)
        {
            _versionMatch = VersionRegex.Match(input);
            if(_versionMatch.Success)
            {
                string specialNumber = _versionMatch.Groups["specnumber"].Value;
                string major = _versionMatch.Groups["major"].Value;
                string minor = _versionMatch.Groups["minor"].Value;
                fwversion = new FirmwareVersion(specialNumber, major, minor);
                return true;
            }
            fwversion = new FirmwareVersion();
            return false;
        }
    }
}
