/*
 * Wraps one DateTime as an immutable value that Rd can serialize, compare and print. Read and
 * Write are a matched pair: Read takes back exactly the one DateTime that Write emits, so any
 * added field has to go into both at the same position. Equals, GetHashCode and Print each look
 * only at that value, and ToString renders through Print.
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
  
  public sealed class RdDate : IPrintable, IEquatable<RdDate>
  {
    public DateTime Datetime { get; private set; }
    
    public RdDate (DateTime datetime)
    {
      Datetime = datetime;
    }
    
    public void Deconstruct(out DateTime datetime)
    {
      datetime = Datetime;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact runtime-type test means an object of any other type is unequal even if it
      // carries the same DateTime.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDate)obj);
    }
    
    public bool Equals(RdDate other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // DateTime's == compares ticks only, so two values that differ only in Kind count as equal
      // here.
      return Datetime == other.Datetime;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        // Starting from zero this gives 0 * 31 + h, so the hash is just Datetime.GetHashCode(),
        // which agrees with the tick-based equality above.
        __r = __r * 31 + Datetime.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDate (");
      using (printer.IndentCookie())
      {
        printer.Print("datetime = "); Datetime.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    
    
    
    public static CtxReadDelegate<RdDate> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      var datetime = reader.ReadDateTime();
      return new RdDate(datetime);
    };
    
    public static CtxWriteDelegate<RdDate> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDate value) =>
    {
      writer.Write(value.Datetime);
    };
  }
}
#pragma warning restore 1591
