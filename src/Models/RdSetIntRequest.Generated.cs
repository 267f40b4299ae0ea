/*
 * Holds a possibly null int and an int SQL type code and converts them to and from the rd wire
 * format. Write sends the SQL type first, then the value through a NullableStruct wrapper around
 * the int serializer, and Read reads them back in that order. Equality, hashing and printing cover
 * both fields.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetIntRequest : RdSetValueRequest
  {
    public int? Value { get; private set; }
    public RdSetIntRequest(int? value, int sqlType) : base(sqlType)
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
      return Equals((RdSetIntRequest) obj);
    }

    public bool Equals(RdSetIntRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // object.Equals boxes both sides, so two nulls are equal. A null value is not equal to 0,
      // even though both hash the same.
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
        // Worked example: since an int hashes to itself, value 5 with sqlType 4 gives
        // (0*31+5)*31+4 = 159. A null value with sqlType 4 gives just 4.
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
      printer.Println("RdSetIntRequest (");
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

    public static CtxReadDelegate<RdSetIntRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      // sqlType is read into a local before the value so the stream is consumed in Write's order,
      // even though the constructor takes the value first.
      return new RdSetIntRequest(ReadIntNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<int?> ReadIntNullable = SerializersEx.NullableStruct<int>(Serializers.ReadInt);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetIntRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetIntRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteIntNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    /// <summary>
    /// Wraps the plain int writer so the value may be null. The matching ReadIntNullable above must
    /// be used on the other side.
    /// </summary>
    public static CtxWriteDelegate<int?> WriteIntNullable = SerializersEx.NullableStruct<int>(Serializers.WriteInt);

    #endregion
  }
}
