/*
 * Result set holdability options, each pinned to an explicit integer value.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum JdbcResultSetHoldability
    {
        HoldCursorsOverCommit = 1,
        CloseCursorsAtCommit = 2
    }
}
