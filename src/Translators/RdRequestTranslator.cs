/*
 * Unwraps a typed set-value request into the plain .NET value it carries, dispatching on the
 * request's runtime type. Numeric, string, byte and XML payloads pass through unchanged, while
 * decimal and date/time payloads go through the translators in this namespace.
 */
using System.Data.SqlTypes;
using JdbcDriver.Backend.Contracts.Exceptions;
using JdbcDriver.Backend.Contracts.Models;

namespace JdbcDriver.Backend.Contracts.Translators
{
    public static class RdRequestTranslator
    {
        public static object ToValue(this RdSetValueRequest setValueRequest)
        {
            switch (setValueRequest)
            {
                case RdSetStringRequest rdSetString:
                    return rdSetString.Value;
                case RdSetBooleanRequest rdSetBoolean:
                    return rdSetBoolean.Value;
                case RdSetByteRequest rdSetByte:
                    return rdSetByte.Value;
                case RdSetShortRequest rdSetShort:
                    return rdSetShort.Value;
                case RdSetIntRequest rdSetInt:
                    return rdSetInt.Value;
                case RdSetLongRequest rdSetLong:
                    return rdSetLong.Value;
                case RdSetFloatRequest rdSetFloat:
                    return rdSetFloat.Value;
                case RdSetDoubleRequest rdSetDouble:
                    return rdSetDouble.Value;
                case RdSetBigDecimalRequest rdSetBigDecimal:
                    // The null-conditional keeps a missing payload as null instead of converting
                    // it.
                    return rdSetBigDecimal.Value?.FromRdDecimal();
                case RdSetBytesRequest rdSetBytes:
                    return rdSetBytes.Value;
                case RdSetDateRequest rdSetDate:
                    // ToDate yields a midnight DateTime, not a Date struct, so the caller receives
                    // a DateTime.
                    return rdSetDate.Value?.ToDate();
                case RdSetDateTimeRequest rdSetDatetime:
                    return rdSetDatetime.Value?.ToDateTime();
                case RdSetTimeRequest rdSetTime:
                    return rdSetTime.Value?.ToTimeSpan();
                case RdSetTimeOffsetRequest rTimeOffsetRequest:
                    // Time offsets come back as DateTimeOffset on 1970-01-01, sharing the .NET
                    // type with full date-time offsets.
                    return rTimeOffsetRequest.Value?.ToOffset();
                case RdSetDateTimeOffsetRequest rdSetDateTimeOffsetRequest:
                    return rdSetDateTimeOffsetRequest.Value?.ToOffset();
                case RdSetXmlRequest rdSetXml:
                    return rdSetXml.Value;
                case RdSetNullRequest _:
                    return null;
                default:
                    // A null request also lands here, because type patterns never match null.
                    throw new UnknownValueReceivedException(setValueRequest);
            }
        }
    }
}
