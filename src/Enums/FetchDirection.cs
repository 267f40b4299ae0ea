/*
 * Fetch directions, each pinned to an explicit integer value.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum FetchDirection
    {
        FetchForward = 1000,
        FetchReverse = 1001,
        FetchUnknown = 1002
    }
}
