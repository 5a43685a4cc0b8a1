using System.Text.RegularExpressions;
using FM36XXConfigurator.Common;

namespace FM36XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Stores one row per authorised phone number, ten slots in all.
    /// </summary>
    class ProfileResponseSecureNumbers : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// Nine optional "number," groups plus a final number. Each number may have a leading '+'
        /// and is up to 16 digits before a comma.
        /// </summary>
        private static readonly Regex SecureNumberRegex = new Regex("P:SSecurnum:" +
            @"(?<authPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Common.Profile profile)
        {
            var authPhoneNumbers = ResponseMatch.Groups["authPhoneNum"].Value.Split(new[] { ',' });

            // Empty slots also become rows, so ",,,,,,,,," produces ten rows with empty numbers.
            foreach (var authPhoneNumber in authPhoneNumbers)
            {
                var secureNumberRow = profile.Securnum.NewSecurnumRow();
                secureNumberRow.ProfileId = profile.CurrentProfileId;
                secureNumberRow.AuthPhoneNum = authPhoneNumber;
                profile.Securnum.AddSecurnumRow(secureNumberRow);
            }
        }

        public override string DefaultValue
        {
            get { return string.Format("P:SSecurnum:,,,,,,,,,{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return SecureNumberRegex; }
        }
    }
}
