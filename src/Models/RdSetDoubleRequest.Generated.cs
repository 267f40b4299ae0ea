/*
 * Holds a possibly null double and an int SQL type code and converts them to and from the rd wire
 * format. Write sends the SQL type, then the double through a NullableStruct wrapper, and Read
 * reads them back in that same order. Equality and hashing cover both fields. Print and ToString
 * show them as a short nested listing.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetDoubleRequest : RdSetValueRequest
  {
    /// <summary>
    /// Null means no number. It goes through the NullableStruct wrappers, not through the raw
    /// double serializer.
    /// </summary>
    public double? Value { get; private set; }
    public RdSetDoubleRequest(double? value, int sqlType) : base(sqlType)
    {
      Value = value;
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetDoubleRequest) obj);
    }

    public bool Equals(RdSetDoubleRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // object.Equals boxes both nullable doubles, so two nulls are equal. Two non-null values
      // compare with double.Equals, which, unlike ==, treats NaN as equal to NaN.
      return
        object.Equals(Value, other.Value) && 
        SqlType == other.SqlType;
    }
    #endregion

    //custom hashcode
    #region HashCode

    public override int GetHashCode()
    {
      unchecked
      {
        int hash = 0;
        hash = hash * 31 + (Value == null ? 0 : Value.GetHashCode());
        hash = hash * 31 + (SqlType.GetHashCode());
        return hash;
      }
    }
    #endregion

    //pretty printer
    #region PrettyPrint
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetDoubleRequest (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    #endregion
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter(); Print(printer); return printer.ToString();
    }

    //deserializer
    #region Deserializer

    public static CtxReadDelegate<RdSetDoubleRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      // Reading sqlType into a local first keeps the read order matching Write, since the
      // constructor lists the value first.
      return new RdSetDoubleRequest(ReadDoubleNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<double?> ReadDoubleNullable = SerializersEx.NullableStruct<double>(Serializers.ReadDouble);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetDoubleRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetDoubleRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteDoubleNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<double?> WriteDoubleNullable = SerializersEx.NullableStruct<double>(Serializers.WriteDouble);

    #endregion
  }
}
