/*
 * RdEntityCreated is an abstract base for polymorphic values that carry an integer Id. Read
 * dispatches through Polymorphic and uses RdEntityCreated_Unknown's reader for unrecognized
 * subtypes.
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
  public abstract class RdEntityCreated {
    public static CtxReadDelegate<RdEntityCreated> Read = Polymorphic<RdEntityCreated>.ReadAbstract(RdEntityCreated_Unknown.Read);
    public static CtxWriteDelegate<RdEntityCreated> Write = Polymorphic<RdEntityCreated>.Write;
    
    public Int32 Id {get; private set;}
    
    public RdEntityCreated(int id) {
      
      Id = id;
    }
  }
  #nullable restore
}
