/*
 * RdDriver groups three remote calls into one bindable protocol object: opening a connection,
 * checking whether a URL is accepted, and fetching property descriptions for a connection. Write
 * emits the object's RdId, then the state of each call in a fixed order, and Read consumes them in
 * that same order. The constructor registers each call as a named bindable child, so the calls
 * share the driver's place in the protocol tree. Callers reach the calls only through the
 * IRdEndpoint properties, while Print and ToString render the object for diagnostics.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd;
  using JetBrains.Rd.Base;
  using JetBrains.Rd.Impl;
  using JetBrains.Rd.Tasks;
  using JetBrains.Rd.Reflection;
  using JetBrains.Rd.Util;
  using JetBrains.Serialization;
  using System;
  using System.Collections.Generic;
  using System.Collections.Concurrent;
  #nullable disable
  public sealed class RdDriver : RdBindableBase {
    /// <summary>
    /// Read takes the id first and then connect, acceptsURL and getPropertyInfo, exactly mirroring
    /// Write; reordering only one side would make each call deserialize the bytes meant for
    /// another.
    /// </summary>
    public static CtxReadDelegate<RdDriver> Read = (SerializationCtx ctx, UnsafeReader reader) => {
      var rdid = RdId.Read(reader);
      var connect = RdCall<RdConnectionInfo, RdConnectionInitialState>.Read(ctx, reader, RdConnectionInfo.Read, RdConnectionInfo.Write, RdConnectionInitialState.Read, RdConnectionInitialState.Write);
      var acceptsURL = RdCall<string, bool>.Read(ctx, reader, Serializers.ReadString, Serializers.WriteString, Serializers.ReadBool, Serializers.WriteBool);
      var getPropertyInfo = RdCall<RdConnectionInfo, RdDriverPropertyInfo[]>.Read(ctx, reader, RdConnectionInfo.Read, RdConnectionInfo.Write, ReadRdDriverPropertyInfoArray, WriteRdDriverPropertyInfoArray);
      // WithId attaches the id read from the stream, so the rebuilt driver is addressed the same
      // way as the instance that was written.
      return new RdDriver(connect, acceptsURL, getPropertyInfo).WithId(rdid);
    };
    /// <summary>
    /// Array reader built from the element reader; Read and the parameterless constructor both hand
    /// it to the getPropertyInfo call as its response reader.
    /// </summary>
    public static CtxReadDelegate<RdDriverPropertyInfo[]> ReadRdDriverPropertyInfoArray = SerializersEx.Array(RdDriverPropertyInfo.Read);
    
    /// <summary>
    /// Write relies on the fields being non-null, which the constructor enforces.
    /// </summary>
    public static CtxWriteDelegate<RdDriver> Write = (SerializationCtx ctx, UnsafeWriter writer, RdDriver value) => {
      value.RdId.Write(writer);
      RdCall<RdConnectionInfo, RdConnectionInitialState>.Write(ctx, writer, value._Connect);
      RdCall<string, bool>.Write(ctx, writer, value._AcceptsURL);
      RdCall<RdConnectionInfo, RdDriverPropertyInfo[]>.Write(ctx, writer, value._GetPropertyInfo);
    };
    /// <summary>
    /// Array writer counterpart of ReadRdDriverPropertyInfoArray, used as the getPropertyInfo
    /// response writer.
    /// </summary>
    public static CtxWriteDelegate<RdDriverPropertyInfo[]> WriteRdDriverPropertyInfoArray = SerializersEx.Array(RdDriverPropertyInfo.Write);
    
    /// <summary>
    /// The fields are concrete RdCall instances, but the public properties expose them only as
    /// IRdEndpoint.
    /// </summary>
    private readonly RdCall<RdConnectionInfo, RdConnectionInitialState> _Connect;
    
    private readonly RdCall<string, bool> _AcceptsURL;
    
    private readonly RdCall<RdConnectionInfo, RdDriverPropertyInfo[]> _GetPropertyInfo;
    
    public IRdEndpoint<RdConnectionInfo, RdConnectionInitialState> Connect { get {
      return _Connect;
    }}
    
    public IRdEndpoint<string, bool> AcceptsURL { get {
      return _AcceptsURL;
    }}
    
    public IRdEndpoint<RdConnectionInfo, RdDriverPropertyInfo[]> GetPropertyInfo { get {
      return _GetPropertyInfo;
    }}
    
    /// <summary>
    /// Any null call argument throws ArgumentNullException naming that parameter, so every field is
    /// set once constructed.
    /// </summary>
    public RdDriver(RdCall<RdConnectionInfo, RdConnectionInitialState> connect, RdCall<string, bool> acceptsURL, RdCall<RdConnectionInfo, RdDriverPropertyInfo[]> getPropertyInfo) {
      if (connect == null) throw new ArgumentNullException("connect");
      if (acceptsURL == null) throw new ArgumentNullException("acceptsURL");
      if (getPropertyInfo == null) throw new ArgumentNullException("getPropertyInfo");
      _Connect = connect;
      _AcceptsURL = acceptsURL;
      _GetPropertyInfo = getPropertyInfo;
      // The string keys name the children; they match the field names used by Print.
      BindableChildren.Add(new KeyValuePair<string, object>("connect", _Connect));
      BindableChildren.Add(new KeyValuePair<string, object>("acceptsURL", _AcceptsURL));
      BindableChildren.Add(new KeyValuePair<string, object>("getPropertyInfo", _GetPropertyInfo));
    }
    
    /// <summary>
    /// Builds fresh calls with the same request and response serializers that Read passes, so a
    /// locally made driver and a deserialized one agree on the payload format.
    /// </summary>
    public RdDriver() : this(new RdCall<RdConnectionInfo, RdConnectionInitialState>(RdConnectionInfo.Read, RdConnectionInfo.Write, RdConnectionInitialState.Read, RdConnectionInitialState.Write), new RdCall<string, bool>(Serializers.ReadString, Serializers.WriteString, Serializers.ReadBool, Serializers.WriteBool), new RdCall<RdConnectionInfo, RdDriverPropertyInfo[]>(RdConnectionInfo.Read, RdConnectionInfo.Write, ReadRdDriverPropertyInfoArray, WriteRdDriverPropertyInfoArray)) {
    }
    
    /// <summary>
    /// The using block ends the indent cookie, so the closing parenthesis prints at the outer
    /// indentation.
    /// </summary>
    public override void Print(PrettyPrinter printer) {
      printer.Println("RdDriver (");
      using (printer.IndentCookie()) {
        printer.Print("connect = "); _Connect.PrintEx(printer); printer.Println();
        printer.Print("acceptsURL = "); _AcceptsURL.PrintEx(printer); printer.Println();
        printer.Print("getPropertyInfo = "); _GetPropertyInfo.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// A single-line printer renders the same Print output on one line for ToString.
    /// </summary>
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
  #nullable restore
}
