/*
 * Declares the field-less base for statement-creation requests and its polymorphic serializers.
 * Writing dispatches on the value's runtime type, and reading picks the matching subtype's reader.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System.Collections.Concurrent;
  #nullable disable
  /// <summary>
  /// Abstract base with no fields. Unrecognised subtypes are read back as
  /// RdCreateStatementRequest_Unknown.
  /// </summary>
  public abstract class RdCreateStatementRequest {
    public static CtxReadDelegate<RdCreateStatementRequest> Read = Polymorphic<RdCreateStatementRequest>.ReadAbstract(RdCreateStatementRequest_Unknown.Read);
    /// <summary>
    /// Write picks the serializer from the runtime type of the value passed in.
    /// </summary>
    public static CtxWriteDelegate<RdCreateStatementRequest> Write = Polymorphic<RdCreateStatementRequest>.Write;
    
    /// <summary>
    /// The constructor is protected, so only subtypes can be created.
    /// </summary>
    protected RdCreateStatementRequest() {
    }
  }
  #nullable restore
}
