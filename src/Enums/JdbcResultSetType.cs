/*
 * Result set types, each pinned to an explicit integer value.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum JdbcResultSetType
    {
        ForwardOnly = 1003,
        Insensitive = 1004,
        Sensitive = 1005
    }
}
