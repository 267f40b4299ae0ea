/*
 * Holds the same two fields as RdDateTime, a DateTime plus an Int32 nanos, and compares, hashes,
 * prints and serializes them field by field. Because Equals(object) requires identical runtime
 * types, an instance of this class never equals an RdDateTime that holds the same values, even
 * though the fields and the byte layout match. Read writes and reads no type marker, so the caller
 * must already know which of the two classes to expect before calling Read.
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
  /// <p>Represents JDBC time in unknown timezone.</p>
  /// </summary>
  public sealed class RdDateTimeBase_Unknown : RdDateTimeBase
  {
    
    public RdDateTimeBase_Unknown (DateTime datetime, Int32 nanos) : base(datetime, nanos)
    {
    }
    

    
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact-type test keeps equality symmetric between sibling subclasses of RdDateTimeBase
      // that share Datetime and Nanos.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDateTimeBase_Unknown)obj);
    }
    
    public bool Equals(RdDateTimeBase_Unknown other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      return Datetime == other.Datetime && Nanos == other.Nanos;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        __r = __r * 31 + Datetime.GetHashCode();
        // The hash is d * 31 + n, the same formula RdDateTime uses, so equal-valued instances of
        // the two classes hash alike while still comparing unequal.
        __r = __r * 31 + Nanos.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      // The class name in the header is the only visible mark that tells this apart from an
      // RdDateTime printed with the same values.
      printer.Println("RdDateTimeBase_Unknown (");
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
    
    
    
    
    
    public new static CtxReadDelegate<RdDateTimeBase_Unknown> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var datetime = reader.ReadDateTime();
      // Read order must mirror Write: the DateTime first, then the nanos int.
      var nanos = reader.ReadInt();
      return new RdDateTimeBase_Unknown(datetime, nanos);
    };
    
    public new static CtxWriteDelegate<RdDateTimeBase_Unknown> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDateTimeBase_Unknown value) =>
    {
      writer.Write(value.Datetime);
      writer.Write(value.Nanos);
    };
  }
}
#pragma warning restore 1591
