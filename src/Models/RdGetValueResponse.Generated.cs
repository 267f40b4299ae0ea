namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System;
  using System.Collections.Concurrent;
  #nullable disable
  /// <summary>
  /// Abstract base for typed value replies, each carrying the int SQL type code. Subtypes that Read
  /// does not recognise become RdGetValueResponse_Unknown.
  /// </summary>
  public abstract class RdGetValueResponse {
    public static CtxReadDelegate<RdGetValueResponse> Read = Polymorphic<RdGetValueResponse>.ReadAbstract(RdGetValueResponse_Unknown.Read);
    public static CtxWriteDelegate<RdGetValueResponse> Write = Polymorphic<RdGetValueResponse>.Write;
    
    public Int32 Type {get; private set;}
    
    protected RdGetValueResponse(int type) {
      
      Type = type;
    }
  }
  #nullable restore
}
