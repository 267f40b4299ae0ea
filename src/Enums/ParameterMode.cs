/*
 * Parameter modes; the known modes are distinct powers of two, unknown is zero.
 */
namespace JdbcDriver.Backend.Contracts.Enums
{
    public enum ParameterMode
    {
        ParameterModeUnknown = 0,
        ParameterModeIn = 1,
        ParameterModeInOut = 2,
        ParameterModeOut = 4
    }
}
