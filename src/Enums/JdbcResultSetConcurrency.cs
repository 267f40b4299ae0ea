/*
 * Result set concurrency modes, each pinned to an explicit integer value.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum JdbcResultSetConcurrency
    {
        ReadOnly = 1007,
        Updatable = 1008
    }
}
