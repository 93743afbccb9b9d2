/*
 * Constructs the grid, passing its owner component to the base constructor.
 */
using System.ComponentModel;

namespace XDBGrids
{
  public partial class TXDBGrid
  {
    public TXDBGrid(Component AOwner) : base(AOwner)
    {
    }
  }
}
