namespace XDBFields
{

//==============================================================================
/// <summary>
/// This class represents a binary large object (BLOB) field
/// (used to store graphic objects).
/// </summary>
//==============================================================================
public partial class TXBlobField : Borland.Vcl.Db.TBlobField
{
}

//==============================================================================
// Extends TXBlobField
//==============================================================================
public partial class TXGraphicField : TXBlobField
{
}

} // namespace XDBFields
