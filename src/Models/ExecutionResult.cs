/*
 * Holds one statement outcome, either a result set or an update count, depending on which
 * constructor ran.
 */
using JdbcDriver.Backend.Contracts.Interfaces;

namespace JdbcDriver.Backend.Contracts.Models
{
    public class ExecutionResult
    {
        public ExecutionResult(int updateCount)
        {
            UpdateCount = updateCount;
        }

        public ExecutionResult(IJdbcResultSet resultSet)
        {
            ResultSet = resultSet;
        }

        public IJdbcResultSet ResultSet { get; }

        public int UpdateCount { get; }

        /// <summary>
        /// A null result set passed to the second constructor reads as an update count of zero.
        /// </summary>
        public bool IsResultSet()
        {
            return ResultSet != null;
        }
    }
}
