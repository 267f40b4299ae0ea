// A stand-in written for this project, not the JetBrains libraries: serialization delegates and
// context, entity ids, the protocol and an in-process wire that joins two protocols.
using System;
using System.Collections.Generic;
using JetBrains.Lifetimes;
using JetBrains.Serialization;

namespace JetBrains.Rd
{
  public delegate T CtxReadDelegate<out T>(SerializationCtx ctx, UnsafeReader reader);

  public delegate void CtxWriteDelegate<in T>(SerializationCtx ctx, UnsafeWriter writer, T value);

  /// <summary>What Read and Write need beside the bytes: the registered polymorphic types.</summary>
  public sealed class SerializationCtx
  {
    public SerializationCtx(ISerializers serializers) { Serializers = serializers; }
    public ISerializers Serializers { get; }
  }

  public interface ISerializers
  {
    /// <summary>Registers a polymorphic subtype; registering the same type again changes nothing.</summary>
    void Register<T>(CtxReadDelegate<T> reader, CtxWriteDelegate<T> writer);

    /// <summary>Runs the registration action once for the given type.</summary>
    void RegisterToplevelOnce(Type type, Action<ISerializers> register);

    /// <summary>Writes the value's registered type, its length and its fields; null as null.</summary>
    void Write<T>(SerializationCtx ctx, UnsafeWriter writer, T value);

    /// <summary>Reads a value written by Write, with the fallback for an unregistered type.</summary>
    T Read<T>(SerializationCtx ctx, UnsafeReader reader, CtxReadDelegate<T> unknownReader);
  }

  /// <summary>The id that addresses an entity on the wire.</summary>
  public readonly struct RdId : IEquatable<RdId>
  {
    public static readonly RdId Nil = new RdId(0);
    public static readonly RdId Root = new RdId(1);

    public RdId(long value) { Value = value; }

    public long Value { get; }
    public bool IsNil => Value == 0;

    /// <summary>A child id made from this one and a name: FNV-1a, the same in every process, never
    /// negative (negative ids are the ones Identities hands out).</summary>
    public RdId Mix(string key)
    {
      unchecked
      {
        var hash = 14695981039346656037UL ^ (ulong) Value;
        foreach (var c in key)
        {
          hash ^= c;
          hash *= 1099511628211UL;
        }
        var mixed = (long) (hash & long.MaxValue);
        return new RdId(mixed <= 1 ? mixed + 2 : mixed);
      }
    }

    public static RdId Read(UnsafeReader reader) => new RdId(reader.ReadLong());
    public void Write(UnsafeWriter writer) => writer.Write(Value);

    public bool Equals(RdId other) => Value == other.Value;
    public override bool Equals(object obj) => obj is RdId other && Equals(other);
    public override int GetHashCode() => Value.GetHashCode();
    public override string ToString() => Value.ToString();
  }

  public interface IIdentities
  {
    RdId Next(RdId parent);
  }

  public enum IdKind { Client, Server }

  /// <summary>Hands out negative ids, odd on the server's side and even on the client's, so the two
  /// ends of a wire never give out the same one.</summary>
  public sealed class Identities : IIdentities
  {
    private readonly IdKind _kind;
    private long _count;

    public Identities(IdKind kind) { _kind = kind; }

    public RdId Next(RdId parent) => new RdId(-(++_count * 2 + (_kind == IdKind.Server ? 1 : 0)));
  }

  /// <summary>Carries messages addressed by entity id to the other end.</summary>
  public interface IWire
  {
    void Send(RdId id, Action<UnsafeWriter> writeBody);

    /// <summary>Handles the messages for this id while the lifetime lasts.</summary>
    void Advise(Lifetime lifetime, RdId id, Action<UnsafeReader> handler);
  }

  /// <summary>One end of a pair of wires in one process: what one end sends, the other end's handler
  /// for that id receives, in order. A message for an id that has no handler yet waits for one.</summary>
  public sealed class InProcessWire : IWire
  {
    private readonly Dictionary<RdId, Action<UnsafeReader>> _handlers = new Dictionary<RdId, Action<UnsafeReader>>();
    private readonly Dictionary<RdId, Queue<byte[]>> _waiting = new Dictionary<RdId, Queue<byte[]>>();
    private InProcessWire _other;

    private InProcessWire() { }

    public static (InProcessWire, InProcessWire) CreatePair()
    {
      var first = new InProcessWire();
      var second = new InProcessWire();
      first._other = second;
      second._other = first;
      return (first, second);
    }

    public void Send(RdId id, Action<UnsafeWriter> writeBody)
    {
      var writer = new UnsafeWriter();
      writeBody(writer);
      _other.Receive(id, writer.ToArray());
    }

    public void Advise(Lifetime lifetime, RdId id, Action<UnsafeReader> handler)
    {
      _handlers[id] = handler;
      lifetime.OnTermination(() =>
      {
        if (_handlers.TryGetValue(id, out var current) && current == handler) _handlers.Remove(id);
      });
      if (!_waiting.Remove(id, out var queue)) return;
      while (queue.Count > 0) Receive(id, queue.Dequeue());
    }

    private void Receive(RdId id, byte[] message)
    {
      if (_handlers.TryGetValue(id, out var handler)) handler(new UnsafeReader(message));
      else
      {
        if (!_waiting.TryGetValue(id, out var queue)) _waiting[id] = queue = new Queue<byte[]>();
        queue.Enqueue(message);
      }
    }
  }

  public interface IProtocol
  {
    IIdentities Identities { get; }
    ISerializers Serializers { get; }
    SerializationCtx SerializationContext { get; }
    IWire Wire { get; }
  }

  public sealed class Protocol : IProtocol
  {
    public Protocol(IIdentities identities, IWire wire)
    {
      Identities = identities;
      Wire = wire;
      Serializers = new Impl.Serializers();
      SerializationContext = new SerializationCtx(Serializers);
    }

    public IIdentities Identities { get; }
    public ISerializers Serializers { get; }
    public SerializationCtx SerializationContext { get; }
    public IWire Wire { get; }
  }
}
