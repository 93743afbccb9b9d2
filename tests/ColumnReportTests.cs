/*
 * Tests the print settings that each column carries in its Report. Assign copies them from one
 * column's report to another's, while each report stays tied to its own column, and it rejects a
 * grid's Settings as a source. RestoreDefaults resets the settings, and IsPrinted needs both the
 * column and its report visible.
 */
using System;
using Xunit;

namespace XDBGrids.Tests
{
  public class ColumnReportTests
  {
    /// <summary>
    /// The grid has no owner, and each new column joins last, so index 0 is OrderNo and index 1 is
    /// Amount.
    /// </summary>
    private static TXDBGrid NewGrid()
    {
      TXDBGrid Grid = new TXDBGrid(null);
      new TXColumn(Grid.Columns) { FieldName = "OrderNo" };
      new TXColumn(Grid.Columns) { FieldName = "Amount" };
      return Grid;
    }

    [Fact]
    public void AssignCopiesTheSettingsButNotTheColumnAndRestoreDefaultsResetsThem()
    {
      TXDBGrid Grid = NewGrid();
      TXColumnReport Source = Grid.Columns[0].Report, Target = Grid.Columns[1].Report;
      Source.Visible = false;
      Source.TotalType = TTotalType.ttSum;
      Source.TotalText = "Total";
      Source.TotalMask = "#,##0";
      Source.AutoHeight = true;
      Source.DialogOptions = TDialogOptions.doShowColumn;

      Target.Assign(Source);
      Assert.Equal("False ttSum Total #,##0 True doShowColumn", string.Join(" ", Target.Visible, Target.TotalType,
        Target.TotalText, Target.TotalMask, Target.AutoHeight, Target.DialogOptions));
      Assert.Same(Grid.Columns[1], Target.Column);
      Assert.Throws<InvalidCastException>(() => Target.Assign(Grid.Settings));

      Target.RestoreDefaults();
      // TotalText and TotalMask come back empty, so three spaces separate ttNone from False; the
      // two-flag DialogOptions default prints as both names joined by ", ".
      Assert.Equal("True ttNone   False doShowColumn, doItemEnabled", string.Join(" ", Target.Visible,
        Target.TotalType, Target.TotalText, Target.TotalMask, Target.AutoHeight, Target.DialogOptions));
    }

    [Fact]
    public void ColumnIsPrintedOnlyWhenShowingAndReportVisible()
    {
      TXDBGrid Grid = NewGrid();
      // Column 0 is hidden with its report visible, and column 1 is shown with its report hidden;
      // neither is printed.
      Grid.Columns[0].Visible = false;
      Grid.Columns[1].Report.Visible = false;
      Assert.False(Grid.Columns[0].Report.IsPrinted());
      Assert.False(Grid.Columns[1].Report.IsPrinted());
      Grid.Columns[1].Report.Visible = true;
      Assert.True(Grid.Columns[1].Report.IsPrinted());
    }
  }
}
