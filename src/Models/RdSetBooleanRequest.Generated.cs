/*
 * Carries a request to assign a nullable boolean, together with a SQL type code held by the base
 * class. Equals keeps a null Value apart from false, and the nullable bool serializers carry that
 * third state across the wire. The SQL type is written and read before the value, the opposite of
 * the constructor's argument order.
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
  public sealed class RdSetBooleanRequest : RdSetValueRequest
  {
    #region Properties
    public bool? Value { get; private set; }
    #endregion
    #region Constructors
    
    /// <summary>
    /// value is stored as given, null included; sqlType goes to the base constructor, which
    /// supplies SqlType.
    /// </summary>
    public RdSetBooleanRequest(bool? value, int sqlType) : base(sqlType)
    {
      Value = value;
    }
    #endregion
    #region Equals
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetType() == GetType() && Equals((RdSetBooleanRequest) obj);
    }
    
    public bool Equals(RdSetBooleanRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Both bool? values are boxed for static Equals: null matches only null, so null and false
      // are unequal.
      return Equals(Value, other.Value) && SqlType == other.SqlType;
    }
    #endregion
    #region
    
    public override int GetHashCode()
    {
      unchecked
      {
        int __r = 0;
        // true hashes to 1 and false to 0. With a SqlType of 5 that gives (0 * 31 + 1) * 31 + 5 =
        // 36 for true and 5 for both false and null; Equals still tells those last two apart.
        __r = (__r * 31) + (Value != null ? Value.GetHashCode() : 0);
        __r = (__r * 31) + SqlType.GetHashCode();
        return __r;
      }
    }
    #endregion
    #region Printing
    
    /// <summary>
    /// Declared new, so a call through a reference typed as RdSetValueRequest resolves to the base
    /// class's Print.
    /// </summary>
    public new void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetBooleanRequest (");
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
    /// Reads sqlType before value, matching Write; swapping either side alone would misread both
    /// fields.
    /// </summary>
    public new static CtxReadDelegate<RdSetBooleanRequest> Read = (ctx, reader) => {
      var sqlType = reader.ReadInt();
      var value = ReadBoolNullable(ctx, reader);
      return new RdSetBooleanRequest(value, sqlType);
    };
    
    /// <summary>
    /// Wraps the bool reader so that a null Value survives the round trip.
    /// </summary>
    public static CtxReadDelegate<bool?> ReadBoolNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<bool>(JetBrains.Rd.Impl.Serializers.ReadBool);
    
    public new static CtxWriteDelegate<RdSetBooleanRequest> Write = (ctx, writer, value) => {
      writer.Write(value.SqlType);
      WriteBoolNullable(ctx, writer, value.Value);
    };
    
    public static CtxWriteDelegate<bool?> WriteBoolNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<bool>(JetBrains.Rd.Impl.Serializers.WriteBool);
    #endregion
  }
}
