/*
 * RdExecuteBatchResult is an abstract base for batch outcomes, holding one int per statement. Read
 * uses RdExecuteBatchResult_Unknown's reader for unrecognized subtypes. The constructor rejects a
 * null results array but accepts an empty one.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System;
  using System.Collections.Concurrent;
  #nullable disable
  public abstract class RdExecuteBatchResult {
    public static CtxReadDelegate<RdExecuteBatchResult> Read = Polymorphic<RdExecuteBatchResult>.ReadAbstract(RdExecuteBatchResult_Unknown.Read);
    public static CtxWriteDelegate<RdExecuteBatchResult> Write = Polymorphic<RdExecuteBatchResult>.Write;
    
    public Int32[] StatementsResults {get; private set;}
    
    public RdExecuteBatchResult(int[] statementsResults) {
      if (statementsResults == null) throw new ArgumentNullException("statementsResults");
      StatementsResults = statementsResults;
    }
  }
  #nullable restore
}
