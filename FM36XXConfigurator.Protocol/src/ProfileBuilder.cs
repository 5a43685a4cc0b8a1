/*
 * Assembles a Profile from parsed reply fillers, optionally substituting each filler's default
 * reply for the ones that failed to parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Parsing;

namespace FM36XXConfigurator.Protocol
{
    class ProfileBuilder
    {
        private readonly IList<IFillProfile> _validFillers;
        private readonly IList<IFillProfile> _invalidFillers;

        public ProfileBuilder(IList<IFillProfile> profileFillers)
        {
            // Fillers are split only once, here, by IsValid; a later change to a filler's match
            // does not move it between the two lists.
            _validFillers = profileFillers.Where(x => x.IsValid).ToList();
            _invalidFillers = profileFillers.Where(x => !x.IsValid).ToList();
        }

        public Profile BuildProfile(bool replaceCorruptedValuesWithDefaults = false)
        {
            Profile profile = new Profile();

            // Each new profile gets one empty security row and one profile row before any filler
            // runs.
            profile.Security.AddSecurityRow(string.Empty, string.Empty);

            profile._Profile.AddProfileRow(1, "0");
            foreach (var filler in _validFillers)
            {
                filler.FillProfile(profile);
            }

            if (replaceCorruptedValuesWithDefaults)
            {
                foreach (var filler in _invalidFillers)
                {
                    // TryMatch replaces the filler's stored match, so the filler reports valid
                    // afterwards; a default that fails to parse throws, and the partly filled
                    // profile is never returned.
                    if (filler.TryMatch(filler.DefaultValue))
                    {
                        filler.FillProfile(profile);
                    }
                    else
                    {
                        throw new ArgumentException("Can not parse default value.");
                    }
                }
            }

            return profile;
        }

        public bool ContainsNoValidFillers
        {
            get { return _validFillers.Count == 0; }
        }

        public bool ContainsInvalidFillers
        {
            get { return _invalidFillers.Count > 0; }
        }
    }
}
