/*
 * Carries a batch's integer results alongside an exception; the constructor checks neither, so
 * either may be null.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Models
{
    public readonly struct ExecuteBatchResult
    {
        public ExecuteBatchResult(int[] results, Exception exception)
        {
            Results = results;
            Exception = exception;
        }

        public int[] Results { get; }

        public Exception Exception { get; }
    }
}
