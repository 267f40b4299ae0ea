namespace JdbcDriver.Backend.Contracts.Interfaces
{
    /// <summary>The back end's result set that ExecutionResult carries.</summary>
    public interface IJdbcResultSet
    {
    }
}
