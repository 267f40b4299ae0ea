/*
 * Exception whose fixed message text embeds the string form of the value that was received during
 * a Parameter or ResultSet set or get.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public class UnknownValueReceivedException : Exception
    {
        public UnknownValueReceivedException(object value) : base(
            $"Unknown value = {value} was received while performing set/get operation on Parameter/ResultSet")
        {
        }
    }
}
