/*
 * Converts between .NET date and time values and the Rd wire forms, which pair a DateTime kept at
 * whole-millisecond precision with an int of sub-millisecond nanoseconds. Encoding splits the
 * ticks with ToSubMillisecondNanos and subtracts that remainder from the DateTime. Decoding turns
 * the nanos back into ticks with ToTicks and adds them, so 100-nanosecond tick precision
 * round-trips. Times of day are anchored on 1970-01-01 when encoded and read back through
 * TimeOfDay, so their date part carries no meaning. Decoded DateTimes are made Unspecified before
 * use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using JdbcDriver.Backend.Contracts.Exceptions;
using JdbcDriver.Backend.Contracts.Models;
using Date = JdbcDriver.Backend.Contracts.Models.Date;

namespace JdbcDriver.Backend.Contracts.Translators
{
    public static class DateTimeTranslator
    {
        public static TimeSpan ToTimeSpan(this RdTime rdTime)
        {
            // Only the clock time of the Rd value is used; its date, normally 1970-01-01, is
            // dropped.
            var timeSpan = rdTime.Datetime.TimeOfDay;
            var nanosAsTimeSpan = TimeSpan.FromTicks(rdTime.Nanos.ToTicks());
            return timeSpan.Add(nanosAsTimeSpan);
        }

        public static DateTimeOffset ToOffset(this RdTimeOffset rdTime)
        {
            var timeSpan = rdTime.Datetime.TimeOfDay;
            var nanosAsTimeSpan = TimeSpan.FromTicks(rdTime.Nanos.ToTicks());
            var timeSpanWithNanos = timeSpan.Add(nanosAsTimeSpan);
            // The time is re-anchored on 1970-01-01, and because that DateTime is Unspecified,
            // DateTimeOffset accepts any offset without a Kind clash.
            return new DateTimeOffset(StartOfEpoch.Add(timeSpanWithNanos), TimeSpan.FromSeconds(rdTime.OffsetInSeconds));
        }

        public static DateTimeOffset ToOffset(this RdDateTimeOffset rdTime)
        {
            var datetime = rdTime.Datetime.ToUnspecified();
            var nanosAsTimeSpan = TimeSpan.FromTicks(rdTime.Nanos.ToTicks());
            return new DateTimeOffset(datetime.Add(nanosAsTimeSpan), TimeSpan.FromSeconds(rdTime.OffsetInSeconds));
        }

        public static DateTime ToDateTime(this RdDateTime rdDateTime)
        {
            return rdDateTime.Datetime.ToUnspecified().AddTicks(rdDateTime.Nanos.ToTicks());
        }

        public static RdDateTimeOffset ToRdDateTimeOffset(this DateTimeOffset dateTimeOffset)
        {
            // DateTimeOffset.Ticks counts the clock time in the offset, the same time that
            // DateTime holds, so the split stays consistent.
            var subMillisecondsNanos = dateTimeOffset.Ticks.ToSubMillisecondNanos();

            return new RdDateTimeOffset((int) dateTimeOffset.Offset.TotalSeconds, dateTimeOffset.DateTime.AddTicks(-subMillisecondsNanos.ToTicks()),
                subMillisecondsNanos);
        }

        public static RdTimeOffset ToRdTimeOffset(this DateTimeOffset dateTimeOffset)
        {
            var subMillisecondsNanos = dateTimeOffset.TimeOfDay.Ticks.ToSubMillisecondNanos();
            var datetime = (StartOfEpoch + dateTimeOffset.TimeOfDay).AddTicks(-subMillisecondsNanos.ToTicks());
            return new RdTimeOffset((int) dateTimeOffset.Offset.TotalSeconds, datetime, subMillisecondsNanos);
        }

        public static RdDateTime ToRdDateTime(this DateTime dateTime)
        {
            var subMillisecondsNanos = dateTime.Ticks.ToSubMillisecondNanos();
            return new RdDateTime(dateTime.AddTicks(-subMillisecondsNanos.ToTicks()), subMillisecondsNanos);
        }

        public static RdTime ToRdTime(this TimeSpan timeSpan)
        {
            var subMillisecondsNanos = timeSpan.Ticks.ToSubMillisecondNanos();
            return new RdTime((StartOfEpoch + timeSpan).AddTicks(-subMillisecondsNanos.ToTicks()), subMillisecondsNanos);
        }

        public static RdDate ToRdDate(this Date date)
        {
            return new RdDate(date.GetDateTime());
        }

        public static DateTime ToDate(this RdDate rdDate)
        {
            return new Date(rdDate.Datetime.ToUnspecified()).GetDateTime();
        }

        private const int TICKS_PER_MILLISECOND = 10000;

        private static readonly DateTime StartOfEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

        /// <summary>
        /// Integer division drops nanos below one tick, e.g. 234567 nanos becomes 2345 ticks.
        /// </summary>
        private static int ToTicks(this int nanos)
        {
            return nanos / 100;
        }

        [SuppressMessage("ReSharper", "UseIndexFromEndExpression")]
        private static int ToSubMillisecondNanos(this long ticks)
        {
            // Example: ticks ending in 12345 leave a remainder of 2345 ticks, giving 234500 nanos;
            // the range is 0 to 999900 for non-negative ticks.
            return checked((int) ((ticks % TICKS_PER_MILLISECOND) * 100));
        }


        private static DateTime ToUnspecified(this DateTime dateTime)
        {
            return DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
        }
    }
}
