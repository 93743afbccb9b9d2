using System.ComponentModel;

namespace XDBLists
{
//==============================================================================
/// <summary>
/// This class represents a dialog box to setup a database grid in a print-time
/// mode.
/// It is similar to TXDBColumnsDialog but has some default values preset for
/// print.
/// </summary>
//==============================================================================
public class TXDBPrintColumnsDialog : TXDBColumnsDialog
{
  public TXDBPrintColumnsDialog(System.ComponentModel.Component AOwner) : base(AOwner)
  {
    // Print presets are written to the field directly, so the base Options setter is not run. Keep
    // these flags in step with the DefaultValue attribute on Options, or the designer will store
    // or drop the value wrongly.
    FOptions = TXDBColumnsOptions.coShowFixedCols | TXDBColumnsOptions.coCancelButton |
      TXDBColumnsOptions.coMarkPrintedCols | TXDBColumnsOptions.coMarkVisibleCols |
      TXDBColumnsOptions.coHelpButton;
  }

  /// <summary>
  /// Returns a default label for a "printed columns" box.
  /// </summary>
  protected internal override string DefaultColumnsTitle() {
    // The ampersand makes P the accelerator key. The surrounding spaces pad the caption on the box
    // frame.
    return " &Printed Columns "; }
  /// <summary>
  /// Returns a default title of the form.
  /// </summary>
  protected internal override string DefaultTitle() {
    return "Print Columns"; }

  /// <summary>
  /// Options of the dialog box.
  /// By default (coShowFixedCols | coCancelButton | coMarkPrintedCols | coMarkVisibleCols |
  ///   coHelpButton) is stored in this property in TXDBPrintColumnsDialog class.
  /// </summary>
  [Browsable(true)]
  [DefaultValue((short)372)]
  public new TXDBColumnsOptions Options
  {
    // This property is redeclared only to give it a print-specific DefaultValue. Reads and writes
    // go straight to the base.
    get { return base.Options; }
    set { base.Options = value; }
  }
}

public partial class TXDBColumnsForm : Borland.Vcl.Forms.TForm
{
}

} // namespace XDBLists
