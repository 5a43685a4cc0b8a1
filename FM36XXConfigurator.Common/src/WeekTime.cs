/*
 * Converts a weekly schedule between a 19-byte form, a comma-separated text form and an editable
 * WeekTime object. Byte 0 is a mask of week-day bits. The next 18 bytes hold 144 bits, one for
 * each ten-minute slot of a day. WeekTime keeps the day bits in a BitArray and the slot bits in a
 * DataTable of Bit/Time rows that can be edited in place. WeekDaysByte and TimeBytes pack them
 * back into bytes. WeekTime owns the DataTable and disposes it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Collections;
using System.Data;

namespace FM36XXConfigurator.Common
{
    public sealed class WeekTimeConverter
    {
        /// <summary>
        /// The constructor is private because the class has only static members.
        /// </summary>
        private WeekTimeConverter()
        {
        }

        public static WeekTime Bytes2WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            // Exactly 18 bytes are needed to supply all 144 slot bits. Any other length returns
            // null instead of a partial schedule.
            if (timeBytes.Length != 18)
            {
                return null;
            }

            return new WeekTime(weekDaysByte, timeBytes);
        }

        public static byte[] WeekTime2Bytes(WeekTime weekTime)
        {
            if (weekTime == null)
            {
                // A null schedule becomes 19 zero bytes, so all day and slot bits are clear.
                return new byte[19];
            }

            byte[] bytes = new byte[19];
            bytes[0] = weekTime.WeekDaysByte;

            // Output bytes 1 to 18 take the packed slot bits, so output index i holds TimeBytes[i
            // - 1].
            for (int i = 1; i <= 18; i++)
            {
                bytes[i] = weekTime.TimeBytes[i - 1];
            }
            return bytes;
        }

        public static string WeekTime2String(WeekTime weekTime)
        {
            if (weekTime == null)
            {
                return string.Empty;
            }

            // Writes the day byte, then the 18 slot bytes, then a trailing 255, all as
            // comma-separated decimals. For example, day byte 3 with every slot clear gives
            // "3,0,0,...,0,255", which is 20 numbers.
            string result = weekTime.WeekDaysByte.ToString();

            foreach (byte timeByte in weekTime.TimeBytes)
            {
                result += "," + timeByte.ToString();
            }

            return result + ",255";
        }

        public static WeekTime String2WeekTime(string text)
        {
            List<byte> bytes = String2ByteList(text);

            // Needs the day byte plus 18 slot bytes. Only the first 19 are used, so the trailing
            // 255 added by WeekTime2String is ignored.
            if (bytes.Count < 19)
            {
                return null;
            }

            return new WeekTime(bytes.GetRange(0, 19));
        }

        private static List<byte> String2ByteList(string text)
        {
            List<byte> result = new List<byte>();

            string[] items = text.Split(new char[] { ',' });

            byte parsedByte;

            // Every comma-separated item must parse as a byte from 0 to 255. Any item that fails,
            // including an empty one from doubled commas, throws instead of being skipped.
            foreach (string item in items)
            {
                if (byte.TryParse(item, out parsedByte))
                {
                    result.Add(parsedByte);
                }
                else
                {
                    throw new ArgumentOutOfRangeException("Week time");
                }
            }

            return result;
        }
    }

    public class WeekTime : IDisposable
    {
        #region Private members
        /// <summary>
        /// Built from one byte, so it holds exactly 8 bits.
        /// </summary>
        private readonly BitArray _weekDaysBits;
        /// <summary>
        /// Holds one row per ten-minute slot, in order from 00:00 to 23:50. Bit is the editable
        /// flag and Time is the label for the slot's start.
        /// </summary>
        private readonly DataTable _timeDataTable;
        #endregion

        #region Constructors
        internal WeekTime(byte weekDaysByte, byte[] timeBytes)
        {
            _weekDaysBits = new BitArray(new byte[] { weekDaysByte });

            _timeDataTable = new DataTable { Locale = CultureInfo.InvariantCulture };

            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));

            // BitArray counts bits from the least significant bit of byte 0, so slot i is bit i %
            // 8 of byte i / 8. For example, slot 9 (01:30) is bit 1 of the second byte.
            BitArray timeBits = new BitArray(timeBytes);

            // A default DateTime is midnight, so the labels start at 00:00 and step by 10 minutes.
            // 144 steps cover the full 24 hours.
            DateTime date = new DateTime();

            for (var i = 0; i < 144; i++)
            {
                string hour = date.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = date.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);

                DataRow row = _timeDataTable.NewRow();

                row["Bit"] = timeBits[i];

                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);

                _timeDataTable.Rows.Add(row);

                date = date.AddMinutes(10);
            }
        }

        internal WeekTime(List<byte> weekTime)
        {
            _weekDaysBits = new BitArray(new [] { weekTime[0] });

            _timeDataTable = new DataTable { Locale = CultureInfo.InvariantCulture };

            _timeDataTable.Columns.Add("Bit", typeof(bool));
            _timeDataTable.Columns.Add("Time", typeof(string));

            // Removes the day byte from the list passed in, so the remaining items start with the
            // slot bytes. This changes the caller's list, which String2WeekTime protects by
            // passing a copy made with GetRange.
            weekTime.RemoveAt(0);
            BitArray timeBits = new BitArray(weekTime.ToArray());

            DateTime date = new DateTime();

            for (var i = 0; i < 144; i++)
            {
                string hour = date.TimeOfDay.Hours.ToString("00", NumberFormatInfo.InvariantInfo);
                string minute = date.TimeOfDay.Minutes.ToString("00", NumberFormatInfo.InvariantInfo);

                DataRow row = _timeDataTable.NewRow();

                row["Bit"] = timeBits[i];

                row["Time"] = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", hour, minute);

                _timeDataTable.Rows.Add(row);

                date = date.AddMinutes(10);
            }
        }
        #endregion

        #region Public properties
        public BitArray WeekDays
        {
            get
            {
                // Copies through a new byte, so the caller gets a separate BitArray and changing
                // it does not alter this schedule.
                byte[] value = new byte[1];
                _weekDaysBits.CopyTo(value, 0);
                return new BitArray(value);
            }
        }

        public byte WeekDaysByte
        {
            get
            {
                byte[] value = new byte[1];
                _weekDaysBits.CopyTo(value, 0);
                return value[0];
            }
        }

        /// <summary>
        /// dayOfWeek must be 0 to 7 because the array holds one byte's bits; the BitArray rejects
        /// higher values.
        /// </summary>
        public void SetWeekDay(int dayOfWeek, bool value)
        {
            _weekDaysBits.Set(dayOfWeek, value);
        }

        public ReadOnlyCollection<byte> TimeBytes
        {
            get
            {
                BitArray bits = new BitArray(144);

                for (int i = 0; i < _timeDataTable.Rows.Count; i++)
                {
                    // Reads each row's current Bit, so edits made through TimeDataTable appear
                    // here. Row i packs into slot bit i.
                    var isEnabled = (bool) _timeDataTable.Rows[i]["Bit"];
                    bits.Set(i, isEnabled);
                }

                byte[] result = new byte[18];
                bits.CopyTo(result, 0);

                // Returns a new read-only copy on each call. Changes to the schedule go through
                // TimeDataTable, not through these bytes.
                return Array.AsReadOnly(result);
            }
        }

        public DataTable TimeDataTable
        {
            get { return _timeDataTable; }
        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the owned DataTable only when called with disposing true. With false, nothing
        /// is freed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_timeDataTable != null)
                {
                    _timeDataTable.Dispose();
                }
            }
        }

        #endregion
    }
}
