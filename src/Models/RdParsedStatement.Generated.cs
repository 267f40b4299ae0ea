/*
 * Holds one parsed SQL statement (native SQL text, integer parameter positions, an optional
 * procedure name and a return-value flag) and converts it to and from the Rd binary format. The
 * static Read and Write delegates must handle fields in the same order: string, int list, nullable
 * name, bool. Equality and hashing compare the list by contents, so instances built from separate
 * but equal lists are equal. Print and ToString render the same four fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JetBrains.Annotations;
using JetBrains.Collections;
using JetBrains.Core;
using JetBrains.Diagnostics;
using JetBrains.Lifetimes;
using JetBrains.Rd;
using JetBrains.Rd.Base;
using JetBrains.Rd.Impl;
using JetBrains.Serialization;
using JetBrains.Rd.Util;


// ReSharper disable StringLiteralTypo
// ReSharper disable RedundantNameQualifier


namespace JdbcDriver.Backend.Contracts.Models
{
  /// <summary>
  /// Generated from: Driver.rd:208
  /// </summary>
  public sealed class RdParsedStatement : IPrintable, IEquatable<RdParsedStatement>
  {
    public string NativeSql { get; private set; }
    public List<int> ParameterPositions { get; private set; }
    public RdFullyQualifiedName ProcedureName { get; private set; }
    public bool HasReturnValue { get; private set; }
    
    public RdParsedStatement(
      string nativeSql,
      List<int> parameterPositions,
      RdFullyQualifiedName procedureName = null,
      bool hasReturnValue = false
    )
    {
      // Only nativeSql and parameterPositions are required; a null procedureName is handled by
      // Equals, GetHashCode and the nullable serializers.
      if (nativeSql == null) throw new ArgumentNullException("nativeSql");
      if (parameterPositions == null) throw new ArgumentNullException("parameterPositions");
      
      NativeSql = nativeSql;
      // The caller's list is stored as passed, so changing it afterwards changes this instance's
      // equality and hash.
      ParameterPositions = parameterPositions;
      ProcedureName = procedureName;
      HasReturnValue = hasReturnValue;
    }
    
    public void Deconstruct(out string nativeSql, out List<int> parameterPositions, out RdFullyQualifiedName procedureName, out bool hasReturnValue)
    {
      nativeSql = NativeSql;
      parameterPositions = ParameterPositions;
      procedureName = ProcedureName;
      hasReturnValue = HasReturnValue;
    }
    
    
    public override bool Equals(object obj)
    {
      if (obj == null) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Exact type match is required before the typed Equals is called.
      return obj.GetType() == GetType() && Equals((RdParsedStatement) obj);
    }
    
    [SuppressMessage("ReSharper", "ArrangeObjectCreationWhenTypeEvident")]
    public bool Equals(RdParsedStatement other)
    {
      if (other == null) return false;
      if (ReferenceEquals(this, other)) return true;
      // SequenceEqual compares in order, so positions [1, 3] and [3, 1] are not equal; the static
      // Equals call accepts a null ProcedureName on either side.
      return NativeSql == other.NativeSql && ParameterPositions.SequenceEqual(other.ParameterPositions) && Equals(ProcedureName, other.ProcedureName) && HasReturnValue == other.HasReturnValue;
    }
    
    [SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
    public override int GetHashCode()
    {
      // Overflow wraps instead of throwing. Starting from 0, the first step leaves the NativeSql
      // hash; each later field multiplies the running value by 31 and adds its own hash, and a
      // null ProcedureName adds 0.
      unchecked
      {
        var hash = 0;
        hash = (hash * 31) + NativeSql.GetHashCode();
        hash = (hash * 31) + ParameterPositions.ContentHashCode();
        hash = (hash * 31) + (ProcedureName != null ? ProcedureName.GetHashCode() : 0);
        hash = (hash * 31) + HasReturnValue.GetHashCode();
        return hash;
      }
    }
    
    public void Print(PrettyPrinter printer)
    {
      printer.Println("RdParsedStatement (");
      // Disposing the cookie at the end of the block ends the indentation of the field lines.
      using (printer.IndentCookie())
      {
        printer.Print("nativeSql = "); NativeSql.PrintEx(printer); printer.Println();
        printer.Print("parameterPositions = "); ParameterPositions.PrintEx(printer); printer.Println();
        printer.Print("procedureName = "); ProcedureName.PrintEx(printer); printer.Println();
        printer.Print("hasReturnValue = "); HasReturnValue.PrintEx(printer); printer.Println();
      }
      printer.Print(")");
    }
    
    public override string ToString()
    {
      // ToString reuses Print, so both show the same fields.
      var printer = new SingleLinePrettyPrinter();
      Print(printer);
      return printer.ToString();
    }

    [UsedImplicitly]
    public static CtxReadDelegate<RdParsedStatement> Read = (ctx, reader) =>
    {
      // The local named id holds the native SQL text; each read takes the next value in the
      // stream, so this order must mirror Write.
      var id = reader.ReadString();
      var parameterPositions = ReadIntList(ctx, reader);
      // The nullable reader lets an absent procedure name come back as null.
      var procedureName = ReadRdFullyQualifiedNameNullable(ctx, reader);
      var hasReturnValue = reader.ReadBool();
      return new RdParsedStatement(id, parameterPositions, procedureName, hasReturnValue);
    };
    
    [UsedImplicitly]
    public static CtxWriteDelegate<RdParsedStatement> Write = (ctx, writer, value) =>
    {
      // Order must stay the same as in Read.
      writer.Write(value.NativeSql);
      WriteIntList(ctx, writer, value.ParameterPositions);
      WriteRdFullyQualifiedNameNullable(ctx, writer, value.ProcedureName);
      writer.Write(value.HasReturnValue);
    };
    
    
    /// <summary>
    /// Read and Write look up these static delegates only when invoked, so the order in which the
    /// fields are declared does not matter.
    /// </summary>
    [UsedImplicitly] public static CtxReadDelegate<List<int>> ReadIntList = SerializersEx.List(Serializers.ReadInt);
    
    
    
    
    
    [UsedImplicitly] public static CtxReadDelegate<RdFullyQualifiedName> ReadRdFullyQualifiedNameNullable = SerializersEx.NullableClass(RdFullyQualifiedName.Read);
    
    
    
    
    
    
    [UsedImplicitly] public static CtxWriteDelegate<List<int>> WriteIntList = SerializersEx.List(Serializers.WriteInt);
    
    
    
    
    
    /// <summary>
    /// Wraps RdFullyQualifiedName.Write so a null ProcedureName can be written.
    /// </summary>
    [UsedImplicitly] public static CtxWriteDelegate<RdFullyQualifiedName> WriteRdFullyQualifiedNameNullable = SerializersEx.NullableClass(RdFullyQualifiedName.Write);
  }
}
