/*
 * Contract for turning an arbitrary exception into a DbmsException.
 */
using System;

namespace JdbcDriver.Backend.Contracts.Exceptions
{
    public interface IExceptionConverter
    {
        DbmsException AsDbmsException(Exception exception);
    }
}
