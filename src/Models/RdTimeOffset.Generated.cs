/*
 * RdTimeOffset is a wire model for a time with an offset in seconds from UTC. It holds the offset
 * together with the datetime and nanosecond fields from its base class, and gives them value
 * equality, hashing, pretty printing and a positional Read and Write pair for the Rd protocol.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// - Holds time with offset in seconds from UTC time
  /// </summary>
  public sealed class RdTimeOffset : RdDateTimeOffsetBase {
    public RdTimeOffset(int offsetInSeconds, System.DateTime datetime, int nanos) : base(offsetInSeconds, datetime, nanos) {}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdTimeOffset) obj);
    }
    public bool Equals(RdTimeOffset other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // All three fields must match, so the same datetime and nanos with offsets 0 and 3600
      // compare unequal; no conversion to a common instant is done.
      return OffsetInSeconds == other.OffsetInSeconds && Datetime == other.Datetime && Nanos == other.Nanos;
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      // Each step multiplies the running value by 31 before adding the next field's hash: with
      // offset 3600 the first step leaves 3600, which becomes 111600 before the datetime hash is
      // added.
      __r = __r * 31 + OffsetInSeconds.GetHashCode();
      __r = __r * 31 + Datetime.GetHashCode();
      __r = __r * 31 + Nanos.GetHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdTimeOffset (");
      using (printer.IndentCookie()) {
        printer.Print("offsetInSeconds = "); OffsetInSeconds.PrintEx(printer); printer.Println();
        printer.Print("datetime = "); Datetime.PrintEx(printer); printer.Println();
        printer.Print("nanos = "); Nanos.PrintEx(printer); printer.Println();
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
    public static JetBrains.Rd.CtxReadDelegate<RdTimeOffset> Read = (ctx, reader) =>
    {
      // The order offset, datetime, nanos mirrors Write exactly, and any change must be made on
      // both sides.
      var offsetInSeconds = reader.ReadInt();
      var datetime = reader.ReadDateTime();
      var nanos = reader.ReadInt();
      return new RdTimeOffset(offsetInSeconds, datetime, nanos);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdTimeOffset> Write = (ctx, writer, value) =>
    {
      writer.Write(value.OffsetInSeconds);
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
    
  }
}
