/*
 * Holds a possibly null byte together with an int SQL type code and converts both to and from the
 * rd wire format. Read and Write use the same field order: the SQL type first, then the byte
 * through a null-aware wrapper. Because of that, the two must change together. Equality, hashing
 * and printing cover both fields, so requests with the same byte and type compare and hash alike.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetByteRequest : RdSetValueRequest
  {
    /// <summary>
    /// Null means no byte was given; it goes through the NullableStruct wrappers below, not through
    /// the plain byte serializer.
    /// </summary>
    public byte? Value { get; private set; }
    public RdSetByteRequest(byte? value, int sqlType) : base(sqlType)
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
      return Equals((RdSetByteRequest) obj);
    }

    public bool Equals(RdSetByteRequest other)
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
        // Worked example: byte 7 with sqlType 2 gives (0*31+7)*31+2 = 219. A null byte contributes
        // 0, so it hashes the same as byte 0 with the same type, though Equals still tells them
        // apart.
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
      printer.Println("RdSetByteRequest (");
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

    public static CtxReadDelegate<RdSetByteRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      // The SQL type is read into a local first because the constructor takes the byte first.
      // Reading both inline would consume the stream in the wrong order.
      return new RdSetByteRequest(ReadByteNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<byte?> ReadByteNullable = SerializersEx.NullableStruct<byte>(Serializers.ReadByte);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetByteRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetByteRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteByteNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<byte?> WriteByteNullable = SerializersEx.NullableStruct<byte>(Serializers.WriteByte);

    #endregion
  }
}
