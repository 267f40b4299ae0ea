using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Request to bind XML text, possibly null, to a statement parameter with its SQL type code. It
  /// has the same wire form as RdSetStringRequest but its own type.
  /// </summary>
  public sealed class RdSetXmlRequest : RdSetValueRequest
  {
    public string Value { get; private set; }
    public RdSetXmlRequest(string value, int sqlType) : base(sqlType)
    {
      Value = value;
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type check means an RdSetXmlRequest never equals an RdSetStringRequest, even
      // when both hold the same text and SqlType.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetXmlRequest) obj);
    }

    public bool Equals(RdSetXmlRequest other)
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
        // A null Value adds 0, so a null request with SqlType 2009 hashes to 2009.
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
      printer.Println("RdSetXmlRequest (");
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

    public static CtxReadDelegate<RdSetXmlRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      // The field order must match Write: the int SQL type first, then the nullable string.
      int sqlType = readerLocal.ReadInt();
      return new RdSetXmlRequest(ReadStringNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass<string>(Serializers.ReadString);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetXmlRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetXmlRequest valueLocal = value;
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
