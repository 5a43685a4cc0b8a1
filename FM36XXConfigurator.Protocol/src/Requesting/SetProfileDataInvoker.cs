/*
 * Builds, once per profile, the ordered list of write requests that sends a whole profile: 22
 * group requests, 25 iButton-line requests, four single requests, then one request per SMS event.
 * The list is built in the constructor and kept as an array, so Packets holds 51 requests plus the
 * number of SMS events present at construction, in the order added.
 */
using System.Collections.Generic;
using System.Linq;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Protocol.Response;

namespace FM36XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// The write packets of a whole profile: the "P:" groups first, then the "S:" global
    /// parameters, with one packet per iButton line and per SMS event.
    /// </summary>
    internal class SetProfileDataInvoker
    {
        /// <summary>
        /// On the read side, line n fills rows (n - 1) * 20 to n * 20 - 1, so 25 lines of 20 keys
        /// cover rows 0 to 499.
        /// </summary>
        private const int IButtonLines = 25;
        private readonly IRequestPacket<ResponsePacketBase>[] _packets;

        public SetProfileDataInvoker(Profile profile)
        {
            var packets = new List<IRequestPacket<ResponsePacketBase>>
            {
                new ProfileSetGprs(profile),
                new ProfileSetSms(profile),
                new ProfileSetSecurnum(profile),
                new ProfileSetOperator(profile),
                new ProfileSetRecords(profile),
                new ProfileSetTrip(profile),
                new ProfileSetModes(profile),
                new ProfileSetSmsWeekTime(profile),
                new ProfileSetGsm(profile),
                new ProfileSetSystem(profile),
                new ProfileSetCrashDetection(profile),
                new ProfileSetIgnOnCounter(profile),
                new ProfileSetGreenDriving(profile),
                new ProfileSetOverSpeeding(profile),
                new ProfileSetJamming(profile),
                new ProfileSetImmobilizer(profile),
                new ProfileSetIdling(profile),
                new ProfileSetiButtonDetection(profile),
                new ProfileSetLvCan(profile),
                new ProfileSetGeofence(profile),
                new ProfileSetAutoGeofence(profile),
                new ProfileSetIo(profile)
            };
            // Range(1, 25) yields line numbers 1 through 25, one-based like the P:get_ibuttons
            // line numbers.
            packets.AddRange(Enumerable.Range(1, IButtonLines).Select(i => new ProfileSetIButtonList(profile, i)));
            packets.Add(new ProfileSetDismissTs(profile));
            packets.Add(new ProfileSetEventnum(profile));
            packets.Add(new ProfileSetGnss(profile));
            packets.Add(new ProfileSetSleepTmo(profile));
            // SmsEvent.Count is read only here, with indexes starting at 0; an empty SmsEvent adds
            // no request, and events added later get none.
            packets.AddRange(Enumerable.Range(0, profile.SmsEvent.Count).Select(i => new ProfileSetSmsEvent(profile, i)));
            _packets = packets.ToArray();
        }

        /// <summary>
        /// Returns the same array on each call, so every caller shares it and sees changes made to
        /// its elements.
        /// </summary>
        public IRequestPacket<ResponsePacketBase>[] Packets
        {
            get { return _packets; }
        }
    }
}
