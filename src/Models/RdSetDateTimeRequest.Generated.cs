/*
 * Holds a possibly null RdDateTime and an int SQL type code and carries them over the rd protocol.
 * Write sends the SQL type, then the value through a null-aware wrapper around RdDateTime's
 * writer, and Read takes them back in the same order. Equality and hashing use RdDateTime's own
 * Equals and GetHashCode for the value and compare the SQL type directly. ToString renders Print's
 * output on a single line.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetDateTimeRequest : RdSetValueRequest
  {
    public RdDateTime Value { get; private set; }
    public RdSetDateTimeRequest(RdDateTime value, int sqlType) : base(sqlType)
    {
      Value = value;
    }

    //custom equals
    #region Equals

    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact runtime type must match. An object of any other type, even another request type
      // with the same SQL type, is never equal.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdSetDateTimeRequest) obj);
    }

    public bool Equals(RdSetDateTimeRequest other)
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
        // Example: a null value with sqlType 93 gives 0*31+93 = 93. A non-null value folds in
        // RdDateTime's own hash first, multiplied by 31.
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
      printer.Println("RdSetDateTimeRequest (");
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

    public static CtxReadDelegate<RdSetDateTimeRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      // The int comes first on the wire, so it is read before the value reader runs.
      int sqlType = readerLocal.ReadInt();
      return new RdSetDateTimeRequest(ReadRdDateTimeNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<RdDateTime> ReadRdDateTimeNullable = SerializersEx.NullableClass<RdDateTime>(RdDateTime.Read);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetDateTimeRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetDateTimeRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteRdDateTimeNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<RdDateTime> WriteRdDateTimeNullable = SerializersEx.NullableClass<RdDateTime>(RdDateTime.Write);

    #endregion
  }
}
