// The library's example: a customers form with a grid of four columns. Its layout is saved to the
// INI file named by the first argument, the columns are disturbed, and the layout is loaded back.
using System;
using System.IO;
using Borland.Vcl.Forms;
using XDBGrids;

TForm Form = new TForm(null) { Name = "CustomersForm" };
TXDBGrid Grid = new TXDBGrid(Form) { Name = "CustomersGrid", Parent = Form };
foreach (string Field in new[] { "CustNo", "Company", "City", "Phone" })
  new TXColumn(Grid.Columns) { FieldName = Field, WidthBase = 64 };

Grid.Columns[3].MoveTo(1);
Grid.Columns[2].WidthBase = 180;
Grid.Columns[0].Visible = false;
Grid.Columns[1].Report.Visible = false;
Grid.Settings.IniFile = true;
Grid.Settings.FileName = args[0];
Grid.Settings.SaveLayout();
Console.WriteLine(File.ReadAllText(args[0]));

for (int I = 0; I < Grid.Columns.Count; I++)
{
  Grid.Columns[Grid.Columns.Count - 1].MoveTo(I);
  Grid.Columns[I].WidthBase = 10;
  Grid.Columns[I].Visible = true;
}
Grid.Settings.LoadLayout();

Console.WriteLine("Field      Width  Visible  Printed");
for (int I = 0; I < Grid.Columns.Count; I++)
{
  TXColumn Column = Grid.Columns[I];
  Console.WriteLine("{0,-10} {1,5}  {2,-7}  {3}", Column.FieldName, Column.WidthBase, Column.Visible,
    Column.Report.IsPrinted());
}
