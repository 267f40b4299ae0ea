/*
 * RdError is an abstract base for polymorphic error values with no fields. Read falls back to
 * RdError_Unknown for unrecognized subtypes.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  public abstract class RdError {
    public static CtxReadDelegate<RdError> Read = Polymorphic<RdError>.ReadAbstract(RdError_Unknown.Read);
    public static CtxWriteDelegate<RdError> Write = Polymorphic<RdError>.Write;
    
    protected RdError() {
    }
  }
  #nullable restore
}
