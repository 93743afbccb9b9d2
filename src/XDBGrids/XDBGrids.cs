namespace XDBGrids
{

//==============================================================================
/// <summary>
/// TXColumn class represents a column displayed in TXCustomDBGrid
/// </summary>
//==============================================================================
public partial class TXColumn : Borland.Vcl.Classes.TCollectionItem
{
}

//==============================================================================
/// <summary>
/// Base class for data-aware grids
/// </summary>
//==============================================================================
public partial class TXCustomDBGrid : Borland.Vcl.Grids.TCustomGrid
{
}

//==============================================================================
/// <summary>
/// This class represents a data link between data-aware grids and datasets
/// </summary>
//==============================================================================
public partial class TXGridDataLink : Borland.Vcl.Db.TDataLink
{
}

//==============================================================================
/// <summary>
/// Represents a list of marked (selected) cells.
/// Each cell is defined by a bookmark and a field
/// </summary>
//==============================================================================
public partial class TXBookmarkList : System.IDisposable
{
}

//==============================================================================
/// <summary>
/// List of the bookmarks that must be deleted when the dataset changes
/// </summary>
//==============================================================================
internal partial class TXBookmarkNotifyList : Borland.Vcl.Classes.TList
{
}

//==============================================================================
/// <summary>
/// This class holds a list of entered values
/// used in Inplace editor
/// </summary>
//==============================================================================
internal partial class TXInplaceEditList : Borland.Vcl.Grids.TInplaceEdit
{
}

//==============================================================================
/// <summary>
/// Implementation of the Inplace editor
/// </summary>
//==============================================================================
internal partial class TXDBGridInplaceEdit : TXInplaceEditList
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a dropped box with a list of entered values
/// to be displayed near the inplace editor
/// </summary>
//==============================================================================
internal partial class TXPopupListBox : Borland.Vcl.StdCtrls.TCustomListBox
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a dropped box with a TMonthCalendar control
/// to be displayed near the inplace editor
/// </summary>
//==============================================================================
internal partial class TXPopupCalendar : Borland.Vcl.ComCtrls.TMonthCalendar
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a dropped box with a TXCalculator control
/// to be displayed near the inplace editor
/// </summary>
//==============================================================================
internal partial class TXPopupCalculator : Borland.Vcl.ExtCtrls.TPanel
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a display to be displayed inside the TXCalculator
/// control
/// </summary>
//==============================================================================
internal partial class TXDisplay : Borland.Vcl.ExtCtrls.TShape
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a dropped box with a TDBLookupListBox control
/// to be displayed near the inplace editor
/// </summary>
//==============================================================================
internal partial class TXPopupDataList : Borland.Vcl.DBCtrls.TPopupDataList
{
}

//==============================================================================
/// <summary>
/// Auxiliary class.
/// Implements a hint window
/// </summary>
//==============================================================================
internal partial class TXHintWindow : Borland.Vcl.Controls.THintWindow
{
}

//==============================================================================
/// <summary>
/// Data-aware grid
/// </summary>
//==============================================================================
public partial class TXDBGrid : TXCustomDBGrid
{
}

} // namespace XDBGrids
