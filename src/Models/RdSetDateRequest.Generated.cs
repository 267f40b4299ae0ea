/*
 * Holds a possibly null RdDate and an int SQL type code and carries them over the rd protocol.
 * Write puts the SQL type first, then the date through a null-aware wrapper around RdDate's own
 * writer; Read takes them back in that order. For the date part, equality and hashing defer to
 * RdDate's own Equals and GetHashCode, while the SQL type is compared directly.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetDateRequest : RdSetValueRequest
  {
    public RdDate Value { get; private set; }
    public RdSetDateRequest(RdDate value, int sqlType) : base(sqlType)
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
      return Equals((RdSetDateRequest) obj);
    }

    public bool Equals(RdSetDateRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // object.Equals returns true for two nulls, false when only one side is null, and otherwise
      // calls RdDate's Equals.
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
        // A null date contributes 0, leaving just the SQL type. For example, a null date with
        // sqlType 91 gives 0*31+91 = 91.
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
      printer.Println("RdSetDateRequest (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    #endregion
    public override string ToString() {
      // The single-line printer flattens Print's indented, multi-line layout into one line.
      var printer = new SingleLinePrettyPrinter(); Print(printer); return printer.ToString();
    }

    //deserializer
    #region Deserializer

    public static CtxReadDelegate<RdSetDateRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      return new RdSetDateRequest(ReadRdDateNullable(localVarctx, readerLocal), sqlType);
    };

    /// <summary>
    /// Read looks this field up only when it runs, after static initialization, so it does not
    /// matter that this field is assigned after Read.
    /// </summary>
    public static CtxReadDelegate<RdDate> ReadRdDateNullable = SerializersEx.NullableClass<RdDate>(RdDate.Read);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetDateRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetDateRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteRdDateNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<RdDate> WriteRdDateNullable = SerializersEx.NullableClass<RdDate>(RdDate.Write);

    #endregion
  }
}
