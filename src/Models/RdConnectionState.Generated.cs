namespace JdbcDriver.Backend.Contracts.Models
{
    /// <summary>
    /// The back end's ADO.NET connection states, with the same values. It crosses the wire as its
    /// int, so keep the values unchanged.
    /// </summary>
    public enum RdConnectionState
    {
        Closed = 0,
        Open = 1,
        Connecting = 2,
        Executing = 4,
        Fetching = 8,
        Broken = 16
    }
}
