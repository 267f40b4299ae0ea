/*
 * Carries a request to assign a decimal value, typed as RdDotNetSqlDecimal, together with a SQL
 * type code held by the base class. The value may be null, and equality, hashing and the wrapped
 * serializers all accept that. On the wire the SQL type comes before the value, which is the
 * reverse of the constructor's argument order.
 */
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetBigDecimalRequest : RdSetValueRequest
  {
    #region Properties
    public RdDotNetSqlDecimal Value { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// value is stored without a null check; sqlType goes to the base constructor, which supplies
    /// the SqlType property used below.
    /// </summary>
    public RdSetBigDecimalRequest(RdDotNetSqlDecimal value, int sqlType) : base(sqlType)
    {
      Value = value;
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdSetBigDecimalRequest) obj);
    }
    
    public bool Equals(RdSetBigDecimalRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Static Equals lets two null values compare equal; a null and a non-null value never do.
      return Equals(Value, other.Value) && SqlType == other.SqlType;
    }
    #endregion
    #region
    
    public override int GetHashCode()
    {
      unchecked
      {
        int __r = 0;
        // A null Value adds 0, so with a SqlType of 3 the hash is 0 * 31 + 3 = 3.
        __r = (__r * 31) + (Value != null ? Value.GetHashCode() : 0);
        __r = (__r * 31) + SqlType.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    public new void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetBigDecimalRequest (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    #endregion
    #region Serializer
    
    /// <summary>
    /// sqlType is read first to match Write, then the possibly null value through the nullable
    /// wrapper.
    /// </summary>
    public new static CtxReadDelegate<RdSetBigDecimalRequest> Read = (ctx, reader) => {
      var sqlType = reader.ReadInt();
      var value = ReadRdDotNetSqlDecimalNullable(ctx, reader);
      return new RdSetBigDecimalRequest(value, sqlType);
    };
    
    /// <summary>
    /// Wraps RdDotNetSqlDecimal.Read so a null Value can be read back. Read uses this field only
    /// when it runs, after static initialization has assigned it.
    /// </summary>
    public static CtxReadDelegate<RdDotNetSqlDecimal> ReadRdDotNetSqlDecimalNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<RdDotNetSqlDecimal>(RdDotNetSqlDecimal.Read);
    
    /// <summary>
    /// Emits SqlType and then the value, which is the order Read consumes them.
    /// </summary>
    public new static CtxWriteDelegate<RdSetBigDecimalRequest> Write = (ctx, writer, value) => {
      writer.Write(value.SqlType);
      WriteRdDotNetSqlDecimalNullable(ctx, writer, value.Value);
    };
    
    public static CtxWriteDelegate<RdDotNetSqlDecimal> WriteRdDotNetSqlDecimalNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<RdDotNetSqlDecimal>(RdDotNetSqlDecimal.Write);
    #endregion
  }
}
