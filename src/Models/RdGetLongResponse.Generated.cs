/*
 * Carries one nullable 64-bit integer together with an Int32 type code that is passed to the
 * RdGetValueResponse constructor. Equality, hashing and printing all look at both fields. The
 * static Write delegate puts the type code on the wire first and the nullable long second, and
 * Read must consume them in that same order.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetLongResponse : RdGetValueResponse
  {
    /// <summary>
    /// Declared with new, so which Value a caller sees depends on the static type of the reference
    /// it holds.
    /// </summary>
    public new System.Int64? Value {get; private set;}
    public RdGetLongResponse(System.Int64? value, System.Int32 type) : base (type)
    {
      Value = value;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The runtime types must match exactly, so an object of another RdGetValueResponse subclass
      // never equals this one, even with the same type code.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetLongResponse)obj);
    }
    
    public bool Equals(RdGetLongResponse other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Equals(Value, other.Value) &&
        Type == other.Type;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var hash = 0;
        // Unchecked lets the multiply wrap instead of throwing. Example: with Value null and Type
        // 4, the hash is 0*31+0 = 0, then 0*31+4 = 4.
        hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
        hash = hash * 31 + Type.GetHashCode();
        return hash;
      }
    }
    public new void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetLongResponse (");
      using (printer.IndentCookie())
      {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    public static new JetBrains.Rd.CtxReadDelegate<RdGetLongResponse> Read = (ctx, reader) =>
    {
      // The int read first is the type code. The nullable long is read after it, inside the
      // constructor call, which matches the order Write uses.
      var _value = reader.ReadInt();
      return new RdGetLongResponse(ReadLongNullable(ctx, reader), _value);
    };
    
    /// <summary>
    /// Read is a lambda and touches this field only when it is called, so this field is already set
    /// by then even though it is declared later.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Int64?> ReadLongNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadLong);
    
    
    public static JetBrains.Rd.CtxWriteDelegate<RdGetLongResponse> Write = (ctx, writer, value) =>
    {
      writer.Write(value.Type);
      WriteLongNullable(ctx, writer, value.Value);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.Int64?> WriteLongNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.WriteLong);
  }
}
