/*
 * Carries the same three fields as RdDateTimeOffset, an offset in seconds, a DateTime and an Int32
 * nanos. It also compares, hashes, prints and serializes them the same way and in the same order.
 * Equals(object) demands an identical runtime type, so an instance here never equals an
 * RdDateTimeOffset with matching values. Because the byte layout is the same and carries no type
 * marker, the caller must pick this class's Read before reading, or the bytes will decode as the
 * other type just as happily.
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
  
  /// <summary>
  /// <p>Represents JDBC time in timezone with unknown offset.</p>
  /// </summary>
  public sealed class RdDateTimeOffsetBase_Unknown : RdDateTimeOffsetBase
  {
    
    public RdDateTimeOffsetBase_Unknown (Int32 offsetInSeconds, DateTime datetime, Int32 nanos) : base(offsetInSeconds, datetime, nanos)
    {
    }
    

    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact-type check keeps this class and RdDateTimeOffset from comparing equal in either
      // direction.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDateTimeOffsetBase_Unknown)obj);
    }
    
    public bool Equals(RdDateTimeOffsetBase_Unknown other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // No conversion between offsets is done; all three stored fields must match as they are.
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
        // Same formula as RdDateTimeOffset, (o * 31 + d) * 31 + n, so offset 1 with date hash 0
        // and nanos 2 hashes to 963 in both classes.
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      // The class name in the header is what tells this output apart from an RdDateTimeOffset with
      // the same values.
      printer.Println("RdDateTimeOffsetBase_Unknown (");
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
    
    
    
    
    
    public new static CtxReadDelegate<RdDateTimeOffsetBase_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      // The offset int comes first on the wire, before the DateTime and nanos, matching Write
      // below.
      var offsetInSeconds = reader.ReadInt();
      var datetime = reader.ReadDateTime();
      var nanos = reader.ReadInt();
      return new RdDateTimeOffsetBase_Unknown(offsetInSeconds, datetime, nanos);
    };
    
    public new static CtxWriteDelegate<RdDateTimeOffsetBase_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDateTimeOffsetBase_Unknown value) =>
    {
      writer.Write(value.OffsetInSeconds);
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
  }
}
#pragma warning restore 1591
