/*
 * Carries a catalog, schema and table name plus two flags, Unique and Approximate, as one
 * immutable request. The object supports tuple deconstruction, equality and hashing over all five
 * fields, pretty printing, and the Rd serializer pair. Write emits the three strings as nullable
 * values and then the two flags as plain booleans, and Read consumes them in exactly that sequence
 * to rebuild the request.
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
	/// <p>Aggregates data for loading index information</p>
	/// </summary>
	public sealed class RdGetIndexInfoRequest : IPrintable, IEquatable<RdGetIndexInfoRequest>
	{
		/// <summary>
		/// <p>Property 'Catalog' of polymorphic class RdGetIndexInfoRequest</p>
		/// </summary>
		public string Catalog { get; private set; }
		
		/// <summary>
		/// <p>Property 'Schema' of polymorphic class RdGetIndexInfoRequest</p>
		/// </summary>
		public string Schema { get; private set; }
		
		/// <summary>
		/// <p>Property 'Table' of polymorphic class RdGetIndexInfoRequest</p>
		/// </summary>
		public string Table { get; private set; }
		
		/// <summary>
		/// <p>Property 'Unique' of polymorphic class RdGetIndexInfoRequest</p>
		/// </summary>
		public bool Unique { get; private set; }
		
		/// <summary>
		/// <p>Property 'Approximate' of polymorphic class RdGetIndexInfoRequest</p>
		/// </summary>
		public bool Approximate { get; private set; }
		
		/// <summary>
		/// The strings may be null and are stored unchanged. The two flags are plain bools, so
		/// unlike the strings they always carry a value.
		/// </summary>
		public RdGetIndexInfoRequest(string catalog, string schema, string table, bool unique, bool approximate)
		{
			Catalog = catalog;
			Schema = schema;
			Table = table;
			Unique = unique;
			Approximate = approximate;
		}
		
		
		/// <summary>
		/// Supports var (catalog, schema, table, unique, approximate) = request, in constructor
		/// order.
		/// </summary>
		public void Deconstruct(out string catalog, out string schema, out string table, out bool unique, out bool approximate)
		{
			catalog = Catalog;
			schema = Schema;
			table = Table;
			unique = Unique;
			approximate = Approximate;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetIndexInfoRequest)obj);
		}
		
		public bool Equals(RdGetIndexInfoRequest other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// Two requests are equal only when all five fields match. The strings are compared
			// ordinally and case-sensitively, and a null on both sides counts as a match.
			return 
				Equals(Catalog, other.Catalog) && 
				Equals(Schema, other.Schema) && 
				Equals(Table, other.Table) && 
				Equals(Unique, other.Unique) && 
				Equals(Approximate, other.Approximate);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// As a worked example, take all strings null, Unique true and Approximate false.
				// The steps give 0, 0, 0, then 0*31+1 = 1 (the hash of true), then 1*31+0 = 31.
				hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
				hash = hash * 31 + (Schema != null ? Schema.GetHashCode() : 0);
				hash = hash * 31 + (Table != null ? Table.GetHashCode() : 0);
				hash = hash * 31 + Unique.GetHashCode();
				hash = hash * 31 + Approximate.GetHashCode();
				return hash;
			}
		}				
		
		/// <summary>
		/// Every field is printed on its own indented line inside the cookie scope, and the flags
		/// are printed the same way as the strings.
		/// </summary>
		public  void Print(PrettyPrinter printer)
		{
			printer.Println("RdGetIndexInfoRequest (");
			using (printer.IndentCookie())
			{			
				printer.Print("catalog = ");
				Catalog.PrintEx(printer);
				printer.Println();
				printer.Print("schema = ");
				Schema.PrintEx(printer);
				printer.Println();
				printer.Print("table = ");
				Table.PrintEx(printer);
				printer.Println();
				printer.Print("unique = ");
				Unique.PrintEx(printer);
				printer.Println();
				printer.Print("approximate = ");
				Approximate.PrintEx(printer);
				printer.Println();
			}
			printer.Print(")");
		}
		
		
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// The three nullable strings are read before the two raw booleans, matching Write. The
		/// booleans have no null wrapper, so a stream written with a null marker for them would be
		/// misread.
		/// </summary>
		public static CtxReadDelegate<RdGetIndexInfoRequest> Read = (ctx, reader) =>
		{
			var _catalog = ReadStringNullable(ctx, reader);
			var _schema = ReadStringNullable(ctx, reader);
			var _table = ReadStringNullable(ctx, reader);
			var _unique = reader.ReadBool();
			var _approximate = reader.ReadBool();
			return new RdGetIndexInfoRequest(_catalog, _schema, _table, _unique, _approximate);
		};
		
		public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
		
		/// <summary>
		/// The field order here, three strings followed by Unique and then Approximate, defines the
		/// wire format that Read expects.
		/// </summary>
		public static CtxWriteDelegate<RdGetIndexInfoRequest> Write = (ctx, writer, value) =>
		{
			WriteStringNullable(ctx, writer, value.Catalog);
			WriteStringNullable(ctx, writer, value.Schema);
			WriteStringNullable(ctx, writer, value.Table);
			writer.Write(value.Unique);
			writer.Write(value.Approximate);
		};
		
		public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
		#endregion
	}
}
