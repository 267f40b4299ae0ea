// A stand-in written for this project, not the JetBrains libraries: signals, properties, maps and
// calls. Unbound they work locally; bound, each change is sent to the entity with the same id on
// the other end of the wire, and what the other end sends is applied here.
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Collections.Viewable;
using JetBrains.Lifetimes;
using JetBrains.Rd.Base;
using JetBrains.Serialization;

namespace JetBrains.Rd.Base
{
  public abstract class RdReactiveBase : RdBindableBase
  {
    protected SerializationCtx Ctx => BoundProtocol.SerializationContext;

    protected override void Init(Lifetime lifetime)
    {
      BoundProtocol.Wire.Advise(lifetime, RdId, OnWireReceived);
    }

    protected void Send(Action<UnsafeWriter> writeBody) => BoundProtocol.Wire.Send(RdId, writeBody);

    protected abstract void OnWireReceived(UnsafeReader reader);

    /// <summary>Gives a bindable value an id of its own, if it has none, and binds it while the returned
    /// definition lives; null for a value that is not bindable or while this entity is not bound.</summary>
    protected LifetimeDefinition BindValue(Lifetime lifetime, object value)
    {
      if (!(value is RdBindableBase bindable) || !IsBound) return null;
      IdentifyValue(BoundProtocol.Identities, bindable);
      var definition = lifetime.CreateNested();
      bindable.Bind(definition.Lifetime, BoundProtocol);
      return definition;
    }

    protected void IdentifyValue(IIdentities identities, object value)
    {
      if (value is RdBindableBase bindable && bindable.RdId.IsNil) bindable.Identify(identities, identities.Next(RdId));
    }
  }

  internal sealed class Handlers<T>
  {
    private readonly List<Action<T>> _handlers = new List<Action<T>>();

    public void Add(Lifetime lifetime, Action<T> handler)
    {
      _handlers.Add(handler);
      lifetime.OnTermination(() => _handlers.Remove(handler));
    }

    public void Raise(T value)
    {
      foreach (var handler in _handlers.ToArray()) handler(value);
    }
  }
}

namespace JetBrains.Rd.Impl
{
  public sealed class RdSignal<T> : RdReactiveBase, ISource<T>
  {
    private readonly CtxReadDelegate<T> _read;
    private readonly CtxWriteDelegate<T> _write;
    private readonly Handlers<T> _handlers = new Handlers<T>();

    public RdSignal(CtxReadDelegate<T> read, CtxWriteDelegate<T> write)
    {
      _read = read;
      _write = write;
    }

    public bool Async { get; set; }
    public bool ValueCanBeNull { get; set; }

    public static RdSignal<T> Read(SerializationCtx ctx, UnsafeReader reader, CtxReadDelegate<T> read, CtxWriteDelegate<T> write)
      => new RdSignal<T>(read, write).WithId(RdId.Read(reader));

    public static void Write(SerializationCtx ctx, UnsafeWriter writer, RdSignal<T> value) => value.RdId.Write(writer);

    /// <summary>Calls this side's handlers and, when bound, the other side's.</summary>
    public void Fire(T value)
    {
      if (IsBound) Send(writer => _write(Ctx, writer, value));
      _handlers.Raise(value);
    }

    public void Advise(Lifetime lifetime, Action<T> handler) => _handlers.Add(lifetime, handler);

    protected override void OnWireReceived(UnsafeReader reader) => _handlers.Raise(_read(Ctx, reader));
  }

  public sealed class RdProperty<T> : RdReactiveBase, IViewableProperty<T>
  {
    private readonly CtxReadDelegate<T> _read;
    private readonly CtxWriteDelegate<T> _write;
    private readonly Handlers<T> _handlers = new Handlers<T>();
    private bool _hasValue;
    private T _value;
    private Lifetime _bindLifetime;
    private LifetimeDefinition _valueBinding;

    public RdProperty(CtxReadDelegate<T> read, CtxWriteDelegate<T> write)
    {
      _read = read;
      _write = write;
    }

    public RdProperty(CtxReadDelegate<T> read, CtxWriteDelegate<T> write, T defaultValue) : this(read, write)
    {
      _value = defaultValue;
      _hasValue = true;
    }

    public bool OptimizeNested { get; set; }
    public bool ValueCanBeNull { get; set; }

    public T Value
    {
      get => _value;
      set
      {
        // This stub sends and raises on every assignment, even of the value already held; rd's
        // property returns early when the new value equals the current one, so no message or
        // handler call follows.
        SetLocal(value);
        if (IsBound) Send(writer => _write(Ctx, writer, value));
        _handlers.Raise(value);
      }
    }

    public void Advise(Lifetime lifetime, Action<T> handler)
    {
      _handlers.Add(lifetime, handler);
      if (_hasValue) handler(_value);
    }

    /// <summary>The id, then whether there is a value, then the value.</summary>
    public static void Write(SerializationCtx ctx, UnsafeWriter writer, RdProperty<T> value)
    {
      value.RdId.Write(writer);
      writer.Write(value._hasValue);
      if (value._hasValue) value._write(ctx, writer, value._value);
    }

    public static RdProperty<T> Read(SerializationCtx ctx, UnsafeReader reader, CtxReadDelegate<T> read, CtxWriteDelegate<T> write)
    {
      var property = new RdProperty<T>(read, write).WithId(RdId.Read(reader));
      if (reader.ReadBool()) property.SetLocal(read(ctx, reader));
      return property;
    }

    public override void Identify(IIdentities identities, RdId id)
    {
      base.Identify(identities, id);
      IdentifyValue(identities, _value);
    }

    protected override void Init(Lifetime lifetime)
    {
      base.Init(lifetime);
      _bindLifetime = lifetime;
      _valueBinding = BindValue(lifetime, _value);
    }

    protected override void OnWireReceived(UnsafeReader reader)
    {
      var value = _read(Ctx, reader);
      SetLocal(value);
      _handlers.Raise(value);
    }

    private void SetLocal(T value)
    {
      _valueBinding?.Terminate();
      _value = value;
      _hasValue = true;
      _valueBinding = BindValue(_bindLifetime, value);
    }

    public override void Print(Util.PrettyPrinter printer)
    {
      printer.Print("RdProperty (" + RdId + ") = ");
      _value.PrintEx(printer);
    }
  }

  /// <summary>A dictionary whose changes cross the wire; each bindable value stays bound while it
  /// is in the map.</summary>
  public sealed class RdMap<TKey, TValue> : RdReactiveBase, IViewableMap<TKey, TValue>
  {
    private const byte Put = 0, Delete = 1;
    private readonly CtxReadDelegate<TKey> _readKey;
    private readonly CtxWriteDelegate<TKey> _writeKey;
    private readonly CtxReadDelegate<TValue> _readValue;
    private readonly CtxWriteDelegate<TValue> _writeValue;
    private readonly Dictionary<TKey, TValue> _map = new Dictionary<TKey, TValue>();
    private readonly Dictionary<TKey, LifetimeDefinition> _valueBindings = new Dictionary<TKey, LifetimeDefinition>();
    private Lifetime _bindLifetime;

    public RdMap(CtxReadDelegate<TKey> readKey, CtxWriteDelegate<TKey> writeKey, CtxReadDelegate<TValue> readValue, CtxWriteDelegate<TValue> writeValue)
    {
      _readKey = readKey;
      _writeKey = writeKey;
      _readValue = readValue;
      _writeValue = writeValue;
    }

    public TValue this[TKey key]
    {
      get => _map[key];
      set
      {
        SetLocal(key, value);
        if (IsBound) Send(writer => { writer.Write(Put); _writeKey(Ctx, writer, key); _writeValue(Ctx, writer, value); });
      }
    }

    public void Add(TKey key, TValue value)
    {
      if (_map.ContainsKey(key)) throw new ArgumentException("An entry with key " + key + " is already in the map");
      this[key] = value;
    }

    public bool Remove(TKey key)
    {
      if (!RemoveLocal(key)) return false;
      if (IsBound) Send(writer => { writer.Write(Delete); _writeKey(Ctx, writer, key); });
      return true;
    }

    public void Clear()
    {
      foreach (var key in new List<TKey>(_map.Keys)) Remove(key);
    }

    public override void Identify(IIdentities identities, RdId id)
    {
      base.Identify(identities, id);
      foreach (var value in _map.Values) IdentifyValue(identities, value);
    }

    protected override void Init(Lifetime lifetime)
    {
      base.Init(lifetime);
      _bindLifetime = lifetime;
      foreach (var entry in _map) _valueBindings[entry.Key] = BindValue(lifetime, entry.Value);
    }

    /// <summary>
    /// This stub applies the other side's change without notifying anyone here, since it has no
    /// change handlers; rd's map raises its add, update or remove event for it.
    /// </summary>
    protected override void OnWireReceived(UnsafeReader reader)
    {
      var op = reader.ReadByte();
      var key = _readKey(Ctx, reader);
      if (op == Put) SetLocal(key, _readValue(Ctx, reader));
      else RemoveLocal(key);
    }

    private void SetLocal(TKey key, TValue value)
    {
      if (_valueBindings.Remove(key, out var old)) old?.Terminate();
      _map[key] = value;
      if (IsBound) _valueBindings[key] = BindValue(_bindLifetime, value);
    }

    private bool RemoveLocal(TKey key)
    {
      if (_valueBindings.Remove(key, out var binding)) binding?.Terminate();
      return _map.Remove(key);
    }

    public ICollection<TKey> Keys => _map.Keys;
    public ICollection<TValue> Values => _map.Values;
    public int Count => _map.Count;
    public bool IsReadOnly => false;
    public bool ContainsKey(TKey key) => _map.ContainsKey(key);
    public bool TryGetValue(TKey key, out TValue value) => _map.TryGetValue(key, out value);
    public void Add(KeyValuePair<TKey, TValue> item) => Add(item.Key, item.Value);
    public bool Contains(KeyValuePair<TKey, TValue> item) => ((ICollection<KeyValuePair<TKey, TValue>>) _map).Contains(item);
    public void CopyTo(KeyValuePair<TKey, TValue>[] array, int index) => ((ICollection<KeyValuePair<TKey, TValue>>) _map).CopyTo(array, index);
    public bool Remove(KeyValuePair<TKey, TValue> item) => Contains(item) && Remove(item.Key);
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => _map.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public override void Print(Util.PrettyPrinter printer)
    {
      printer.Print("RdMap (" + RdId + ") ");
      _map.PrintEx(printer);
    }
  }
}

namespace JetBrains.Rd.Tasks
{
  /// <summary>The side that answers a call: it sets the handler.</summary>
  public interface IRdEndpoint<TReq, TRes>
  {
    void Set(Func<TReq, TRes> handler);
  }

  /// <summary>A call: Sync on one end sends the request, the other end runs its handler, and the result,
  /// or the message of the handler's exception, comes back.</summary>
  public sealed class RdCall<TReq, TRes> : RdReactiveBase, IRdEndpoint<TReq, TRes>
  {
    private readonly CtxReadDelegate<TReq> _readRequest;
    private readonly CtxWriteDelegate<TReq> _writeRequest;
    private readonly CtxReadDelegate<TRes> _readResponse;
    private readonly CtxWriteDelegate<TRes> _writeResponse;
    private readonly Dictionary<int, (TRes Result, string Error)> _responses = new Dictionary<int, (TRes, string)>();
    private Func<TReq, TRes> _handler;
    private int _lastCallId;

    public RdCall(CtxReadDelegate<TReq> readRequest, CtxWriteDelegate<TReq> writeRequest, CtxReadDelegate<TRes> readResponse, CtxWriteDelegate<TRes> writeResponse)
    {
      _readRequest = readRequest;
      _writeRequest = writeRequest;
      _readResponse = readResponse;
      _writeResponse = writeResponse;
    }

    public bool Async { get; set; }
    public bool ValueCanBeNull { get; set; }

    public static RdCall<TReq, TRes> Read(SerializationCtx ctx, UnsafeReader reader,
      CtxReadDelegate<TReq> readRequest, CtxWriteDelegate<TReq> writeRequest, CtxReadDelegate<TRes> readResponse, CtxWriteDelegate<TRes> writeResponse)
      => new RdCall<TReq, TRes>(readRequest, writeRequest, readResponse, writeResponse).WithId(RdId.Read(reader));

    public static void Write(SerializationCtx ctx, UnsafeWriter writer, RdCall<TReq, TRes> value) => value.RdId.Write(writer);

    public void Set(Func<TReq, TRes> handler) => _handler = handler;

    public TRes Sync(TReq request)
    {
      if (!IsBound) throw new InvalidOperationException("Call " + RdId + " is not bound");
      var callId = ++_lastCallId;
      Send(writer => { writer.Write(true); writer.Write(callId); _writeRequest(Ctx, writer, request); });
      // This stub relies on the wire delivering the reply before Send returns, as InProcessWire
      // does, and throws at once otherwise; rd's Sync instead blocks until the reply arrives or a
      // timeout passes.
      if (!_responses.Remove(callId, out var response))
        throw new InvalidOperationException("Call " + RdId + " got no response");
      if (response.Error != null) throw new InvalidOperationException(response.Error);
      return response.Result;
    }

    protected override void OnWireReceived(UnsafeReader reader)
    {
      var isRequest = reader.ReadBool();
      var callId = reader.ReadInt();
      if (!isRequest)
      {
        _responses[callId] = reader.ReadBool() ? (_readResponse(Ctx, reader), null) : (default, reader.ReadString());
        return;
      }
      var request = _readRequest(Ctx, reader);
      TRes result;
      try
      {
        if (_handler == null) throw new InvalidOperationException("No handler is set for call " + RdId);
        result = _handler(request);
      }
      catch (Exception e)
      {
        Send(writer => { writer.Write(false); writer.Write(callId); writer.Write(false); writer.Write(e.Message); });
        return;
      }
      Send(writer => { writer.Write(false); writer.Write(callId); writer.Write(true); _writeResponse(Ctx, writer, result); });
    }
  }
}
