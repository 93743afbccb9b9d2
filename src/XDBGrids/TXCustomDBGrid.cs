using System.ComponentModel;

namespace XDBGrids
{
  /// <summary>
  /// The grid's columns and the layout values that its Settings save and apply.
  /// </summary>
  public partial class TXCustomDBGrid
  {
    private TXDBGridColumns FColumns;
    private string FOrderFields = "";
    private int FLinesCount = 1;
    private bool FStretchMode;
    private TXDBGridLayoutEvent FOnLayout;
    private TXDBGridSettings FSettings;

    public TXCustomDBGrid(Component AOwner) : base(AOwner)
    {
      FColumns = new TXDBGridColumns();
      FSettings = new TXDBGridSettings(this);
    }

    /// <summary>
    /// When Settings are active, the layout is saved as the grid goes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && FSettings.Active) FSettings.AutoSaveLayout();
      base.Dispose(disposing);
    }

    public TXDBGridColumns Columns
    {
      get { return FColumns; }
    }

    /// <summary>
    /// The first column at or after StartIndex whose field name matches, case not counting, or null.
    /// </summary>
    public TXColumn FindColumn(string FieldName, int StartIndex)
    {
      for (int I = StartIndex; I < FColumns.Count; I++)
        if (string.Equals(FColumns[I].FieldName, FieldName, System.StringComparison.OrdinalIgnoreCase))
          return FColumns[I];
      return null;
    }

    public string OrderFields
    {
      get { return FOrderFields; }
      set { FOrderFields = value; }
    }

    public int LinesCount
    {
      get { return FLinesCount; }
      set { FLinesCount = value; }
    }

    public bool StretchMode
    {
      get { return FStretchMode; }
      set { FStretchMode = value; }
    }

    /// <summary>
    /// Called with the layout text as it is read from the grid or applied to it.
    /// </summary>
    public TXDBGridLayoutEvent OnLayout
    {
      get { return FOnLayout; }
      set { FOnLayout = value; }
    }

    public TXDBGridSettings Settings
    {
      get { return FSettings; }
    }
  }
}
