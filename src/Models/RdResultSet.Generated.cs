/*
 * Holds a result-set model for a protocol connection. It groups cursor-movement signals,
 * row-editing calls, fetch-tuning signals and two properties: an optional fetch window and an
 * array of column metadata. Instances come from two places. The parameterless constructor builds
 * fresh endpoints, and the static Read delegate rebuilds them from a stream. Both paths go through
 * the main constructor, which checks, stores, configures and registers every child by name. Write
 * emits the id and then the children in exactly the order Read consumes them, so the two sequences
 * must change together. Print and ToString render the whole tree for diagnostics.
 */
using System;
using System.Collections.Generic;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

// ReSharper disable RedundantUsingDirective
// ReSharper disable RedundantNameQualifier

namespace JdbcDriver.Backend.Contracts.Models {
  /// <summary>
  /// Children are registered with the base class in the constructor under string keys. The base
  /// class receives them through BindableChildren rather than through anything this class
  /// overrides.
  /// </summary>
  public sealed class RdResultSet : RdBindableBase {
    /// <summary>
    /// Signals typed on Unit carry no payload, so firing one transmits only the fact that it
    /// happened. All fields are readonly and are set once by the main constructor.
    /// </summary>
    private readonly RdSignal<Unit> _Next;
    private readonly RdSignal<Unit> _Previous;
    private readonly RdSignal<Unit> _First;
    private readonly RdSignal<Unit> _Last;
    /// <summary>
    /// These two signals carry a single int each, serialized with ReadInt and WriteInt.
    /// </summary>
    private readonly RdSignal<int> _Relative;
    private readonly RdSignal<int> _Absolute;
    /// <summary>
    /// Calls pair a request with a response. Every response here is Unit, so the caller learns only
    /// that the call completed or failed, not a value.
    /// </summary>
    private readonly RdCall<Unit, Unit> _BeforeFirst;
    private readonly RdCall<Unit, Unit> _AfterLast;
    private readonly RdCall<RdUpdateRowRequest, Unit> _UpdateRow;
    private readonly RdCall<RdDeleteRowRequest, Unit> _DeleteRow;
    private readonly RdCall<RdInsertRowRequest, Unit> _InsertRow;
    private readonly RdSignal<Unit> _RefreshRow;
    private readonly RdSignal<Unit> _Close;
    private readonly RdSignal<int> _SetFetchSize;
    private readonly RdSignal<int> _SetFetchDirection;
    /// <summary>
    /// Unlike the other members, this property may hold null, because the constructor sets
    /// ValueCanBeNull and its serializers are nullable wrappers.
    /// </summary>
    private readonly RdProperty<RdFetchWindow> _FetchWindow;
    /// <summary>
    /// The metadata is one whole array value. Replacing an element means setting a new array on the
    /// property.
    /// </summary>
    private readonly RdProperty<RdResultSetColumnMetadata[]> _Metadata;

    /// <summary>
    /// Getters expose only the interface views of the private fields. Callers can use the members
    /// but cannot swap the underlying instances that were registered as children.
    /// </summary>
    public ISource<Unit> Next => _Next;

    public ISource<Unit> Previous => _Previous;

    public ISource<Unit> First => _First;

    public ISource<Unit> Last => _Last;

    public ISource<int> Relative => _Relative;

    public ISource<int> Absolute => _Absolute;

    /// <summary>
    /// Calls are exposed as IRdEndpoint, the serving side of an RdCall, where a handler for
    /// incoming requests is set.
    /// </summary>
    public IRdEndpoint<Unit, Unit> BeforeFirst => _BeforeFirst;

    public IRdEndpoint<Unit, Unit> AfterLast => _AfterLast;

    public IRdEndpoint<RdUpdateRowRequest, Unit> UpdateRow => _UpdateRow;

    public IRdEndpoint<RdDeleteRowRequest, Unit> DeleteRow => _DeleteRow;

    public IRdEndpoint<RdInsertRowRequest, Unit> InsertRow => _InsertRow;

    public ISource<Unit> RefreshRow => _RefreshRow;

    public ISource<Unit> Close => _Close;

    public ISource<int> SetFetchSize => _SetFetchSize;

    public ISource<int> SetFetchDirection => _SetFetchDirection;

    /// <summary>
    /// Both properties are exposed as IViewableProperty, which lets callers read the current value
    /// and react to changes.
    /// </summary>
    public IViewableProperty<RdFetchWindow> FetchWindow => _FetchWindow;

    public IViewableProperty<RdResultSetColumnMetadata[]> Metadata => _Metadata;

    /// <summary>
    /// Checks run in parameter order, so the first null argument decides which
    /// ArgumentNullException is thrown. Nothing has been stored yet when a check fails, so no
    /// half-built object escapes.
    /// </summary>
    public RdResultSet(RdSignal<Unit> next, RdSignal<Unit> previous, RdSignal<Unit> first, RdSignal<Unit> last, RdSignal<int> relative, RdSignal<int> absolute, RdCall<Unit, Unit> beforeFirst, RdCall<Unit, Unit> afterLast, RdCall<RdUpdateRowRequest, Unit> updateRow, RdCall<RdDeleteRowRequest, Unit> deleteRow, RdCall<RdInsertRowRequest, Unit> insertRow, RdSignal<Unit> refreshRow, RdSignal<Unit> close, RdSignal<int> setFetchSize, RdSignal<int> setFetchDirection, RdProperty<RdFetchWindow> fetchWindow, RdProperty<RdResultSetColumnMetadata[]> metadata) {
      if (next == null) throw new ArgumentNullException("next");
      if (previous == null) throw new ArgumentNullException("previous");
      if (first == null) throw new ArgumentNullException("first");
      if (last == null) throw new ArgumentNullException("last");
      if (relative == null) throw new ArgumentNullException("relative");
      if (absolute == null) throw new ArgumentNullException("absolute");
      if (beforeFirst == null) throw new ArgumentNullException("beforeFirst");
      if (afterLast == null) throw new ArgumentNullException("afterLast");
      if (updateRow == null) throw new ArgumentNullException("updateRow");
      if (deleteRow == null) throw new ArgumentNullException("deleteRow");
      if (insertRow == null) throw new ArgumentNullException("insertRow");
      if (refreshRow == null) throw new ArgumentNullException("refreshRow");
      if (close == null) throw new ArgumentNullException("close");
      if (setFetchSize == null) throw new ArgumentNullException("setFetchSize");
      if (setFetchDirection == null) throw new ArgumentNullException("setFetchDirection");
      if (fetchWindow == null) throw new ArgumentNullException("fetchWindow");
      if (metadata == null) throw new ArgumentNullException("metadata");
      _Next = next;
      _Previous = previous;
      _First = first;
      _Last = last;
      _Relative = relative;
      _Absolute = absolute;
      _BeforeFirst = beforeFirst;
      _AfterLast = afterLast;
      _UpdateRow = updateRow;
      _DeleteRow = deleteRow;
      _InsertRow = insertRow;
      _RefreshRow = refreshRow;
      _Close = close;
      _SetFetchSize = setFetchSize;
      _SetFetchDirection = setFetchDirection;
      _FetchWindow = fetchWindow;
      _Metadata = metadata;
      // These flags are set here because the constructor is the one step shared by the
      // parameterless path and the Read path. Both kinds of instance are therefore configured the
      // same way.
      _Metadata.OptimizeNested = true;
      // This allows FetchWindow to hold null. It matches ReadRdFetchWindowNullable and
      // WriteRdFetchWindowNullable, which are the serializers this property is built with.
      _FetchWindow.ValueCanBeNull = true;
      // Each child is added with a fixed key that names it within this object. The keys and their
      // order should stay as they are, since they are how the base class knows its children.
      BindableChildren.Add(new KeyValuePair<string, object>("next", _Next));
      BindableChildren.Add(new KeyValuePair<string, object>("previous", _Previous));
      BindableChildren.Add(new KeyValuePair<string, object>("first", _First));
      BindableChildren.Add(new KeyValuePair<string, object>("last", _Last));
      BindableChildren.Add(new KeyValuePair<string, object>("relative", _Relative));
      BindableChildren.Add(new KeyValuePair<string, object>("absolute", _Absolute));
      BindableChildren.Add(new KeyValuePair<string, object>("beforeFirst", _BeforeFirst));
      BindableChildren.Add(new KeyValuePair<string, object>("afterLast", _AfterLast));
      BindableChildren.Add(new KeyValuePair<string, object>("updateRow", _UpdateRow));
      BindableChildren.Add(new KeyValuePair<string, object>("deleteRow", _DeleteRow));
      BindableChildren.Add(new KeyValuePair<string, object>("insertRow", _InsertRow));
      BindableChildren.Add(new KeyValuePair<string, object>("refreshRow", _RefreshRow));
      BindableChildren.Add(new KeyValuePair<string, object>("close", _Close));
      BindableChildren.Add(new KeyValuePair<string, object>("setFetchSize", _SetFetchSize));
      BindableChildren.Add(new KeyValuePair<string, object>("setFetchDirection", _SetFetchDirection));
      BindableChildren.Add(new KeyValuePair<string, object>("fetchWindow", _FetchWindow));
      BindableChildren.Add(new KeyValuePair<string, object>("metadata", _Metadata));
    }
    /// <summary>
    /// Creates a fresh endpoint for each child and passes it to the main constructor. Each endpoint
    /// gets serializers matching its payload types: ReadVoid and WriteVoid for Unit, ReadInt and
    /// WriteInt for int, the request types' own Read and Write for the row calls, and the nullable
    /// and array wrappers for the two properties.
    /// </summary>
    public RdResultSet() : this(
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt),
      new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt),
      new RdCall<Unit, Unit>(Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid),
      new RdCall<Unit, Unit>(Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid),
      new RdCall<RdUpdateRowRequest, Unit>(RdUpdateRowRequest.Read, RdUpdateRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid),
      new RdCall<RdDeleteRowRequest, Unit>(RdDeleteRowRequest.Read, RdDeleteRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid),
      new RdCall<RdInsertRowRequest, Unit>(RdInsertRowRequest.Read, RdInsertRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<Unit>(Serializers.ReadVoid, Serializers.WriteVoid),
      new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt),
      new RdSignal<int>(Serializers.ReadInt, Serializers.WriteInt),
      new RdProperty<RdFetchWindow>(ReadRdFetchWindowNullable, WriteRdFetchWindowNullable),
      new RdProperty<RdResultSetColumnMetadata[]>(ReadRdResultSetColumnMetadataArray, WriteRdResultSetColumnMetadataArray)
    ) {
    }
    /// <summary>
    /// Reads this object's id and then the seventeen children in a fixed order: next through
    /// setFetchDirection, then fetchWindow, then metadata. For example, if Write emitted absolute
    /// before relative while this reads relative first, each int signal would be rebuilt from the
    /// other's data.
    /// </summary>
    public static CtxReadDelegate<RdResultSet> Read = (ctx, reader) => {
      // The id comes first because Write puts value.RdId first, and it is only applied after all
      // the children are read.
      var id = RdId.Read(reader);
      var next = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var previous = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var first = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var last = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var relative = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
      var absolute = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
      var beforeFirst = RdCall<Unit, Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid);
      var afterLast = RdCall<Unit, Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid, Serializers.ReadVoid, Serializers.WriteVoid);
      var updateRow = RdCall<RdUpdateRowRequest, Unit>.Read(ctx, reader, RdUpdateRowRequest.Read, RdUpdateRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid);
      var deleteRow = RdCall<RdDeleteRowRequest, Unit>.Read(ctx, reader, RdDeleteRowRequest.Read, RdDeleteRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid);
      var insertRow = RdCall<RdInsertRowRequest, Unit>.Read(ctx, reader, RdInsertRowRequest.Read, RdInsertRowRequest.Write, Serializers.ReadVoid, Serializers.WriteVoid);
      var refreshRow = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var close = RdSignal<Unit>.Read(ctx, reader, Serializers.ReadVoid, Serializers.WriteVoid);
      var setFetchSize = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
      var setFetchDirection = RdSignal<int>.Read(ctx, reader, Serializers.ReadInt, Serializers.WriteInt);
      var fetchWindow = RdProperty<RdFetchWindow>.Read(ctx, reader, ReadRdFetchWindowNullable, WriteRdFetchWindowNullable);
      var metadata = RdProperty<RdResultSetColumnMetadata[]>.Read(ctx, reader, ReadRdResultSetColumnMetadataArray, WriteRdResultSetColumnMetadataArray);
      // Goes through the main constructor, so the deserialized instance gets the same null checks,
      // flags and child registration as one built locally.
      var _res = new RdResultSet(next, previous, first, last, relative, absolute, beforeFirst, afterLast, updateRow, deleteRow, insertRow, refreshRow, close, setFetchSize, setFetchDirection, fetchWindow, metadata);
      // WithId attaches the id read at the start to the new instance before it is returned.
      return _res.WithId(id);
    };

    /// <summary>
    /// Wraps RdFetchWindow.Read so that a null fetch window can be read. This lambda and the
    /// parameterless constructor look it up only when they run, so it may be declared after Read.
    /// </summary>
    public static CtxReadDelegate<RdFetchWindow> ReadRdFetchWindowNullable = SerializersEx.NullableClass<RdFetchWindow>(RdFetchWindow.Read);

    /// <summary>
    /// Reads a whole array by applying RdResultSetColumnMetadata.Read to each element.
    /// </summary>
    public static CtxReadDelegate<RdResultSetColumnMetadata[]> ReadRdResultSetColumnMetadataArray = SerializersEx.Array<RdResultSetColumnMetadata>(RdResultSetColumnMetadata.Read);
    /// <summary>
    /// Writes the id and then the children in the same order Read expects. Any child added, removed
    /// or moved here must be changed the same way in Read.
    /// </summary>
    public static CtxWriteDelegate<RdResultSet> Write = (ctx, writer, value) => {
       value.RdId.Write(writer);
      // Children are written through the private fields rather than the public interface views,
      // because the static Write methods take the concrete signal, call and property types.
      RdSignal<Unit>.Write(ctx, writer, value._Next);
      RdSignal<Unit>.Write(ctx, writer, value._Previous);
      RdSignal<Unit>.Write(ctx, writer, value._First);
      RdSignal<Unit>.Write(ctx, writer, value._Last);
      RdSignal<int>.Write(ctx, writer, value._Relative);
      RdSignal<int>.Write(ctx, writer, value._Absolute);
      RdCall<Unit, Unit>.Write(ctx, writer, value._BeforeFirst);
      RdCall<Unit, Unit>.Write(ctx, writer, value._AfterLast);
      RdCall<RdUpdateRowRequest, Unit>.Write(ctx, writer, value._UpdateRow);
      RdCall<RdDeleteRowRequest, Unit>.Write(ctx, writer, value._DeleteRow);
      RdCall<RdInsertRowRequest, Unit>.Write(ctx, writer, value._InsertRow);
      RdSignal<Unit>.Write(ctx, writer, value._RefreshRow);
      RdSignal<Unit>.Write(ctx, writer, value._Close);
      RdSignal<int>.Write(ctx, writer, value._SetFetchSize);
      RdSignal<int>.Write(ctx, writer, value._SetFetchDirection);
      RdProperty<RdFetchWindow>.Write(ctx, writer, value._FetchWindow);
      RdProperty<RdResultSetColumnMetadata[]>.Write(ctx, writer, value._Metadata);
    };

    /// <summary>
    /// Write-side counterpart of ReadRdFetchWindowNullable. The two must agree on how a null fetch
    /// window is encoded.
    /// </summary>
    public static CtxWriteDelegate<RdFetchWindow> WriteRdFetchWindowNullable = SerializersEx.NullableClass<RdFetchWindow>(RdFetchWindow.Write);

    /// <summary>
    /// Write-side counterpart of ReadRdResultSetColumnMetadataArray, writing every element with
    /// RdResultSetColumnMetadata.Write.
    /// </summary>
    public static CtxWriteDelegate<RdResultSetColumnMetadata[]> WriteRdResultSetColumnMetadataArray = SerializersEx.Array<RdResultSetColumnMetadata>(RdResultSetColumnMetadata.Write);
    /// <summary>
    /// Prints one "name = value" line per child inside an indented block. Each child renders itself
    /// through PrintEx.
    /// </summary>
    public override void Print(PrettyPrinter printer) {
      printer.Println("RdResultSet (");
      // The using block disposes the indent cookie, which restores the indentation before the
      // closing parenthesis is printed.
      using (printer.IndentCookie()) {
        printer.Print("next = "); _Next.PrintEx(printer);  printer.Println();
        printer.Print("previous = "); _Previous.PrintEx(printer);  printer.Println();
        printer.Print("first = "); _First.PrintEx(printer);  printer.Println();
        printer.Print("last = "); _Last.PrintEx(printer);  printer.Println();
        printer.Print("relative = "); _Relative.PrintEx(printer);  printer.Println();
        printer.Print("absolute = "); _Absolute.PrintEx(printer);  printer.Println();
        printer.Print("beforeFirst = "); _BeforeFirst.PrintEx(printer);  printer.Println();
        printer.Print("afterLast = "); _AfterLast.PrintEx(printer);  printer.Println();
        printer.Print("updateRow = "); _UpdateRow.PrintEx(printer);  printer.Println();
        printer.Print("deleteRow = "); _DeleteRow.PrintEx(printer);  printer.Println();
        printer.Print("insertRow = "); _InsertRow.PrintEx(printer);  printer.Println();
        printer.Print("refreshRow = "); _RefreshRow.PrintEx(printer);  printer.Println();
        printer.Print("close = "); _Close.PrintEx(printer);  printer.Println();
        printer.Print("setFetchSize = "); _SetFetchSize.PrintEx(printer);  printer.Println();
        printer.Print("setFetchDirection = "); _SetFetchDirection.PrintEx(printer);  printer.Println();
        printer.Print("fetchWindow = "); _FetchWindow.PrintEx(printer);  printer.Println();
        printer.Print("metadata = "); _Metadata.PrintEx(printer);  printer.Println();
      }
      printer.Print(")");
    }
    /// <summary>
    /// Reuses Print with a SingleLinePrettyPrinter, so ToString shows the same content as Print on
    /// a single line.
    /// </summary>
    public override string ToString() {
      // A new printer is created on each call, so output from separate calls never mixes.
      SingleLinePrettyPrinter printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
  }
}
