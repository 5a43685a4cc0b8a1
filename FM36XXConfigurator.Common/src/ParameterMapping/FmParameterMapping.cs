/*
 * Builds one flat list of parameter maps that ties each field of the typed Profile data set rows
 * to a numeric parameter id. Each private Get…TableMapping method yields the cells for one table,
 * mostly as fixed ids, sometimes as a loop that gives repeated rows a block of ids. IO, LvCan and
 * SMS event ids come from shared ElementOffsetCache instances rather than literals. The
 * TableMappings array sets the order in which the tables are joined, and CreateParameterMapping
 * builds the joined sequence once into an array and hands back that same array afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalterex.Configurator.Mapping;

using FM36XXConfigurator.Common.InputOutput;

namespace FM36XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Singleton: the constructor is private, so the only instance is the static Instance field.
    /// All mapping methods are static, so the instance holds nothing but the cached result.
    /// </summary>
    public sealed class FmParameterMapping : ParameterMappingBase
    {
        /// <summary>
        /// IO rows and LvCan rows both take their base id from this one cache, built with 10 and
        /// the range 2000 to 5000. GetLvCanRowMapping shifts its lookup past the base IO count so
        /// that the two groups ask for different positions.
        /// </summary>
        private static readonly ElementOffsetCache IoAndLvcanElementOffsetCache = ElementOffsetCache.Build(10, new ElementOffsetCache.Range(2000, 5000));

        /// <summary>
        /// Only the SMS event table uses this cache, built with 1 and the range 5100 to 5300. Each
        /// event's lookup position is its index from IoTypeFactory.GetSmsEventIndex.
        /// </summary>
        private static readonly ElementOffsetCache SmsEventOffsetCache = ElementOffsetCache.Build(1, new ElementOffsetCache.Range(5100, 5300));

        /// <summary>
        /// Created during static initialization; the constructor does no work, so the field
        /// initializers after it need not have run yet.
        /// </summary>
        public static readonly FmParameterMapping Instance = new FmParameterMapping();

        /// <summary>
        /// Order here is the order of the maps in the final list; it is not sorted by id. For
        /// example, the idling ids 910 to 913 come after the iButton list ids 7000 to 7499. A new
        /// table is only mapped once its method is added to this array.
        /// </summary>
        private static readonly Func<IEnumerable<IParameterMap>>[] TableMappings =
        {
            GetSystemTableMapping,
            GetRecordsTableMapping,
            GetGeofenceTableMapping,
            GetFrameTableMapping,
            GetAutoGeofencingTableMapping,
            GetGprsTableMapping,
            GetSmsTableMapping,
            GetSecureNumberTableMapping,
            GetOperatorTableMapping,
            GetTripTableMapping,
            GetSendingModesTableMapping,
            GetGreenDrivingTableMapping,
            GetOverSpeedingTableMapping,
            GetJammingTableMapping,
            GetImmobilizerTableMapping,
            GetiButtonDetectionTableMapping,
            GetIoTableMapping,
            GetLvCanTableMapping,
            GetEventNumberTableMapping,
            GetSmsEventTableMapping,
            GetSleepTimeoutTableMapping,
            GetCanTableMapping,
            GetDismissTsTableMapping,
            GetGnssTableMapping,
            GetKeywordTableMapping,
            GetIButtonListTableMapping,
            GetIdlingTableMapping,
            GetCrashDetectionTableMapping
        };

        /// <summary>
        /// Null until the first CreateParameterMapping call. After that it holds the materialized
        /// array for the life of the singleton.
        /// </summary>
        private IList<IParameterMap> _mapping;

        private FmParameterMapping()
        {
        }

        /// <summary>
        /// The first call enumerates every table and stores the result as an array, so later calls
        /// skip rebuilding the 500 iButton cells and the IO lookups. Because the same array is
        /// returned each time, a change made through a caller's cast would be seen by every later
        /// caller.
        /// </summary>
        public override IEnumerable<IParameterMap> CreateParameterMapping() =>
            _mapping ?? (_mapping = GetTableMapping().ToArray());

        /// <summary>
        /// Aggregate starts from an empty sequence and wraps one Concat per entry in TableMappings.
        /// Each func() is called during the fold, but iterator methods only run their bodies when
        /// the result is enumerated, so no cell is created until ToArray in CreateParameterMapping.
        /// </summary>
        private static IEnumerable<IParameterMap> GetTableMapping() =>
            TableMappings.Aggregate(
                Enumerable.Empty<IParameterMap>(),
                (x, func) => x.Concat(func()));

        /// <summary>
        /// System settings take the consecutive global ids 1000 to 1009, one per SystemRow column,
        /// taken from the System table.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSystemTableMapping()
        {
            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.DeepSleepEnable).Global(1000);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.PowerMode).Global(1001);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.MovDetectMode).Global(1002);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.StaticNavigation).Global(1003);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.IgnitionSource).Global(1004);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.HighVoltageLevel).Global(1005);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.LowVoltageLevel).Global(1006);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.GnssFixTmo).Global(1007);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.IgnitionDetection).Global(1008);

            yield return DataSetCell.Create<Profile.SystemRow>(
                x => x.System,
                x => x.IgnitionDetectionTimeout).Global(1009);
        }

        /// <summary>
        /// Record settings take the consecutive global ids 1010 to 1014.
        /// </summary>
        private static IEnumerable<IParameterMap> GetRecordsTableMapping()
        {
            yield return DataSetCell.Create<Profile.RecordRow>(
                x => x.Record,
                x => x.SortMode).Global(1010);

            yield return DataSetCell.Create<Profile.RecordRow>(
                x => x.Record,
                x => x.RefreshTimeout).Global(1011);

            yield return DataSetCell.Create<Profile.RecordRow>(
                x => x.Record,
                x => x.ServerResponseTmo).Global(1012);

            yield return DataSetCell.Create<Profile.RecordRow>(
                x => x.Record,
                x => x.PingTimeout).Global(1013);

            yield return DataSetCell.Create<Profile.RecordRow>(
                x => x.Record,
                x => x.PingControl).Global(1014);
        }

        /// <summary>
        /// A single global id, 1020, for the frame border size.
        /// </summary>
        private static IEnumerable<IParameterMap> GetGeofenceTableMapping()
        {
            yield return DataSetCell.Create<Profile.GeofencingRow>(
                x => x.Geofencing,
                x => x.FrameBorderSize).Global(1020);
        }

        /// <summary>
        /// Five frame rows, each given its own block of ten ids with seven used. The base is 1030 +
        /// frameIndex * 10, so frame 0 uses 1030 to 1036 and frame 4 uses 1070 to 1076. Ids ending
        /// in 7 to 9 within each block are left unmapped.
        /// </summary>
        private static IEnumerable<IParameterMap> GetFrameTableMapping()
        {
            const byte frameCount = 5;
            const short startOffset = 1030;
            const byte mapOffset = 10;

            for (var frameIndex = 0; frameIndex < frameCount; ++frameIndex)
            {
                // Worked example: frameIndex 2 gives 1030 + 20 = 1050, so its ShapeType is 1050
                // and its Y2 is 1056.
                var offset = startOffset + (frameIndex * mapOffset);

                // frameIndex and 1 are passed in that order to every per-frame cell. The secure
                // number and event number tables pass them the other way round: 1 first, then the
                // index.
                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.ShapeType,
                    frameIndex,
                    1).Global(offset);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.Priority,
                    frameIndex,
                    1).Global(offset + 1);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.Event,
                    frameIndex,
                    1).Global(offset + 2);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.X1,
                    frameIndex,
                    1).Global(offset + 3);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.Y1,
                    frameIndex,
                    1).Global(offset + 4);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.X2,
                    frameIndex,
                    1).Global(offset + 5);

                yield return DataSetCell.Create<Profile.FrameRow>(
                    x => x.Frame,
                    x => x.Y2,
                    frameIndex,
                    1).Global(offset + 6);
            }
        }

        /// <summary>
        /// Auto-geofencing uses 1100 and then 1102 to 1105; id 1101 has no cell here.
        /// </summary>
        private static IEnumerable<IParameterMap> GetAutoGeofencingTableMapping()
        {
            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(
                x => x.AutoGeofencing,
                x => x.DeactivateBy).Global(1100);

            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(
                x => x.AutoGeofencing,
                x => x.ActivationTimeout).Global(1102);

            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(
                x => x.AutoGeofencing,
                x => x.Priority).Global(1103);

            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(
                x => x.AutoGeofencing,
                x => x.Event).Global(1104);

            yield return DataSetCell.Create<Profile.AutoGeofencingRow>(
                x => x.AutoGeofencing,
                x => x.Radius).Global(1105);
        }

        /// <summary>
        /// GPRS ids are 1240, then 1242 to 1249, then 1290 for the selected bands, so 1241 and 1250
        /// onward are left to other tables.
        /// </summary>
        private static IEnumerable<IParameterMap> GetGprsTableMapping()
        {
            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.Enable).Global(1240);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.Apn).Global(1242);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.UserName).Global(1243);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.Password).Global(1244);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.TargetServerIp).Global(1245);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.TargetServerPort).Global(1246);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.Protocol).Global(1247);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.GPRSOnly).Global(1248);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.IOTopmode).Global(1249);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.SelectedIOTBands).Global(1290);
        }

        /// <summary>
        /// Ids 1250 to 1254 come from the Sms table, but 1255 to 1258 map WebFota columns of the
        /// GPRS row. When moving these ids, the table named in each Create call matters, not the
        /// method it sits in.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSmsTableMapping()
        {
            yield return DataSetCell.Create<Profile.SmsRow>(
                x => x.Sms,
                x => x.SmsEnable).Global(1250);

            yield return DataSetCell.Create<Profile.SmsRow>(
                x => x.Sms,
                x => x.SIM_SMSSend_Feature).Global(1251);

            yield return DataSetCell.Create<Profile.SmsRow>(
                x => x.Sms,
                x => x.SmsLogin).Global(1252);

            yield return DataSetCell.Create<Profile.SmsRow>(
                x => x.Sms,
                x => x.SmsPassword).Global(1253);

            yield return DataSetCell.Create<Profile.SmsRow>(
                x => x.Sms,
                x => x.SmsTimeZone).Global(1254);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.WebFotaServerIp).Global(1255);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.WebFotaServerPort).Global(1256);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.WebFotaPeriod).Global(1257);

            yield return DataSetCell.Create<Profile.GPRSRow>(
                x => x.GPRS,
                x => x.WebFotaEnable).Global(1258);
        }

        /// <summary>
        /// Ten AuthPhoneNum cells get the consecutive ids 1260 to 1269, one per index 0 to 9. Index
        /// 9, for example, is id 1269.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSecureNumberTableMapping()
        {
            const byte securnumCount = 10;
            const short startOffset = 1260;

            for (var numberIndex = 0; numberIndex < securnumCount; ++numberIndex)
            {
                var id = startOffset + numberIndex;

                yield return DataSetCell.Create<Profile.SecurnumRow>(
                    x => x.Securnum,
                    x => x.AuthPhoneNum, 1, numberIndex).Global(id);
            }
        }

        /// <summary>
        /// Two special cell types: an operator list at 1271 and a week-time cell for SSMSWTime at
        /// 1273. Ids 1270 and 1272 are not produced here.
        /// </summary>
        private static IEnumerable<IParameterMap> GetOperatorTableMapping()
        {
            yield return new OperatorListDataSetCell().Global(1271);

            yield return WeekTimeDataSetCell.Create<Profile.SSMSWTimeRow>(
                x => x.SSMSWTime,
                x => x.WeekTime).Global(1273);
        }

        /// <summary>
        /// Trip ids are 1280 to 1283 plus 1286; 1284 and 1285 have no cell here.
        /// </summary>
        private static IEnumerable<IParameterMap> GetTripTableMapping()
        {
            yield return DataSetCell.Create<Profile.TripRow>(
                x => x.Trip,
                x => x.Enable).Global(1280);

            yield return DataSetCell.Create<Profile.TripRow>(
                x => x.Trip,
                x => x.StartStopSpeed).Global(1281);

            yield return DataSetCell.Create<Profile.TripRow>(
                x => x.Trip,
                x => x.Timeout).Global(1282);

            yield return DataSetCell.Create<Profile.TripRow>(
                x => x.Trip,
                x => x.ContinuousCounting).Global(1283);

            yield return DataSetCell.Create<Profile.TripRow>(
                x => x.Trip,
                x => x.RememberiButtonID).Global(1286);
        }

        /// <summary>
        /// Six sending-mode rows, each given eight ids inside a block of ten, registered through
        /// Profile rather than Global. The base is 540 + index * 10, so mode 0 spans 540 to 547 and
        /// mode 5 spans 590 to 597.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSendingModesTableMapping()
        {
            const byte sendingModeCount = 6;
            const short startOffset = 540;
            const byte mapOffset = 10;

            for (var sendingModeIndex = 0; sendingModeIndex < sendingModeCount; ++sendingModeIndex)
            {
                // Worked example: sendingModeIndex 3 gives 540 + 30 = 570, so its MinPeriod is
                // 570, its SmsWeekTime is 575 and its MinSpeedSource is 577.
                var offset = startOffset + (sendingModeIndex * mapOffset);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinPeriod,
                    sendingModeIndex,
                    1).Profile(offset);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinDistance,
                    sendingModeIndex,
                    1).Profile(offset + 1);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinAngle,
                    sendingModeIndex,
                    1).Profile(offset + 2);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinSavedRecords,
                    sendingModeIndex,
                    1).Profile(offset + 3);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.SendPeriod,
                    sendingModeIndex,
                    1).Profile(offset + 4);

                // The sixth slot of each block is the one week-time cell in this loop. It uses
                // WeekTimeDataSetCell, unlike the plain DataSetCell used for the other seven
                // columns.
                yield return WeekTimeDataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.SmsWeekTime,
                    sendingModeIndex,
                    1).Profile(offset + 5);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinSpeed,
                    sendingModeIndex,
                    1).Profile(offset + 6);

                yield return DataSetCell.Create<Profile.sModesRow>(
                    x => x.sModes,
                    x => x.MinSpeedSource,
                    sendingModeIndex,
                    1).Profile(offset + 7);
            }
        }

        /// <summary>
        /// Profile ids 890 to 894 and 909. 909 sits after the iButton detection ids, so the profile
        /// range from 890 to 913 interleaves several feature tables.
        /// </summary>
        private static IEnumerable<IParameterMap> GetGreenDrivingTableMapping()
        {
            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.GreenDrivingEnable).Profile(890);

            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.GreenDrivingDoutControl).Profile(891);

            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.MaxAccelerationForce).Profile(892);

            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.MaxBrakingForce).Profile(893);

            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.MaxCorneringAngle).Profile(894);

            yield return DataSetCell.Create<Profile.GreenDrivingRow>(
                x => x.GreenDriving,
                x => x.GreenDrivingSource).Profile(909);
        }

        /// <summary>
        /// Over-speeding takes profile ids 895 to 897, directly after the first five green driving
        /// ids.
        /// </summary>
        private static IEnumerable<IParameterMap> GetOverSpeedingTableMapping()
        {
            yield return DataSetCell.Create<Profile.OverSpeedingRow>(
                x => x.OverSpeeding,
                x => x.OverSpeedingEnable).Profile(895);

            yield return DataSetCell.Create<Profile.OverSpeedingRow>(
                x => x.OverSpeeding,
                x => x.OverSpeedingDoutControl).Profile(896);

            yield return DataSetCell.Create<Profile.OverSpeedingRow>(
                x => x.OverSpeeding,
                x => x.MaxAllowedSpeed).Profile(897);
        }

        /// <summary>
        /// Jamming uses 898, 899, 901 and 902. Profile id 900 is not produced by any method here.
        /// </summary>
        private static IEnumerable<IParameterMap> GetJammingTableMapping()
        {
            yield return DataSetCell.Create<Profile.JammingRow>(
                x => x.Jamming,
                x => x.JammingEnable).Profile(898);

            yield return DataSetCell.Create<Profile.JammingRow>(
                x => x.Jamming,
                x => x.JammingDoutControl).Profile(899);

            yield return DataSetCell.Create<Profile.JammingRow>(
                x => x.Jamming,
                x => x.JammingTimeout).Profile(901);

            yield return DataSetCell.Create<Profile.JammingRow>(
                x => x.Jamming,
                x => x.JammingPulseDuration).Profile(902);
        }

        /// <summary>
        /// Immobilizer settings take the consecutive profile ids 903 to 906.
        /// </summary>
        private static IEnumerable<IParameterMap> GetImmobilizerTableMapping()
        {
            yield return DataSetCell.Create<Profile.ImmobilizerRow>(
                x => x.Immobilizer,
                x => x.ImmobilizerEnable).Profile(903);

            yield return DataSetCell.Create<Profile.ImmobilizerRow>(
                x => x.Immobilizer,
                x => x.ImmobilizerDoutControl).Profile(904);

            yield return DataSetCell.Create<Profile.ImmobilizerRow>(
                x => x.Immobilizer,
                x => x.AuthorizationBy).Profile(905);

            yield return DataSetCell.Create<Profile.ImmobilizerRow>(
                x => x.Immobilizer,
                x => x.IgnitionOffTimeout).Profile(906);
        }

        /// <summary>
        /// Two profile ids, 907 and 908, which lie between the immobilizer ids and the last green
        /// driving id.
        /// </summary>
        private static IEnumerable<IParameterMap> GetiButtonDetectionTableMapping()
        {
            yield return DataSetCell.Create<Profile.iButtonDetectionRow>(
                x => x.iButtonDetection,
                x => x.iButtonDetectionEnable).Profile(907);

            yield return DataSetCell.Create<Profile.iButtonDetectionRow>(
                x => x.iButtonDetection,
                x => x.iButtonDetectionDoutControl).Profile(908);
        }

        /// <summary>
        /// Idling uses profile ids 910 to 913, though its method is last but one in TableMappings,
        /// so these cells appear near the end of the list.
        /// </summary>
        private static IEnumerable<IParameterMap> GetIdlingTableMapping()
        {
            yield return DataSetCell.Create<Profile.IdlingRow>(
                x => x.Idling,
                x => x.IdlingEnable).Profile(910);

            yield return DataSetCell.Create<Profile.IdlingRow>(
                x => x.Idling,
                x => x.IdlingDoutControl).Profile(911);

            yield return DataSetCell.Create<Profile.IdlingRow>(
                x => x.Idling,
                x => x.TimeToStationary).Profile(912);

            yield return DataSetCell.Create<Profile.IdlingRow>(
                x => x.Idling,
                x => x.TimeToMovement).Profile(913);
        }

        /// <summary>
        /// 500 iButton entries, one cell each, with global ids 7000 to 7499. Entry 0 is 7000 and
        /// entry 499 is 7499. The button index goes to the ButtonDataSetCell constructor, and the
        /// id is start + index.
        /// </summary>
        private static IEnumerable<IParameterMap> GetIButtonListTableMapping()
        {
            const short startOffset = 7000;
            const short buttonCount = 500;

            for (var buttonIndex = 0; buttonIndex < buttonCount; ++buttonIndex)
            {
                var id = startOffset + buttonIndex;

                yield return new ButtonDataSetCell(buttonIndex).Global(id);
            }
        }

        private static IEnumerable<IParameterMap> GetIoTableMapping()
        {
            // Only the number of base IO items matters: Select((x, i) => i) turns each item into
            // its position 0..n-1, and SelectMany expands each position into its five cells. If
            // the group is empty, no IO cells are produced.
            return IoElementFactory.GetIoTypeItemsByGroup(IoGroup.BaseIo).Select((x, i) => i).SelectMany(GetIoRowMapping);
        }

        /// <summary>
        /// Gives one IO row five consecutive ids starting at the cache offset for its index. The
        /// row index is used both for the cache lookup and as the row argument of every cell.
        /// </summary>
        private static IEnumerable<IParameterMap> GetIoRowMapping(int index)
        {
            var offset = IoAndLvcanElementOffsetCache.GetOffset(index);

            yield return DataSetCell.Create<Profile.IORow>(
                x => x.IO,
                x => x.Priority,
                index,
                1).Global(offset);

            yield return DataSetCell.Create<Profile.IORow>(
                x => x.IO,
                x => x.GenerateEvent,
                index,
                1).Global(offset + 1);

            yield return DataSetCell.Create<Profile.IORow>(
                x => x.IO,
                x => x.LowLevel,
                index,
                1).Global(offset + 2);

            yield return DataSetCell.Create<Profile.IORow>(
                x => x.IO,
                x => x.HighLevel,
                index,
                1).Global(offset + 3);

            yield return DataSetCell.Create<Profile.IORow>(
                x => x.IO,
                x => x.AvgCounter,
                index,
                1).Global(offset + 4);
        }

        private static IEnumerable<IParameterMap> GetLvCanTableMapping()
        {
            // The count is taken from a separate enumeration of the base IO group. It has to match
            // the count GetIoTableMapping enumerates, or the LvCan lookups would shift relative to
            // the IO ones.
            var ioCount = IoElementFactory.GetIoTypeItemsByGroup(IoGroup.BaseIo).Count();

            // Like the IO table, only positions are kept. Position i is expanded with the base IO
            // count so that its offset is looked up after the IO entries.
            return IoElementFactory.GetIoTypeItemsByGroup(IoGroup.LvCanIo)
                .Select((x, i) => i)
                .SelectMany(i => GetLvCanRowMapping(ioCount, i));
        }

        /// <summary>
        /// The cache lookup uses ioCount + index, but each cell gets the plain index as its row in
        /// the LvCan table. For example, with 3 base IO items, LvCan row 0 reads offset position 3
        /// and its Priority cell still points at LvCan row 0.
        /// </summary>
        private static IEnumerable<IParameterMap> GetLvCanRowMapping(int ioCount, int index)
        {
            var offset = IoAndLvcanElementOffsetCache.GetOffset(ioCount + index);

            yield return DataSetCell.Create<Profile.LvCanRow>(
                x => x.LvCan,
                x => x.Priority,
                index,
                1).Global(offset);

            yield return DataSetCell.Create<Profile.LvCanRow>(
                x => x.LvCan,
                x => x.GenerateEvent,
                index,
                1).Global(offset + 1);

            yield return DataSetCell.Create<Profile.LvCanRow>(
                x => x.LvCan,
                x => x.LowLevel,
                index,
                1).Global(offset + 2);

            yield return DataSetCell.Create<Profile.LvCanRow>(
                x => x.LvCan,
                x => x.HighLevel,
                index,
                1).Global(offset + 3);

            yield return DataSetCell.Create<Profile.LvCanRow>(
                x => x.LvCan,
                x => x.AvgCounter,
                index,
                1).Global(offset + 4);
        }

        /// <summary>
        /// Ten event-number phone cells with the consecutive global ids 5000 to 5009. As with
        /// secure numbers, 1 is passed before the index.
        /// </summary>
        private static IEnumerable<IParameterMap> GetEventNumberTableMapping()
        {
            const byte eventnumCount = 10;
            const short startOffset = 5000;

            for (var numberIndex = 0; numberIndex < eventnumCount; ++numberIndex)
            {
                var id = startOffset + numberIndex;

                yield return DataSetCell.Create<Profile.EventnumRow>(
                    x => x.Eventnum,
                    x => x.AuthPhoneNum, 1, numberIndex).Global(id);
            }
        }

        /// <summary>
        /// CAN settings take global ids 1620 and 1621.
        /// </summary>
        private static IEnumerable<IParameterMap> GetCanTableMapping()
        {
            yield return DataSetCell.Create<Profile.CanRow>(
                x => x.Can,
                x => x.CanMode).Global(1620);

            yield return DataSetCell.Create<Profile.CanRow>(
                x => x.Can,
                x => x.CanIOResetOnIgnOff).Global(1621);
        }

        /// <summary>
        /// Builds one EventDataSetCell per SMS event type, keyed by the type's integer value, at
        /// the id the SMS event cache gives for that type's index. The first two projections only
        /// carry IoType along with its index and offset. Calling Value on the nullable index throws
        /// InvalidOperationException during enumeration if any returned event type has no index.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSmsEventTableMapping() =>
            IoTypeFactory.GetSmsEvents()
            .Select(x => new
            {
                IoType = x,
                Index = IoTypeFactory.GetSmsEventIndex(x).Value
            })
            .Select(x => new
            {
                x.IoType,
                x.Index,
                Offset = SmsEventOffsetCache.GetOffset(x.Index)
            })
            .Select(x => new EventDataSetCell((int)x.IoType).Global(x.Offset));

        /// <summary>
        /// Sleep timeout and the three methods that follow take the global ids 200 to 203, one cell
        /// each.
        /// </summary>
        private static IEnumerable<IParameterMap> GetSleepTimeoutTableMapping()
        {
            yield return DataSetCell.Create<Profile.SleepTMORow>(
                x => x.SleepTMO,
                x => x.SleepTMO).Global(200);
        }

        private static IEnumerable<IParameterMap> GetDismissTsTableMapping()
        {
            yield return DataSetCell.Create<Profile.DismissTSRow>(
                x => x.DismissTS,
                x => x.DismissTS).Global(201);
        }

        /// <summary>
        /// The table and its one mapped column are both named Gnss here. Its id is 202, between
        /// dismiss timestamp and keyword.
        /// </summary>
        private static IEnumerable<IParameterMap> GetGnssTableMapping()
        {
            yield return DataSetCell.Create<Profile.GnssRow>(
                x => x.Gnss,
                x => x.Gnss).Global(202);
        }

        /// <summary>
        /// Keyword uses its own cell type, built with no table or column selector, at id 203.
        /// </summary>
        private static IEnumerable<IParameterMap> GetKeywordTableMapping()
        {
            yield return new KeywordDataSetCell().Global(203);
        }

        /// <summary>
        /// Crash detection takes global ids 1615 to 1617, just below the CAN ids 1620 and 1621,
        /// though its method is last in TableMappings.
        /// </summary>
        private static IEnumerable<IParameterMap> GetCrashDetectionTableMapping()
        {
            yield return DataSetCell.Create<Profile.CrashDetectionRow>(
                x => x.CrashDetection,
                x => x.CrashDetectionEnable).Global(1615);

            yield return DataSetCell.Create<Profile.CrashDetectionRow>(
                x => x.CrashDetection,
                x => x.CrashDetectionThreshold).Global(1616);

            yield return DataSetCell.Create<Profile.CrashDetectionRow>(
                x => x.CrashDetection,
                x => x.CrashDetectionDuration).Global(1617);
        }
    }
}
