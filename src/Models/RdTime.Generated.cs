/*
 * RdTime is a wire model that pairs a System.DateTime with a separate nanosecond count, both taken
 * from its base class. It gives these fields value equality, hashing, pretty printing and a Read
 * and Write pair for the Rd protocol.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// - Holds time: hour-minute-second plus number of nanoseconds
  /// </summary>
  public sealed class RdTime : RdDateTimeBase {
    public RdTime(System.DateTime datetime, int nanos) : base(datetime, nanos) {}
    //equals trait
    public override bool Equals(object obj)  {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // An exact runtime type match is required, so an object of any other type never equals an
      // RdTime, even if it carries the same values.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdTime) obj);
    }
    public bool Equals(RdTime other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      return Datetime == other.Datetime && Nanos == other.Nanos;
    }
    //hash code trait
    public override int GetHashCode() {
      int __r = 0;
      // Fields are folded with multiplier 31 in the same order Equals compares them, so two RdTime
      // values that are equal also hash alike.
      __r = __r * 31 + Datetime.GetHashCode();
      __r = __r * 31 + Nanos.GetHashCode();
      return __r;
    }
    //pretty print
    public void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdTime (");
      using (printer.IndentCookie()) {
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
    public static JetBrains.Rd.CtxReadDelegate<RdTime> Read = (ctx, reader) =>
    {
      // Fields are read in the order Write emits them, datetime then nanos; the stream carries no
      // field names, so changing one side alone misreads the data.
      var datetime = reader.ReadDateTime();
      var nanos = reader.ReadInt();
      return new RdTime(datetime, nanos);
    };
    public static JetBrains.Rd.CtxWriteDelegate<RdTime> Write = (ctx, writer, value) =>
    {
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
    
  }
}
