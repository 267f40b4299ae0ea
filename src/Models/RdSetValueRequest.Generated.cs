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
  /// Abstract base for requests that bind a value with its int SQL type code. Subtypes that Read
  /// does not recognise become RdSetValueRequest_Unknown.
  /// </summary>
  public abstract class RdSetValueRequest {
    public static CtxReadDelegate<RdSetValueRequest> Read = Polymorphic<RdSetValueRequest>.ReadAbstract(RdSetValueRequest_Unknown.Read);
    public static CtxWriteDelegate<RdSetValueRequest> Write = Polymorphic<RdSetValueRequest>.Write;
    
    public Int32 SqlType {get; private set;}
    
    protected RdSetValueRequest(int sqlType) {
      
      SqlType = sqlType;
    }
  }
  #nullable restore
}
