/*
 * Defines the root Rd protocol model for a JDBC-style driver bridge. It holds a payload-free
 * terminate signal, a driver property, int-keyed maps of connections, basic, prepared and callable
 * statements, result sets and parameters, and an asynchronous log signal. The parameterless
 * constructor creates each reactive member with its key and value serializers. The main
 * constructor checks the members for null, stores them and registers them as named bindable
 * children. The lifetime/protocol constructor then gives the model its identity and binds it
 * top-level, which must happen before its members are used across the protocol.
 * RegisterDeclaredTypesSerializers registers the listed polymorphic types, and Print and ToString
 * render the members in declaration order.
 */
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Threading;
using JetBrains.Serialization;
using System;
using JdbcDriver.Backend.Contracts.Models;

namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// <p>Model 'Jdbc'</p>
  /// <p>Root model</p>
  /// </summary>
  public class JdbcModel : JetBrains.Rd.Base.RdExtBase
  {
    /// <summary>
    /// Signal typed on Unit, so firing it carries no data; the parameterless constructor gives it
    /// the ReadVoid/WriteVoid serializers.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> _Terminate;
    
    /// <summary>
    /// Single reactive RdDriver value, written and read through RdDriver.Write/Read once the model
    /// is bound.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdProperty<RdDriver> _Driver;
    
    /// <summary>
    /// Connections keyed by int; keys go through the Rd int serializers and values through
    /// RdConnection.Read/Write. The statement, result set and parameter maps below have the same
    /// shape.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdConnection> _Connections;
    
    /// <summary>
    /// Basic statements live in their own map, separate from prepared and callable ones, so a key
    /// here says nothing about the other two maps.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdBasicStatement> _BasicStatements;
    
    /// <summary>
    /// Prepared statements keyed by int, serialized with RdPreparedStatement.Read/Write.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdPreparedStatement> _PreparedStatements;
    
    /// <summary>
    /// Callable statements keyed by int, serialized with RdCallableStatement.Read/Write.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdCallableStatement> _CallableStatements;
    
    /// <summary>
    /// Result sets keyed by int, kept apart from the statement maps.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdResultSet> _ResultSets;
    
    /// <summary>
    /// Statement parameters keyed by int, serialized with RdStatementParameter.Read/Write.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdMap<int, RdStatementParameter> _Parameters;
    
    /// <summary>
    /// Log signal carrying RdLogEntry values; the constructor marks it Async.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<RdLogEntry> _LogMessage;
    
    /// <summary>
    /// Exposed only as ISource, so outside code can subscribe to termination but cannot fire it
    /// through this property.
    /// </summary>
    public JetBrains.Collections.Viewable.ISource<JetBrains.Core.Unit> Terminate
    {
      get
      {
        return _Terminate;
      }
    }
    
    /// <summary>
    /// Exposed as IViewableProperty, so callers read, set and watch the driver through the same
    /// RdProperty instance.
    /// </summary>
    public JetBrains.Collections.Viewable.IViewableProperty<RdDriver> Driver
    {
      get
      {
        return _Driver;
      }
    }
    
    /// <summary>
    /// Each map is exposed as IViewableMap, so callers add, remove and observe entries on the
    /// underlying RdMap instead of replacing the map.
    /// </summary>
    public JetBrains.Collections.Viewable.IViewableMap<int, RdConnection> Connections
    {
      get
      {
        return _Connections;
      }
    }
    
    public JetBrains.Collections.Viewable.IViewableMap<int, RdBasicStatement> BasicStatements
    {
      get
      {
        return _BasicStatements;
      }
    }
    
    public JetBrains.Collections.Viewable.IViewableMap<int, RdPreparedStatement> PreparedStatements
    {
      get
      {
        return _PreparedStatements;
      }
    }
    
    public JetBrains.Collections.Viewable.IViewableMap<int, RdCallableStatement> CallableStatements
    {
      get
      {
        return _CallableStatements;
      }
    }
    
    public JetBrains.Collections.Viewable.IViewableMap<int, RdResultSet> ResultSets
    {
      get
      {
        return _ResultSets;
      }
    }
    
    public JetBrains.Collections.Viewable.IViewableMap<int, RdStatementParameter> Parameters
    {
      get
      {
        return _Parameters;
      }
    }
    
    /// <summary>
    /// The log signal gets a fire method instead of a getter, so callers can send entries but get
    /// no way to subscribe through this class.
    /// </summary>
    public void LogMessage(RdLogEntry value)
    {
      _LogMessage.Fire(value);
    }
    
    public JdbcModel(
      JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> terminate, 
      JetBrains.Rd.Impl.RdProperty<RdDriver> driver, 
      JetBrains.Rd.Impl.RdMap<int, RdConnection> connections, 
      JetBrains.Rd.Impl.RdMap<int, RdBasicStatement> basicStatements, 
      JetBrains.Rd.Impl.RdMap<int, RdPreparedStatement> preparedStatements, 
      JetBrains.Rd.Impl.RdMap<int, RdCallableStatement> callableStatements, 
      JetBrains.Rd.Impl.RdMap<int, RdResultSet> resultSets, 
      JetBrains.Rd.Impl.RdMap<int, RdStatementParameter> parameters, 
      JetBrains.Rd.Impl.RdSignal<RdLogEntry> logMessage
    )
    {
      // Every argument is checked before any field is assigned, so a null argument throws before
      // any member is stored or registered.
      if (terminate == null) throw new System.ArgumentNullException("terminate");
      if (driver == null) throw new System.ArgumentNullException("driver");
      if (connections == null) throw new System.ArgumentNullException("connections");
      if (basicStatements == null) throw new System.ArgumentNullException("basicStatements");
      if (preparedStatements == null) throw new System.ArgumentNullException("preparedStatements");
      if (callableStatements == null) throw new System.ArgumentNullException("callableStatements");
      if (resultSets == null) throw new System.ArgumentNullException("resultSets");
      if (parameters == null) throw new System.ArgumentNullException("parameters");
      if (logMessage == null) throw new System.ArgumentNullException("logMessage");
      _Terminate = terminate;
      _Driver = driver;
      _Connections = connections;
      _BasicStatements = basicStatements;
      _PreparedStatements = preparedStatements;
      _CallableStatements = callableStatements;
      _ResultSets = resultSets;
      _Parameters = parameters;
      _LogMessage = logMessage;
      // With Async set, LogMessage may be fired from threads other than the protocol's scheduler
      // thread, unlike the other signal.
      _LogMessage.Async = true;
      // The string keys are the names under which each child is identified and bound. They must
      // stay in step with the model on the other side of the protocol, or the two ends will not
      // pair up.
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("terminate", _Terminate));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("driver", _Driver));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("connections", _Connections));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("basicStatements", _BasicStatements));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("preparedStatements", _PreparedStatements));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("callableStatements", _CallableStatements));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("resultSets", _ResultSets));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("parameters", _Parameters));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("logMessage", _LogMessage));
    }
    /// <summary>
    /// Supplies fresh, unbound members with their serializers. Every map uses
    /// Serializers.ReadInt/WriteInt for keys, and each value type supplies its own Read/Write pair.
    /// </summary>
    public JdbcModel()
        : this(
        new JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid),
        new JetBrains.Rd.Impl.RdProperty<RdDriver>(RdDriver.Read, RdDriver.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdConnection>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdConnection.Read, RdConnection.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdBasicStatement>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdBasicStatement.Read, RdBasicStatement.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdPreparedStatement>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdPreparedStatement.Read, RdPreparedStatement.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdCallableStatement>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdCallableStatement.Read, RdCallableStatement.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdResultSet>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdResultSet.Read, RdResultSet.Write),
        new JetBrains.Rd.Impl.RdMap<int, RdStatementParameter>(JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, RdStatementParameter.Read, RdStatementParameter.Write),
        new JetBrains.Rd.Impl.RdSignal<RdLogEntry>(RdLogEntry.Read, RdLogEntry.Write)
        )
    {}
    
    /// <summary>
    /// Fixed hash that Rd compares with the peer's to detect models built from different
    /// definitions; it has to change only together with the other side's model.
    /// </summary>
    protected override long SerializationHash
    {
      get
      {
        return 2431264739197869346L;
      }
    }
    
    /// <summary>
    /// Gives the base class the static registration method to call, so the declared types'
    /// serializers are registered for this model.
    /// </summary>
    protected override System.Action<ISerializers> Register
    {
      get
      {
        return RegisterDeclaredTypesSerializers;
      }
    }
    
    /// <summary>
    /// Registers a Read/Write pair for each listed type, covering the statement kinds, execution
    /// and batch results, identifiers, the typed set-value requests and get-value responses, the
    /// initial-state types, the date/time types, the errors and the _Unknown types. A type sent as
    /// a polymorphic value must be registered here to be read or written.
    /// </summary>
    public static void RegisterDeclaredTypesSerializers(JetBrains.Rd.ISerializers serializers)
    {
      serializers.Register(RdBasicStatement.Read, RdBasicStatement.Write);
      serializers.Register(RdPreparedStatement.Read, RdPreparedStatement.Write);
      serializers.Register(RdCallableStatement.Read, RdCallableStatement.Write);
      serializers.Register(RdResultSetExecutionResult.Read, RdResultSetExecutionResult.Write);
      serializers.Register(RdUpdateCountExecutionResult.Read, RdUpdateCountExecutionResult.Write);
      serializers.Register(RdExecuteBatchSuccess.Read, RdExecuteBatchSuccess.Write);
      serializers.Register(RdExecuteBatchFailure.Read, RdExecuteBatchFailure.Write);
      serializers.Register(RdIndexIdentifier.Read, RdIndexIdentifier.Write);
      serializers.Register(RdNameIdentifier.Read, RdNameIdentifier.Write);
      serializers.Register(RdRegisterOutParameterRequest.Read, RdRegisterOutParameterRequest.Write);
      serializers.Register(RdSetStringRequest.Read, RdSetStringRequest.Write);
      serializers.Register(RdSetBooleanRequest.Read, RdSetBooleanRequest.Write);
      serializers.Register(RdSetByteRequest.Read, RdSetByteRequest.Write);
      serializers.Register(RdSetShortRequest.Read, RdSetShortRequest.Write);
      serializers.Register(RdSetIntRequest.Read, RdSetIntRequest.Write);
      serializers.Register(RdSetLongRequest.Read, RdSetLongRequest.Write);
      serializers.Register(RdSetFloatRequest.Read, RdSetFloatRequest.Write);
      serializers.Register(RdSetBigDecimalRequest.Read, RdSetBigDecimalRequest.Write);
      serializers.Register(RdSetDoubleRequest.Read, RdSetDoubleRequest.Write);
      serializers.Register(RdSetBytesRequest.Read, RdSetBytesRequest.Write);
      serializers.Register(RdSetDateTimeRequest.Read, RdSetDateTimeRequest.Write);
      serializers.Register(RdSetTimeRequest.Read, RdSetTimeRequest.Write);
      serializers.Register(RdSetDateRequest.Read, RdSetDateRequest.Write);
      serializers.Register(RdSetTimeOffsetRequest.Read, RdSetTimeOffsetRequest.Write);
      serializers.Register(RdSetDateTimeOffsetRequest.Read, RdSetDateTimeOffsetRequest.Write);
      serializers.Register(RdSetXmlRequest.Read, RdSetXmlRequest.Write);
      serializers.Register(RdSetNullRequest.Read, RdSetNullRequest.Write);
      serializers.Register(RdGetStringResponse.Read, RdGetStringResponse.Write);
      serializers.Register(RdGetBooleanResponse.Read, RdGetBooleanResponse.Write);
      serializers.Register(RdGetByteResponse.Read, RdGetByteResponse.Write);
      serializers.Register(RdGetShortResponse.Read, RdGetShortResponse.Write);
      serializers.Register(RdGetIntResponse.Read, RdGetIntResponse.Write);
      serializers.Register(RdGetLongResponse.Read, RdGetLongResponse.Write);
      serializers.Register(RdGetFloatResponse.Read, RdGetFloatResponse.Write);
      serializers.Register(RdGetBigDecimalResponse.Read, RdGetBigDecimalResponse.Write);
      serializers.Register(RdGetDoubleResponse.Read, RdGetDoubleResponse.Write);
      serializers.Register(RdGetBytesResponse.Read, RdGetBytesResponse.Write);
      serializers.Register(RdGetDateTimeResponse.Read, RdGetDateTimeResponse.Write);
      serializers.Register(RdGetTimeResponse.Read, RdGetTimeResponse.Write);
      serializers.Register(RdGetDateResponse.Read, RdGetDateResponse.Write);
      serializers.Register(RdGetTimeOffsetResponse.Read, RdGetTimeOffsetResponse.Write);
      serializers.Register(RdGetDateTimeOffsetResponse.Read, RdGetDateTimeOffsetResponse.Write);
      serializers.Register(RdGetGuidResponse.Read, RdGetGuidResponse.Write);
      serializers.Register(RdNullResponse.Read, RdNullResponse.Write);
      serializers.Register(RdConnectionInitialState.Read, RdConnectionInitialState.Write);
      serializers.Register(RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      serializers.Register(RdBasicStatementInitialState.Read, RdBasicStatementInitialState.Write);
      serializers.Register(RdStatementWithParamsInitialState.Read, RdStatementWithParamsInitialState.Write);
      serializers.Register(RdDateTime.Read, RdDateTime.Write);
      serializers.Register(RdTime.Read, RdTime.Write);
      serializers.Register(RdDateTimeOffset.Read, RdDateTimeOffset.Write);
      serializers.Register(RdTimeOffset.Read, RdTimeOffset.Write);
      serializers.Register(RdStatementParameterInitialState.Read, RdStatementParameterInitialState.Write);
      serializers.Register(RdDbmsError.Read, RdDbmsError.Write);
      serializers.Register(RdApplicationError.Read, RdApplicationError.Write);
      serializers.Register(RdStatement_Unknown.Read, RdStatement_Unknown.Write);
      serializers.Register(RdStatementWithParams_Unknown.Read, RdStatementWithParams_Unknown.Write);
      serializers.Register(RdExecutionResult_Unknown.Read, RdExecutionResult_Unknown.Write);
      serializers.Register(RdExecuteBatchResult_Unknown.Read, RdExecuteBatchResult_Unknown.Write);
      serializers.Register(RdCreateStatementRequest_Unknown.Read, RdCreateStatementRequest_Unknown.Write);
      serializers.Register(RdIdentifier_Unknown.Read, RdIdentifier_Unknown.Write);
      serializers.Register(RdSetValueRequest_Unknown.Read, RdSetValueRequest_Unknown.Write);
      serializers.Register(RdGetValueResponse_Unknown.Read, RdGetValueResponse_Unknown.Write);
      serializers.Register(RdEntityCreated_Unknown.Read, RdEntityCreated_Unknown.Write);
      serializers.Register(RdStatementInitialState_Unknown.Read, RdStatementInitialState_Unknown.Write);
      serializers.Register(RdDateTimeBase_Unknown.Read, RdDateTimeBase_Unknown.Write);
      serializers.Register(RdDateTimeOffsetBase_Unknown.Read, RdDateTimeOffsetBase_Unknown.Write);
      serializers.Register(RdError_Unknown.Read, RdError_Unknown.Write);
      // Records JdbcModel itself as a top-level registration through this same method, keyed by
      // its type.
      serializers.RegisterToplevelOnce(typeof(JdbcModel), RegisterDeclaredTypesSerializers);
    }
    
    
    /// <summary>
    /// Chains to the parameterless constructor so every member exists before Identify runs.
    /// Identify then derives the model's id by mixing "JdbcModel" into the root id, and
    /// BindTopLevel attaches it to the protocol for the given lifetime. Calling them in the other
    /// order would bind a model with no identity.
    /// </summary>
    public JdbcModel(JetBrains.Lifetimes.Lifetime lifetime, JetBrains.Rd.IProtocol protocol) : this()
    {
      this.Identify(protocol.Identities, RdId.Root.Mix("JdbcModel"));
      this.BindTopLevel(lifetime, protocol, "JdbcModel");
    }
    
    /// <summary>
    /// Writes each member on its own line in the same order as the BindableChildren list, inside an
    /// indented block that closes with ")".
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer)
    {
      printer.Println("JdbcModel (");
      // Disposing the cookie at the end of the using block restores the indentation before the
      // closing parenthesis is printed.
      using (printer.IndentCookie())
      {
        printer.Print("terminate = "); _Terminate.PrintEx(printer); printer.Println();
        printer.Print("driver = "); _Driver.PrintEx(printer); printer.Println();
        printer.Print("connections = "); _Connections.PrintEx(printer); printer.Println();
        printer.Print("basicStatements = "); _BasicStatements.PrintEx(printer); printer.Println();
        printer.Print("preparedStatements = "); _PreparedStatements.PrintEx(printer); printer.Println();
        printer.Print("callableStatements = "); _CallableStatements.PrintEx(printer); printer.Println();
        printer.Print("resultSets = "); _ResultSets.PrintEx(printer); printer.Println();
        printer.Print("parameters = "); _Parameters.PrintEx(printer); printer.Println();
        printer.Print("logMessage = "); _LogMessage.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// Renders the same output as Print through a single-line printer, giving text that starts with
    /// "JdbcModel (" and lists terminate, driver and the rest in order.
    /// </summary>
    public override string ToString()
    {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
}
