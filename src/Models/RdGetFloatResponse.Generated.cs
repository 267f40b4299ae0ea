/*
 * Carries an optional float result plus an integer type code that the constructor hands to the
 * RdGetValueResponse base, with equality, hashing, printing and Rd serialization built on those
 * two fields. The serialized form is the type code followed by the nullable float, and Read must
 * consume the fields in exactly the order Write produced them.
 */
using JetBrains.Rd.Base;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Represents a concrete implementation of Rider model</p>
	/// <p>Aggregates value a value response of float</p>
	/// </summary>
	public sealed class RdGetFloatResponse : RdGetValueResponse
	{
		/// <summary>
		/// <p>Property 'Value' of polymorphic class RdGetFloatResponse</p>
		/// </summary>
		public float? Value { get; private set; }
		
		public RdGetFloatResponse(float? value, int type) : base(type)
		{
			Value = value;
		}
		
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetFloatResponse)obj);
		}
		
		public bool Equals(RdGetFloatResponse other)
		{
			// Equality needs both the value and the type code to match. The boxed float comparison
			// makes null equal null and NaN equal NaN.
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return 
				Equals(Value, other.Value) && 
				Equals(Type, other.Type);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// A null value adds 0 before the type code is folded in, so for example a null
				// value and a float whose hash is 0 collide whenever their type codes match.
				hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
				hash = hash * 31 + Type.GetHashCode();
				return hash;
			}
		}				
		
		public  void Print(JetBrains.Rd.Util.PrettyPrinter printer)
		{
			printer.Println("RdGetFloatResponse (");
			using (printer.IndentCookie())
			{			
				printer.Print("value = ");
				Value.PrintEx(printer);
				printer.Println();
				printer.Print("type = ");
				Type.PrintEx(printer);
				printer.Println();
			}
			printer.Print(")");
		}
		
		
		public override string ToString()
		{
			var printer = new JetBrains.Rd.Util.SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// The order is type code first, then the value, matching Write. If either side is
		/// reordered, the bytes of one field would be decoded as the other.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<RdGetFloatResponse> Read = (ctx, reader) =>
		{
			int type = reader.ReadInt();
			
			var _value = ReadFloatNullable(ctx, reader);
			
			return new RdGetFloatResponse(_value, type);
		};
		
		/// <summary>
		/// The nullable wrapper lets a missing float survive the round trip as null rather than
		/// turning into 0.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<float?> ReadFloatNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadFloat);
		
		public static JetBrains.Rd.CtxWriteDelegate<RdGetFloatResponse> Write = (ctx, writer, value) =>
		{
			writer.Write(value.Type);
			
			WriteFloatNullable(ctx, writer, value.Value);
		};
		
		public static JetBrains.Rd.CtxWriteDelegate<float?> WriteFloatNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<float>(JetBrains.Rd.Impl.Serializers.WriteFloat);
		#endregion
	}
}
