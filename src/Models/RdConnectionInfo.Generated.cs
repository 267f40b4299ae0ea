using System.Linq;
using JetBrains.Collections;
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Request of RdDriver.Connect and GetPropertyInfo, as JDBC's connect(url, info): the URL and
  /// one RdDriverPropertyInfo per property, carrying its name and value.
  /// </summary>
  public sealed class RdConnectionInfo : JetBrains.Rd.Base.IPrintable, System.IEquatable<RdConnectionInfo> {
    public RdConnectionInfo(string url, RdDriverPropertyInfo[] properties) {
      // Nulls are rejected, so Equals, GetHashCode and Write can use both fields without checks.
      if (url == null) throw new System.ArgumentNullException("url");
      if (properties == null) throw new System.ArgumentNullException("properties");
      Url = url;
      // The caller's array is stored as given, not copied.
      Properties = properties;
    }
    
    public string Url {get; private set;}
    public RdDriverPropertyInfo[] Properties {get; private set;}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdConnectionInfo) obj);
    }
    public bool Equals(RdConnectionInfo other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Properties are compared element by element and in order.
      return Url == other.Url && Properties.SequenceEqual(other.Properties);
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      __r = __r * 31 + Url.GetHashCode();
      // Content hash over the elements, consistent with the element-wise Equals above.
      __r = __r * 31 + Properties.ContentHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdConnectionInfo (");
      using (printer.IndentCookie()) {
        printer.Print("url = "); Url.PrintEx(printer); printer.Println();
        printer.Print("properties = "); Properties.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    //ToString
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    //static serializer / deserializer
    public static JetBrains.Rd.CtxReadDelegate<RdConnectionInfo> Read = (ctx, reader) =>
    {
      var url = reader.ReadString();
      var properties = ReadRdDriverPropertyInfoArray(ctx, reader);
      return new RdConnectionInfo(url, properties);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdConnectionInfo> Write = (ctx, writer, value) =>
    {
      // Url goes first, then the array; Read must consume them in this order.
      writer.Write(value.Url);
      WriteRdDriverPropertyInfoArray(ctx, writer, value.Properties);
    };
    public static JetBrains.Rd.CtxReadDelegate<RdDriverPropertyInfo[]> ReadRdDriverPropertyInfoArray = JetBrains.Rd.Impl.SerializersEx.Array(RdDriverPropertyInfo.Read);
    public static JetBrains.Rd.CtxWriteDelegate<RdDriverPropertyInfo[]> WriteRdDriverPropertyInfoArray = JetBrains.Rd.Impl.SerializersEx.Array(RdDriverPropertyInfo.Write);
  }
}
