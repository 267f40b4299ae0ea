/*
 * Holds an integer SqlType, kept by the RdSetValueRequest base, plus an optional Scale. Read and
 * Write serialize it as SqlType then Scale, Equals and GetHashCode compare both fields, and Print
 * renders both.
 */
#pragma warning disable 1591                        // Disable missing documentation warnings

using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Rd.Tasks;
using JetBrains.Collections.Viewable;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Serialization;
using JetBrains.Rd;
using JetBrains.Rd.Reflection;
using JetBrains.Rd.Util;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace JdbcDriver.Backend.Contracts.Models
{
	public sealed class RdRegisterOutParameterRequest : RdSetValueRequest
	{
		//fields
		/// <summary>
		/// <p>Original name: scale.</p>
		/// </summary>
		public int? Scale { get; private set; }
		//methods
		//constructors
		
		public RdRegisterOutParameterRequest([Optional] int? scale, int sqlType) : base(
			sqlType
		)
		{
			// When scale is omitted it defaults to null; sqlType is passed up to the base.
			Scale = scale;
		}
		
		//readers
		public static CtxReadDelegate<RdRegisterOutParameterRequest> Read = (ctx, reader) =>
		{
			// SqlType is read into a local first because the wire order is SqlType then Scale,
			// while the constructor takes scale first. Reading both inline would consume the two
			// values in the wrong order.
			var _SqlType = reader.ReadInt();
			return new RdRegisterOutParameterRequest(ReadIntNullable.Invoke(ctx, reader), _SqlType);
		};
		
		
		public static CtxReadDelegate<int?> ReadIntNullable = SerializersEx.NullableStruct<int>(Serializers.ReadInt);
		
		//writers
		public static CtxWriteDelegate<RdRegisterOutParameterRequest> Write = (ctx, writer, value) =>
		{
			// Writes SqlType first, then Scale as a nullable int, mirroring Read.
			writer.Write(value.SqlType);
			WriteIntNullable.Invoke(ctx, writer, value.Scale);
		};
		
		
		public static CtxWriteDelegate<int?> WriteIntNullable = SerializersEx.NullableStruct<int>(Serializers.WriteInt);
		
		
		#region Serializer
		#endregion
		
		
		#region Identity
		#endregion
		
		#region Equals
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires the exact runtime type before comparing fields.
			if (obj.GetType() != GetType()) return false;
			return Equals((RdRegisterOutParameterRequest) obj);
		}
		
		/// <summary>
		/// Two requests are equal when Scale matches, with two nulls counting as equal, and SqlType
		/// matches.
		/// </summary>
		public bool Equals(RdRegisterOutParameterRequest other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return
				  Equals(Scale, other.Scale)
				  && SqlType == other.SqlType;
		}
		
		#endregion
		
		#region Hash code
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// Combines with multiplier 31, and a null Scale counts as 0. For example, Scale 2
				// and SqlType 4 give 2, then 2*31+4 = 66; a null Scale with SqlType 4 gives 4.
				hash = hash * 0x1f + (Scale.HasValue ? Scale.GetHashCode() : 0);
				hash = hash * 0x1f + SqlType.GetHashCode();
				return hash;
			}
		}
		#endregion
		
		#region Print
		public void Print(PrettyPrinter printer)
		{
			printer.Println("RdRegisterOutParameterRequest (");
			using (printer.IndentCookie())
			{
				printer.Print("scale = "); Scale.PrintEx(printer); printer.Println();
				printer.Print("sqlType = "); SqlType.PrintEx(printer); printer.Println();
			}
			printer.Print(")");
		}
		#endregion
		
		
		#region Deconstruct
		#endregion
		
		#region ToString
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}
		#endregion
	}
}
