/*
 * Holds one database-metadata model for the Rd protocol: twenty-eight RdCall channels plus three
 * version values fixed at construction. Each call takes a request value, or Unit when it needs no
 * input, and answers with a result-set initial state, an int or a string. The short constructor
 * builds every call with its serializer pairs and passes them to the full constructor, which
 * rejects nulls, stores the calls and registers each one in BindableChildren so they are bound
 * along with this object. The static Read and Write delegates carry the object as its RdId, then
 * the calls, then the version values, in one fixed order both must keep.
 */
namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Sealed and derived from RdBindableBase, so RdBindableBase binds the children registered in the
  /// constructor when this object is bound, which gives each call its place on the protocol. The
  /// fields and version values declared here are set only in the constructors, through readonly
  /// fields and private setters.
  /// </summary>
  public sealed class RdDatabaseMetadata : JetBrains.Rd.Base.RdBindableBase {
    /// <summary>
    /// Catalog listing needs no input, so the request side is Unit; its answer, like most calls
    /// here, is an RdResultSetInitialState.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> _GetCatalogs;
    
    /// <summary>
    /// The getter hands out the stored call through the IRdEndpoint interface, the side on which a
    /// handler is set to answer requests arriving from the other end; the concrete RdCall field
    /// stays private. The same pattern repeats for every call below.
    /// </summary>
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, RdResultSetInitialState> GetCatalogs {
      get {
        return this._GetCatalogs;
      }
    }
    
    /// <summary>
    /// Takes an RdGetColumnPrivilegesRequest; the request types carry their own Read and Write
    /// serializers, which the short constructor and the Read delegate pass in for this slot.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState> _GetColumnPrivileges;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetColumnPrivilegesRequest, RdResultSetInitialState> GetColumnPrivileges {
      get {
        return this._GetColumnPrivileges;
      }
    }
    
    /// <summary>
    /// Tables request in, result-set initial state out, the shape shared by most request-typed
    /// calls in this model.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState> _GetTables;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetTablesRequest, RdResultSetInitialState> GetTables {
      get {
        return this._GetTables;
      }
    }
    
    /// <summary>
    /// Like every call field here it is readonly, so the object handed out by GetColumns is the
    /// same one registered in BindableChildren, printed by Print and written by Write.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState> _GetColumns;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetColumnsRequest, RdResultSetInitialState> GetColumns {
      get {
        return this._GetColumns;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState> _GetFunctions;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetFunctionsRequest, RdResultSetInitialState> GetFunctions {
      get {
        return this._GetFunctions;
      }
    }
    
    /// <summary>
    /// Functions and function columns are two separate calls with their own request types; the
    /// procedure pair further down follows the same split.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState> _GetFunctionColumns;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetFunctionColumnsRequest, RdResultSetInitialState> GetFunctionColumns {
      get {
        return this._GetFunctionColumns;
      }
    }
    
    /// <summary>
    /// Second of the seven Unit-input calls (catalogs, client info properties, table types, type
    /// info, max connections, url and username); each is built with ReadVoid and WriteVoid as its
    /// request serializers.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> _GetClientInfoProperties;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, RdResultSetInitialState> GetClientInfoProperties {
      get {
        return this._GetClientInfoProperties;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState> _GetBestRowIdentifier;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetBestRowIdentifierRequest, RdResultSetInitialState> GetBestRowIdentifier {
      get {
        return this._GetBestRowIdentifier;
      }
    }
    
    /// <summary>
    /// Procedures and procedure columns mirror the functions pair above: separate calls, separate
    /// request types, separate bindable names.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState> _GetProcedures;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetProceduresRequest, RdResultSetInitialState> GetProcedures {
      get {
        return this._GetProcedures;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState> _GetProcedureColumns;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetProcedureColumnsRequest, RdResultSetInitialState> GetProcedureColumns {
      get {
        return this._GetProcedureColumns;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState> _GetSchemas;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetSchemasRequest, RdResultSetInitialState> GetSchemas {
      get {
        return this._GetSchemas;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState> _GetTablePrivileges;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetTablePrivilegesRequest, RdResultSetInitialState> GetTablePrivileges {
      get {
        return this._GetTablePrivileges;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState> _GetVersionColumns;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetVersionColumnsRequest, RdResultSetInitialState> GetVersionColumns {
      get {
        return this._GetVersionColumns;
      }
    }
    
    /// <summary>
    /// Primary, imported and exported keys all take the same RdGetKeysRequest type, yet they are
    /// three separate calls with three names, so a handler set on one endpoint does not answer the
    /// other two.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> _GetPrimaryKeys;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetKeysRequest, RdResultSetInitialState> GetPrimaryKeys {
      get {
        return this._GetPrimaryKeys;
      }
    }
    
    /// <summary>
    /// Same request and answer types as GetPrimaryKeys; only its position and its name tell it
    /// apart.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> _GetImportedKeys;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetKeysRequest, RdResultSetInitialState> GetImportedKeys {
      get {
        return this._GetImportedKeys;
      }
    }
    
    /// <summary>
    /// Third of the RdGetKeysRequest calls; keep its place after imported keys in every ordered
    /// list in this class.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> _GetExportedKeys;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetKeysRequest, RdResultSetInitialState> GetExportedKeys {
      get {
        return this._GetExportedKeys;
      }
    }
    
    /// <summary>
    /// Cross reference has its own request type rather than reusing RdGetKeysRequest.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState> _GetCrossReference;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetCrossReferenceRequest, RdResultSetInitialState> GetCrossReference {
      get {
        return this._GetCrossReference;
      }
    }
    
    /// <summary>
    /// Index info has its own request type; its answer is a result-set initial state like the other
    /// listing calls.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState> _GetIndexInfo;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetIndexInfoRequest, RdResultSetInitialState> GetIndexInfo {
      get {
        return this._GetIndexInfo;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState> _GetUDTs;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetUDTsRequest, RdResultSetInitialState> GetUDTs {
      get {
        return this._GetUDTs;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState> _GetSuperTypes;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetSuperTypesRequest, RdResultSetInitialState> GetSuperTypes {
      get {
        return this._GetSuperTypes;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState> _GetSuperTables;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetSuperTablesRequest, RdResultSetInitialState> GetSuperTables {
      get {
        return this._GetSuperTables;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState> _GetAttributes;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetAttributesRequest, RdResultSetInitialState> GetAttributes {
      get {
        return this._GetAttributes;
      }
    }
    
    /// <summary>
    /// Pseudo columns is the last call with a request type of its own; the calls after it take
    /// Unit.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState> _GetPseudoColumns;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<RdGetPseudoColumnsRequest, RdResultSetInitialState> GetPseudoColumns {
      get {
        return this._GetPseudoColumns;
      }
    }
    
    /// <summary>
    /// Table types and type info go back to Unit requests while still answering with a result-set
    /// initial state.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> _GetTableTypes;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, RdResultSetInitialState> GetTableTypes {
      get {
        return this._GetTableTypes;
      }
    }
    
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> _GetTypeInfo;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, RdResultSetInitialState> GetTypeInfo {
      get {
        return this._GetTypeInfo;
      }
    }
    
    /// <summary>
    /// First of the three calls whose answer is not a result-set state: this one returns a plain
    /// int, serialized with ReadInt and WriteInt.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int> _GetMaxConnections;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, int> GetMaxConnections {
      get {
        return this._GetMaxConnections;
      }
    }
    
    /// <summary>
    /// Returns a string, with ReadString and WriteString as its answer serializers; GetUsername
    /// below uses the same pair.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> _GetUrl;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, string> GetUrl {
      get {
        return this._GetUrl;
      }
    }
    
    /// <summary>
    /// Last call in every ordering used here: constructor parameters, BindableChildren, Print, Read
    /// and Write all end the call list with username before the version values.
    /// </summary>
    private readonly JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> _GetUsername;
    
    public JetBrains.Rd.Tasks.IRdEndpoint<JetBrains.Core.Unit, string> GetUsername {
      get {
        return this._GetUsername;
      }
    }
    
    /// <summary>
    /// Unlike the calls, the three version values are plain data carried inside the object itself;
    /// the private setter leaves the constructor as the only place that assigns them. The
    /// constructor rejects null here, so a built instance has a non-null product version.
    /// </summary>
    public string DatabaseProductVersion {
      get;
      private set;
    }
    
    /// <summary>
    /// Any int is accepted, negative or zero included; no range check is made for either version
    /// number.
    /// </summary>
    public int DatabaseMajorVersion {
      get;
      private set;
    }
    
    /// <summary>
    /// Read and Write carry it last, right after the major version, with nothing between them to
    /// tell the two ints apart.
    /// </summary>
    public int DatabaseMinorVersion {
      get;
      private set;
    }
    
    /// <summary>
    /// Full constructor, used by the short constructor and by the Read delegate. It checks the
    /// calls and the product version string for null in parameter order and throws
    /// ArgumentNullException naming the first null it meets: with getTables and getUrl both null,
    /// the exception names getTables. All checks run before the first assignment.
    /// </summary>
    public RdDatabaseMetadata(JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getCatalogs, JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState> getColumnPrivileges, JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState> getTables, JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState> getColumns, JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState> getFunctions, JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState> getFunctionColumns, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getClientInfoProperties, JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState> getBestRowIdentifier, JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState> getProcedures, JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState> getProcedureColumns, JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState> getSchemas, JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState> getTablePrivileges, JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState> getVersionColumns, JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getPrimaryKeys, JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getImportedKeys, JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getExportedKeys, JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState> getCrossReference, JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState> getIndexInfo, JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState> getUDTs, JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState> getSuperTypes, JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState> getSuperTables, JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState> getAttributes, JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState> getPseudoColumns, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getTableTypes, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getTypeInfo, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int> getMaxConnections, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> getUrl, JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> getUsername, string databaseProductVersion, int databaseMajorVersion, int databaseMinorVersion) {
      if ((getCatalogs == null)) {
        throw new System.ArgumentNullException("getCatalogs");
      }
      if ((getColumnPrivileges == null)) {
        throw new System.ArgumentNullException("getColumnPrivileges");
      }
      if ((getTables == null)) {
        throw new System.ArgumentNullException("getTables");
      }
      if ((getColumns == null)) {
        throw new System.ArgumentNullException("getColumns");
      }
      if ((getFunctions == null)) {
        throw new System.ArgumentNullException("getFunctions");
      }
      if ((getFunctionColumns == null)) {
        throw new System.ArgumentNullException("getFunctionColumns");
      }
      if ((getClientInfoProperties == null)) {
        throw new System.ArgumentNullException("getClientInfoProperties");
      }
      if ((getBestRowIdentifier == null)) {
        throw new System.ArgumentNullException("getBestRowIdentifier");
      }
      if ((getProcedures == null)) {
        throw new System.ArgumentNullException("getProcedures");
      }
      if ((getProcedureColumns == null)) {
        throw new System.ArgumentNullException("getProcedureColumns");
      }
      if ((getSchemas == null)) {
        throw new System.ArgumentNullException("getSchemas");
      }
      if ((getTablePrivileges == null)) {
        throw new System.ArgumentNullException("getTablePrivileges");
      }
      if ((getVersionColumns == null)) {
        throw new System.ArgumentNullException("getVersionColumns");
      }
      if ((getPrimaryKeys == null)) {
        throw new System.ArgumentNullException("getPrimaryKeys");
      }
      if ((getImportedKeys == null)) {
        throw new System.ArgumentNullException("getImportedKeys");
      }
      if ((getExportedKeys == null)) {
        throw new System.ArgumentNullException("getExportedKeys");
      }
      if ((getCrossReference == null)) {
        throw new System.ArgumentNullException("getCrossReference");
      }
      if ((getIndexInfo == null)) {
        throw new System.ArgumentNullException("getIndexInfo");
      }
      if ((getUDTs == null)) {
        throw new System.ArgumentNullException("getUDTs");
      }
      if ((getSuperTypes == null)) {
        throw new System.ArgumentNullException("getSuperTypes");
      }
      if ((getSuperTables == null)) {
        throw new System.ArgumentNullException("getSuperTables");
      }
      if ((getAttributes == null)) {
        throw new System.ArgumentNullException("getAttributes");
      }
      if ((getPseudoColumns == null)) {
        throw new System.ArgumentNullException("getPseudoColumns");
      }
      if ((getTableTypes == null)) {
        throw new System.ArgumentNullException("getTableTypes");
      }
      if ((getTypeInfo == null)) {
        throw new System.ArgumentNullException("getTypeInfo");
      }
      if ((getMaxConnections == null)) {
        throw new System.ArgumentNullException("getMaxConnections");
      }
      if ((getUrl == null)) {
        throw new System.ArgumentNullException("getUrl");
      }
      if ((getUsername == null)) {
        throw new System.ArgumentNullException("getUsername");
      }
      // Only the string value is checked; the two version ints are value types and cannot be null.
      if ((databaseProductVersion == null)) {
        throw new System.ArgumentNullException("databaseProductVersion");
      }
      // The readonly fields can be set only here, which is why the Read delegate builds a new
      // object through this constructor rather than filling an existing one.
      this._GetCatalogs = getCatalogs;
      this._GetColumnPrivileges = getColumnPrivileges;
      this._GetTables = getTables;
      this._GetColumns = getColumns;
      this._GetFunctions = getFunctions;
      this._GetFunctionColumns = getFunctionColumns;
      this._GetClientInfoProperties = getClientInfoProperties;
      this._GetBestRowIdentifier = getBestRowIdentifier;
      this._GetProcedures = getProcedures;
      this._GetProcedureColumns = getProcedureColumns;
      this._GetSchemas = getSchemas;
      this._GetTablePrivileges = getTablePrivileges;
      this._GetVersionColumns = getVersionColumns;
      this._GetPrimaryKeys = getPrimaryKeys;
      this._GetImportedKeys = getImportedKeys;
      this._GetExportedKeys = getExportedKeys;
      this._GetCrossReference = getCrossReference;
      this._GetIndexInfo = getIndexInfo;
      this._GetUDTs = getUDTs;
      this._GetSuperTypes = getSuperTypes;
      this._GetSuperTables = getSuperTables;
      this._GetAttributes = getAttributes;
      this._GetPseudoColumns = getPseudoColumns;
      this._GetTableTypes = getTableTypes;
      this._GetTypeInfo = getTypeInfo;
      this._GetMaxConnections = getMaxConnections;
      this._GetUrl = getUrl;
      this._GetUsername = getUsername;
      // The version values are stored as given; beyond the null check on the string, no validation
      // is made.
      this.DatabaseProductVersion = databaseProductVersion;
      this.DatabaseMajorVersion = databaseMajorVersion;
      this.DatabaseMinorVersion = databaseMinorVersion;
      // Each call is registered in BindableChildren under its lowerCamel name, the same name Print
      // shows, so binding this object also binds the call; a call left out of this list would be
      // stored and exposed through its endpoint but stay unbound. The three version values are not
      // registered because they are plain data, not bindable objects.
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getCatalogs", this._GetCatalogs));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getColumnPrivileges", this._GetColumnPrivileges));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getTables", this._GetTables));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getColumns", this._GetColumns));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getFunctions", this._GetFunctions));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getFunctionColumns", this._GetFunctionColumns));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getClientInfoProperties", this._GetClientInfoProperties));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getBestRowIdentifier", this._GetBestRowIdentifier));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getProcedures", this._GetProcedures));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getProcedureColumns", this._GetProcedureColumns));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getSchemas", this._GetSchemas));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getTablePrivileges", this._GetTablePrivileges));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getVersionColumns", this._GetVersionColumns));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getPrimaryKeys", this._GetPrimaryKeys));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getImportedKeys", this._GetImportedKeys));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getExportedKeys", this._GetExportedKeys));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getCrossReference", this._GetCrossReference));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getIndexInfo", this._GetIndexInfo));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getUDTs", this._GetUDTs));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getSuperTypes", this._GetSuperTypes));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getSuperTables", this._GetSuperTables));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getAttributes", this._GetAttributes));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getPseudoColumns", this._GetPseudoColumns));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getTableTypes", this._GetTableTypes));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getTypeInfo", this._GetTypeInfo));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getMaxConnections", this._GetMaxConnections));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getUrl", this._GetUrl));
      this.BindableChildren.Add(new System.Collections.Generic.KeyValuePair<string, object>("getUsername", this._GetUsername));
    }
    
    /// <summary>
    /// Short constructor for the side that creates the model: it builds a fresh RdCall for each
    /// slot, pairing Unit requests with ReadVoid and WriteVoid, the int answer with ReadInt and
    /// WriteInt, string answers with ReadString and WriteString, and the rest with the Read and
    /// Write members of their request type and RdResultSetInitialState. These pairs must match
    /// those the Read delegate supplies, or the two ends of a call would encode its values
    /// differently. The three RdGetKeysRequest calls in a row are told apart only by position.
    /// </summary>
    public RdDatabaseMetadata(string databaseProductVersion, int databaseMajorVersion, int databaseMinorVersion) : 
            this(new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState>(RdGetColumnPrivilegesRequest.Read, RdGetColumnPrivilegesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState>(RdGetTablesRequest.Read, RdGetTablesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState>(RdGetColumnsRequest.Read, RdGetColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState>(RdGetFunctionsRequest.Read, RdGetFunctionsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState>(RdGetFunctionColumnsRequest.Read, RdGetFunctionColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState>(RdGetBestRowIdentifierRequest.Read, RdGetBestRowIdentifierRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState>(RdGetProceduresRequest.Read, RdGetProceduresRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState>(RdGetProcedureColumnsRequest.Read, RdGetProcedureColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState>(RdGetSchemasRequest.Read, RdGetSchemasRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState>(RdGetTablePrivilegesRequest.Read, RdGetTablePrivilegesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState>(RdGetVersionColumnsRequest.Read, RdGetVersionColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>(RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>(RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>(RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState>(RdGetCrossReferenceRequest.Read, RdGetCrossReferenceRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState>(RdGetIndexInfoRequest.Read, RdGetIndexInfoRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState>(RdGetUDTsRequest.Read, RdGetUDTsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState>(RdGetSuperTypesRequest.Read, RdGetSuperTypesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState>(RdGetSuperTablesRequest.Read, RdGetSuperTablesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState>(RdGetAttributesRequest.Read, RdGetAttributesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState>(RdGetPseudoColumnsRequest.Read, RdGetPseudoColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString), new JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>(JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString), databaseProductVersion, databaseMajorVersion, databaseMinorVersion) {
    }
    
    /// <summary>
    /// Writes a multi-line dump: the header line, then each call and version value as name = value
    /// on its own indented line, then the closing parenthesis. Field order follows the constructor.
    /// </summary>
    public override void Print(JetBrains.Rd.Util.PrettyPrinter printer) {
      printer.Println("RdDatabaseMetadata (");
      // The using block ties the extra indentation to this scope, so the indent is restored when
      // the block ends, including when a PrintEx call throws.
      using (JetBrains.Rd.Util.PrettyPrinter.PrettyPrinterIndentCookie _indent = printer.IndentCookie()) {
        printer.Print("getCatalogs = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetCatalogs, printer);
        printer.Println();
        printer.Print("getColumnPrivileges = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetColumnPrivileges, printer);
        printer.Println();
        printer.Print("getTables = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetTables, printer);
        printer.Println();
        printer.Print("getColumns = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetColumns, printer);
        printer.Println();
        printer.Print("getFunctions = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetFunctions, printer);
        printer.Println();
        printer.Print("getFunctionColumns = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetFunctionColumns, printer);
        printer.Println();
        printer.Print("getClientInfoProperties = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetClientInfoProperties, printer);
        printer.Println();
        printer.Print("getBestRowIdentifier = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetBestRowIdentifier, printer);
        printer.Println();
        printer.Print("getProcedures = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetProcedures, printer);
        printer.Println();
        printer.Print("getProcedureColumns = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetProcedureColumns, printer);
        printer.Println();
        printer.Print("getSchemas = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetSchemas, printer);
        printer.Println();
        printer.Print("getTablePrivileges = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetTablePrivileges, printer);
        printer.Println();
        printer.Print("getVersionColumns = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetVersionColumns, printer);
        printer.Println();
        printer.Print("getPrimaryKeys = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetPrimaryKeys, printer);
        printer.Println();
        printer.Print("getImportedKeys = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetImportedKeys, printer);
        printer.Println();
        printer.Print("getExportedKeys = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetExportedKeys, printer);
        printer.Println();
        printer.Print("getCrossReference = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetCrossReference, printer);
        printer.Println();
        printer.Print("getIndexInfo = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetIndexInfo, printer);
        printer.Println();
        printer.Print("getUDTs = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetUDTs, printer);
        printer.Println();
        printer.Print("getSuperTypes = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetSuperTypes, printer);
        printer.Println();
        printer.Print("getSuperTables = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetSuperTables, printer);
        printer.Println();
        printer.Print("getAttributes = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetAttributes, printer);
        printer.Println();
        printer.Print("getPseudoColumns = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetPseudoColumns, printer);
        printer.Println();
        printer.Print("getTableTypes = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetTableTypes, printer);
        printer.Println();
        printer.Print("getTypeInfo = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetTypeInfo, printer);
        printer.Println();
        printer.Print("getMaxConnections = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetMaxConnections, printer);
        printer.Println();
        printer.Print("getUrl = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetUrl, printer);
        printer.Println();
        printer.Print("getUsername = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this._GetUsername, printer);
        printer.Println();
        // The plain version values follow the calls in the same name = value form.
        printer.Print("databaseProductVersion = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this.DatabaseProductVersion, printer);
        printer.Println();
        printer.Print("databaseMajorVersion = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this.DatabaseMajorVersion, printer);
        printer.Println();
        printer.Print("databaseMinorVersion = ");
        JetBrains.Rd.Base.PrintableEx.PrintEx(this.DatabaseMinorVersion, printer);
        printer.Println();
      }
      // Printed after the using block so the closing parenthesis sits at the outer indent level,
      // matching the header line.
      printer.Print(")");
    }
    
    /// <summary>
    /// Reuses Print with a SingleLinePrettyPrinter, so the same fields come out on one line; a
    /// field added to Print shows up here without further change.
    /// </summary>
    public override string ToString() {
      JetBrains.Rd.Util.SingleLinePrettyPrinter printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
      this.Print(printer);
      return printer.ToString();
    }
    
    /// <summary>
    /// Deserializer and mirror of Write below: it reads the RdId first, then each call in the order
    /// Write emits them, each with the serializer pair the short constructor uses for that slot,
    /// then the product version string and the two version ints. The values go to the full
    /// constructor, so a null product version from the stream would end in ArgumentNullException,
    /// and WithId then stamps the new object with the id read at the start.
    /// </summary>
    public static JetBrains.Rd.CtxReadDelegate<RdDatabaseMetadata> Read = new JetBrains.Rd.CtxReadDelegate<RdDatabaseMetadata>((JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeReader reader) => 
    {
      // The id comes first because Write emits value.RdId before anything else; reading any field
      // ahead of it would shift every later value.
      JetBrains.Rd.RdId id = JetBrains.Rd.RdId.Read(reader);
      // RdCall.Read receives the serializer pair for its slot here, because Write below passes no
      // serializers and so none are in the stream.
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getCatalogs = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState> getColumnPrivileges = JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetColumnPrivilegesRequest.Read, RdGetColumnPrivilegesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState> getTables = JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetTablesRequest.Read, RdGetTablesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState> getColumns = JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetColumnsRequest.Read, RdGetColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState> getFunctions = JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetFunctionsRequest.Read, RdGetFunctionsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState> getFunctionColumns = JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetFunctionColumnsRequest.Read, RdGetFunctionColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getClientInfoProperties = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState> getBestRowIdentifier = JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetBestRowIdentifierRequest.Read, RdGetBestRowIdentifierRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState> getProcedures = JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetProceduresRequest.Read, RdGetProceduresRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState> getProcedureColumns = JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetProcedureColumnsRequest.Read, RdGetProcedureColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState> getSchemas = JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetSchemasRequest.Read, RdGetSchemasRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState> getTablePrivileges = JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetTablePrivilegesRequest.Read, RdGetTablePrivilegesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState> getVersionColumns = JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetVersionColumnsRequest.Read, RdGetVersionColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      // The three RdGetKeysRequest calls share a type, so swapping their order here would not fail
      // to read; it would attach the stream data for one key call to another. Keep this sequence
      // in step with Write.
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getPrimaryKeys = JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getImportedKeys = JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState> getExportedKeys = JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetKeysRequest.Read, RdGetKeysRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState> getCrossReference = JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetCrossReferenceRequest.Read, RdGetCrossReferenceRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState> getIndexInfo = JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetIndexInfoRequest.Read, RdGetIndexInfoRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState> getUDTs = JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetUDTsRequest.Read, RdGetUDTsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState> getSuperTypes = JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetSuperTypesRequest.Read, RdGetSuperTypesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState> getSuperTables = JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetSuperTablesRequest.Read, RdGetSuperTablesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState> getAttributes = JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetAttributesRequest.Read, RdGetAttributesRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState> getPseudoColumns = JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState>.Read(ctx, reader, RdGetPseudoColumnsRequest.Read, RdGetPseudoColumnsRequest.Write, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      // Table types and type info are Unit requests again, so they read with ReadVoid and
      // WriteVoid like catalogs and client info properties.
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getTableTypes = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState> getTypeInfo = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, RdResultSetInitialState.Read, RdResultSetInitialState.Write);
      // The last three calls switch answer serializers: int for max connections, string for url
      // and username, matching the short constructor.
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int> getMaxConnections = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadInt, JetBrains.Rd.Impl.Serializers.WriteInt);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> getUrl = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string> getUsername = JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Read(ctx, reader, JetBrains.Rd.Impl.Serializers.ReadVoid, JetBrains.Rd.Impl.Serializers.WriteVoid, JetBrains.Rd.Impl.Serializers.ReadString, JetBrains.Rd.Impl.Serializers.WriteString);
      // The plain values are read after all twenty-eight calls, in the order string, int, int that
      // Write also uses; with two ints back to back, a swap of major and minor would go unnoticed.
      string databaseProductVersion = reader.ReadString();
      int databaseMajorVersion = reader.ReadInt();
      int databaseMinorVersion = reader.ReadInt();
      // WithId assigns the id read at the start to the new instance, so the rebuilt object keeps
      // the identity the sending side gave it.
      return JetBrains.Rd.Base.RdReactiveEx.WithId(new RdDatabaseMetadata(getCatalogs, getColumnPrivileges, getTables, getColumns, getFunctions, getFunctionColumns, getClientInfoProperties, getBestRowIdentifier, getProcedures, getProcedureColumns, getSchemas, getTablePrivileges, getVersionColumns, getPrimaryKeys, getImportedKeys, getExportedKeys, getCrossReference, getIndexInfo, getUDTs, getSuperTypes, getSuperTables, getAttributes, getPseudoColumns, getTableTypes, getTypeInfo, getMaxConnections, getUrl, getUsername, databaseProductVersion, databaseMajorVersion, databaseMinorVersion), id);
    });
    
    /// <summary>
    /// Serializer for the whole model: RdId, then every call through its own RdCall Write, then the
    /// three version values. No field names or counts are written, so the stream is read purely by
    /// position; any field added, removed or moved here must change the same way in Read.
    /// </summary>
    public static JetBrains.Rd.CtxWriteDelegate<RdDatabaseMetadata> Write = new JetBrains.Rd.CtxWriteDelegate<RdDatabaseMetadata>((JetBrains.Rd.SerializationCtx ctx, JetBrains.Serialization.UnsafeWriter writer, RdDatabaseMetadata value) => 
    {
      // Writing the id first lets Read restore it with WithId after building the object.
      value.RdId.Write(writer);
      // RdCall Write takes no serializers, so the request and answer pairs never enter the stream
      // and Read must supply the same pairs itself.
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Write(ctx, writer, value._GetCatalogs);
      JetBrains.Rd.Tasks.RdCall<RdGetColumnPrivilegesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetColumnPrivileges);
      JetBrains.Rd.Tasks.RdCall<RdGetTablesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetTables);
      JetBrains.Rd.Tasks.RdCall<RdGetColumnsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetColumns);
      JetBrains.Rd.Tasks.RdCall<RdGetFunctionsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetFunctions);
      JetBrains.Rd.Tasks.RdCall<RdGetFunctionColumnsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetFunctionColumns);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Write(ctx, writer, value._GetClientInfoProperties);
      JetBrains.Rd.Tasks.RdCall<RdGetBestRowIdentifierRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetBestRowIdentifier);
      JetBrains.Rd.Tasks.RdCall<RdGetProceduresRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetProcedures);
      JetBrains.Rd.Tasks.RdCall<RdGetProcedureColumnsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetProcedureColumns);
      JetBrains.Rd.Tasks.RdCall<RdGetSchemasRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetSchemas);
      JetBrains.Rd.Tasks.RdCall<RdGetTablePrivilegesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetTablePrivileges);
      JetBrains.Rd.Tasks.RdCall<RdGetVersionColumnsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetVersionColumns);
      // Primary, imported and exported keys are written in this order; Read takes them back in the
      // same order because their types are identical.
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetPrimaryKeys);
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetImportedKeys);
      JetBrains.Rd.Tasks.RdCall<RdGetKeysRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetExportedKeys);
      JetBrains.Rd.Tasks.RdCall<RdGetCrossReferenceRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetCrossReference);
      JetBrains.Rd.Tasks.RdCall<RdGetIndexInfoRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetIndexInfo);
      JetBrains.Rd.Tasks.RdCall<RdGetUDTsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetUDTs);
      JetBrains.Rd.Tasks.RdCall<RdGetSuperTypesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetSuperTypes);
      JetBrains.Rd.Tasks.RdCall<RdGetSuperTablesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetSuperTables);
      JetBrains.Rd.Tasks.RdCall<RdGetAttributesRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetAttributes);
      JetBrains.Rd.Tasks.RdCall<RdGetPseudoColumnsRequest, RdResultSetInitialState>.Write(ctx, writer, value._GetPseudoColumns);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Write(ctx, writer, value._GetTableTypes);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, RdResultSetInitialState>.Write(ctx, writer, value._GetTypeInfo);
      // Max connections uses the int-answer call type, so its static Write belongs to a different
      // generic instance from the result-set calls above.
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, int>.Write(ctx, writer, value._GetMaxConnections);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Write(ctx, writer, value._GetUrl);
      JetBrains.Rd.Tasks.RdCall<JetBrains.Core.Unit, string>.Write(ctx, writer, value._GetUsername);
      // writer.Write picks its overload by static type: string for the product version and int for
      // each version number, matching ReadString and ReadInt in Read.
      writer.Write(value.DatabaseProductVersion);
      writer.Write(value.DatabaseMajorVersion);
      writer.Write(value.DatabaseMinorVersion);
    });
  }
}
