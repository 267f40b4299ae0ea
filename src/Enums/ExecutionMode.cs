/*
 * Two execution modes: prefer running through a cursor, or prefer not.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum ExecutionMode
    {
        PreferCursor,
        PreferNoCursor
    }
}
