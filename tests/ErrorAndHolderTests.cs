/*
 * Checks the contract helpers that need no wire. DbmsException is an ExpectedException with its
 * own ToString, AsExpected reduces any exception to its message, and ExecutionResult reports a
 * result set only when built from one. Date keeps only the day, and each contract enum has a fixed
 * int value.
 */
using System;
using System.Data;
using JdbcDriver.Backend.Contracts.Enums;
using JdbcDriver.Backend.Contracts.Exceptions;
using JdbcDriver.Backend.Contracts.Interfaces;
using JdbcDriver.Backend.Contracts.Models;
using Xunit;

namespace JdbcDriver.Backend.Contracts.Tests
{
    public class ErrorAndHolderTests
    {
        /// <summary>
        /// An empty implementation that serves only as an instance for the identity check.
        /// </summary>
        private sealed class ResultSet : IJdbcResultSet { }

        [Fact]
        public void DbmsException_is_expected_keeps_its_message_and_prints_error_number_then_state_code()
        {
            var exception = new DbmsException("deadlock victim", 1205, "40001");

            Assert.IsAssignableFrom<ExpectedException>(exception);
            Assert.Equal("deadlock victim", exception.Message);
            // ToString gives just the number and the state code on two lines, without the message
            // or a stack trace.
            Assert.Equal("ErrorNumber: 1205" + Environment.NewLine + "StateCode: 40001", exception.ToString());
        }

        [Fact]
        public void AsExpected_keeps_only_the_message()
        {
            // The inner exception is given only to show that AsExpected drops it.
            var expected = new InvalidOperationException("no such table", new Exception("cause")).AsExpected();

            Assert.IsType<ExpectedException>(expected);
            Assert.Equal("no such table", expected.Message);
            Assert.Null(expected.InnerException);
        }

        [Fact]
        public void ExecutionResult_is_a_result_set_only_when_built_from_one()
        {
            // Built from an update count of 0, so it holds no result set.
            var none = new ExecutionResult(0);
            var resultSet = new ResultSet();
            var rows = new ExecutionResult(resultSet);

            Assert.False(none.IsResultSet());
            Assert.Null(none.ResultSet);
            Assert.True(rows.IsResultSet());
            Assert.Same(resultSet, rows.ResultSet);
            // A result built from a result set reports an update count of 0.
            Assert.Equal(0, rows.UpdateCount);
        }

        [Fact]
        public void Date_drops_the_time_of_day_so_equal_days_are_equal()
        {
            // 08:15 and 23:59:59 on the same leap day compare equal once the time is dropped, and
            // GetDateTime gives that day at midnight.
            var morning = new Date(new DateTime(2024, 2, 29, 8, 15, 0));
            var evening = Date.Parse("2024-02-29T23:59:59");

            Assert.Equal(morning, evening);
            Assert.Equal(new DateTime(2024, 2, 29), evening.GetDateTime());
        }

        public static TheoryData<Enum, int> EnumValues => new TheoryData<Enum, int>
        {
            // JDBC's ResultSet, Connection and ParameterMetaData constants, which the Java side sends as they are.
            { FetchDirection.FetchForward, 1000 }, { FetchDirection.FetchReverse, 1001 }, { FetchDirection.FetchUnknown, 1002 },
            { JdbcResultSetType.ForwardOnly, 1003 }, { JdbcResultSetType.Insensitive, 1004 }, { JdbcResultSetType.Sensitive, 1005 },
            { JdbcResultSetConcurrency.ReadOnly, 1007 }, { JdbcResultSetConcurrency.Updatable, 1008 },
            { JdbcResultSetHoldability.HoldCursorsOverCommit, 1 }, { JdbcResultSetHoldability.CloseCursorsAtCommit, 2 },
            { JdbcTransactionIsolation.ReadUncommitted, 1 }, { JdbcTransactionIsolation.ReadCommitted, 2 },
            { JdbcTransactionIsolation.RepeatableRead, 4 }, { JdbcTransactionIsolation.Serializable, 8 },
            { ParameterMode.ParameterModeUnknown, 0 }, { ParameterMode.ParameterModeIn, 1 },
            { ParameterMode.ParameterModeInOut, 2 }, { ParameterMode.ParameterModeOut, 4 },
            { ParameterNullability.ParameterNoNulls, 0 }, { ParameterNullability.ParameterNullable, 1 },
            { ParameterNullability.ParameterNullableUnknown, 2 },
            // The row statuses cross the wire as these ints.
            { RdResultSetRowStatus.Unchanged, 0 }, { RdResultSetRowStatus.Updated, 1 },
            { RdResultSetRowStatus.Inserted, 2 }, { RdResultSetRowStatus.Deleted, 3 },
            // The connection states are ADO.NET's.
            { RdConnectionState.Closed, (int) ConnectionState.Closed }, { RdConnectionState.Open, (int) ConnectionState.Open },
            { RdConnectionState.Connecting, (int) ConnectionState.Connecting }, { RdConnectionState.Executing, (int) ConnectionState.Executing },
            { RdConnectionState.Fetching, (int) ConnectionState.Fetching }, { RdConnectionState.Broken, (int) ConnectionState.Broken },
        };

        [Theory]
        [MemberData(nameof(EnumValues))]
        public void Enums_carry_the_values_the_other_side_uses(Enum member, int expected)
        {
            // Convert.ToInt32 on the boxed member gives its underlying value, which is what the
            // other side receives.
            Assert.Equal(expected, Convert.ToInt32(member));
        }
    }
}
