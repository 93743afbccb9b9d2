// Stand-in for Borland's VCL for .NET (Borland.Vcl.SysUtils, Borland.Vcl.ShellAPI and
// Borland.Vcl.Windows): only the members that src/ calls, written from those calls. There is no
// Windows shell here: ShellExecute writes what it was asked to open to standard output.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Borland.Vcl.SysUtils
{
  public static class Unit
  {
    /// <summary>Puts Args in place of each %d and %s, in order; %% stands for a percent sign.</summary>
    public static string Format(string AFormat, object[] Args)
    {
      int Next = 0;
      return Regex.Replace(AFormat, "%[ds%]", M =>
        M.Value == "%%" ? "%" : Convert.ToString(Args[Next++], CultureInfo.InvariantCulture));
    }

    public static string ChangeFileExt(string FileName, string Extension)
    {
      return System.IO.Path.ChangeExtension(FileName, Extension);
    }

    public static int StrToIntDef(string S, int Default)
    {
      int Result;
      return int.TryParse(S, NumberStyles.Integer, CultureInfo.InvariantCulture, out Result) ? Result : Default;
    }

    public static string IntToStr(int Value)
    {
      return Value.ToString(CultureInfo.InvariantCulture);
    }

    public static void FreeAndNil(ref object Obj)
    {
      object Temp = Obj;
      Obj = null;
      Borland.Delphi.System.TObjectHelper.Free(Temp);
    }
  }
}

namespace Borland.Vcl.ShellAPI
{
  public static class Unit
  {
    public static void ShellExecute(IntPtr Wnd, string Operation, string FileName, string Parameters,
      string Directory, int ShowCmd)
    {
      Console.WriteLine(Operation + " " + FileName);
    }
  }
}

namespace Borland.Vcl.Windows
{
  public static class Unit
  {
    public const int SW_SHOWNORMAL = 1;

    public static IntPtr GetDesktopWindow()
    {
      return IntPtr.Zero;
    }
  }
}
