/*
 * Transaction isolation levels whose values are distinct powers of two.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum JdbcTransactionIsolation
    {
        ReadUncommitted = 1,
        ReadCommitted = 2,
        RepeatableRead = 4,
        Serializable = 8
    }
}
