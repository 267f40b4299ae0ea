/*
 * Represents an optional Guid result together with an integer type code forwarded to the
 * RdGetValueResponse base constructor. Equality, hashing and printing all take both fields into
 * account. The Rd delegates serialize the type code first and the nullable Guid second, and Read
 * relies on that exact order to rebuild the instance, so both sides must be edited together.
 */
using System;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Util;
using JetBrains.Serialization;

namespace JdbcDriver.Backend.Contracts.Models
{
	/// <summary>
	/// <p>Represents a concrete implementation of Rider model</p>
	/// <p>Aggregates value a value response of guid</p>
	/// </summary>
	public sealed class RdGetGuidResponse : RdGetValueResponse
	{
		/// <summary>
		/// <p>Property 'Value' of polymorphic class RdGetGuidResponse</p>
		/// </summary>
		public Guid? Value { get; private set; }
		
		public RdGetGuidResponse(Guid? value, int type) : base(type)
		{
			Value = value;
		}
		
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetGuidResponse)obj);
		}
		
		public bool Equals(RdGetGuidResponse other)
		{
			// The boxed Guid comparison is by value, so two separately created Guids with the same
			// bytes compare equal, and two null values compare equal.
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
				// A null Guid adds 0 before the type code is mixed in by the multiply-by-31 step.
				hash = hash * 31 + (Value != null ? Value.GetHashCode() : 0);
				hash = hash * 31 + Type.GetHashCode();
				return hash;
			}
		}				
		
		public  void Print(JetBrains.Rd.Util.PrettyPrinter printer)
		{
			printer.Println("RdGetGuidResponse (");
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
		/// The type code comes first, then the Guid, in the same order as Write.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<RdGetGuidResponse> Read = (ctx, reader) =>
		{
			int type = reader.ReadInt();
			
			var _value = ReadGuidNullable(ctx, reader);
			
			return new RdGetGuidResponse(_value, type);
		};

		/// <summary>
		/// Adds null handling around Rd's Guid reader, so an absent value returns as null and not
		/// as Guid.Empty.
		/// </summary>
		public static JetBrains.Rd.CtxReadDelegate<Guid?> ReadGuidNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct(JetBrains.Rd.Impl.Serializers.ReadGuid);
		
		public static JetBrains.Rd.CtxWriteDelegate<RdGetGuidResponse> Write = (ctx, writer, value) =>
		{
			writer.Write(value.Type);
			
			WriteGuidNullable(ctx, writer, value.Value);
		};

		/// <summary>
		/// This is the writing side of ReadGuidNullable. Null handling must be the same on both
		/// sides, or the reader will misread the following bytes.
		/// </summary>
		public static JetBrains.Rd.CtxWriteDelegate<Guid?> WriteGuidNullable = JetBrains.Rd.Impl.SerializersEx.NullableStruct<Guid>(JetBrains.Rd.Impl.Serializers.WriteGuid);
		#endregion
	}
}
