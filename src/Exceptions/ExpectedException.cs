/*
 * Exception created either from a message or from another exception; in the second case only the
 * cause's message is copied.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public class ExpectedException : Exception
    {
        public ExpectedException(string message) : base(message) { }
        public ExpectedException(Exception cause) : base(cause.Message)
        {
        }
    }
}
