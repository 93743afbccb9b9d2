/*
 * Declares the options of a columns list: an ordinal enum plus a [Flags] set whose bits are 1
 * shifted by each ordinal.
 */
using System;
using Borland.Delphi.System;

namespace XDBLists
{
  public enum TXDBColumnsOption : byte
  {
    coAllowMoving = 0,
    coAutoUpdate = 1,
    coCancelButton = 2,
    coApplyButton = 3,
    coHelpButton = 4,
    coMarkPrintedCols = 5,
    coMarkVisibleCols = 6,
    coShowEmptyCols = 7,
    coShowFixedCols = 8,
    coShowHeaders = 9
  }

  /// <summary>
  /// The type is ushort because coShowHeaders has ordinal 9 and so value 1 &lt;&lt; 9 = 512.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TXDBColumnsOption))]
  [Flags]
  public enum TXDBColumnsOptions : ushort
  {
    coAllowMoving = 1,
    coAutoUpdate = 2,
    coCancelButton = 4,
    coApplyButton = 8,
    coHelpButton = 16,
    coMarkPrintedCols = 32,
    coMarkVisibleCols = 64,
    coShowEmptyCols = 128,
    coShowFixedCols = 256,
    coShowHeaders = 512
  }
}
