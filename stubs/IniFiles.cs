// Stand-in for Borland's VCL for .NET (Borland.Vcl.IniFiles and Borland.Vcl.Registry): only the
// members that src/ calls. TIniFile reads and writes a real INI file through the ini-parser package;
// there is no Windows registry here, so TRegistryIniFile keeps each key's sections in memory for the
// life of the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Borland.Vcl.Classes;
using IniParser;
using IniParser.Model;

namespace Borland.Vcl.IniFiles
{
  public abstract class TCustomIniFile : IDisposable
  {
    public abstract bool SectionExists(string Section);

    /// <summary>Fills Strings with the section's "Name=Value" lines, in order.</summary>
    public abstract void ReadSectionValues(string Section, TStrings Strings);

    public abstract void EraseSection(string Section);

    public abstract void WriteString(string Section, string Ident, string Value);

    public virtual void Dispose()
    {
    }

    public void Free()
    {
      Dispose();
    }
  }

  /// <summary>An INI file on disk; each write goes to the file at once.</summary>
  public class TIniFile : TCustomIniFile
  {
    private static readonly Encoding FEncoding = new UTF8Encoding(false);
    private string FFileName;
    private FileIniDataParser FParser = new FileIniDataParser();
    private IniData FData;

    public TIniFile(string FileName)
    {
      FFileName = FileName;
      FData = File.Exists(FileName) ? FParser.ReadFile(FileName, FEncoding) : new IniData();
      FData.Configuration.AssigmentSpacer = "";
    }

    public override bool SectionExists(string Section)
    {
      return FData.Sections.ContainsSection(Section);
    }

    public override void ReadSectionValues(string Section, TStrings Strings)
    {
      Strings.Clear();
      if (SectionExists(Section))
        foreach (KeyData Key in FData.Sections[Section]) Strings.Add(Key.KeyName + "=" + Key.Value);
    }

    public override void EraseSection(string Section)
    {
      FData.Sections.RemoveSection(Section);
      FParser.WriteFile(FFileName, FData, FEncoding);
    }

    public override void WriteString(string Section, string Ident, string Value)
    {
      FData.Sections.AddSection(Section);
      FData.Sections[Section][Ident] = Value;
      FParser.WriteFile(FFileName, FData, FEncoding);
    }
  }
}

namespace Borland.Vcl.Registry
{
  using Borland.Vcl.IniFiles;

  /// <summary>A registry key read as an INI file: sections are subkeys, kept in memory only.</summary>
  public class TRegistryIniFile : TCustomIniFile
  {
    private static readonly Dictionary<string, Dictionary<string, TStringList>> FKeys =
      new Dictionary<string, Dictionary<string, TStringList>>(StringComparer.OrdinalIgnoreCase);
    private Dictionary<string, TStringList> FSections;

    public TRegistryIniFile(string FileName)
    {
      if (!FKeys.TryGetValue(FileName, out FSections))
        FKeys[FileName] = FSections = new Dictionary<string, TStringList>(StringComparer.OrdinalIgnoreCase);
    }

    public override bool SectionExists(string Section)
    {
      return FSections.ContainsKey(Section);
    }

    public override void ReadSectionValues(string Section, TStrings Strings)
    {
      Strings.Clear();
      if (FSections.ContainsKey(Section)) Strings.Assign(FSections[Section]);
    }

    public override void EraseSection(string Section)
    {
      FSections.Remove(Section);
    }

    public override void WriteString(string Section, string Ident, string Value)
    {
      TStringList Values;
      if (!FSections.TryGetValue(Section, out Values)) FSections[Section] = Values = new TStringList();
      int I = Values.IndexOfName(Ident);
      if (I < 0) Values.Add(Ident + "=" + Value);
      else Values.FList[I] = Ident + "=" + Value;
    }
  }
}
