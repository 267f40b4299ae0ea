// A stand-in written for this project, not the JetBrains libraries: the readers and writers of the
// plain types, nullable and collection wrappers, and the registry of polymorphic types.
using System;
using System.Collections.Generic;
using JetBrains.Core;
using JetBrains.Serialization;

namespace JetBrains.Rd.Impl
{
  public sealed class Serializers : ISerializers
  {
    public static readonly CtxReadDelegate<Unit> ReadVoid = (ctx, reader) => Unit.Instance;
    public static readonly CtxWriteDelegate<Unit> WriteVoid = (ctx, writer, value) => { };
    public static readonly CtxReadDelegate<bool> ReadBool = (ctx, reader) => reader.ReadBool();
    public static readonly CtxWriteDelegate<bool> WriteBool = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<byte> ReadByte = (ctx, reader) => reader.ReadByte();
    public static readonly CtxWriteDelegate<byte> WriteByte = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<byte> ReadUByte = ReadByte;
    public static readonly CtxWriteDelegate<byte> WriteUByte = WriteByte;
    public static readonly CtxReadDelegate<short> ReadShort = (ctx, reader) => reader.ReadShort();
    public static readonly CtxWriteDelegate<short> WriteShort = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<int> ReadInt = (ctx, reader) => reader.ReadInt();
    public static readonly CtxWriteDelegate<int> WriteInt = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<long> ReadLong = (ctx, reader) => reader.ReadLong();
    public static readonly CtxWriteDelegate<long> WriteLong = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<float> ReadFloat = (ctx, reader) => reader.ReadFloat();
    public static readonly CtxWriteDelegate<float> WriteFloat = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<double> ReadDouble = (ctx, reader) => reader.ReadDouble();
    public static readonly CtxWriteDelegate<double> WriteDouble = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<Guid> ReadGuid = (ctx, reader) => reader.ReadGuid();
    public static readonly CtxWriteDelegate<Guid> WriteGuid = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<string> ReadString = (ctx, reader) => reader.ReadString();
    public static readonly CtxWriteDelegate<string> WriteString = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<byte[]> ReadByteArray = (ctx, reader) => reader.ReadByteArray();
    public static readonly CtxWriteDelegate<byte[]> WriteByteArray = (ctx, writer, value) => writer.Write(value);
    public static readonly CtxReadDelegate<int[]> ReadIntArray = SerializersEx.Array(ReadInt);
    public static readonly CtxWriteDelegate<int[]> WriteIntArray = SerializersEx.Array(WriteInt);

    /// <summary>An enum travels as its int.</summary>
    public static T ReadEnum<T>(SerializationCtx ctx, UnsafeReader reader) where T : struct, Enum
      => (T) Enum.ToObject(typeof(T), reader.ReadInt());

    public static void WriteEnum<T>(SerializationCtx ctx, UnsafeWriter writer, T value) where T : struct, Enum
      => writer.Write(Convert.ToInt32(value));

    private readonly Dictionary<Type, RdId> _ids = new Dictionary<Type, RdId>();
    private readonly Dictionary<Type, CtxWriteDelegate<object>> _writers = new Dictionary<Type, CtxWriteDelegate<object>>();
    private readonly Dictionary<RdId, CtxReadDelegate<object>> _readers = new Dictionary<RdId, CtxReadDelegate<object>>();
    private readonly HashSet<Type> _toplevels = new HashSet<Type>();

    private static RdId TypeId(Type type) => RdId.Root.Mix(type.FullName);

    public void Register<T>(CtxReadDelegate<T> reader, CtxWriteDelegate<T> writer)
    {
      var id = TypeId(typeof(T));
      if (_readers.ContainsKey(id)) return;
      _ids[typeof(T)] = id;
      _readers[id] = (ctx, r) => reader(ctx, r);
      _writers[typeof(T)] = (ctx, w, value) => writer(ctx, w, (T) value);
    }

    public void RegisterToplevelOnce(Type type, Action<ISerializers> register)
    {
      if (_toplevels.Add(type)) register(this);
    }

    public void Write<T>(SerializationCtx ctx, UnsafeWriter writer, T value)
    {
      if (value == null) { RdId.Nil.Write(writer); return; }
      var type = value.GetType();
      if (!_writers.TryGetValue(type, out var write))
        throw new InvalidOperationException("Type " + type.FullName + " is not registered");
      _ids[type].Write(writer);
      var lengthAt = writer.Count;
      writer.Write(0);
      write(ctx, writer, value);
      writer.WriteIntAt(lengthAt, writer.Count - lengthAt - 4);
    }

    public T Read<T>(SerializationCtx ctx, UnsafeReader reader, CtxReadDelegate<T> unknownReader)
    {
      var id = RdId.Read(reader);
      if (id.IsNil) return default;
      var length = reader.ReadInt();
      var end = reader.Position + length;
      T value;
      if (_readers.TryGetValue(id, out var read)) value = (T) read(ctx, reader);
      else value = unknownReader(ctx, reader);
      reader.Position = end;
      return value;
    }
  }

  /// <summary>Reads and writes a polymorphic value through the context's registered types.</summary>
  public static class Polymorphic<T>
  {
    public static readonly CtxWriteDelegate<T> Write = (ctx, writer, value) => ctx.Serializers.Write(ctx, writer, value);

    public static CtxReadDelegate<T> ReadAbstract(CtxReadDelegate<T> unknownReader)
      => (ctx, reader) => ctx.Serializers.Read(ctx, reader, unknownReader);
  }

  public static class SerializersEx
  {
    public static CtxReadDelegate<T> NullableClass<T>(this CtxReadDelegate<T> inner) where T : class
      => (ctx, reader) => reader.ReadBool() ? inner(ctx, reader) : null;

    public static CtxWriteDelegate<T> NullableClass<T>(this CtxWriteDelegate<T> inner) where T : class
      => (ctx, writer, value) =>
      {
        writer.Write(value != null);
        if (value != null) inner(ctx, writer, value);
      };

    public static CtxReadDelegate<T?> NullableStruct<T>(this CtxReadDelegate<T> inner) where T : struct
      => (ctx, reader) => reader.ReadBool() ? inner(ctx, reader) : (T?) null;

    public static CtxWriteDelegate<T?> NullableStruct<T>(this CtxWriteDelegate<T> inner) where T : struct
      => (ctx, writer, value) =>
      {
        writer.Write(value.HasValue);
        if (value.HasValue) inner(ctx, writer, value.Value);
      };

    public static CtxReadDelegate<T[]> Array<T>(this CtxReadDelegate<T> inner)
      => (ctx, reader) =>
      {
        var array = new T[reader.ReadInt()];
        for (var i = 0; i < array.Length; i++) array[i] = inner(ctx, reader);
        return array;
      };

    public static CtxWriteDelegate<T[]> Array<T>(this CtxWriteDelegate<T> inner)
      => (ctx, writer, value) =>
      {
        writer.Write(value.Length);
        foreach (var item in value) inner(ctx, writer, item);
      };

    public static CtxReadDelegate<List<T>> List<T>(this CtxReadDelegate<T> inner)
      => (ctx, reader) =>
      {
        var count = reader.ReadInt();
        var list = new List<T>(count);
        for (var i = 0; i < count; i++) list.Add(inner(ctx, reader));
        return list;
      };

    public static CtxWriteDelegate<List<T>> List<T>(this CtxWriteDelegate<T> inner)
      => (ctx, writer, value) =>
      {
        writer.Write(value.Count);
        foreach (var item in value) inner(ctx, writer, item);
      };
  }
}
