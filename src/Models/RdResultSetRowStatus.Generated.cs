namespace JdbcDriver.Backend.Contracts.Models
{
    /// <summary>
    /// Status of a result-set row, as JDBC's rowUpdated, rowInserted and rowDeleted. It crosses
    /// the wire as its int, so keep the values unchanged.
    /// </summary>
    public enum RdResultSetRowStatus
    {
        Unchanged = 0,
        Updated = 1,
        Inserted = 2,
        Deleted = 3
    }
}
