namespace XDBGrids
{
  /// <summary>
  /// Defaults of the grid settings and the helpers that read a layout line back item by item.
  /// </summary>
  public class Unit
  {
    /// <summary>
    /// Empty, so that TXDBGridSettings falls back to the program's own .ini file.
    /// </summary>
    public static string DefaultIniFileName = "";

    /// <summary>
    /// The registry key that TXDBGridSettings uses when IniFile is false.
    /// </summary>
    public static string DefaultRegistryKey = "Software\\XDBGrids";

    /// <summary>
    /// Separates the values of a ColumnN= layout line.
    /// </summary>
    public static string DefaultDelimiter = ",";

    /// <summary>
    /// Returns the text before the first Delimiter and leaves the rest in S; with no Delimiter in S
    /// it returns all of S and leaves S empty. An empty Delimiter means DefaultDelimiter.
    /// </summary>
    public static string ScanStr(ref string S, string Delimiter)
    {
      string Result;
      if (string.IsNullOrEmpty(Delimiter)) Delimiter = DefaultDelimiter;
      int P = S.IndexOf(Delimiter, System.StringComparison.Ordinal);
      if (P < 0)
      {
        Result = S;
        S = "";
      }
      else
      {
        Result = S.Substring(0, P);
        S = S.Substring(P + Delimiter.Length);
      }
      return Result;
    }

    /// <summary>
    /// Scans the next item as ScanStr does; Default where it is not a number.
    /// </summary>
    public static int ScanInt(ref string S, int Default, string Delimiter)
    {
      return Borland.Vcl.SysUtils.Unit.StrToIntDef(ScanStr(ref S, Delimiter), Default);
    }

    /// <summary>
    /// Takes text that the code hides from a reader and returns it as given.
    /// </summary>
    public static string RTLText(string S)
    {
      return S;
    }
  }
}
