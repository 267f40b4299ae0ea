/*
 * Holds a possibly null byte array and an int SQL type code and moves them over the rd protocol.
 * Unlike the scalar requests, equality and hashing look at the array's contents, so two distinct
 * arrays holding the same bytes compare equal and hash alike. On the wire, the SQL type comes
 * first and then the possibly null array, in the same order in Read and Write.
 */
using JetBrains.Collections;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetBytesRequest : RdSetValueRequest
  {
    /// <summary>
    /// The constructor stores the caller's array reference. Later changes to that array therefore
    /// show up in equality, hashing and serialization.
    /// </summary>
    public byte[] Value { get; private set; }
    public RdSetBytesRequest(byte[] value, int sqlType) : base(sqlType)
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
      return Equals((RdSetBytesRequest) obj);
    }

    public bool Equals(RdSetBytesRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // A null array equals only another null, and an empty array is not null, so the two never
      // match. Two non-null arrays are compared byte by byte with SequenceEqual.
      return
        (Value == null ? other.Value == null : other.Value != null && System.Linq.Enumerable.SequenceEqual(Value, other.Value)) && 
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
        // ContentHashCode hashes the array's contents, which keeps the hash consistent with the
        // content-based Equals above.
        hash = hash * 31 + (Value == null ? 0 : Value.ContentHashCode());
        hash = hash * 31 + (SqlType.GetHashCode());
        return hash;
      }
    }
    #endregion

    //pretty printer
    #region PrettyPrint
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetBytesRequest (");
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

    public static CtxReadDelegate<RdSetBytesRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      // sqlType is taken off the stream before the array, following the order that Write uses.
      return new RdSetBytesRequest(ReadByteArrayNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<byte[]> ReadByteArrayNullable = SerializersEx.NullableClass<byte[]>(Serializers.ReadByteArray);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetBytesRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetBytesRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteByteArrayNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<byte[]> WriteByteArrayNullable = SerializersEx.NullableClass<byte[]>(Serializers.WriteByteArray);

    #endregion
  }
}
