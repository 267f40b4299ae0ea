/*
 * RdExecutionResult is an abstract base for polymorphic execution outcomes with no fields. Read
 * falls back to RdExecutionResult_Unknown for unrecognized subtypes.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  public abstract class RdExecutionResult {
    public static CtxReadDelegate<RdExecutionResult> Read = Polymorphic<RdExecutionResult>.ReadAbstract(RdExecutionResult_Unknown.Read);
    public static CtxWriteDelegate<RdExecutionResult> Write = Polymorphic<RdExecutionResult>.Write;
    
    protected RdExecutionResult() {
    }
  }
  #nullable restore
}
