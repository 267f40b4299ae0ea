/*
 * Holds a possibly null long and an int SQL type code and converts them to and from the rd wire
 * format. Write sends the SQL type, then the long through a NullableStruct wrapper, and Read reads
 * them in the same order. Equality and hashing cover both fields. ToString flattens Print's
 * multi-line layout onto one line.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetLongRequest : RdSetValueRequest
  {
    /// <summary>
    /// Null means no value. It round-trips through the nullable wrappers below rather than as a raw
    /// long.
    /// </summary>
    public long? Value { get; private set; }
    public RdSetLongRequest(long? value, int sqlType) : base(sqlType)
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
      return Equals((RdSetLongRequest) obj);
    }

    public bool Equals(RdSetLongRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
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
        // A long hashes by XOR-ing its lower and upper 32 bits. For example, 10 with sqlType 4
        // gives (0*31+10)*31+4 = 314.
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
      printer.Println("RdSetLongRequest (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    #endregion
    /// <summary>
    /// Reuses Print with a single-line printer, so the text matches Print's content without line
    /// breaks.
    /// </summary>
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter(); Print(printer); return printer.ToString();
    }

    //deserializer
    #region Deserializer

    public static CtxReadDelegate<RdSetLongRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      // The SQL type is read into a local first so that it comes off the stream before the long,
      // as Write puts it there.
      return new RdSetLongRequest(ReadLongNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<long?> ReadLongNullable = SerializersEx.NullableStruct<long>(Serializers.ReadLong);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetLongRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetLongRequest valueLocal = value;
      // The SQL type must be written first, because Read expects the int before the value.
      writerLocal.Write(valueLocal.SqlType);
      WriteLongNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<long?> WriteLongNullable = SerializersEx.NullableStruct<long>(Serializers.WriteLong);

    #endregion
  }
}
