/*
 * Declares the wire contract for a remote statement and its parts, built on the Rd reactive
 * protocol. RdStatement bundles request/response calls (execute, query, update, batch, result
 * navigation, cancel) and one-way signals (close, limit and fetch settings, server info messages)
 * into one bindable object that a connection can hand requests to. RdStatementInitialState carries
 * a statement's starting settings as plain integers plus the base entity id. RdStatementParameter
 * pairs two nullable signals for a prepared statement parameter and serializes itself field by
 * field, reading in exactly the order it writes. Each child must be registered in BindableChildren
 * in the constructor before the object is bound, or it never joins the protocol.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// <p>Represents base class of statements which belongs to a connection.</p>
  /// <p>Statement are similar to object state pattern - parent object contains state (statement) and is able to delegate <tt>execute</tt> or <tt>executeQuery</tt> requests to it.</p>
  /// </summary>
  public abstract class RdStatement : JetBrains.Rd.Base.RdBindableBase {
    /// <summary>
    /// Backing Rd calls and signals, supplied by the subclass through the constructor; the public
    /// properties below expose each through a narrower interface.
    /// </summary>
    protected readonly JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> _Execute;
    protected readonly JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState> _ExecuteQuery;
    protected readonly JetBrains.Rd.Tasks.RdCall<System.String, System.Int32> _ExecuteUpdate;
    protected readonly JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult> _ExecuteBatch;
    protected readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> _GetNextResult;
    protected readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?> _GetResultSet;
    protected readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> _GetUpdateCount;
    protected readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> _Cancel;
    protected readonly JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> _Close;
    protected readonly JetBrains.Rd.Impl.RdSignal<System.Int32> _SetMaxRows;
    protected readonly JetBrains.Rd.Impl.RdSignal<System.Int32> _SetMaxFieldSize;
    protected readonly JetBrains.Rd.Impl.RdSignal<System.Int32> _SetFetchSize;
    protected readonly JetBrains.Rd.Impl.RdSignal<System.Int32> _SetFetchDirection;
    protected readonly JetBrains.Rd.Impl.RdSignal<System.Int32> _SetQueryTimeout;
    protected readonly JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage> _InfoMessage;
    
    /// <summary>
    /// Exposed only as IRdEndpoint, so holders of a statement can install the handler that serves
    /// execute requests but cannot start a call through this property.
    /// </summary>
    public JetBrains.Rd.Tasks.IRdEndpoint<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> Execute { get {
      return _Execute;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState> ExecuteQuery { get {
      return _ExecuteQuery;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<System.String, System.Int32> ExecuteUpdate { get {
      return _ExecuteUpdate;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult> ExecuteBatch { get {
      return _ExecuteBatch;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> GetNextResult { get {
      return _GetNextResult;
    } }
    
    /// <summary>
    /// The response type is int?, and the constructor enables null values on this call, so a
    /// missing result set can travel back as null.
    /// </summary>
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, System.Int32?> GetResultSet { get {
      return _GetResultSet;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, System.Int32> GetUpdateCount { get {
      return _GetUpdateCount;
    } }
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, JetBrains.Core.Unit> Cancel { get {
      return _Cancel;
    } }
    
    /// <summary>
    /// Close and the setters are exposed as ISource, so outside code can only subscribe to incoming
    /// values and cannot fire them.
    /// </summary>
    public JetBrains.Collections.Viewable.ISource<JetBrains.Core.Unit> Close { get {
      return _Close;
    } }
    
    public JetBrains.Collections.Viewable.ISource<System.Int32> SetMaxRows { get {
      return _SetMaxRows;
    } }
    
    public JetBrains.Collections.Viewable.ISource<System.Int32> SetMaxFieldSize { get {
      return _SetMaxFieldSize;
    } }
    
    public JetBrains.Collections.Viewable.ISource<System.Int32> SetFetchSize { get {
      return _SetFetchSize;
    } }
    
    public JetBrains.Collections.Viewable.ISource<System.Int32> SetFetchDirection { get {
      return _SetFetchDirection;
    } }
    
    public JetBrains.Collections.Viewable.ISource<System.Int32> SetQueryTimeout { get {
      return _SetQueryTimeout;
    } }
    
    
    /// <summary>
    /// The only outgoing operation on the class: it fires a server information message on the
    /// _InfoMessage signal toward the peer, which has no public accessor of its own.
    /// </summary>
    public void InfoMessage(JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage value) {
      _InfoMessage.Fire(value);
    }
    
    /// <summary>
    /// Numeric statement id, kept apart from the RdId that the protocol assigns when the object is
    /// bound.
    /// </summary>
    public System.Int32 Id  {get; private set;}
    public RdStatement(
      JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> execute
      , JetBrains.Rd.Tasks.RdCall<System.String, JdbcDriver.Backend.Contracts.Models.RdResultSetInitialState> executeQuery
      , JetBrains.Rd.Tasks.RdCall<System.String, System.Int32> executeUpdate
      , JetBrains.Rd.Tasks.RdCall<System.String[], JdbcDriver.Backend.Contracts.Models.RdExecuteBatchResult> executeBatch
      , JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JdbcDriver.Backend.Contracts.Models.RdExecutionResult> getNextResult
      , JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32?> getResultSet
      , JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, System.Int32> getUpdateCount
      , JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> cancel
      , JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close
      , JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxRows
      , JetBrains.Rd.Impl.RdSignal<System.Int32> setMaxFieldSize
      , JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchSize
      , JetBrains.Rd.Impl.RdSignal<System.Int32> setFetchDirection
      , JetBrains.Rd.Impl.RdSignal<System.Int32> setQueryTimeout
      , JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdServerInformationMessage> infoMessage
      , System.Int32 id
    ) {
      // The checks run in parameter order, so when several arguments are null the exception names
      // the first one. The id is an int and cannot be null, so it is not checked.
      if (execute == null) throw new System.ArgumentNullException("execute");
      if (executeQuery == null) throw new System.ArgumentNullException("executeQuery");
      if (executeUpdate == null) throw new System.ArgumentNullException("executeUpdate");
      if (executeBatch == null) throw new System.ArgumentNullException("executeBatch");
      if (getNextResult == null) throw new System.ArgumentNullException("getNextResult");
      if (getResultSet == null) throw new System.ArgumentNullException("getResultSet");
      if (getUpdateCount == null) throw new System.ArgumentNullException("getUpdateCount");
      if (cancel == null) throw new System.ArgumentNullException("cancel");
      if (close == null) throw new System.ArgumentNullException("close");
      if (setMaxRows == null) throw new System.ArgumentNullException("setMaxRows");
      if (setMaxFieldSize == null) throw new System.ArgumentNullException("setMaxFieldSize");
      if (setFetchSize == null) throw new System.ArgumentNullException("setFetchSize");
      if (setFetchDirection == null) throw new System.ArgumentNullException("setFetchDirection");
      if (setQueryTimeout == null) throw new System.ArgumentNullException("setQueryTimeout");
      if (infoMessage == null) throw new System.ArgumentNullException("infoMessage");
      _Execute = execute;
      _ExecuteQuery = executeQuery;
      _ExecuteUpdate = executeUpdate;
      _ExecuteBatch = executeBatch;
      _GetNextResult = getNextResult;
      _GetResultSet = getResultSet;
      _GetUpdateCount = getUpdateCount;
      _Cancel = cancel;
      _Close = close;
      _SetMaxRows = setMaxRows;
      _SetMaxFieldSize = setMaxFieldSize;
      _SetFetchSize = setFetchSize;
      _SetFetchDirection = setFetchDirection;
      _SetQueryTimeout = setQueryTimeout;
      _InfoMessage = infoMessage;
      Id = id;
      
      // Only cancel is marked Async, which lets Rd handle it apart from the scheduler that runs
      // the other calls, so a cancel need not wait behind a running execute on the same statement.
      _Cancel.Async = true;
      // Allows a null response from getResultSet; without this a null value would be rejected when
      // it is sent.
      _GetResultSet.ValueCanBeNull = true;
      
      // The string keys name each child when the statement is bound, so the peer must register the
      // same names for the calls and signals to pair up. A child left out of this list would never
      // be bound.
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("execute", _Execute));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("executeQuery", _ExecuteQuery));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("executeUpdate", _ExecuteUpdate));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("executeBatch", _ExecuteBatch));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("getNextResult", _GetNextResult));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("getResultSet", _GetResultSet));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("getUpdateCount", _GetUpdateCount));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("cancel", _Cancel));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("close", _Close));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setMaxRows", _SetMaxRows));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setMaxFieldSize", _SetMaxFieldSize));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setFetchSize", _SetFetchSize));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setFetchDirection", _SetFetchDirection));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setQueryTimeout", _SetQueryTimeout));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("infoMessage", _InfoMessage));
    }
    
    
    
    
    /// <summary>
    /// Reading goes through Polymorphic.ReadAbstract, which picks the reader registered for the
    /// concrete subtype found in the stream and falls back to RdStatement_Unknown.Read when that
    /// subtype has no registered reader.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<JdbcDriver.Backend.Contracts.Models.RdStatement> Read = JetBrains.Rd.Impl.Polymorphic<JdbcDriver.Backend.Contracts.Models.RdStatement>.ReadAbstract(JdbcDriver.Backend.Contracts.Models.RdStatement_Unknown.Read);
    
    /// <summary>
    /// Writing goes through Polymorphic.Write, which puts the concrete type's identity ahead of the
    /// body so that the reader above can dispatch on it.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<JdbcDriver.Backend.Contracts.Models.RdStatement> Write = JetBrains.Rd.Impl.Polymorphic<JdbcDriver.Backend.Contracts.Models.RdStatement>.Write;
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Starting settings of a statement, stored as raw integers and passed along with the entity id
  /// to RdEntityCreated. The class applies no range checks, so any int value is kept as given.
  /// </summary>
  public abstract class RdStatementInitialState : JdbcDriver.Backend.Contracts.Models.RdEntityCreated {
    public System.Int32 MaxRows  {get; private set;}
    public System.Int32 MaxFieldSize  {get; private set;}
    public System.Int32 FetchSize  {get; private set;}
    public System.Int32 FetchDirection  {get; private set;}
    public System.Int32 QueryTimeout  {get; private set;}
    /// <summary>
    /// Type, Concurrency and Holdability are held as plain ints. Nothing here maps them to named
    /// values.
    /// </summary>
    public System.Int32 Type  {get; private set;}
    public System.Int32 Concurrency  {get; private set;}
    public System.Int32 Holdability  {get; private set;}
    /// <summary>
    /// Every property has a private setter, so once constructed, an instance only changes through
    /// its own class.
    /// </summary>
    public RdStatementInitialState(
      System.Int32 maxRows
      , System.Int32 maxFieldSize
      , System.Int32 fetchSize
      , System.Int32 fetchDirection
      , System.Int32 queryTimeout
      , System.Int32 type
      , System.Int32 concurrency
      , System.Int32 holdability
      , System.Int32 id
    ) : base(id) {
      MaxRows = maxRows;
      MaxFieldSize = maxFieldSize;
      FetchSize = fetchSize;
      FetchDirection = fetchDirection;
      QueryTimeout = queryTimeout;
      Type = type;
      Concurrency = concurrency;
      Holdability = holdability;
    }
    /// <summary>
    /// Polymorphic read with RdStatementInitialState_Unknown.Read as the fallback for unregistered
    /// subtypes, mirroring RdStatement.Read.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementInitialState> Read = JetBrains.Rd.Impl.Polymorphic<JdbcDriver.Backend.Contracts.Models.RdStatementInitialState>.ReadAbstract(JdbcDriver.Backend.Contracts.Models.RdStatementInitialState_Unknown.Read);
    
    public static JetBrains.Rd.CtxWriteDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementInitialState> Write = JetBrains.Rd.Impl.Polymorphic<JdbcDriver.Backend.Contracts.Models.RdStatementInitialState>.Write;
  }
}
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// <p>Represents a parameter of prepared statement.</p>
  /// </summary>
  public sealed class RdStatementParameter : JetBrains.Rd.Base.RdBindableBase {
    /// <summary>
    /// The serializer pair for int? is split across this field and WriteIntNullable further down,
    /// and the pair for RdSetValueRequest across the next field and WriteRdSetValueRequestNullable.
    /// NullableStruct and NullableClass add a null marker ahead of the value.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<System.Int32?> ReadIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<System.Int32>(JetBrains.Rd.Impl.Serializers.ReadInt);
    
    public static JetBrains.Rd.CtxReadDelegate<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest> ReadRdSetValueRequestNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest>(JdbcDriver.Backend.Contracts.Models.RdSetValueRequest.Read);
    
    //fields
    private readonly JetBrains.Rd.Impl.RdSignal<System.Int32?> _SetOutParameterType;
    /// <summary>
    /// Carries the value to assign to the parameter. ValueCanBeNull is set in the constructor, so a
    /// null request may be sent.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest> _SetInputValue;
    
    //properties
    public System.Int32 Id  {get; private set;}
    
    //derived fields
    public JetBrains.Collections.Viewable.ISource<System.Int32?> SetOutParameterType { get {
      // Exposed as ISource, so holders can subscribe to out-parameter type changes but not fire
      // them through this property.
      return _SetOutParameterType;
    } }
    public JetBrains.Collections.Viewable.ISource<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest> SetInputValue { get {
      return _SetInputValue;
    } }
    
    //constructors
    public RdStatementParameter(System.Int32 id, JetBrains.Rd.Impl.RdSignal<System.Int32?> setOutParameterType, JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest> setInputValue) {
      // Both signals are required. A null id cannot occur because it is an int.
      if (setOutParameterType == null) throw new System.ArgumentNullException("setOutParameterType");
      if (setInputValue == null) throw new System.ArgumentNullException("setInputValue");
      Id = id;
      _SetOutParameterType = setOutParameterType;
      _SetInputValue = setInputValue;
      
      // Both signals carry nullable values. Without these flags, firing null, for example to clear
      // an out-parameter type, would be rejected.
      _SetOutParameterType.ValueCanBeNull = true;
      _SetInputValue.ValueCanBeNull = true;
      
      // These two keys are the parameter's bindable child names and must match the names
      // registered by the peer.
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setOutParameterType", _SetOutParameterType));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<System.String, System.Object>("setInputValue", _SetInputValue));
    }
    /// <summary>
    /// Convenience constructor that builds both signals from the class's own nullable serializers.
    /// It runs after static initialization, so WriteIntNullable and WriteRdSetValueRequestNullable
    /// are already set even though they are declared later.
    /// </summary>
    public RdStatementParameter(System.Int32 id) : this(
      id
      , new JetBrains.Rd.Impl.RdSignal<System.Int32?>(ReadIntNullable, WriteIntNullable)
      , new JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest>(ReadRdSetValueRequestNullable, WriteRdSetValueRequestNullable)
    ) {}
    //reader
    public static JetBrains.Rd.CtxReadDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementParameter> Read = new JetBrains.Rd.CtxReadDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementParameter>(
      (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeReader reader) => {
        // The read order must match Write exactly: RdId, then the int id, then the out-type
        // signal, then the input-value signal. Swapping any two would misread every field after
        // them.
        JetBrains.Rd.RdId id_ = JetBrains.Rd.RdId.Read(reader);
        // This int is the parameter's own Id. It is separate from id_, the protocol RdId read on
        // the line above.
        var id = reader.ReadInt();
        // Each signal is rebuilt with the same nullable serializers used by the convenience
        // constructor, so values read back on this side decode the same way.
        var setOutParameterType = JetBrains.Rd.Impl.RdSignal<System.Int32?>.Read(ctx, reader, ReadIntNullable, WriteIntNullable);
        var setInputValue = JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest>.Read(ctx, reader, ReadRdSetValueRequestNullable, WriteRdSetValueRequestNullable);
        // WithId attaches the RdId read from the stream, so the new instance keeps the identity
        // the writer gave it and does not receive a fresh one.
        return JetBrains.Rd.Base.RdReactiveEx.WithId(new JdbcDriver.Backend.Contracts.Models.RdStatementParameter(id, setOutParameterType, setInputValue), id_);
      }
    );
    //writer
    public static JetBrains.Rd.CtxWriteDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementParameter> Write = new JetBrains.Rd.CtxWriteDelegate<JdbcDriver.Backend.Contracts.Models.RdStatementParameter>(
      (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeWriter writer, JdbcDriver.Backend.Contracts.Models.RdStatementParameter value) => {
        // Writes the fields in the order Read expects. The lambda reads the static
        // WriteIntNullable and WriteRdSetValueRequestNullable fields only when it runs, so their
        // later declaration does not leave them unset here.
        value.RdId.Write(writer);
        writer.Write(value.Id);
        // The backing signals are written directly through the private fields, because the public
        // properties expose them only as ISource.
        JetBrains.Rd.Impl.RdSignal<System.Int32?>.Write(ctx, writer, value._SetOutParameterType);
        JetBrains.Rd.Impl.RdSignal<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest>.Write(ctx, writer, value._SetInputValue);
        
      }
    );
    
    //custom serializers
    public static JetBrains.Rd.CtxWriteDelegate<System.Int32?> WriteIntNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<System.Int32>(JetBrains.Rd.Impl.Serializers.WriteInt);
    
    /// <summary>
    /// Paired with ReadRdSetValueRequestNullable above. Both wrap RdSetValueRequest's own
    /// Read/Write in the same null-marker scheme, so a null sent by one side reads back as null on
    /// the other.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest> WriteRdSetValueRequestNullable = JetBrains.Rd.Impl.SerializersEx.NullableClass<JdbcDriver.Backend.Contracts.Models.RdSetValueRequest>(JdbcDriver.Backend.Contracts.Models.RdSetValueRequest.Write);
    
    
    /// <summary>
    /// Multi-line debug dump: a header, then id and both signals one per line inside an indent
    /// block, then a closing parenthesis.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdStatementParameter (");
      // The using block ends the indent when it is disposed, so the closing parenthesis is printed
      // at the outer level even if printing a field throws.
      using (printer.IndentCookie()) {
        printer.Print("id = "); JetBrains.Rd.Base.PrintableEx.PrintEx(Id, printer); printer.Println();
        printer.Print("setOutParameterType = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetOutParameterType, printer); printer.Println();
        printer.Print("setInputValue = "); JetBrains.Rd.Base.PrintableEx.PrintEx(_SetInputValue, printer); printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// Reuses Print with a single-line printer, so the text shows the same fields as the multi-line
    /// dump, kept on one line.
    /// </summary>
    public override string ToString() {
      JetBrains.Rd.Util.SingleLinePrettyPrinter printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
}
