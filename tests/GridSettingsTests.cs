/*
 * Tests how TXDBGridSettings saves a grid's column layout, reads it back and applies it. The
 * layout goes to an INI file in a temporary folder, or to the default registry key, which here is
 * kept in process memory. The layout can also be taken and assigned as a TStringList, and it is
 * passed to OnLayout. Other tests cover how section and file names default and when disposing the
 * grid saves the layout.
 */
using System;
using System.IO;
using System.Linq;
using Borland.Vcl.Classes;
using Borland.Vcl.Forms;
using Borland.Vcl.IniFiles;
using Xunit;

namespace XDBGrids.Tests
{
  public class GridSettingsTests : IDisposable
  {
    /// <summary>
    /// xUnit creates a new instance for each test, so each test writes into its own folder, and
    /// Dispose deletes that folder with its files.
    /// </summary>
    private readonly string FFolder = Directory.CreateTempSubdirectory("xdbgrids").FullName;

    public void Dispose()
    {
      Directory.Delete(FFolder, true);
    }

    private static TXDBGrid NewGrid(string GridName, params string[] Fields)
    {
      // Parenting the grid to a named form makes the default section "OrdersForm.OrdersGrid".
      TForm Form = new TForm(null) { Name = "OrdersForm" };
      TXDBGrid Grid = new TXDBGrid(Form) { Name = GridName, Parent = Form };
      foreach (string Field in Fields) new TXColumn(Grid.Columns) { FieldName = Field, WidthBase = 64 };
      return Grid;
    }

    /// <summary>Each column as field:width:visible:expanded:report visible.</summary>
    private static string Describe(TXDBGrid Grid)
    {
      return string.Join(" ", Enumerable.Range(0, Grid.Columns.Count).Select(I => Grid.Columns[I]).Select(C =>
        C.FieldName + ":" + C.WidthBase + ":" + C.Visible + ":" + C.Expanded + ":" + C.Report.Visible));
    }

    [Fact]
    public void IniFileLayoutIsSavedAndLoadedBack()
    {
      TXDBGrid Grid = NewGrid("OrdersGrid", "OrderNo", "Customer", "Amount", "Date");
      Grid.Settings.IniFile = true;
      Grid.Settings.FileName = Path.Combine(FFolder, "orders.ini");
      // The order goes from OrderNo Customer Amount Date to Date OrderNo Customer Amount, so the
      // next lines change OrderNo, Customer and Amount.
      Grid.Columns[3].MoveTo(0);
      Grid.Columns[1].WidthBase = 90;
      Grid.Columns[2].Visible = false;
      Grid.Columns[3].Expanded = true;
      Grid.Columns[3].Report.Visible = false;
      Grid.Settings.SaveLayout();
      string Saved = Describe(Grid);
      Assert.Equal("Date:64:True:False:True OrderNo:90:True:False:True Customer:64:False:False:True " +
        "Amount:64:True:True:False", Saved);

      for (int I = 0; I < Grid.Columns.Count; I++)
      {
        Grid.Columns[Grid.Columns.Count - 1].MoveTo(I);
        TXColumn Column = Grid.Columns[I];
        Column.WidthBase = 10;
        Column.Visible = true;
        Column.Expanded = false;
        Column.Report.Visible = true;
      }
      Grid.Settings.LoadLayout();
      Assert.Equal(Saved, Describe(Grid));

      // Column2 gets "wide" where its width belongs; the width set just before loading, 70, is
      // what remains after LoadLayout.
      new TIniFile(Grid.Settings.FileName).WriteString(Grid.Settings.Section, "Column2", "OrderNo,wide,1,0,1");
      Grid.Columns[1].WidthBase = 70;
      Grid.Settings.LoadLayout();
      Assert.Equal(70, Grid.Columns[1].WidthBase);
    }

    [Fact]
    public void RegistryLayoutExistsUntilErased()
    {
      // With IniFile left false, the layout goes under the default registry key, which is held in
      // memory for the process.
      TXDBGrid Grid = NewGrid("RegistryGrid", "OrderNo");
      Grid.Settings.SaveLayout();
      Assert.True(Grid.Settings.LayoutExists());
      Grid.Settings.EraseLayout();
      Assert.False(Grid.Settings.LayoutExists());
    }

    [Fact]
    public void LayoutTextCarriesTheUserSettingsAndIsApplied()
    {
      TXDBGrid Grid = NewGrid("OrdersGrid", "OrderNo", "Date");
      // These options add OrderFields, LinesCount and StretchMode to the layout text.
      Grid.Settings.Options = TXSettingsOptions.soUserSettings | TXSettingsOptions.soOrderFields |
        TXSettingsOptions.soLinesCount | TXSettingsOptions.soStretchMode;
      Grid.OrderFields = "Date;OrderNo";
      Grid.LinesCount = 2;
      Grid.StretchMode = true;
      string Calls = "";
      // Calls ends as "2False 2True ": reading Layout passes Apply false, and assigning it passes
      // Apply true.
      Grid.OnLayout = (Sender, Layout, Apply) => Calls += Layout.get_Values("Columns") + Apply + " ";

      TStringList Layout = new TStringList();
      // Assign copies the lines into a new list, so later changes to the grid leave this copy as
      // it was.
      Layout.Assign(Grid.Settings.Layout);
      // Each ColumnN value is field, width, visible, expanded and report-visible, with booleans
      // written as 1 and 0.
      Assert.Equal("0 0 2 OrderNo,64,1,0,1 Date;OrderNo 2 1", string.Join(" ", new[] { "AutoLoadLayout",
        "AutoSaveLayout", "Columns", "Column1", "OrderFields", "LinesCount", "StretchMode" }.Select(Layout.get_Values)));

      Grid.Columns[1].MoveTo(0);
      Grid.OrderFields = "";
      Grid.LinesCount = 1;
      Grid.StretchMode = false;
      Grid.Settings.Layout = Layout;
      Assert.Equal("OrderNo Date Date;OrderNo 2 True", Grid.Columns[0].FieldName + " " + Grid.Columns[1].FieldName +
        " " + Grid.OrderFields + " " + Grid.LinesCount + " " + Grid.StretchMode);
      Assert.Equal("2False 2True ", Calls);

      // This layout claims three columns but lists only Column1 and has no user settings; the
      // asserts show that the grid keeps every value it had.
      TStringList Other = new TStringList();
      Other.Add("Columns=3");
      Other.Add("Column1=Date,5,0,0,0");
      Grid.Settings.Layout = Other;
      Assert.Equal("OrderNo:64:True:False:True Date:64:True:False:True", Describe(Grid));
      Assert.Equal("Date;OrderNo 2", Grid.OrderFields + " " + Grid.LinesCount);
    }

    [Fact]
    public void ColumnsOfOneFieldKeepTheirOrder()
    {
      // The two columns share a field name; applying the layout keeps widths 64 and 80 in their
      // places rather than giving both columns the first line's width.
      TXDBGrid Grid = NewGrid("OrdersGrid", "Amount", "Amount");
      Grid.Columns[1].WidthBase = 80;
      TStringList Layout = new TStringList();
      Layout.Assign(Grid.Settings.Layout);
      Grid.Settings.Layout = Layout;
      Assert.Equal("64 80", Grid.Columns[0].WidthBase + " " + Grid.Columns[1].WidthBase);
    }

    [Fact]
    public void SectionAndFileNamesDefaultToTheFormAndTheProgram()
    {
      TXDBGrid Grid = NewGrid("OrdersGrid");
      Assert.Equal("OrdersForm.OrdersGrid", Grid.Settings.DefaultSection);
      Grid.Settings.Section = "OrdersForm.OrdersGrid";
      // A Section equal to DefaultSection counts as not stored.
      Assert.False(Grid.Settings.stored_Section());
      Grid.Settings.Section = "Orders";
      Assert.True(Grid.Settings.stored_Section());
      Assert.Equal("Orders", Grid.Settings.Section);

      // While IniFile is false, DefaultFileName is the registry key; once IniFile is true, it is
      // the program's file with an .ini extension.
      Assert.Equal(Unit.DefaultRegistryKey, Grid.Settings.DefaultFileName);
      Grid.Settings.IniFile = true;
      Assert.Equal(Path.ChangeExtension(Environment.GetCommandLineArgs()[0], ".ini"), Grid.Settings.DefaultFileName);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DisposingTheGridSavesTheLayoutOnlyWhenSettingsAreActive(bool Active)
    {
      TXDBGrid Grid = NewGrid("OrdersGrid", "OrderNo");
      Grid.Settings.IniFile = true;
      Grid.Settings.FileName = Path.Combine(FFolder, "auto.ini");
      Grid.Settings.Active = Active;
      // Disposing the grid saves the layout only while Settings are active, so the file and its
      // section exist exactly when Active is true.
      Grid.Dispose();
      Assert.Equal(Active, File.Exists(Grid.Settings.FileName) &&
        new TIniFile(Grid.Settings.FileName).SectionExists("OrdersForm.OrdersGrid"));
    }
  }
}
