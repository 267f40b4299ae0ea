/*
 * Wraps one RdGetValueResponse as a single result-set cell and refuses null. Equality, hashing and
 * printing all defer to the wrapped value. Read and Write pass the stream straight to
 * RdGetValueResponse's own delegates and add nothing of their own around it.
 */
namespace JdbcDriver.Backend.Contracts.Models
{
  public sealed class RdGetResultSetColumn : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdGetResultSetColumn>
  {
    public JdbcDriver.Backend.Contracts.Models.RdGetValueResponse Value {get; private set;}
    public RdGetResultSetColumn(JdbcDriver.Backend.Contracts.Models.RdGetValueResponse value)
    {
      // This guard is what lets GetHashCode and Print call Value directly without a null check.
      if(value == null) throw new System.ArgumentNullException("value");
      Value = value;
    }
    
    public void Deconstruct(out JdbcDriver.Backend.Contracts.Models.RdGetValueResponse value)
    {
      value = Value;
    }
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetResultSetColumn)obj);
    }
    
    public bool Equals(RdGetResultSetColumn other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // The static object.Equals ends in Value's own Equals override. For an RdGetLongResponse,
      // that means the other cell must hold that exact type with an equal value and type code.
      return Equals(Value, other.Value);
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        // 0*31 is 0, so the result is just the wrapped value's hash.
        return (0*31) + Value.GetHashCode();
      }
    }
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("RdGetResultSetColumn (");
      using (printer.IndentCookie())
      {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString()
    {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    public static JetBrains.Rd.CtxReadDelegate<RdGetResultSetColumn> Read = (ctx, reader) =>
    {
      var __value = JdbcDriver.Backend.Contracts.Models.RdGetValueResponse.Read(ctx, reader);
      return new RdGetResultSetColumn(__value);
    };
    
    
    public static JetBrains.Rd.CtxWriteDelegate<RdGetResultSetColumn> Write = (ctx, writer, value) =>
    {
      // Writes exactly what RdGetValueResponse.Read later consumes in Read above.
      JdbcDriver.Backend.Contracts.Models.RdGetValueResponse.Write(ctx, writer, value.Value);
    };
    
  }
}
