/*
 * Copies a SqlDecimal's four 32-bit data words, scale and sign into an RdDotNetSqlDecimal and
 * rebuilds a SqlDecimal from them.
 */
using System.Data.SqlTypes;
using JdbcDriver.Backend.Contracts.Models;

namespace JdbcDriver.Backend.Contracts.Translators
{
    public static class SqlDecimalTranslator
    {
        public static RdDotNetSqlDecimal ToRdDecimal(this SqlDecimal sqlDecimal)
        {
            var data = sqlDecimal.Data;
            return new RdDotNetSqlDecimal(data[0], data[1], data[2], data[3],
                sqlDecimal.Scale, sqlDecimal.IsPositive);
        }


        public static SqlDecimal FromRdDecimal(this RdDotNetSqlDecimal rdDecimal)
        {
            // Precision is not carried, so rebuilding always uses MaxPrecision (38); value and
            // scale survive, but the original precision does not.
            return new SqlDecimal(SqlDecimal.MaxPrecision, rdDecimal.Scale, rdDecimal.IsPositive,
                rdDecimal.Mantissa1, rdDecimal.Mantissa2, rdDecimal.Mantissa3, rdDecimal.Mantissa4);
        }
    }
}
