/*
 * Carries one nullable 16-bit integer together with an Int32 type code that is passed to the
 * RdGetValueResponse constructor. Equality, hashing and printing use both fields. The static Write
 * delegate emits the type code before the nullable short, and Read consumes them in the same
 * order, so the two delegates must change together.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetShortResponse : RdGetValueResponse
  {
    /// <summary>
    /// Declared with new, so which Value a caller sees depends on the static type of the reference
    /// it holds.
    /// </summary>
    public new System.Int16? Value {get; private set;}
    public RdGetShortResponse(System.Int16? value, System.Int32 type) : base (type)
    {
      Value = value;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The runtime types must match exactly, so another subclass carrying the same type code
      // never compares equal.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetShortResponse)obj);
    }
    
    public bool Equals(RdGetShortResponse other)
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
        // Unchecked lets the multiply wrap. Example: with Value null and Type 5, the hash is
        // 0*31+0 = 0, then 0*31+5 = 5.
        hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
        hash = hash * 31 + Type.GetHashCode();
        return hash;
      }
    }
    public new void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetShortResponse (");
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
    
    public static new JetBrains.Rd.CtxReadDelegate<RdGetShortResponse> Read = (ctx, reader) =>
    {
      // The int read first is the type code. The nullable short follows it, inside the constructor
      // call, matching Write's order.
      var _value = reader.ReadInt();
      return new RdGetShortResponse(ReadShortNullable(ctx, reader), _value);
    };
    
    /// <summary>
    /// Read refers to this field only when it runs, after static initialization has set it, even
    /// though it is declared later.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Int16?> ReadShortNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadShort);
    
    
    public static JetBrains.Rd.CtxWriteDelegate<RdGetShortResponse> Write = (ctx, writer, value) =>
    {
      writer.Write(value.Type);
      WriteShortNullable(ctx, writer, value.Value);
    };
    
    public static JetBrains.Rd.CtxWriteDelegate<System.Int16?> WriteShortNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.WriteShort);
  }
}
