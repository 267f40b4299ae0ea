/*
 * Holds a possibly null float and an int SQL type code and converts them to and from the rd wire
 * format. The SQL type is written and read first, then the float through a NullableStruct wrapper,
 * so Read and Write must keep that order. Equality and hashing cover both fields, and ToString
 * prints them on one line.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdSetFloatRequest : RdSetValueRequest
  {
    /// <summary>
    /// Null means no number. It goes through the NullableStruct wrappers below rather than as a
    /// bare float.
    /// </summary>
    public float? Value { get; private set; }
    public RdSetFloatRequest(float? value, int sqlType) : base(sqlType)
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
      return Equals((RdSetFloatRequest) obj);
    }

    public bool Equals(RdSetFloatRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // object.Equals boxes both sides, so two nulls are equal, a null never equals a number, and
      // two NaN values are equal under float.Equals.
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
        hash = hash * 31 + (Value == null ? 0 : Value.GetHashCode());
        // A null value adds 0, which leaves only the SQL type in the hash. unchecked lets larger
        // values wrap around instead of throwing on overflow.
        hash = hash * 31 + (SqlType.GetHashCode());
        return hash;
      }
    }
    #endregion

    //pretty printer
    #region PrettyPrint
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdSetFloatRequest (");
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

    public static CtxReadDelegate<RdSetFloatRequest> Read = (ctx, reader) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeReader readerLocal = reader;
      int sqlType = readerLocal.ReadInt();
      return new RdSetFloatRequest(ReadFloatNullable(localVarctx, readerLocal), sqlType);
    };

    /// <summary>
    /// Read resolves this field only when it is called, after static initialization, so its later
    /// position in the class does not matter.
    /// </summary>
    public static CtxReadDelegate<float?> ReadFloatNullable = SerializersEx.NullableStruct<float>(Serializers.ReadFloat);

    #endregion

    //serializer
    #region Serializer

    public static CtxWriteDelegate<RdSetFloatRequest> Write = (ctx, writer, value) =>
    {
      SerializationCtx localVarctx = ctx;
      UnsafeWriter writerLocal = writer;
      RdSetFloatRequest valueLocal = value;
      writerLocal.Write(valueLocal.SqlType);
      WriteFloatNullable(localVarctx, writerLocal, valueLocal.Value);
    };

    public static CtxWriteDelegate<float?> WriteFloatNullable = SerializersEx.NullableStruct<float>(Serializers.WriteFloat);

    #endregion
  }
}
