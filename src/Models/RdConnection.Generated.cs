/*
 * Describes one database connection as a set of Rd members shared between two processes: a
 * synchronized metadata property, request-response calls for transaction, savepoint, validity,
 * schema, state and setting operations, and one-way signals for closing and for announcing new
 * statements. A connection is built either from ready-made members or by creating each member with
 * its own payload serializers, and every member is registered as a named bindable child so it
 * binds with the connection. The static Read and Write delegates move a connection across the wire
 * as its id followed by every member in one fixed order. Print and ToString render the same
 * members for diagnostics.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  using JetBrains.Rd.Base;
  /// <summary>
  /// Sealed model class. RdBindableBase supplies the RdId, the BindableChildren list and the Print
  /// hook, and the rest of the class fills these in.
  /// </summary>
  public sealed class RdConnection : JetBrains.Rd.Base.RdBindableBase {
    /// <summary>
    /// Holds the connection's metadata as a property whose value is serialized with
    /// RdDatabaseMetadata.Read and Write. Callers see it only through IViewableProperty and cannot
    /// swap the underlying property object.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdProperty<RdDatabaseMetadata> _Metadata;
    /// <summary>
    /// The RdCall fields are request-response endpoints typed as request then response. Unit on
    /// either side means nothing is carried in that direction, which is why the parameterless
    /// constructor pairs those sides with ReadVoid and WriteVoid.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> _CommitCurrentTransaction;
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> _RollbackTransaction;
    /// <summary>
    /// Takes a string request and returns nothing. The string goes through WriteString on the
    /// sending side and ReadString on the receiving side.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> _RollbackTransactionToSavepoint;
    private readonly JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> _SetSavepoint;
    /// <summary>
    /// This is the only call whose request and response both carry data. An int goes out and a bool
    /// comes back; for example, a request of 5 is answered with true or false by whichever side
    /// handles it.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<int, bool> _CheckIfValid;
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> _GetSchema;
    /// <summary>
    /// Its response is an RdConnectionState enum. That value is serialized by the static
    /// ReadRdConnectionState and WriteRdConnectionState delegates near the end of the class, not by
    /// a built-in serializer.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdConnectionState> _GetConnectionState;
    private readonly JetBrains.Rd.Tasks.RdCall<bool, JetBrains.Core.Unit> _SetAutoCommit;
    private readonly JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit> _SetIsolationLevel;
    private readonly JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit> _SetResultSetHoldability;
    private readonly JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> _SetCatalog;
    /// <summary>
    /// The RdSignal fields carry one-way events with no reply. Close carries a Unit, so firing it
    /// sends only the event itself.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> _Close;
    /// <summary>
    /// Fired with the initial state of a new basic statement. The payload type supplies its own
    /// Read and Write.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<RdBasicStatementInitialState> _CreateBasicStatement;
    /// <summary>
    /// Prepared and callable statement creation share RdStatementWithParamsInitialState but are
    /// separate signals. A listener therefore learns the statement kind from which signal fired,
    /// not from the payload.
    /// </summary>
    private readonly JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState> _CreatePreparedStatement;
    private readonly JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState> _CreateCallableStatement;
    
    /// <summary>
    /// These accessors return the same objects as the fields, but through narrower interfaces.
    /// Calls are exposed as IRdEndpoint, the side that registers a handler, so code using these
    /// properties answers the calls rather than starting them.
    /// </summary>
    public JetBrains.Collections.Viewable.IViewableProperty<RdDatabaseMetadata> Metadata {get {return _Metadata;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, JetBrains.Core.Unit> CommitCurrentTransaction {get {return _CommitCurrentTransaction;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, JetBrains.Core.Unit> RollbackTransaction {get {return _RollbackTransaction;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<string, JetBrains.Core.Unit> RollbackTransactionToSavepoint {get {return _RollbackTransactionToSavepoint;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<string, JetBrains.Core.Unit> SetSavepoint {get {return _SetSavepoint;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<int, bool> CheckIfValid {get {return _CheckIfValid;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, string> GetSchema {get {return _GetSchema;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, RdConnectionState> GetConnectionState {get {return _GetConnectionState;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<bool, JetBrains.Core.Unit> SetAutoCommit {get {return _SetAutoCommit;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<int, JetBrains.Core.Unit> SetIsolationLevel {get {return _SetIsolationLevel;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<int, JetBrains.Core.Unit> SetResultSetHoldability {get {return _SetResultSetHoldability;}}
    public JetBrains.Rd.Tasks.IRdEndpoint<string, JetBrains.Core.Unit> SetCatalog {get {return _SetCatalog;}}
    /// <summary>
    /// Close and the three statement signals are exposed as ISource. Through these properties code
    /// can only subscribe to the signals, not fire them.
    /// </summary>
    public JetBrains.Collections.Viewable.ISource<JetBrains.Core.Unit> Close {get {return _Close;}}
    public JetBrains.Collections.Viewable.ISource<RdBasicStatementInitialState> CreateBasicStatement {get {return _CreateBasicStatement;}}
    public JetBrains.Collections.Viewable.ISource<RdStatementWithParamsInitialState> CreatePreparedStatement {get {return _CreatePreparedStatement;}}
    public JetBrains.Collections.Viewable.ISource<RdStatementWithParamsInitialState> CreateCallableStatement {get {return _CreateCallableStatement;}}
    
    /// <summary>
    /// Primary constructor, used by both the parameterless constructor and the Read delegate. It
    /// takes every member ready-made, so Read can pass in members it has just rebuilt from the
    /// stream.
    /// </summary>
    public RdConnection(JetBrains.Rd.Impl.RdProperty<RdDatabaseMetadata> metadata, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> commitCurrentTransaction, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit> rollbackTransaction, JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> rollbackTransactionToSavepoint, JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> setSavepoint, JetBrains.Rd.Tasks.RdCall<int, bool> checkIfValid, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> getSchema, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdConnectionState> getConnectionState, JetBrains.Rd.Tasks.RdCall<bool, JetBrains.Core.Unit> setAutoCommit, JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit> setIsolationLevel, JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit> setResultSetHoldability, JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit> setCatalog, JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit> close, JetBrains.Rd.Impl.RdSignal<RdBasicStatementInitialState> createBasicStatement, JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState> createPreparedStatement, JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState> createCallableStatement
    ) {
      // Every argument is checked before any field is assigned. A null anywhere throws
      // ArgumentNullException naming that parameter, and no member has been stored or registered
      // by then.
      if (metadata == null) throw new System.ArgumentNullException("metadata");
      if (commitCurrentTransaction == null) throw new System.ArgumentNullException("commitCurrentTransaction");
      if (rollbackTransaction == null) throw new System.ArgumentNullException("rollbackTransaction");
      if (rollbackTransactionToSavepoint == null) throw new System.ArgumentNullException("rollbackTransactionToSavepoint");
      if (setSavepoint == null) throw new System.ArgumentNullException("setSavepoint");
      if (checkIfValid == null) throw new System.ArgumentNullException("checkIfValid");
      if (getSchema == null) throw new System.ArgumentNullException("getSchema");
      if (getConnectionState == null) throw new System.ArgumentNullException("getConnectionState");
      if (setAutoCommit == null) throw new System.ArgumentNullException("setAutoCommit");
      if (setIsolationLevel == null) throw new System.ArgumentNullException("setIsolationLevel");
      if (setResultSetHoldability == null) throw new System.ArgumentNullException("setResultSetHoldability");
      if (setCatalog == null) throw new System.ArgumentNullException("setCatalog");
      if (close == null) throw new System.ArgumentNullException("close");
      if (createBasicStatement == null) throw new System.ArgumentNullException("createBasicStatement");
      if (createPreparedStatement == null) throw new System.ArgumentNullException("createPreparedStatement");
      if (createCallableStatement == null) throw new System.ArgumentNullException("createCallableStatement");
      // The fields are readonly and assigned only here, so the members a connection starts with
      // stay for its whole lifetime.
      _Metadata = metadata;
      _CommitCurrentTransaction = commitCurrentTransaction;
      _RollbackTransaction = rollbackTransaction;
      _RollbackTransactionToSavepoint = rollbackTransactionToSavepoint;
      _SetSavepoint = setSavepoint;
      _CheckIfValid = checkIfValid;
      _GetSchema = getSchema;
      _GetConnectionState = getConnectionState;
      _SetAutoCommit = setAutoCommit;
      _SetIsolationLevel = setIsolationLevel;
      _SetResultSetHoldability = setResultSetHoldability;
      _SetCatalog = setCatalog;
      _Close = close;
      _CreateBasicStatement = createBasicStatement;
      _CreatePreparedStatement = createPreparedStatement;
      _CreateCallableStatement = createCallableStatement;
      // Each member is added to BindableChildren under a fixed name, which makes it bind and
      // unbind together with the connection. The names match the labels Print writes, so keep the
      // two in step when renaming.
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("metadata", _Metadata));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("commitCurrentTransaction", _CommitCurrentTransaction));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("rollbackTransaction", _RollbackTransaction));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("rollbackTransactionToSavepoint", _RollbackTransactionToSavepoint));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("setSavepoint", _SetSavepoint));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("checkIfValid", _CheckIfValid));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getSchema", _GetSchema));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getConnectionState", _GetConnectionState));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("setAutoCommit", _SetAutoCommit));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("setIsolationLevel", _SetIsolationLevel));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("setResultSetHoldability", _SetResultSetHoldability));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("setCatalog", _SetCatalog));
      // The signals are registered the same way as the calls and the property, so all sixteen
      // members share the connection's binding.
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("close", _Close));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("createBasicStatement", _CreateBasicStatement));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("createPreparedStatement", _CreatePreparedStatement));
      BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("createCallableStatement", _CreateCallableStatement));
    }
    
    /// <summary>
    /// Builds a fresh connection with new members, giving each call a request serializer pair and a
    /// response serializer pair, and each signal a payload pair. Unit sides use ReadVoid/WriteVoid,
    /// strings, ints and bools use the built-in serializers, and the state enum and model types use
    /// their own delegates. The argument order must follow the primary constructor's parameter
    /// list. Several neighbours share a type, such as the two int-to-Unit calls or the commit and
    /// rollback calls, so swapping them would still compile.
    /// </summary>
    public RdConnection() : this(
      new JetBrains.Rd.Impl.RdProperty<RdDatabaseMetadata>(RdDatabaseMetadata.Read, RdDatabaseMetadata.Write),
      new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadString,
      JetBrains.Rd.Impl.Serializers.WriteString,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadString,
      JetBrains.Rd.Impl.Serializers.WriteString,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<int, bool>(
      JetBrains.Rd.Impl.Serializers.ReadInt,
      JetBrains.Rd.Impl.Serializers.WriteInt,
      JetBrains.Rd.Impl.Serializers.ReadBool,
      JetBrains.Rd.Impl.Serializers.WriteBool),
      new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>(
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid,
      JetBrains.Rd.Impl.Serializers.ReadString,
      JetBrains.Rd.Impl.Serializers.WriteString),
      new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdConnectionState>(
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid,
      ReadRdConnectionState,
      WriteRdConnectionState),
      new JetBrains.Rd.Tasks.RdCall<bool, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadBool,
      JetBrains.Rd.Impl.Serializers.WriteBool,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadInt,
      JetBrains.Rd.Impl.Serializers.WriteInt,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadInt,
      JetBrains.Rd.Impl.Serializers.WriteInt,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadString,
      JetBrains.Rd.Impl.Serializers.WriteString,
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>(
      JetBrains.Rd.Impl.Serializers.ReadVoid,
      JetBrains.Rd.Impl.Serializers.WriteVoid),
      new JetBrains.Rd.Impl.RdSignal<RdBasicStatementInitialState>(RdBasicStatementInitialState.Read, RdBasicStatementInitialState.Write),
      new JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>(RdStatementWithParamsInitialState.Read, RdStatementWithParamsInitialState.Write),
      new JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>(RdStatementWithParamsInitialState.Read, RdStatementWithParamsInitialState.Write)
      ) {
    }
    
    /// <summary>
    /// Writes a multi-line description: a header, then each member on its own indented line as its
    /// label plus the member's PrintEx output, then a closing parenthesis.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdConnection (");
      // IndentCookie indents everything printed inside the using block and restores the previous
      // indent when it is disposed. As a result the members appear one level deeper than the
      // header.
      using (printer.IndentCookie()) {
        // PrintEx has the member print itself at the current indent, and the Println after it ends
        // that member's line before the next label.
        printer.Print("metadata = "); _Metadata.PrintEx(printer); printer.Println();
        printer.Print("commitCurrentTransaction = "); _CommitCurrentTransaction.PrintEx(printer); printer.Println();
        printer.Print("rollbackTransaction = "); _RollbackTransaction.PrintEx(printer); printer.Println();
        printer.Print("rollbackTransactionToSavepoint = "); _RollbackTransactionToSavepoint.PrintEx(printer); printer.Println();
        printer.Print("setSavepoint = "); _SetSavepoint.PrintEx(printer); printer.Println();
        printer.Print("checkIfValid = "); _CheckIfValid.PrintEx(printer); printer.Println();
        printer.Print("getSchema = "); _GetSchema.PrintEx(printer); printer.Println();
        printer.Print("getConnectionState = "); _GetConnectionState.PrintEx(printer); printer.Println();
        printer.Print("setAutoCommit = "); _SetAutoCommit.PrintEx(printer); printer.Println();
        printer.Print("setIsolationLevel = "); _SetIsolationLevel.PrintEx(printer); printer.Println();
        printer.Print("setResultSetHoldability = "); _SetResultSetHoldability.PrintEx(printer); printer.Println();
        printer.Print("setCatalog = "); _SetCatalog.PrintEx(printer); printer.Println();
        printer.Print("close = "); _Close.PrintEx(printer); printer.Println();
        printer.Print("createBasicStatement = "); _CreateBasicStatement.PrintEx(printer); printer.Println();
        printer.Print("createPreparedStatement = "); _CreatePreparedStatement.PrintEx(printer); printer.Println();
        printer.Print("createCallableStatement = "); _CreateCallableStatement.PrintEx(printer); printer.Println();
      }
      // No newline follows the closing parenthesis, so an enclosing printer can keep writing on
      // the same line after a nested connection.
      printer.Print(")");
    }
    /// <summary>
    /// Renders the same Print output through SingleLinePrettyPrinter instead of a multi-line
    /// printer, and returns the text that printer collected.
    /// </summary>
    public override string ToString() {
      var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Rebuilds a connection from the stream. It reads the connection's RdId first, then each
    /// member in exactly the order Write emits them, giving each member the same serializers the
    /// parameterless constructor uses, and finally attaches the id with WithId. After the id, the
    /// first entry is the metadata property and the sixteenth is createCallableStatement. Reading
    /// them in any other order would hand one member's bytes to another.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdConnection> Read = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeReader reader) => {
      // The id comes first because Write emits value.RdId before any member. It is held until the
      // end and applied to the finished object.
      var id = JetBrains.Rd.RdId.Read(reader);
      // Each serializer pair here must agree with the pair the parameterless constructor gives the
      // same member. Otherwise a connection received from the wire would encode payloads
      // differently from one created locally.
      var metadata = JetBrains.Rd.Impl.RdProperty<RdDatabaseMetadata>.Read(ctx, reader, RdDatabaseMetadata.Read, RdDatabaseMetadata.Write);
      var commitCurrentTransaction = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var rollbackTransaction = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var rollbackTransactionToSavepoint = JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var setSavepoint = JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var checkIfValid = JetBrains.Rd.Tasks.RdCall<int, bool>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, JetBrains.Rd.Impl.Serializers.ReadBool, JetBrains.Rd.Impl.Serializers.WriteBool);
      var getSchema = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString);
      var getConnectionState = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdConnectionState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, ReadRdConnectionState, WriteRdConnectionState);
      var setAutoCommit = JetBrains.Rd.Tasks.RdCall<bool, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadBool, JetBrains.Rd.Impl.Serializers.WriteBool, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var setIsolationLevel = JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var setResultSetHoldability = JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var setCatalog = JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var close = JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid);
      var createBasicStatement = JetBrains.Rd.Impl.RdSignal<RdBasicStatementInitialState>.Read(ctx, reader, RdBasicStatementInitialState.Read, RdBasicStatementInitialState.Write);
      var createPreparedStatement = JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>.Read(ctx, reader, RdStatementWithParamsInitialState.Read, RdStatementWithParamsInitialState.Write);
      var createCallableStatement = JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>.Read(ctx, reader, RdStatementWithParamsInitialState.Read, RdStatementWithParamsInitialState.Write);
      // Goes through the primary constructor, so connections built from the stream also get the
      // null checks and the BindableChildren registration.
      return new RdConnection(metadata, commitCurrentTransaction, rollbackTransaction, rollbackTransactionToSavepoint, setSavepoint, checkIfValid, getSchema, getConnectionState, setAutoCommit, setIsolationLevel, setResultSetHoldability, setCatalog, close, createBasicStatement, createPreparedStatement, createCallableStatement).WithId(id);
    };
    
    
    /// <summary>
    /// Reads RdConnectionState as an enum for the getConnectionState response, both in the
    /// parameterless constructor and in Read. It must decode exactly what WriteRdConnectionState
    /// encodes.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdConnectionState> ReadRdConnectionState = JetBrains.Rd.Impl.Serializers.ReadEnum<RdConnectionState>;
    
    /// <summary>
    /// Mirrors Read: it writes the connection's RdId, then each member's own Write in the same
    /// sixteen-step order, so the receiving side can rebuild them by position. Unlike Read, it
    /// passes no serializers, because each member carries the ones it was constructed with.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdConnection> Write = (JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeWriter writer, RdConnection value) => {
      // value is dereferenced at once, so a null connection throws here before anything is
      // written.
      value.RdId.Write(writer);
      JetBrains.Rd.Impl.RdProperty<RdDatabaseMetadata>.Write(ctx, writer, value._Metadata);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._CommitCurrentTransaction);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, JetBrains.Core.Unit>.Write(ctx, writer, value._RollbackTransaction);
      JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Write(ctx, writer, value._RollbackTransactionToSavepoint);
      JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Write(ctx, writer, value._SetSavepoint);
      JetBrains.Rd.Tasks.RdCall<int, bool>.Write(ctx, writer, value._CheckIfValid);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Write(ctx, writer, value._GetSchema);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdConnectionState>.Write(ctx, writer, value._GetConnectionState);
      JetBrains.Rd.Tasks.RdCall<bool, JetBrains.Core.Unit>.Write(ctx, writer, value._SetAutoCommit);
      JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>.Write(ctx, writer, value._SetIsolationLevel);
      JetBrains.Rd.Tasks.RdCall<int, JetBrains.Core.Unit>.Write(ctx, writer, value._SetResultSetHoldability);
      JetBrains.Rd.Tasks.RdCall<string, JetBrains.Core.Unit>.Write(ctx, writer, value._SetCatalog);
      JetBrains.Rd.Impl.RdSignal<JetBrains.Core.Unit>.Write(ctx, writer, value._Close);
      JetBrains.Rd.Impl.RdSignal<RdBasicStatementInitialState>.Write(ctx, writer, value._CreateBasicStatement);
      JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>.Write(ctx, writer, value._CreatePreparedStatement);
      // This is the last member written. Adding a member means appending it here and at the same
      // position in Read, and also adding it to both constructors, to BindableChildren and to
      // Print.
      JetBrains.Rd.Impl.RdSignal<RdStatementWithParamsInitialState>.Write(ctx, writer, value._CreateCallableStatement);
    };
    
    /// <summary>
    /// Encodes RdConnectionState as an enum for the getConnectionState response. It must stay the
    /// exact counterpart of ReadRdConnectionState.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdConnectionState> WriteRdConnectionState = JetBrains.Rd.Impl.Serializers.WriteEnum<RdConnectionState>;
  }
}
