/*
 * Abstract serialization model pairing a DateTime with a separate Nanos count, both assigned once
 * in the constructor. Its static Read and Write delegates let the Rd protocol serialize any
 * subtype through the base type.
 */
using System;
using JetBrains.Collections.Viewable;
using JetBrains.Lifetimes;
using JetBrains.Diagnostics;
using JetBrains.Serialization;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Rd.Util;



namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// <p>Model classes used for serialization</p>
  /// </summary>
  public abstract class RdDateTimeBase 
  {
    public DateTime Datetime {get; private set; }
    public int Nanos {get; private set; }
    
    public RdDateTimeBase(DateTime datetime, int nanos)
    {
      Datetime = datetime;
      Nanos = nanos;
    }
    
    /// <summary>
    /// Polymorphic reading picks the concrete subtype from the stream, and
    /// RdDateTimeBase_Unknown.Read is supplied as the reader for the abstract case.
    /// </summary>
    public static CtxReadDelegate<RdDateTimeBase> Read = Polymorphic<RdDateTimeBase>.ReadAbstract(RdDateTimeBase_Unknown.Read);
    public static CtxWriteDelegate<RdDateTimeBase> Write = Polymorphic<RdDateTimeBase>.Write;
  }
}
