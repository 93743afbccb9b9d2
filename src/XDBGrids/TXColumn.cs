using Borland.Vcl.Classes;

namespace XDBGrids
{
  /// <summary>
  /// The layout of a column: its field, width, visibility and print settings.
  /// </summary>
  public partial class TXColumn
  {
    private string FFieldName = "";
    private int FWidthBase;
    private bool FVisible;
    private bool FExpanded;
    private TXColumnReport FReport;

    /// <summary>
    /// Joins Collection, the grid's columns, as their last column; a new column is visible.
    /// </summary>
    public TXColumn(TCollection Collection) : base(Collection)
    {
      FVisible = true;
      FReport = new TXColumnReport(this);
    }

    public string FieldName
    {
      get { return FFieldName; }
      set { FFieldName = value; }
    }

    public int WidthBase
    {
      get { return FWidthBase; }
      set { FWidthBase = value; }
    }

    public bool Visible
    {
      get { return FVisible; }
      set { FVisible = value; }
    }

    public bool Expanded
    {
      get { return FExpanded; }
      set { FExpanded = value; }
    }

    /// <summary>
    /// True while the column is visible.
    /// </summary>
    public bool Showing
    {
      get { return FVisible; }
    }

    public TXColumnReport Report
    {
      get { return FReport; }
    }

    /// <summary>
    /// Moves the column to Index among the grid's columns.
    /// </summary>
    public void MoveTo(int Index)
    {
      this.Index = Index;
    }
  }
}
