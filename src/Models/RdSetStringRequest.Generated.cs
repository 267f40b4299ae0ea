using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Request to bind a string, possibly null, to a statement parameter with its SQL type code.
  /// </summary>
  public sealed class RdSetStringRequest : RdSetValueRequest
  {
    public string Value { get; private set; }
    public RdSetStringRequest(string value, int sqlType) : base(sqlType)
    {
      Value = value;
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type check means an RdSetStringRequest never equals an RdSetXmlRequest, even
      // when both hold the same text and SqlType.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetStringRequest) obj);
    }

    public bool Equals(RdSetStringRequest other)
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
        // A null Value adds 0, so a null request with SqlType 12 hashes to 12.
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
      printer.Println("RdSetStringRequest (");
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

    public static CtxReadDelegate<RdSetStringRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      // The field order must match Write: the int SQL type first, then the nullable string.
      int sqlType = readerLocal.ReadInt();
      return new RdSetStringRequest(ReadStringNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetStringRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetStringRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteStringNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    /// <summary>
    /// Paired with ReadStringNullable, so a null string round-trips as null.
    /// </summary>
    public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);

    #endregion
  }
}
