/*
 * Wraps a .NET value and an int type code into the matching typed get-value response. ToResponse
 * maps null to a null response and otherwise looks up the value's exact runtime type in Map. Map's
 * lambdas unbox the value and call one of the typed extension methods, which can also be called
 * directly. The type code is passed through unchanged, and date, time, decimal and XML values are
 * first converted by the other translators.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using JdbcDriver.Backend.Contracts.Exceptions;
using JdbcDriver.Backend.Contracts.Interfaces;
using JdbcDriver.Backend.Contracts.Models;

namespace JdbcDriver.Backend.Contracts.Translators
{
    public static class RdResponseTranslators
    {
        /// <summary>
        /// Keyed by exact runtime type with no widening: a boxed int 5 gives an int response, never
        /// a long one, and a subclass of a key type finds no entry.
        /// </summary>
        private static readonly Dictionary<Type, Func<object, int, RdGetValueResponse>> Map;

        static RdResponseTranslators()
        {
            Map = new Dictionary<Type, Func<object, int, RdGetValueResponse>>();
            // The as-cast always succeeds, since this entry is chosen only for strings.
            Map.Add(typeof(string), (value, type) => ToStringResponse(value as string, type));
            Map.Add(typeof(bool), (value, type) => ToBoolResponse((bool) value, type));
            Map.Add(typeof(byte), (value, type) => ToByteResponse((byte) value, type));
            Map.Add(typeof(short), (value, type) => ToShortResponse((short) value, type));
            Map.Add(typeof(int), (value, type) => ToIntResponse((int) value, type));
            Map.Add(typeof(long), (value, type) => ToLongResponse((long) value, type));
            Map.Add(typeof(float), (value, type) => ToFloatResponse((float) value, type));
            Map.Add(typeof(double), (value, type) => ToDoubleResponse((double) value, type));
            Map.Add(typeof(byte[]), (value, type) => ToBinaryResponse((byte[]) value, type));
            Map.Add(typeof(Date), (value, type) => ToDateResponse((Date) value, type));
            Map.Add(typeof(TimeSpan), (value, type) => ToTimeResponse((TimeSpan) value, type));
            Map.Add(typeof(DateTime), (value, type) => ToDateTimeResponse((DateTime) value, type));
            // The cast makes overload resolution pick the non-nullable overload; a DateTimeOffset?
            // that has a value is boxed as plain DateTimeOffset, so it also lands here.
            Map.Add(typeof(DateTimeOffset), (value, type) => ToDateTimeOffsetResponse((DateTimeOffset) value, type));
            Map.Add(typeof(SqlDecimal), (value, type) => ToBigDecimalResponse((SqlDecimal) value, type));
            // XML is sent as its string content in a string response, not a distinct XML response
            // type.
            Map.Add(typeof(SqlXml), (value, type) => ToSqlXmlResponse((SqlXml) value, type));
            Map.Add(typeof(Guid), (value, type) => ToGuidResponse((Guid) value, type));
        }

        public static RdGetStringResponse ToStringResponse(this string value, int type)
        {
            return new RdGetStringResponse(value, type);
        }

        public static RdGetBooleanResponse ToBoolResponse(this bool boolean, int type)
        {
            return new RdGetBooleanResponse(boolean, type);
        }

        public static RdGetByteResponse ToByteResponse(this byte value, int type)
        {
            return new RdGetByteResponse(value, type);
        }

        public static RdGetShortResponse ToShortResponse(this short value, int type)
        {
            return new RdGetShortResponse(value, type);
        }

        public static RdGetIntResponse ToIntResponse(this int value, int type)
        {
            return new RdGetIntResponse(value, type);
        }

        public static RdGetLongResponse ToLongResponse(this long value, int type)
        {
            return new RdGetLongResponse(value, type);
        }

        public static RdGetFloatResponse ToFloatResponse(this float value, int type)
        {
            return new RdGetFloatResponse(value, type);
        }

        public static RdGetDoubleResponse ToDoubleResponse(this double value, int type)
        {
            return new RdGetDoubleResponse(value, type);
        }

        public static RdGetBytesResponse ToBinaryResponse(this byte[] value, int type)
        {
            return new RdGetBytesResponse(value, type);
        }


        public static RdGetDateResponse ToDateResponse(this Date value, int type)
        {
            // The Date is already midnight, so the RdDate carries no time part.
            return new RdGetDateResponse(value.ToRdDate(), type);
        }

        public static RdGetTimeResponse ToTimeResponse(this TimeSpan value, int type)
        {
            return new RdGetTimeResponse(value.ToRdTime(), type);
        }

        public static RdGetDateTimeResponse ToDateTimeResponse(this DateTime value, int type)
        {
            return new RdGetDateTimeResponse(value.ToRdDateTime(), type);
        }

        public static RdGetBigDecimalResponse ToBigDecimalResponse(this SqlDecimal value, int type)
        {
            return new RdGetBigDecimalResponse(value.ToRdDecimal(), type);
        }

        public static RdGetDateTimeOffsetResponse ToDateTimeOffsetResponse(this DateTimeOffset? value, int type)
        {
            return new RdGetDateTimeOffsetResponse(value?.ToRdDateTimeOffset(), type);
        }

        public static RdGetDateTimeOffsetResponse ToDateTimeOffsetResponse(this DateTimeOffset value, int type)
        {
            return new RdGetDateTimeOffsetResponse(value.ToRdDateTimeOffset(), type);
        }

        /// <summary>
        /// Not in Map, so a DateTimeOffset reaches a time-offset response only through this
        /// explicit call; ToResponse always yields a date-time-offset response.
        /// </summary>
        public static RdGetTimeOffsetResponse ToTimeOffsetResponse(this DateTimeOffset? value, int type)
        {
            return new RdGetTimeOffsetResponse(value?.ToRdTimeOffset(), type);
        }

        public static RdGetStringResponse ToSqlXmlResponse(this SqlXml value, int type)
        {
            // A null SqlXml reference gives a string response with a null value.
            return new RdGetStringResponse(value?.Value, type);
        }

        public static RdGetGuidResponse ToGuidResponse(this Guid value, int type)
        {
            return new RdGetGuidResponse(value, type);
        }

        public static RdGetValueResponse ToResponse(this object value, int type)
        {
            if (value == null)
            {
                // Null has no runtime type to look up, so it is answered before the Map lookup.
                return new RdNullResponse(type);
            }

            if (Map.TryGetValue(value.GetType(), out var func))
            {
                return func(value, type);
            }

            // Any type without a Map entry, for example decimal or char, ends here.
            throw new UnknownValueReceivedException(value);
        }
    }
}
