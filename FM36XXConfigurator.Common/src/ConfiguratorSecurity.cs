/*
 * Derives a device's security state from its IMEI, firmware minor number, a stored hash and a
 * login counter, comparing the hash with an uppercase hex SHA-1 of ASCII text.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using FM36XXConfigurator.Common.Enums;

namespace FM36XXConfigurator.Common
{
    public class ConfiguratorSecurity
    {
        public static SecurityState GetSecurityStatus(string imei, FirmwareVersion fwVersion, string hash, byte loginCounter)
        {
            // An IMEI not exactly 15 characters long yields UnknowImei before the counter is
            // looked at.
            if (imei.Length != 15)
            {
                return SecurityState.UnknowImei;
            }

            // A zero counter means Locked; any other count lets the hash decide between Unsecured
            // and Secured.
            if (loginCounter > 0)
            {
                // The minor number is appended as text, so a 15-digit IMEI with minor 7 hashes a
                // 16-character string.
                var input = imei + fwVersion.MinorNumber;

                // The comparison is ordinal and case-sensitive, so the stored hash must use
                // uppercase hex to match.
                if (string.Equals(hash, GetSha1(input)))
                {
                    return SecurityState.Unsecured;
                }

                return SecurityState.Secured;
            }

            return SecurityState.Locked;
        }

        public static string GetSha1(string input)
        {
            var inputBytes = Encoding.ASCII.GetBytes(input);
            var hash = new SHA1Managed().ComputeHash(inputBytes);

            // Each of the 20 SHA-1 bytes becomes two uppercase hex digits, giving a 40-character
            // string.
            return hash.Aggregate(string.Empty, (current, b) => current + b.ToString("X2"));
        }
    }
}
