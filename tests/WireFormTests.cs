/*
 * Round-trips every wire model through the serializers the model registers, then checks that the
 * result has the same type, is equal, has the same hash and prints the same. Wire does the trip
 * over an UnsafeWriter's bytes and can read them with a different serializer set. WireCase pairs a
 * value with a deferred trip, so the trip runs inside the test body and a theory row displays as
 * its value. A reader that holds only the fallback serializers must turn each concrete subtype
 * into its Unknown while keeping the base fields. Reflection rebuilds each model with one field
 * changed at a time to show that Equals looks at every field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JdbcDriver.Backend.Contracts.Models;
using JetBrains.Rd;
using JetBrains.Rd.Impl;
using JetBrains.Serialization;
using Xunit;

namespace JdbcDriver.Backend.Contracts.Tests
{
    /// <summary>Writes a value with a model's own Write and reads it back with its own Read.</summary>
    internal static class Wire
    {
        /// <summary>
        /// Builds a fresh registry holding every declared model type on each call, so one trip
        /// shares no serializer set with another.
        /// </summary>
        public static SerializationCtx Registered()
        {
            var serializers = new Serializers();
            JdbcModel.RegisterDeclaredTypesSerializers(serializers);
            return new SerializationCtx(serializers);
        }

        /// <summary>
        /// Writing always uses the full registry. A readCtx, when given, changes only what the
        /// reading side knows, which is how a peer with fewer types is imitated.
        /// </summary>
        public static T RoundTrip<T>(CtxWriteDelegate<T> write, CtxReadDelegate<T> read, T value, SerializationCtx readCtx = null)
        {
            var writer = new UnsafeWriter();
            write(Registered(), writer, value);
            return read(readCtx ?? Registered(), new UnsafeReader(writer.ToArray()));
        }
    }

    /// <summary>A value and its trip across the wire; named by the value so each theory row reads well.</summary>
    public sealed class WireCase
    {
        /// <summary>
        /// The value as built before the trip; tests compare the trip's result against it.
        /// </summary>
        public readonly object Value;
        /// <summary>
        /// Deferred, so serialization runs, and fails, inside the test rather than while xUnit
        /// gathers the rows.
        /// </summary>
        public readonly Func<object> RoundTrip;

        private WireCase(object value, Func<object> roundTrip) { Value = value; RoundTrip = roundTrip; }

        /// <summary>
        /// Returns a one-element row, the shape MemberData needs for a single WireCase argument.
        /// </summary>
        public static object[] Of<T>(CtxWriteDelegate<T> write, CtxReadDelegate<T> read, T value)
            => new object[] { new WireCase(value, () => Wire.RoundTrip(write, read, value)) };

        /// <summary>Read back by a peer that knows only the fallbacks, as one built from an older model would.</summary>
        public static object[] ReadAsUnknown<T>(CtxWriteDelegate<T> write, CtxReadDelegate<T> read, T value, T expected)
            => new object[] { new WireCase(value, () => Wire.RoundTrip(write, read, value, OnlyUnknowns())), expected };

        /// <summary>
        /// Registers only the fallback serializer of each polymorphic family, so this reader knows
        /// none of the concrete subtypes that the full registry writes.
        /// </summary>
        private static SerializationCtx OnlyUnknowns()
        {
            var serializers = new Serializers();
            serializers.Register(RdSetValueRequest_Unknown.Read, RdSetValueRequest_Unknown.Write);
            serializers.Register(RdGetValueResponse_Unknown.Read, RdGetValueResponse_Unknown.Write);
            serializers.Register(RdExecutionResult_Unknown.Read, RdExecutionResult_Unknown.Write);
            serializers.Register(RdExecuteBatchResult_Unknown.Read, RdExecuteBatchResult_Unknown.Write);
            serializers.Register(RdError_Unknown.Read, RdError_Unknown.Write);
            serializers.Register(RdEntityCreated_Unknown.Read, RdEntityCreated_Unknown.Write);
            serializers.Register(RdStatementInitialState_Unknown.Read, RdStatementInitialState_Unknown.Write);
            serializers.Register(RdDateTimeBase_Unknown.Read, RdDateTimeBase_Unknown.Write);
            serializers.Register(RdDateTimeOffsetBase_Unknown.Read, RdDateTimeOffsetBase_Unknown.Write);
            serializers.Register(RdIdentifier_Unknown.Read, RdIdentifier_Unknown.Write);
            return new SerializationCtx(serializers);
        }

        /// <summary>
        /// Used as the theory row's display name and as the expected print in the round-trip test;
        /// a null value prints as "null".
        /// </summary>
        public override string ToString() => Value?.ToString() ?? "null";
    }

    public class WireFormTests
    {
        private static readonly DateTime Noon = new DateTime(2024, 2, 29, 12, 34, 56, 789);
        private static readonly DateTime TimeOnly = new DateTime(1970, 1, 1, 10, 30, 45, 123);
        private static readonly RdDotNetSqlDecimal Decimal = new RdDotNetSqlDecimal(11, 22, 33, 44, 5, false);
        private static readonly RdParsedStatement Parsed =
            new RdParsedStatement("{? = call p(?)}", new List<int> { 2, 12 }, new RdFullyQualifiedName("p", "db", "dbo"), true);

        /// <summary>
        /// Yields one row per value, each bound to the family base's Write and Read, so the subtype
        /// tag itself is written and read.
        /// </summary>
        private static IEnumerable<object[]> Family<T>(CtxWriteDelegate<T> write, CtxReadDelegate<T> read, params T[] values)
        {
            foreach (var value in values) yield return WireCase.Of(write, read, value);
        }

        /// <summary>Every subtype, written and read through its family's base, with distinct field values.</summary>
        public static IEnumerable<object[]> PolymorphicValues()
        {
            // The rows include null fields, a null request in place of a whole value, and the
            // Unknown fallback itself, which must also survive a trip with the full registry.
            var sets = Family(RdSetValueRequest.Write, RdSetValueRequest.Read,
                new RdSetStringRequest("O'Brien", 12), new RdSetStringRequest(null, -9), new RdSetBooleanRequest(true, 16),
                new RdSetByteRequest(200, -6), new RdSetShortRequest(-12345, 5), new RdSetIntRequest(int.MinValue, 4),
                new RdSetIntRequest(null, 4), new RdSetLongRequest(long.MaxValue, -5), new RdSetFloatRequest(1.5f, 7),
                new RdSetDoubleRequest(-2.25, 8), new RdSetBigDecimalRequest(Decimal, 3), new RdSetBytesRequest(new byte[] { 1, 0, 255 }, -2),
                new RdSetDateRequest(new RdDate(Noon.Date), 91), new RdSetDateTimeRequest(new RdDateTime(Noon, 456700), 93),
                new RdSetTimeRequest(new RdTime(TimeOnly, 456700), 92), new RdSetTimeOffsetRequest(new RdTimeOffset(19800, TimeOnly, 400), 2013),
                new RdSetDateTimeOffsetRequest(new RdDateTimeOffset(-28800, Noon, 300), 2014), new RdSetXmlRequest("<a/>", 2009),
                new RdSetNullRequest(4), new RdRegisterOutParameterRequest(2, 3), new RdRegisterOutParameterRequest(null, 3),
                new RdSetValueRequest_Unknown(1111), null);
            var gets = Family(RdGetValueResponse.Write, RdGetValueResponse.Read,
                new RdGetStringResponse("abc", 12), new RdGetBooleanResponse(false, 16), new RdGetByteResponse(255, -6),
                new RdGetShortResponse(short.MinValue, 5), new RdGetIntResponse(42, 4), new RdGetIntResponse(null, 4),
                new RdGetLongResponse(-1L, -5), new RdGetFloatResponse(0.1f, 7), new RdGetDoubleResponse(1e300, 8),
                new RdGetBigDecimalResponse(Decimal, 3), new RdGetBytesResponse(new byte[] { 0, 255 }, -3),
                new RdGetDateResponse(new RdDate(Noon.Date), 91), new RdGetTimeResponse(new RdTime(TimeOnly, 456700), 92),
                new RdGetDateTimeResponse(new RdDateTime(Noon, 456700), 93), new RdGetDateTimeResponse(null, 93),
                new RdGetTimeOffsetResponse(new RdTimeOffset(19800, TimeOnly, 400), 2013),
                new RdGetDateTimeOffsetResponse(new RdDateTimeOffset(-28800, Noon, 300), 2014),
                new RdGetGuidResponse(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), 1), new RdNullResponse(4),
                new RdGetValueResponse_Unknown(1111));
            var executions = Family(RdExecutionResult.Write, RdExecutionResult.Read,
                new RdResultSetExecutionResult(new RdResultSetInitialState(1, 2, 3, 4, 5, 6, 7, 8, 9)),
                new RdUpdateCountExecutionResult(7), new RdExecutionResult_Unknown());
            var batches = Family(RdExecuteBatchResult.Write, RdExecuteBatchResult.Read,
                new RdExecuteBatchSuccess(new[] { 1, -2 }), new RdExecuteBatchFailure("deadlock", new[] { 1, -3 }),
                new RdExecuteBatchResult_Unknown(new[] { 5 }));
            var errors = Family(RdError.Write, RdError.Read,
                new RdDbmsError(1205, "40001", "deadlock victim"), new RdApplicationError("boom"), new RdError_Unknown(), null);
            var created = Family(RdEntityCreated.Write, RdEntityCreated.Read,
                new RdConnectionInitialState(3), new RdStatementParameterInitialState(4),
                new RdResultSetInitialState(1, 2, 3, 4, 5, 6, 7, 8, 9), new RdBasicStatementInitialState(1, 2, 3, 4, 5, 6, 7, 8, 9),
                new RdStatementWithParamsInitialState(Parsed, 1, 2, 3, 4, 5, 6, 7, 8, 9),
                new RdStatementInitialState_Unknown(1, 2, 3, 4, 5, 6, 7, 8, 9), new RdEntityCreated_Unknown(8));
            var dateTimes = Family(RdDateTimeBase.Write, RdDateTimeBase.Read,
                new RdDateTime(Noon, 456700), new RdTime(TimeOnly, 456700), new RdDateTimeOffset(-28800, Noon, 300),
                new RdTimeOffset(19800, TimeOnly, 400), new RdDateTimeBase_Unknown(Noon, 1), new RdDateTimeOffsetBase_Unknown(60, Noon, 2));
            var identifiers = Family(RdIdentifier.Write, RdIdentifier.Read,
                new RdIndexIdentifier(2), new RdNameIdentifier("total"), new RdIdentifier_Unknown());
            var createStatement = Family(RdCreateStatementRequest.Write, RdCreateStatementRequest.Read, new RdCreateStatementRequest_Unknown());
            // Flattens all families into one sequence of rows.
            foreach (var family in new[] { sets, gets, executions, batches, errors, created, dateTimes, identifiers, createStatement })
            foreach (var row in family)
                yield return row;
        }

        /// <summary>
        /// Reads T's public static Write and Read fields by reflection, so a model that lacks
        /// either field fails while the rows are gathered.
        /// </summary>
        private static object[] Own<T>(T value) => WireCase.Of(
            (CtxWriteDelegate<T>) typeof(T).GetField("Write").GetValue(null), (CtxReadDelegate<T>) typeof(T).GetField("Read").GetValue(null), value);

        /// <summary>The plain models, each through its own Read and Write.</summary>
        public static IEnumerable<object[]> PlainValues()
        {
            // Shared by the update and insert rows; each column pairs an index or name identifier
            // with a set request.
            var columns = new List<RdSetResultSetColumn>
            {
                new RdSetResultSetColumn(new RdIndexIdentifier(1), new RdSetIntRequest(5, 4)),
                new RdSetResultSetColumn(new RdNameIdentifier("name"), new RdSetStringRequest("x", 12)),
            };
            // The row nests polymorphic get responses, one of them a null response, inside plain
            // column models, so nested subtypes are tripped too.
            var row = new RdGetResultSetRow(new List<RdGetResultSetColumn>
                { new RdGetResultSetColumn(new RdGetIntResponse(7, 4)), new RdGetResultSetColumn(new RdNullResponse(12)) }, RdResultSetRowStatus.Updated);
            return new[]
            {
                Own(new RdGetColumnsRequest("cat", "sch%", "tab%", "col%")),
                Own(new RdGetColumnPrivilegesRequest("cat", "sch", "tab", "col%")),
                Own(new RdGetCrossReferenceRequest("pc", "ps", "pt", "fc", "fs", "ft")),
                Own(new RdGetSuperTablesRequest("cat", "sch%", "tab%")),
                Own(new RdGetSuperTypesRequest("cat", "sch%", "type%")),
                Own(new RdGetTablePrivilegesRequest("cat", "sch%", "tab%")),
                Own(new RdGetTablesRequest("cat", "sch%", "tab%", new[] { "TABLE", "VIEW" })),
                Own(new RdGetTablesRequest(null, null, null, null)),
                Own(new RdGetAttributesRequest("cat", "sch%", "type%", "attr%")),
                Own(new RdGetBestRowIdentifierRequest("cat", "sch", "tab", 2, true)),
                Own(new RdGetFunctionColumnsRequest("cat", "sch%", "fn%", "col%")),
                Own(new RdGetFunctionsRequest("cat", "sch%", "fn%")),
                Own(new RdGetIndexInfoRequest("cat", "sch", "tab", true, false)),
                Own(new RdGetKeysRequest("cat", "sch", "tab")),
                Own(new RdGetProcedureColumnsRequest("cat", "sch%", "proc%", "col%")),
                Own(new RdGetProceduresRequest("cat", "sch%", "proc%")),
                Own(new RdGetPseudoColumnsRequest("cat", "sch%", "tab%", "col%")),
                Own(new RdGetSchemasRequest("cat", "sch%")),
                Own(new RdGetUDTsRequest("cat", "sch%", "type%", new[] { 2000, 2002 })),
                Own(new RdGetVersionColumnsRequest("cat", "sch", "tab")),
                Own(new RdConnectionInfo("jdbc:x://host",
                    new[] { new RdDriverPropertyInfo("user", "login name", true, "sa", new[] { "sa", "admin" }) })),
                Own(new RdLogEntry("connected")),
                Own(new RdUpdateRowRequest(3, columns)),
                Own(new RdInsertRowRequest(columns)),
                Own(new RdDeleteRowRequest(3)),
                Own(new RdFetchResponse(new List<RdGetResultSetRow> { row })),
                Own(new RdResultSetColumnMetadata(
                    "cat", "sch", "tab", 10, "Label", "name", 4, "int", 10, null, true, false, true, false, true, false, true, false, true)),
                Own(new RdStatementParameterMetadata("@p", 4, "int", 2, 10, 3, 1, true)),
                Own(Parsed),
                Own(new RdServerInformationMessage("changed db", "01000", 5701)),
                Own(new CreatePreparedStatementRequest(3, new List<int> { 4, 5 })),
            };
        }

        [Theory]
        [MemberData(nameof(PolymorphicValues))]
        [MemberData(nameof(PlainValues))]
        public void A_value_comes_back_as_the_same_type_equal_with_the_same_hash_and_print(WireCase value)
        {
            var back = value.RoundTrip();

            // Type is checked first, so a wrong subtype is reported as a type mismatch rather than
            // as an inequality.
            Assert.Equal(value.Value?.GetType(), back?.GetType());
            Assert.Equal(value.Value, back);
            // Equal values must also hash alike after the trip.
            Assert.Equal(value.Value?.GetHashCode(), back?.GetHashCode());
            // WireCase prints its original value, or "null", so both sides print the same way on a
            // null row.
            Assert.Equal(value.ToString(), back?.ToString() ?? "null");
        }

        /// <summary>
        /// Each row writes a concrete subtype and names the Unknown that the fallback reader must
        /// build. For example, RdSetShortRequest(7, 5) comes back as RdSetValueRequest_Unknown(5),
        /// keeping only the base field. A batch failure keeps its counts array, and a statement
        /// state keeps all nine numbers.
        /// </summary>
        public static IEnumerable<object[]> UnregisteredSubtypes() => new[]
        {
            WireCase.ReadAsUnknown(RdSetValueRequest.Write, RdSetValueRequest.Read, new RdSetShortRequest(7, 5), new RdSetValueRequest_Unknown(5)),
            WireCase.ReadAsUnknown(RdGetValueResponse.Write, RdGetValueResponse.Read, new RdGetStringResponse("x", 12), new RdGetValueResponse_Unknown(12)),
            WireCase.ReadAsUnknown(RdExecutionResult.Write, RdExecutionResult.Read, new RdUpdateCountExecutionResult(7), new RdExecutionResult_Unknown()),
            WireCase.ReadAsUnknown(RdExecuteBatchResult.Write, RdExecuteBatchResult.Read, new RdExecuteBatchFailure("no", new[] { 1, -3 }), new RdExecuteBatchResult_Unknown(new[] { 1, -3 })),
            WireCase.ReadAsUnknown(RdError.Write, RdError.Read, new RdDbmsError(1205, "40001", "deadlock"), new RdError_Unknown()),
            WireCase.ReadAsUnknown(RdEntityCreated.Write, RdEntityCreated.Read, new RdConnectionInitialState(3), new RdEntityCreated_Unknown(3)),
            WireCase.ReadAsUnknown(RdStatementInitialState.Write, RdStatementInitialState.Read, new RdBasicStatementInitialState(1, 2, 3, 4, 5, 6, 7, 8, 9), new RdStatementInitialState_Unknown(1, 2, 3, 4, 5, 6, 7, 8, 9)),
            WireCase.ReadAsUnknown(RdDateTimeBase.Write, RdDateTimeBase.Read, new RdTime(TimeOnly, 456700), new RdDateTimeBase_Unknown(TimeOnly, 456700)),
            WireCase.ReadAsUnknown(RdDateTimeOffsetBase.Write, RdDateTimeOffsetBase.Read, new RdTimeOffset(19800, TimeOnly, 400), new RdDateTimeOffsetBase_Unknown(19800, TimeOnly, 400)),
            WireCase.ReadAsUnknown(RdIdentifier.Write, RdIdentifier.Read, new RdNameIdentifier("total"), new RdIdentifier_Unknown()),
        };

        [Theory]
        [MemberData(nameof(UnregisteredSubtypes))]
        public void A_subtype_the_reader_has_not_registered_is_read_as_its_Unknown_keeping_the_base_fields(WireCase value, object expected)
        {
            var read = value.RoundTrip();

            Assert.Equal(expected.GetType(), read.GetType());
            Assert.Equal(expected, read);
        }

        [Theory]
        [MemberData(nameof(PolymorphicValues))]
        [MemberData(nameof(PlainValues))]
        public void Changing_any_one_field_makes_a_value_unequal(WireCase value)
        {
            // A null row has no constructor to vary.
            if (value.Value == null) return;
            // The public constructor with the most parameters is taken as the one that sets every
            // field.
            var constructor = value.Value.GetType().GetConstructors().OrderBy(c => c.GetParameters().Length).Last();
            var parameters = constructor.GetParameters();
            // Each parameter is matched to a property by capitalizing its first letter, so
            // parameter type reads property Type. The array follows constructor order, so it can
            // be passed straight back to Invoke.
            var fields = parameters.Select(p => value.Value.GetType().GetProperty(char.ToUpper(p.Name[0]) + p.Name.Substring(1)).GetValue(value.Value)).ToArray();
            for (var i = 0; i < fields.Length; i++)
            {
                // Cloned, so each pass changes exactly one field and the rest keep their original
                // values.
                var changed = (object[]) fields.Clone();
                changed[i] = Other(fields[i], parameters[i].ParameterType);
                if (changed[i] == null && fields[i] == null) continue; // a missing nested model: nothing else to hand
                object other;
                try { other = constructor.Invoke(changed); }
                catch (TargetInvocationException e) when (e.InnerException is ArgumentNullException) { continue; } // a required field
                // On failure the message prints both values and names the changed parameter.
                Assert.False(value.Value.Equals(other), $"{value} equals {other}, which differs in {parameters[i].Name}");
            }
        }

        /// <summary>A value of the given type that differs from the given one; null in place of a nested model.</summary>
        private static object Other(object value, Type type)
        {
            // A nullable parameter is varied as its underlying type, so a null int? becomes 0.
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (value)
            {
                // A null string becomes "x", a null array becomes an empty array and a null value
                // type becomes its default. Anything else is a nested model and stays null, and
                // the caller then skips it.
                case null: return type == typeof(string) ? "x" : type.IsArray ? Array.CreateInstance(type.GetElementType(), 0) : type.IsValueType ? Activator.CreateInstance(type) : null;
                case string s: return s + "x";
                case bool b: return !b;
                // One tick, the smallest step a DateTime can take, must already make the values
                // unequal.
                case DateTime d: return d.AddTicks(1);
                case Guid _: return Guid.Empty;
                // A nonzero enum becomes the value zero, and a zero enum becomes one.
                case Enum e: return Enum.ToObject(type, Convert.ToInt32(e) == 0 ? 1 : 0);
                // A copy one element longer whose extra element is the element type's default, so
                // {1, 2} becomes {1, 2, 0}.
                case Array a: var longer = Array.CreateInstance(type.GetElementType(), a.Length + 1); a.CopyTo(longer, 0); return longer;
                // Copies the list through its type's collection constructor and drops the first
                // item, leaving the original list untouched.
                case IList list: var fewer = (IList) Activator.CreateInstance(type, list); fewer.RemoveAt(0); return fewer;
                // A number goes to 1 when it is zero and to 0 otherwise, converted back to the
                // parameter's type, so 42 becomes 0 and 0.0 becomes 1.0. Strings, bools, DateTimes
                // and enums are IConvertible too, which is why their cases must come first.
                case IConvertible _: return Convert.ChangeType(Convert.ToDouble(value) == 0 ? 1 : 0, type);
                default: return null;
            }
        }

        [Fact]
        public void A_statement_keeps_its_subtype_and_its_childrens_ids_or_falls_back_to_its_Unknown()
        {
            // A registry that knows only the two statement fallbacks.
            var unknowns = new Serializers();
            unknowns.Register(RdStatement_Unknown.Read, RdStatement_Unknown.Write);
            unknowns.Register(RdStatementWithParams_Unknown.Read, RdStatementWithParams_Unknown.Write);
            var identities = new Identities(IdKind.Server);
            foreach (var statement in new RdStatement[] { new RdBasicStatement(1), new RdPreparedStatement(2), new RdCallableStatement(3) })
            {
                // Binds the statement to ids mixed from a per-statement root. The ToString
                // comparisons below are what check that these ids survive the reads.
                statement.Identify(identities, RdId.Root.Mix("statement" + statement.Id));
                var read = Wire.RoundTrip(RdStatement.Write, RdStatement.Read, statement);
                Assert.IsType(statement.GetType(), read);
                Assert.Equal(statement.ToString(), read.ToString());

                // Prepared and callable statements are read through the RdStatementWithParams
                // base, whose fallback is RdStatementWithParams_Unknown; basic statements are read
                // through RdStatement.
                var unknown = statement is RdStatementWithParams withParams
                    ? Wire.RoundTrip(RdStatementWithParams.Write, RdStatementWithParams.Read, withParams, new SerializationCtx(unknowns))
                    : Wire.RoundTrip(RdStatement.Write, RdStatement.Read, statement, new SerializationCtx(unknowns));
                Assert.IsType(statement is RdStatementWithParams ? typeof(RdStatementWithParams_Unknown) : typeof(RdStatement_Unknown), unknown);
                // Cuts the leading type name off each print and compares the rest, so the fallback
                // must keep every field and id.
                Assert.Equal(statement.ToString().Substring(statement.GetType().Name.Length), unknown.ToString().Substring(unknown.GetType().Name.Length));
            }
        }

        [Fact]
        public void Values_of_different_subtypes_are_not_equal()
        {
            // These pairs have the same field values in different subtypes, so Equals must check
            // the exact type and not only the fields.
            Assert.NotEqual<object>(new RdSetIntRequest(5, 4), new RdSetLongRequest(5L, 4));
            // A string response holding null is a different value from a null response.
            Assert.NotEqual<object>(new RdNullResponse(12), new RdGetStringResponse(null, 12));
            Assert.NotEqual<object>(new RdDateTime(Noon, 1), new RdTime(Noon, 1));
        }

        [Fact]
        public void A_nested_model_prints_on_one_line_with_every_field_by_name()
        {
            var row = new RdGetResultSetRow(new List<RdGetResultSetColumn>
            {
                new RdGetResultSetColumn(new RdGetStringResponse("Ann", 12)),
                new RdGetResultSetColumn(new RdNullResponse(4)),
            }, RdResultSetRowStatus.Updated);

            // One line per model: each field is shown as name = value, strings are quoted, lists
            // sit in brackets joined by ", ", enums appear by name, and nested models are wrapped
            // in parentheses after their type name.
            Assert.Equal(
                "RdGetResultSetRow ( columns = [RdGetResultSetColumn ( value = RdGetStringResponse ( value = \"Ann\" type = 12 ) ), " +
                "RdGetResultSetColumn ( value = RdNullResponse ( type = 4 ) )] status = Updated )",
                row.ToString());
        }
    }
}
