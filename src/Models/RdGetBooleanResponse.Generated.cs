/*
 * Returns a boolean that may be null, alongside an int type code from the RdGetValueResponse base.
 * Equality and hashing cover both parts. Read and Write send the type code first, then the value
 * through a nullable struct serializer that keeps null distinct from false.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;

namespace JdbcDriver.Backend.Contracts.Models {
  public sealed class RdGetBooleanResponse : RdGetValueResponse {
    public Boolean? Value {get; private set;}
    
    public RdGetBooleanResponse(Boolean? value, int type) : base(type) {
      Value = value;
    }
    
    
    
    public override bool Equals(object obj) {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      
      if (obj.GetType() != GetType()) return false;
      return Equals((RdGetBooleanResponse) obj);
    }
    
    public bool Equals(RdGetBooleanResponse other) {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      
      // Static Equals on the boxed nullables: null matches null, but null does not match false.
      return Equals(Value, other.Value) && Type == other.Type;
    }
    
    public override int GetHashCode() {
      unchecked {
        var hash = 0;
        // Boolean's hash is 1 for true and 0 for false, so a false value and a null value both add
        // 0 and collide here, while Equals still tells them apart.
        hash = hash * 31 + (Value.HasValue ? Value.GetHashCode() : 0);
        hash = hash * 31 + Type.GetHashCode();
        return hash;
      }
    }
    
    
    public void Print(PrettyPrinter printer) {
      printer.Println("RdGetBooleanResponse (");
      using (printer.IndentCookie()) {
        printer.Print("value = "); Value.PrintEx(printer); printer.Println();
        printer.Print("type = "); Type.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    public override string ToString() {
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }
    
    
    public static CtxReadDelegate<RdGetBooleanResponse> Read = (ctx, reader) => {
      var type = reader.ReadInt();
      var value = ReadBoolNullable(ctx, reader);
      return new RdGetBooleanResponse(value, type);
    };
    /// <summary>
    /// NullableStruct wraps the plain bool reader so the null case can be read back.
    /// </summary>
    public static CtxReadDelegate<Boolean?> ReadBoolNullable = SerializersEx.NullableStruct(Serializers.ReadBool);
    public static CtxWriteDelegate<RdGetBooleanResponse> Write = (ctx, writer, value) => {
      writer.Write(value.Type);
      WriteBoolNullable(ctx, writer, value.Value);
    };
    public static CtxWriteDelegate<Boolean?> WriteBoolNullable = SerializersEx.NullableStruct(Serializers.WriteBool);
  }
}
