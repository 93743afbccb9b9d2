/*
 * Declares the event signatures and enumerations that the grid types share. Many options come in
 * pairs: an ordinal enum naming each option, and a [Flags] set enum tied to it by TSetElementType.
 * Each member of the set has the value 1 shifted left by the matching ordinal, so one integer can
 * hold any mix of options. Each set's underlying type is sized to fit its highest bit. Delegates
 * with ref parameters let a handler replace the value the caller passed in, such as a hint string,
 * a colour or an accept flag.
 */
using System;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Db;
using Borland.Vcl.Graphics;
using Borland.Vcl.Grids;
using Borland.Vcl.Types;

namespace XDBGrids
{
  /// <summary>
  /// BoldDay is passed by ref, so the handler decides the value for each Date and the caller reads
  /// back whatever the handler left in it.
  /// </summary>
  public delegate void TCalcBoldDaysEvent(object Sender, TDateTime Date, ref bool BoldDay);
  public delegate void TCalcImageIndexEvent(object Sender, TXColumn Column, ref int Index);
  public delegate void TCellHintEvent(object Sender, TXColumn Column, int Index, THintCell HintCell, ref string HintStr);
  /// <summary>
  /// TextKind tells the handler which use the text is for, per TTextKind, and Text is ref so the
  /// handler can rewrite it for that use.
  /// </summary>
  public delegate void TColGetTextEvent(TXColumn Column, ref string Text, TTextKind TextKind);
  public delegate void TColSetTextEvent(TXColumn Column, ref string Text);
  /// <summary>
  /// A handler can refuse a column move from FromIndex to ToIndex by setting the ref Accept
  /// parameter.
  /// </summary>
  public delegate void TColumnMovingEvent(object Sender, int FromIndex, int ToIndex, ref bool Accept);
  public delegate void TColumnScrollEvent(object Sender, int LeftIndex);
  public delegate void TDBGridClickEvent(TXColumn Column);
  public delegate void TDrawColumnCellEvent(object Sender, TRect Rect, int DataCol, TXColumn Column, TGridDrawState State);
  public delegate void TDrawDataCellEvent(object Sender, TRect Rect, TField Field, TGridDrawState State);
  public delegate void THeaderClickEvent(TXColumn Column, int Index);
  /// <summary>
  /// The only internal type in this file; it fills the Items list passed in for the cell at ACol,
  /// ARow instead of returning a new list.
  /// </summary>
  internal delegate void TOnGetPickListItems(int ACol, int ARow, TStrings Items);
  /// <summary>
  /// Color and Image are ref so a handler can change what gets painted. Selections is a bit set,
  /// for example slCellSelected | slRowStriped = 1 | 16 = 17.
  /// </summary>
  public delegate void TPaintColumnCellEvent(object Sender, TRect Rect, int DataCol, TXColumn Column, bool Highlight, TSelections Selections, ref TColor Color, TFont Font, ref MarshalByRefObject Image);
  /// <summary>
  /// TSelectAction is an ordinal enum with no set counterpart, so each event carries exactly one
  /// action.
  /// </summary>
  public delegate void TRowSelectEvent(object Sender, TSelectAction Action);
  public delegate void TXDBGridLayoutEvent(object Sender, TStrings Layout, bool Apply);

  public enum TCheckBoxKind : byte
  {
    ckCheck = 0,
    ckCross = 1,
    cbBox = 2
  }

  public enum TCheckBoxStyle : byte
  {
    cbAuto = 0,
    cbAutoGray = 1,
    cbDefault = 2,
    cbSoft = 3,
    cbLoweredDark = 4,
    cbLoweredGray = 5,
    cbLoweredMild = 6,
    cbFlat = 7,
    cbGray = 8,
    cbMild = 9
  }

  public enum TCheckBoxToggle : byte
  {
    ctCustomToggle = 0,
    ctKeyPressOnly = 1,
    ctOnCellClick = 2,
    ctSelectClick = 3
  }

  public enum TColumnValue : byte
  {
    cvColor = 0,
    cvWidth = 1,
    cvFont = 2,
    cvAlignment = 3,
    cvReadOnly = 4,
    cvTitleColor = 5,
    cvTitleCaption = 6,
    cvTitleAlignment = 7,
    cvTitleFont = 8,
    cvImeMode = 9,
    cvImeName = 10
  }

  /// <summary>
  /// Each bit is 1 &lt;&lt; the ordinal in TColumnValue; for example, cvTitleFont has ordinal 8 and
  /// so value 256. The type is ushort because cvImeName reaches 1024, which does not fit in a byte.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TColumnValue))]
  [Flags]
  public enum TColumnValues : ushort
  {
    cvColor = 1,
    cvWidth = 2,
    cvFont = 4,
    cvAlignment = 8,
    cvReadOnly = 16,
    cvTitleColor = 32,
    cvTitleCaption = 64,
    cvTitleAlignment = 128,
    cvTitleFont = 256,
    cvImeMode = 512,
    cvImeName = 1024
  }

  public enum TDBGridColumnsState : byte
  {
    csDefault = 0,
    csCustomized = 1
  }

  public enum TDialogOption : byte
  {
    doShowColumn = 0,
    doItemEnabled = 1
  }

  /// <summary>
  /// The two bits combine to 3, the value TXColumnReport gives DialogOptions by default.
  /// </summary>
  [Serializable]
  [Flags]
  [TSetElementType(typeof(TDialogOption))]
  public enum TDialogOptions : byte
  {
    doShowColumn = 1,
    doItemEnabled = 2
  }

  public enum TFixedStyle : byte
  {
    fsDefault = 0,
    fsSoft = 1,
    fsNice = 2,
    fsFlat = 3,
    fsFine = 4,
    fsMild = 5
  }

  public enum TFixedTheme : byte
  {
    ftNone = 0,
    ftDefault = 1,
    ftButtons = 2,
    ftTabs = 3
  }

  public enum TFocusRect : byte
  {
    frAuto = 0,
    frDefault = 1,
    frGray = 2,
    frMild = 3,
    frNone = 4
  }

  public enum THintCell : byte
  {
    hcTitle = 0,
    hcHeader = 1,
    hcFiller = 2,
    hcEditor = 3,
    hcData = 4,
    hcIndicator = 5
  }

  public enum THotButtons : byte
  {
    hbAuto = 0,
    hbNone = 1,
    hbBump = 2,
    hbTile = 3,
    hbLowered = 4,
    hbRaised = 5
  }

  public enum TImageDraw : byte
  {
    idAlignment = 0,
    idOpposite = 1,
    idCenter = 2,
    idScaled = 3,
    idStretch = 4,
    idTileCell = 5,
    idTileGrid = 6,
    idTileCol = 7,
    idTileRow = 8
  }

  public enum TListBorder : byte
  {
    lbAuto = 0,
    lbDefault = 1,
    lbGray = 2,
    lbMild = 3
  }

  public enum TMarker : byte
  {
    tmNone = 0,
    tmAscend = 1,
    tmDescend = 2
  }

  public enum TMarkerStyle : byte
  {
    msAuto = 0,
    msAutoGray = 1,
    msDefault = 2,
    msSoft = 3,
    msRaisedDark = 4,
    msRaisedGray = 5,
    msRaisedMild = 6,
    msLoweredDark = 7,
    msLoweredGray = 8,
    msLoweredMild = 9,
    msFlat = 10,
    msGray = 11,
    msMild = 12
  }

  public enum TMarkerTransparent : byte
  {
    mtAuto = 0,
    mtFalse = 1,
    mtTrue = 2
  }

  public enum TSelectAction : byte
  {
    saUnselect = 0,
    saSelect = 1,
    saClear = 2,
    saDelete = 3,
    saRefresh = 4
  }

  public enum TSelection : byte
  {
    slCellSelected = 0,
    slRowSelected = 1,
    slMultiSelected = 2,
    slCellFixed = 3,
    slRowStriped = 4
  }

  /// <summary>
  /// The five bits, 1 to 16, fit in a byte; slRowStriped has ordinal 4 and so value 1 &lt;&lt; 4 =
  /// 16.
  /// </summary>
  [Serializable]
  [Flags]
  [TSetElementType(typeof(TSelection))]
  public enum TSelections : byte
  {
    slCellSelected = 1,
    slRowSelected = 2,
    slMultiSelected = 4,
    slCellFixed = 8,
    slRowStriped = 16
  }

  public enum TTextKind : byte
  {
    tkEdit = 0,
    tkDisplay = 1,
    tkReport = 2
  }

  public enum TToolTipsWidth : byte
  {
    ttAutoWidth = 0,
    ttFixedWidth = 1
  }

  /// <summary>
  /// Chooses how a column's report total is formed; TXColumnReport stores one of these, with ttNone
  /// after RestoreDefaults.
  /// </summary>
  public enum TTotalType : byte
  {
    ttNone = 0,
    ttSum = 1,
    ttCount = 2,
    ttMax = 3,
    ttMin = 4,
    ttAverage = 5,
    ttText = 6,
    ttExpression = 7,
    ttGrowExpression = 8
  }

  public enum TVAlignment : byte
  {
    tvTopJustify = 0,
    tvBottomJustify = 1,
    tvCenter = 2
  }

  public enum TVisualStyle : byte
  {
    vsCustom = 0,
    vsDefault = 1,
    vsStandard = 2,
    vsXPStyle = 3
  }

  public enum TXColumnButtonStyle : byte
  {
    cbsAuto = 0,
    cbsEllipsis = 1,
    cbsNone = 2,
    cbsDropDown = 3,
    cbsDropDownMenu = 4,
    cbsCalendar = 5,
    cbsCalculator = 6
  }

  public enum TXColumnExpandStyle : byte
  {
    cesAuto = 0,
    cesNone = 1,
    cesDropDown = 2,
    cesDropDownMenu = 3
  }

  public enum TXDBGridOption : byte
  {
    dgEditing = 0,
    dgAlwaysShowEditor = 1,
    dgTitles = 2,
    dgIndicator = 3,
    dgColumnResize = 4,
    dgColLines = 5,
    dgRowLines = 6,
    dgTabs = 7,
    dgRowSelect = 8,
    dgAlwaysShowSelection = 9,
    dgConfirmDelete = 10,
    dgCancelOnExit = 11,
    dgMultiSelect = 12,
    dgExtendedSelect = 13,
    dgInternalSelect = 14,
    dgRowResize = 15,
    dgRowScroll = 16,
    dgHotButtons = 17,
    dgTitleButtons = 18,
    dgTitleHeaders = 19,
    dgTitleWidthOff = 20,
    dgAllowDeleteOff = 21,
    dgAllowInsertOff = 22,
    dgAutoUnselectOff = 23,
    dgIndicatorMarkOff = 24,
    dgMarkerAutoAlign = 25,
    dgMarkerAutoSwitch = 26,
    dgMarkerAutoToggle = 27,
    dgMarkerAscendOnly = 28,
    dgForceSequence = 29,
    dgThumbTracking = 30,
    dgRightMoving = 31
  }

  /// <summary>
  /// The type is uint because there are 32 options: dgRightMoving has ordinal 31 and takes the top
  /// bit, 1 &lt;&lt; 31 = 2147483648, so no further option fits. Example: dgTitles | dgIndicator =
  /// 4 | 8 = 12.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TXDBGridOption))]
  [Flags]
  public enum TXDBGridOptions : uint
  {
    dgEditing = 1u,
    dgAlwaysShowEditor = 2u,
    dgTitles = 4u,
    dgIndicator = 8u,
    dgColumnResize = 16u,
    dgColLines = 32u,
    dgRowLines = 64u,
    dgTabs = 128u,
    dgRowSelect = 256u,
    dgAlwaysShowSelection = 512u,
    dgConfirmDelete = 1024u,
    dgCancelOnExit = 2048u,
    dgMultiSelect = 4096u,
    dgExtendedSelect = 8192u,
    dgInternalSelect = 16384u,
    dgRowResize = 32768u,
    dgRowScroll = 65536u,
    dgHotButtons = 131072u,
    dgTitleButtons = 262144u,
    dgTitleHeaders = 524288u,
    dgTitleWidthOff = 1048576u,
    dgAllowDeleteOff = 2097152u,
    dgAllowInsertOff = 4194304u,
    dgAutoUnselectOff = 8388608u,
    dgIndicatorMarkOff = 16777216u,
    dgMarkerAutoAlign = 33554432u,
    dgMarkerAutoSwitch = 67108864u,
    dgMarkerAutoToggle = 134217728u,
    dgMarkerAscendOnly = 268435456u,
    dgForceSequence = 536870912u,
    dgThumbTracking = 1073741824u,
    dgRightMoving = 2147483648u
  }

  public enum TXDataEditor : byte
  {
    dePickList = 0,
    deDataList = 1,
    deCalendar = 2,
    deCalculator = 3
  }

  public enum TXEditStyle : byte
  {
    esSimple = 0,
    esEllipsis = 1,
    esPickList = 2,
    esDropDown = 3
  }

  public enum TXHintOption : byte
  {
    hoTitleHints = 0,
    hoShowTitleHints = 1,
    hoEditorHints = 2,
    hoShowEditorHints = 3,
    hoShowToolTips = 4,
    hoKeepShowToolTips = 5,
    hoAlwaysShowToolTips = 6,
    hoDataHints = 7,
    hoShowDataHints = 8
  }

  /// <summary>
  /// There are nine options, so the top value 1 &lt;&lt; 8 = 256 for hoShowDataHints needs a
  /// ushort.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TXHintOption))]
  [Flags]
  public enum TXHintOptions : ushort
  {
    hoTitleHints = 1,
    hoShowTitleHints = 2,
    hoEditorHints = 4,
    hoShowEditorHints = 8,
    hoShowToolTips = 16,
    hoKeepShowToolTips = 32,
    hoAlwaysShowToolTips = 64,
    hoDataHints = 128,
    hoShowDataHints = 256
  }

  public enum TXListOption : byte
  {
    loAutoDropDown = 0,
    loSelectNextValue = 1,
    loAllowClearValue = 2,
    loShowToday = 3,
    loShowTodayCircle = 4,
    loShowWeekNumbers = 5
  }

  /// <summary>
  /// The highest bit is loShowWeekNumbers at 1 &lt;&lt; 5 = 32, so a byte is enough.
  /// </summary>
  [Serializable]
  [Flags]
  [TSetElementType(typeof(TXListOption))]
  public enum TXListOptions : byte
  {
    loAutoDropDown = 1,
    loSelectNextValue = 2,
    loAllowClearValue = 4,
    loShowToday = 8,
    loShowTodayCircle = 16,
    loShowWeekNumbers = 32
  }

  public enum TXPickOption : byte
  {
    poDropDownList = 0,
    poListItemsOnly = 1,
    poSelectPickText = 2,
    poStoreItemIndex = 3,
    poAcceptPickList = 4,
    poAcceptItemIndex = 5
  }

  /// <summary>
  /// Six options as well; poAcceptItemIndex has ordinal 5 and so value 32, which still fits in a
  /// byte.
  /// </summary>
  [Serializable]
  [Flags]
  [TSetElementType(typeof(TXPickOption))]
  public enum TXPickOptions : byte
  {
    poDropDownList = 1,
    poListItemsOnly = 2,
    poSelectPickText = 4,
    poStoreItemIndex = 8,
    poAcceptPickList = 16,
    poAcceptItemIndex = 32
  }

  public enum TXResizeOption : byte
  {
    roColumnResize = 0,
    roOptimalWidth = 1,
    roDefaultWidth = 2,
    roColumnMoving = 3
  }

  /// <summary>
  /// There are four bits, 1 to 8; roColumnMoving has ordinal 3 and so value 8.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TXResizeOption))]
  [Flags]
  public enum TXResizeOptions : byte
  {
    roColumnResize = 1,
    roOptimalWidth = 2,
    roDefaultWidth = 4,
    roColumnMoving = 8
  }

  public enum TXSettingsOption : byte
  {
    soLoadLayout = 0,
    soSaveLayout = 1,
    soUserSettings = 2,
    soOrderFields = 3,
    soLinesCount = 4,
    soStretchMode = 5
  }

  /// <summary>
  /// soStretchMode has ordinal 5 and so value 1 &lt;&lt; 5 = 32, the top bit in use for this byte
  /// set.
  /// </summary>
  [Serializable]
  [TSetElementType(typeof(TXSettingsOption))]
  [Flags]
  public enum TXSettingsOptions : byte
  {
    soLoadLayout = 1,
    soSaveLayout = 2,
    soUserSettings = 4,
    soOrderFields = 8,
    soLinesCount = 16,
    soStretchMode = 32
  }
}
