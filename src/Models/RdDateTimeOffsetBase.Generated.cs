/*
 * Extends the date-time model with an offset in seconds, so a value carries a DateTime, Nanos and
 * OffsetInSeconds. It publishes its own polymorphic Read and Write delegates typed to this
 * subtype.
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
  public abstract class RdDateTimeOffsetBase : RdDateTimeBase 
  {
    public int OffsetInSeconds {get; private set; }
    
    /// <summary>
    /// The offset is stored here, while datetime and nanos are forwarded to the base constructor.
    /// </summary>
    public RdDateTimeOffsetBase(int offsetInSeconds, DateTime datetime, int nanos) : base(datetime, nanos)
    {
      OffsetInSeconds = offsetInSeconds;
    }
    
    /// <summary>
    /// The new modifier hides the inherited Read, so code using this type gets an
    /// RdDateTimeOffsetBase reader whose abstract-case reader is RdDateTimeOffsetBase_Unknown.Read.
    /// </summary>
    public static new CtxReadDelegate<RdDateTimeOffsetBase> Read = Polymorphic<RdDateTimeOffsetBase>.ReadAbstract(RdDateTimeOffsetBase_Unknown.Read);
    public static new CtxWriteDelegate<RdDateTimeOffsetBase> Write = Polymorphic<RdDateTimeOffsetBase>.Write;
  }
}
