/*
 * Date-time value with three parts kept by RdDateTimeOffsetBase: an offset in seconds, a DateTime
 * and an Int32 nanos count. Equality, hashing and printing cover all three fields. The static Read
 * and Write fields hide the base type's and move the fields as offset, then date, then nanos. The
 * leading int makes this layout differ from RdDateTime's, so bytes written by one cannot be read
 * by the other.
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
  
  public sealed class RdDateTimeOffset : RdDateTimeOffsetBase
  {
    
    public RdDateTimeOffset (Int32 offsetInSeconds, DateTime datetime, Int32 nanos) : base(offsetInSeconds, datetime, nanos)
    {
    }
    

    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDateTimeOffset)obj);
    }
    
    public bool Equals(RdDateTimeOffset other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Fields are compared as stored, with no conversion between offsets: offsets 3600 and 0 with
      // the same Datetime and Nanos are unequal.
      return OffsetInSeconds == other.OffsetInSeconds && Datetime == other.Datetime && Nanos == other.Nanos;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + OffsetInSeconds.GetHashCode();
        __r = __r * 31 + Datetime.GetHashCode();
        __r = __r * 31 + Nanos.GetHashCode();
        // The hash is (o * 31 + d) * 31 + n for offset o, date hash d and nanos n; with o = 1, d =
        // 0, n = 2 that gives 31 * 31 + 2 = 963.
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDateTimeOffset (");
      using (printer.IndentCookie())
      {
        printer.Print("offsetInSeconds = "); OffsetInSeconds.PrintEx(printer); printer.Println();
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
    
    
    
    
    
    public new static CtxReadDelegate<RdDateTimeOffset> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      // Read order must mirror Write: offset first, then the DateTime, then nanos.
      var offsetInSeconds = reader.ReadInt();
      var datetime = reader.ReadDateTime();
      var nanos = reader.ReadInt();
      return new RdDateTimeOffset(offsetInSeconds, datetime, nanos);
    };
    
    public new static CtxWriteDelegate<RdDateTimeOffset> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDateTimeOffset value) =>
    {
      writer.Write(value.OffsetInSeconds);
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
  }
}
#pragma warning restore 1591
