// A stand-in written for this project, not the JetBrains libraries: a byte writer and reader over a
// growable buffer, little-endian, with null-aware strings.
using System;
using System.IO;
using System.Text;

namespace JetBrains.Serialization
{
  public sealed class UnsafeWriter
  {
    private readonly MemoryStream _stream = new MemoryStream();
    private readonly BinaryWriter _writer;

    public UnsafeWriter() { _writer = new BinaryWriter(_stream, Encoding.UTF8); }

    public int Count => (int) _stream.Length;

    public void Write(bool value) => _writer.Write(value);
    public void Write(byte value) => _writer.Write(value);
    public void Write(short value) => _writer.Write(value);
    public void Write(int value) => _writer.Write(value);
    public void Write(long value) => _writer.Write(value);
    public void Write(float value) => _writer.Write(value);
    public void Write(double value) => _writer.Write(value);
    public void Write(Guid value) => _writer.Write(value.ToByteArray());

    /// <summary>The ticks and the kind, so the value reads back as it was.</summary>
    public void Write(DateTime value) => _writer.Write(value.ToBinary());

    /// <summary>A length of -1 stands for null.</summary>
    public void Write(string value)
    {
      if (value == null) { _writer.Write(-1); return; }
      var bytes = Encoding.UTF8.GetBytes(value);
      _writer.Write(bytes.Length);
      _writer.Write(bytes);
    }

    public void Write(byte[] value)
    {
      if (value == null) { _writer.Write(-1); return; }
      _writer.Write(value.Length);
      _writer.Write(value);
    }

    /// <summary>Overwrites four bytes already written, at the given offset.</summary>
    public void WriteIntAt(int offset, int value)
    {
      _writer.Flush();
      var end = _stream.Position;
      _stream.Position = offset;
      _writer.Write(value);
      _writer.Flush();
      _stream.Position = end;
    }

    public byte[] ToArray()
    {
      _writer.Flush();
      return _stream.ToArray();
    }
  }

  public sealed class UnsafeReader
  {
    private readonly BinaryReader _reader;

    public UnsafeReader(byte[] data) { _reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8); }

    public int Position
    {
      get => (int) _reader.BaseStream.Position;
      set => _reader.BaseStream.Position = value;
    }

    public bool ReadBool() => _reader.ReadBoolean();
    public byte ReadByte() => _reader.ReadByte();
    public short ReadShort() => _reader.ReadInt16();
    public int ReadInt() => _reader.ReadInt32();
    public long ReadLong() => _reader.ReadInt64();
    public float ReadFloat() => _reader.ReadSingle();
    public double ReadDouble() => _reader.ReadDouble();
    public Guid ReadGuid() => new Guid(ReadExactly(16));
    public DateTime ReadDateTime() => DateTime.FromBinary(_reader.ReadInt64());

    public string ReadString()
    {
      var length = _reader.ReadInt32();
      return length < 0 ? null : Encoding.UTF8.GetString(ReadExactly(length));
    }

    public byte[] ReadByteArray()
    {
      var length = _reader.ReadInt32();
      return length < 0 ? null : ReadExactly(length);
    }

    private byte[] ReadExactly(int count)
    {
      var bytes = _reader.ReadBytes(count);
      if (bytes.Length != count) throw new EndOfStreamException("Message ended " + (count - bytes.Length) + " bytes early");
      return bytes;
    }
  }
}
