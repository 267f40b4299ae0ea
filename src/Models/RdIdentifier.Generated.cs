namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  /// <summary>
  /// Abstract base with no fields for a result-set column addressed by index or by label.
  /// Unrecognised subtypes are read back as RdIdentifier_Unknown.
  /// </summary>
  public abstract class RdIdentifier {
    public static CtxReadDelegate<RdIdentifier> Read = Polymorphic<RdIdentifier>.ReadAbstract(RdIdentifier_Unknown.Read);
    public static CtxWriteDelegate<RdIdentifier> Write = Polymorphic<RdIdentifier>.Write;
    
    protected RdIdentifier() {
    }
  }
  #nullable restore
}
