/*
 * Parameter nullability states, numbered zero through two.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum ParameterNullability
    {
        ParameterNoNulls = 0,
        ParameterNullable = 1,
        ParameterNullableUnknown = 2
    }
}
