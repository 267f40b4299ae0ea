/*
 * Immutable request holding one Int32 position, and it compares, hashes, prints and serializes on
 * that value alone. Write emits the int and Read rebuilds the object from it through the
 * constructor. No range check is made anywhere, so zero and negative positions pass through
 * unchanged.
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
  /// <p>JDBC Data Source batch edit operation descriptor. Represents the batch position of the row to be deleted.</p>
  /// </summary>
  public sealed class RdDeleteRowRequest : IPrintable, IEquatable<RdDeleteRowRequest>
  {
    /// <summary>
    /// Only the constructor sets this in the code here, so the value is fixed once the object is
    /// built.
    /// </summary>
    public Int32 PositionInBatch { get; private set; }
    
    public RdDeleteRowRequest (Int32 positionInBatch)
    {
      PositionInBatch = positionInBatch;
    }
    
    /// <summary>
    /// Lets callers take the position out by deconstruction patterns instead of reading the
    /// property.
    /// </summary>
    public void Deconstruct(out Int32 positionInBatch)
    {
      positionInBatch = PositionInBatch;
    }
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact runtime-type test means an object of any other type holding the same int is
      // still unequal.
      if (obj.GetType() != GetType()) return false;
      return Equals((RdDeleteRowRequest)obj);
    }
    
    public bool Equals(RdDeleteRowRequest other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Two requests are equal exactly when their positions are equal, so duplicate requests for
      // the same position compare and hash as one.
      return PositionInBatch == other.PositionInBatch;
    }
    
    public override int GetHashCode()
    {
      unchecked
      {
        var __r = 0;
        // Int32.GetHashCode returns the value itself, so position 5 hashes to 0 * 31 + 5 = 5.
        __r = __r * 31 + PositionInBatch.GetHashCode();
        return __r;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdDeleteRowRequest (");
      using (printer.IndentCookie())
      {
        // The printed form holds only the position, so it is all that separates one request from
        // another in logs.
        printer.Print("positionInBatch = "); PositionInBatch.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    
    
    
    public static CtxReadDelegate<RdDeleteRowRequest> Read = (SerializationCtx ctx, UnsafeReader reader) =>
    {
      // The single int read here is the whole payload; Read and Write must keep it as the only
      // field, or add any new one on both sides.
      var positionInBatch = reader.ReadInt();
      return new RdDeleteRowRequest(positionInBatch);
    };
    
    public static CtxWriteDelegate<RdDeleteRowRequest> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDeleteRowRequest value) =>
    {
      writer.Write(value.PositionInBatch);
    };
  }
}
#pragma warning restore 1591
