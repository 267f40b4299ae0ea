// A stand-in written for this project, not the JetBrains libraries: the pretty printers and PrintEx.
using System;
using System.Collections;
using System.Globalization;
using System.Text;
using JetBrains.Rd.Util;

namespace JetBrains.Rd.Util
{
  /// <summary>Builds text line by line, indenting the lines started inside an IndentCookie.</summary>
  public class PrettyPrinter
  {
    private readonly StringBuilder _text = new StringBuilder();
    private int _indent;
    private bool _lineStarted;

    public virtual PrettyPrinter Print(string text)
    {
      if (!_lineStarted) { _text.Append(' ', _indent * 2); _lineStarted = true; }
      _text.Append(text);
      return this;
    }

    public virtual PrettyPrinter Println(string text = "")
    {
      if (!_lineStarted) _text.Append(' ', _indent * 2);
      _text.Append(text);
      _text.Append('\n');
      _lineStarted = false;
      return this;
    }

    public PrettyPrinterIndentCookie IndentCookie()
    {
      _indent++;
      return new PrettyPrinterIndentCookie(this);
    }

    public override string ToString() => _text.ToString();

    public sealed class PrettyPrinterIndentCookie : IDisposable
    {
      private PrettyPrinter _printer;
      internal PrettyPrinterIndentCookie(PrettyPrinter printer) { _printer = printer; }

      public void Dispose()
      {
        if (_printer != null) _printer._indent--;
        _printer = null;
      }
    }
  }

  /// <summary>Keeps everything on one line: a line break becomes a single space.</summary>
  public class SingleLinePrettyPrinter : PrettyPrinter
  {
    private bool _pendingSpace;

    public override PrettyPrinter Print(string text)
    {
      if (text.Length == 0) return this;
      if (_pendingSpace) base.Print(" ");
      _pendingSpace = false;
      return base.Print(text);
    }

    public override PrettyPrinter Println(string text = "")
    {
      Print(text);
      _pendingSpace = true;
      return this;
    }
  }
}

namespace JetBrains.Rd.Base
{
  public interface IPrintable
  {
    void Print(PrettyPrinter printer);
  }

  public static class PrintableEx
  {
    /// <summary>Prints any value: null, strings quoted, numbers invariantly, printables and Rd
    /// entities by their own Print, lists and arrays element by element, anything else by ToString.</summary>
    public static void PrintEx(this object me, PrettyPrinter printer)
    {
      switch (me)
      {
        case null: printer.Print("<null>"); break;
        case string s: printer.Print("\"" + s + "\""); break;
        case IPrintable printable: printable.Print(printer); break;
        case IFormattable formattable: printer.Print(formattable.ToString(null, CultureInfo.InvariantCulture)); break;
        case IEnumerable items:
          printer.Print("[");
          var first = true;
          foreach (var item in items)
          {
            if (!first) printer.Print(", ");
            first = false;
            item.PrintEx(printer);
          }
          printer.Print("]");
          break;
        default: printer.Print(me.ToString()); break;
      }
    }
  }
}
