/*
 * Extension that wraps any exception in an ExpectedException built from that exception's message.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public static class ExceptionsExt
    {
        public static ExpectedException AsExpected(this Exception exception)
        {
            return new ExpectedException(exception);
        }
    }
}
