using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Request to bind an RdTime, possibly null, with its SQL type code. Value equality and hashing
  /// come from RdTime, and both are used by Equals and GetHashCode below.
  /// </summary>
  public sealed class RdSetTimeRequest : RdSetValueRequest
  {
    public RdTime Value { get; private set; }
    public RdSetTimeRequest(RdTime value, int sqlType) : base(sqlType)
    {
      Value = value;
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type check means an RdSetTimeRequest never equals an RdSetTimeOffsetRequest,
      // even when both hold null and the same SqlType.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetTimeRequest) obj);
    }

    public bool Equals(RdSetTimeRequest other)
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
        // A null Value adds 0, so a null request with SqlType 92 hashes to 92.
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
      printer.Println("RdSetTimeRequest (");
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

    public static CtxReadDelegate<RdSetTimeRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      // The field order must match Write: the int SQL type first, then the nullable time.
      int sqlType = readerLocal.ReadInt();
      return new RdSetTimeRequest(ReadRdTimeNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<RdTime> ReadRdTimeNullable = SerializersEx.NullableClass<RdTime>(RdTime.Read);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetTimeRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetTimeRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteRdTimeNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    /// <summary>
    /// Paired with ReadRdTimeNullable. Both wrap the RdTime serializers the same way, so they stay
    /// aligned.
    /// </summary>
    public static CtxWriteDelegate<RdTime> WriteRdTimeNullable = SerializersEx.NullableClass<RdTime>(RdTime.Write);

    #endregion
  }
}
