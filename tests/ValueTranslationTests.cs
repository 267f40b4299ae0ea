/*
 * Checks the translators between wire models and .NET values in both directions. Each set request
 * must become its .NET value through ToValue, and each mapped .NET value must become its typed get
 * response through ToResponse. Date, time, offset and decimal requests must keep their value after
 * being written and read back through the serializers. Unmapped requests and values must throw
 * UnknownValueReceivedException. Values are compared by type, by equality and by printed text, so
 * a lost offset, scale or sub-millisecond part fails even where Equals alone would pass.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Xml;
using JdbcDriver.Backend.Contracts.Exceptions;
using JdbcDriver.Backend.Contracts.Models;
using JdbcDriver.Backend.Contracts.Translators;
using Xunit;

namespace JdbcDriver.Backend.Contracts.Tests
{
    public class ValueTranslationTests
    {
        // 10:30:45.1234567 on the wire: whole milliseconds in the DateTime, the 456700 ns below them apart.
        private static readonly DateTime Moment = new DateTime(2024, 2, 29, 10, 30, 45).AddTicks(1234567);
        private static readonly DateTime MomentMs = new DateTime(2024, 2, 29, 10, 30, 45, 123);
        /// <summary>
        /// Time-only values travel on the date 1970-01-01, with the time of day in the DateTime
        /// part; the expected value is the plain TimeSpan.
        /// </summary>
        private static readonly DateTime TimeMs = new DateTime(1970, 1, 1, 10, 30, 45, 123);
        private static readonly TimeSpan Time = Moment.TimeOfDay;
        /// <summary>
        /// 5.5 hours is 5.5 × 3600 = 19800 seconds, the offset number the time-offset rows carry.
        /// </summary>
        private static readonly TimeSpan IndiaOffset = TimeSpan.FromHours(5.5);
        /// <summary>
        /// −8 hours is −8 × 3600 = −28800 seconds, the offset number the date-time-offset rows
        /// carry.
        /// </summary>
        private static readonly TimeSpan PacificOffset = TimeSpan.FromHours(-8);
        private static readonly Guid Guid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

        /// <summary>
        /// Each row pairs a set request with the value ToValue must give. The date row's 13:00 is
        /// dropped, leaving midnight of the same day. The decimal row's data part 123456789 with
        /// scale 4 and the flag false reads as −12345.6789. A request carrying null must give null,
        /// whatever its type code.
        /// </summary>
        public static TheoryData<RdSetValueRequest, object> SetRequests => new TheoryData<RdSetValueRequest, object>
        {
            { new RdSetStringRequest("abc", 12), "abc" },
            { new RdSetBooleanRequest(true, 16), true },
            { new RdSetByteRequest(200, -6), (byte) 200 },
            { new RdSetShortRequest(-7, 5), (short) -7 },
            { new RdSetIntRequest(42, 4), 42 },
            { new RdSetLongRequest(1L << 40, -5), 1L << 40 },
            { new RdSetFloatRequest(1.5f, 7), 1.5f },
            { new RdSetDoubleRequest(2.25, 8), 2.25 },
            { new RdSetBigDecimalRequest(new RdDotNetSqlDecimal(123456789, 0, 0, 0, 4, false), 3), SqlDecimal.Parse("-12345.6789") },
            { new RdSetBytesRequest(new byte[] { 1, 2 }, -2), new byte[] { 1, 2 } },
            { new RdSetDateRequest(new RdDate(new DateTime(2024, 2, 29, 13, 0, 0)), 91), new DateTime(2024, 2, 29) },
            { new RdSetDateTimeRequest(new RdDateTime(MomentMs, 456700), 93), Moment },
            { new RdSetTimeRequest(new RdTime(TimeMs, 456700), 92), Time },
            { new RdSetTimeOffsetRequest(new RdTimeOffset(19800, TimeMs, 456700), 2013), new DateTimeOffset(new DateTime(1970, 1, 1) + Time, IndiaOffset) },
            // A Utc DateTime on the wire must not clash with the offset that travels beside it.
            { new RdSetDateTimeOffsetRequest(new RdDateTimeOffset(-28800, DateTime.SpecifyKind(MomentMs, DateTimeKind.Utc), 456700), 2014), new DateTimeOffset(Moment, PacificOffset) },
            { new RdSetXmlRequest("<a/>", 2009), "<a/>" },
            { new RdSetNullRequest(4), null },
            // A null value, as a front end sends for setBigDecimal(i, null) or setDate(i, null).
            { new RdSetBigDecimalRequest(null, 3), null },
            { new RdSetDateRequest(null, 91), null },
            { new RdSetDateTimeRequest(null, 93), null },
            { new RdSetTimeRequest(null, 92), null },
            { new RdSetTimeOffsetRequest(null, 2013), null },
            { new RdSetDateTimeOffsetRequest(null, 2014), null },
        };

        [Theory]
        [MemberData(nameof(SetRequests))]
        public void ToValue_turns_each_set_request_into_its_dotnet_value(RdSetValueRequest request, object expected)
        {
            AssertSameValue(expected, request.ToValue());
        }

        /// <summary>
        /// Each row pairs a .NET value with the response ToResponse must build when given that
        /// response's type code. A Date keeps only its day, a TimeSpan goes out on 1970-01-01 with
        /// its nanoseconds apart, SqlXml goes out as a string response holding its XML text, and
        /// null becomes an RdNullResponse carrying the code.
        /// </summary>
        public static TheoryData<object, RdGetValueResponse> MappedValues => new TheoryData<object, RdGetValueResponse>
        {
            { "abc", new RdGetStringResponse("abc", 12) },
            { true, new RdGetBooleanResponse(true, 16) },
            { (byte) 200, new RdGetByteResponse(200, -6) },
            { (short) -7, new RdGetShortResponse(-7, 5) },
            { 42, new RdGetIntResponse(42, 4) },
            { 1L << 40, new RdGetLongResponse(1L << 40, -5) },
            { 1.5f, new RdGetFloatResponse(1.5f, 7) },
            { 2.25, new RdGetDoubleResponse(2.25, 8) },
            { new byte[] { 1, 2 }, new RdGetBytesResponse(new byte[] { 1, 2 }, -2) },
            { new Date(new DateTime(2024, 2, 29, 13, 0, 0)), new RdGetDateResponse(new RdDate(new DateTime(2024, 2, 29)), 91) },
            { Time, new RdGetTimeResponse(new RdTime(TimeMs, 456700), 92) },
            { Moment, new RdGetDateTimeResponse(new RdDateTime(MomentMs, 456700), 93) },
            { new DateTimeOffset(Moment, PacificOffset), new RdGetDateTimeOffsetResponse(new RdDateTimeOffset(-28800, MomentMs, 456700), 2014) },
            { SqlDecimal.Parse("-12345.6789"), new RdGetBigDecimalResponse(new RdDotNetSqlDecimal(123456789, 0, 0, 0, 4, false), 3) },
            { new SqlXml(XmlReader.Create(new StringReader("<a x=\"1\">t</a>"))), new RdGetStringResponse("<a x=\"1\">t</a>", 2009) },
            { Guid, new RdGetGuidResponse(Guid, 1) },
            { null, new RdNullResponse(12) },
        };

        [Theory]
        [MemberData(nameof(MappedValues))]
        public void ToResponse_builds_the_response_of_each_mapped_type_and_of_null(object value, RdGetValueResponse expected)
        {
            // ToResponse is called as an extension method, so it also works on a null value.
            var response = value.ToResponse(expected.Type);

            // Checked apart from Equals, so a response of another class with matching fields
            // cannot pass.
            Assert.Equal(expected.GetType(), response.GetType());
            Assert.Equal(expected, response);
        }

        /// <summary>
        /// Each row builds its request with the matching To* converter, so the converter, Write,
        /// Read and ToValue are checked together. The decimal row has 38 digits, 29 whole and 9
        /// fractional, so its value cannot fit in the low data part alone.
        /// </summary>
        public static TheoryData<object, Func<object, RdSetValueRequest>> WireValues => new TheoryData<object, Func<object, RdSetValueRequest>>
        {
            { Moment, v => new RdSetDateTimeRequest(((DateTime) v).ToRdDateTime(), 93) },
            { Time, v => new RdSetTimeRequest(((TimeSpan) v).ToRdTime(), 92) },
            { new DateTimeOffset(new DateTime(1970, 1, 1) + Time, IndiaOffset), v => new RdSetTimeOffsetRequest(((DateTimeOffset) v).ToRdTimeOffset(), 2013) },
            { new DateTimeOffset(Moment, PacificOffset), v => new RdSetDateTimeOffsetRequest(((DateTimeOffset) v).ToRdDateTimeOffset(), 2014) },
            { new DateTime(2024, 2, 29), v => new RdSetDateRequest(new Date((DateTime) v).ToRdDate(), 91) },
            { SqlDecimal.Parse("-79228162514264337593543950335.123456789"), v => new RdSetBigDecimalRequest(((SqlDecimal) v).ToRdDecimal(), 3) },
        };

        [Theory]
        [MemberData(nameof(WireValues))]
        public void Dates_times_offsets_and_decimals_come_back_unchanged_across_the_wire(object value, Func<object, RdSetValueRequest> toRequest)
        {
            // Written and read through the set-request base with every model registered, so the
            // subtype must survive the trip before ToValue runs.
            var request = Wire.RoundTrip(RdSetValueRequest.Write, RdSetValueRequest.Read, toRequest(value));

            AssertSameValue(value, request.ToValue());
        }

        [Fact]
        public void An_unmapped_value_or_request_throws_UnknownValueReceived_naming_it()
        {
            var unmappedRequest = new RdRegisterOutParameterRequest(2, 3);

            // The message must contain the request's printed form, so the unmapped request can be
            // named from the exception alone.
            Assert.Contains(unmappedRequest.ToString(), Assert.Throws<UnknownValueReceivedException>(() => unmappedRequest.ToValue()).Message);
            // The fallback that an unregistered set subtype is read as has no mapping either.
            Assert.Throws<UnknownValueReceivedException>(() => new RdSetValueRequest_Unknown(4).ToValue());
            // A uint is not in the map, and the message must name the value 77.
            Assert.Contains("77", Assert.Throws<UnknownValueReceivedException>(() => 77u.ToResponse(4)).Message);
            // decimal is not SqlDecimal, and the map is keyed by the exact type.
            Assert.Throws<UnknownValueReceivedException>(() => 1.5m.ToResponse(3));
        }

        /// <summary>
        /// Equal by type, by value and by text, since DateTimeOffset and SqlDecimal compare equal across
        /// offsets and scales but print them.
        /// </summary>
        private static void AssertSameValue(object expected, object actual)
        {
            // Null on both sides passes all three checks, which the null rows rely on.
            Assert.Equal(expected?.GetType(), actual?.GetType());
            Assert.Equal(expected, actual);
            Assert.Equal(Text(expected), Text(actual));
        }

        /// <summary>
        /// The "o" format prints all seven fraction digits and the Kind or offset, for example
        /// 2024-02-29T10:30:45.1234567-08:00, so a lost tick or a changed offset shows up in the
        /// text.
        /// </summary>
        private static string Text(object value) => value is DateTime || value is DateTimeOffset
            ? ((IFormattable) value).ToString("o", CultureInfo.InvariantCulture)
            : Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
