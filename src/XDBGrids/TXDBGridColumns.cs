using Borland.Vcl.Classes;

namespace XDBGrids
{
  /// <summary>
  /// The columns of a grid, in their display order.
  /// </summary>
  public class TXDBGridColumns : TCollection
  {
    public new TXColumn this[int Index]
    {
      get { return (TXColumn)base[Index]; }
    }
  }
}
