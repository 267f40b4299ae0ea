/*
 * Groups a catalog, schema and table name into an immutable request, all three of them strings
 * that may be null. It provides deconstruction, ordinal value equality, a running hash, pretty
 * printing, and the Rd read and write delegates. The wire form is three nullable strings in
 * declaration order, produced by Write and consumed by Read in that same order.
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
	/// <p>Aggregates primary either foreign keys data</p>
	/// </summary>
	public sealed class RdGetKeysRequest : IPrintable, IEquatable<RdGetKeysRequest>
	{
		/// <summary>
		/// <p>Property 'Catalog' of polymorphic class RdGetKeysRequest</p>
		/// </summary>
		public string Catalog { get; private set; }
		
		/// <summary>
		/// <p>Property 'Schema' of polymorphic class RdGetKeysRequest</p>
		/// </summary>
		public string Schema { get; private set; }
		
		/// <summary>
		/// <p>Property 'Table' of polymorphic class RdGetKeysRequest</p>
		/// </summary>
		public string Table { get; private set; }
		
		/// <summary>
		/// The names are stored exactly as given. Null or empty strings are not rejected here, and
		/// a null name survives serialization as null.
		/// </summary>
		public RdGetKeysRequest(string catalog, string schema, string table)
		{
			Catalog = catalog;
			Schema = schema;
			Table = table;
		}
		
		
		/// <summary>
		/// Allows var (catalog, schema, table) = request, in constructor order.
		/// </summary>
		public void Deconstruct(out string catalog, out string schema, out string table)
		{
			catalog = Catalog;
			schema = Schema;
			table = Table;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((RdGetKeysRequest)obj);
		}
		
		public bool Equals(RdGetKeysRequest other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			// The comparison is ordinal and case-sensitive, so requests whose table names differ
			// only in letter case are not equal.
			return 
				Equals(Catalog, other.Catalog) && 
				Equals(Schema, other.Schema) && 
				Equals(Table, other.Table);
		}
		
		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 0;
				// The hash starts at 0 and, for each field, multiplies by 31 and adds that field's
				// hash, with 0 for a null field. For example, a request with only Table set ends
				// with exactly Table's own hash.
				hash = hash * 31 + (Catalog != null ? Catalog.GetHashCode() : 0);
				hash = hash * 31 + (Schema != null ? Schema.GetHashCode() : 0);
				hash = hash * 31 + (Table != null ? Table.GetHashCode() : 0);
				return hash;
			}
		}				
		
		public  void Print(PrettyPrinter printer)
		{
			printer.Println("RdGetKeysRequest (");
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
			}
			printer.Print(")");
		}
		
		
		/// <summary>
		/// Renders the multi-line Print layout on a single line for diagnostics.
		/// </summary>
		public override string ToString()
		{
			var printer = new SingleLinePrettyPrinter();
			Print(printer);
			return printer.ToString();
		}

		#region Serializer

		/// <summary>
		/// Reads catalog, schema and table in the order Write writes them, then constructs the
		/// request.
		/// </summary>
		public static CtxReadDelegate<RdGetKeysRequest> Read = (ctx, reader) =>
		{
			var _catalog = ReadStringNullable(ctx, reader);
			var _schema = ReadStringNullable(ctx, reader);
			var _table = ReadStringNullable(ctx, reader);
			return new RdGetKeysRequest(_catalog, _schema, _table);
		};
		
		/// <summary>
		/// The nullable-class wrapper lets a null string written by WriteStringNullable read back
		/// as null.
		/// </summary>
		public static CtxReadDelegate<string> ReadStringNullable = SerializersEx.NullableClass(Serializers.ReadString);
		
		public static CtxWriteDelegate<RdGetKeysRequest> Write = (ctx, writer, value) =>
		{
			WriteStringNullable(ctx, writer, value.Catalog);
			WriteStringNullable(ctx, writer, value.Schema);
			WriteStringNullable(ctx, writer, value.Table);
		};
		
		public static CtxWriteDelegate<string> WriteStringNullable = SerializersEx.NullableClass<string>(Serializers.WriteString);
		#endregion
	}
}
