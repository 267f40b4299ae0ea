using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Request to bind a nullable short to a statement parameter with its SQL type code. Value is
  /// set only in the constructor, so the hash stays fixed.
  /// </summary>
  public sealed class RdSetShortRequest : RdSetValueRequest
  {
    public short? Value { get; private set; }
    public RdSetShortRequest(short? value, int sqlType) : base(sqlType)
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
      // The exact runtime type must match, so this never equals an int request holding the same
      // number and SqlType.
      return Equals((RdSetShortRequest) obj);
    }

    public bool Equals(RdSetShortRequest other)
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
        // Null and Value 0 both add 0; Equals still tells them apart.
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
      printer.Println("RdSetShortRequest (");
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

    public static CtxReadDelegate<RdSetShortRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      // SqlType precedes the value on the wire, as in Write.
      int sqlType = readerLocal.ReadInt();
      return new RdSetShortRequest(ReadShortNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<short?> ReadShortNullable = SerializersEx.NullableStruct<short>(Serializers.ReadShort);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetShortRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetShortRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteShortNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    /// <summary>
    /// Must match ReadShortNullable so that a null short round-trips.
    /// </summary>
    public static CtxWriteDelegate<short?> WriteShortNullable = SerializersEx.NullableStruct<short>(Serializers.WriteShort);

    #endregion
  }
}
