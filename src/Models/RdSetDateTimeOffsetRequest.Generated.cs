/*
 * Holds a possibly null RdDateTimeOffset and an int SQL type code and moves them over the rd
 * protocol. Write emits the SQL type, then the value through a NullableClass wrapper around
 * RdDateTimeOffset's writer; Read mirrors that order exactly. Equality and hashing combine the
 * value's own Equals and GetHashCode with the SQL type. Printing shows both fields.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetDateTimeOffsetRequest : RdSetValueRequest
  {
    /// <summary>
    /// The value may be null. Read and Write pass it through NullableClass wrappers built for
    /// exactly that case.
    /// </summary>
    public RdDateTimeOffset Value { get; private set; }
    public RdSetDateTimeOffsetRequest(RdDateTimeOffset value, int sqlType) : base(sqlType)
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
      return Equals((RdSetDateTimeOffsetRequest) obj);
    }

    public bool Equals(RdSetDateTimeOffsetRequest other)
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
      // unchecked lets the multiply-and-add wrap around on overflow instead of throwing when
      // overflow checking is on.
      unchecked
      {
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
      // Prints the type name, then each field on its own indented line, and writes the closing
      // parenthesis after the indent cookie is disposed.
      printer.Println("RdSetDateTimeOffsetRequest (");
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

    public static CtxReadDelegate<RdSetDateTimeOffsetRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      return new RdSetDateTimeOffsetRequest(ReadRdDateTimeOffsetNullable(localVarctx, readerLocal), sqlType);
    };

    public static CtxReadDelegate<RdDateTimeOffset> ReadRdDateTimeOffsetNullable = SerializersEx.NullableClass<RdDateTimeOffset>(RdDateTimeOffset.Read);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetDateTimeOffsetRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetDateTimeOffsetRequest valueLocal = value;
      // The SQL type must be written first, because Read expects the int before the value.
      writerLocal.Write(valueLocal.SqlType);
      WriteRdDateTimeOffsetNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<RdDateTimeOffset> WriteRdDateTimeOffsetNullable = SerializersEx.NullableClass<RdDateTimeOffset>(RdDateTimeOffset.Write);

    #endregion
  }
}
