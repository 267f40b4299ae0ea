/*
 * Concrete date-time value that pairs a DateTime with a separate Int32 nanos count, both held by
 * RdDateTimeBase. It adds equality, hashing, printing and a wire format on top. The static Read
 * and Write fields hide the base type's members of those names, so code that names this type gets
 * a codec for exactly this class. Write emits Datetime then Nanos, Read takes them back in that
 * order, and the two have to stay in step.
 */
#pragma warning disable 1591

namespace JdbcDriver.Backend.Contracts.Models
{
  using System;
  using JetBrains.Annotations;
  using JetBrains.Diagnostics;
  using JetBrains.Lifetimes;
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Collections;
  using JetBrains.Rd.Core;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using JetBrains.Threading;
  using JetBrains.Util;
  
  public sealed class RdDateTime : RdDateTimeBase
  {
    
    public RdDateTime (DateTime datetime, Int32 nanos) : base(datetime, nanos)
    {
    }
    

    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDateTime)obj);
    }
    
    public bool Equals(RdDateTime other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Both parts must match, so an equal Datetime with a different Nanos gives false.
      return Datetime == other.Datetime && Nanos == other.Nanos;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + Datetime.GetHashCode();
        // With date hash d and nanos n the result is d * 31 + n, wrapping silently inside
        // unchecked; Int32.GetHashCode returns the value itself, so nanos 500 adds exactly 500.
        __r = __r * 31 + Nanos.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDateTime (");
      using (printer.IndentCookie())
      {
        printer.Print("datetime = "); Datetime.PrintEx(printer); printer.Println();
        printer.Print("nanos = "); Nanos.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    
    
    
    public new static CtxReadDelegate<RdDateTime> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var datetime = reader.ReadDateTime();
      // Nanos is read as a plain Int32 with no range check, so any value Write sent comes back
      // unchanged.
      var nanos = reader.ReadInt();
      return new RdDateTime(datetime, nanos);
    };
    
    public new static CtxWriteDelegate<RdDateTime> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDateTime value) =>
    {
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
  }
}
#pragma warning restore 1591
