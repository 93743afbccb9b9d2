using System.ComponentModel;

namespace XDBLists
{
  /// <summary>
  /// A dialog box to set up which columns of a database grid show, and in what order.
  /// </summary>
  public class TXDBColumnsDialog : Borland.Vcl.Classes.TComponent
  {
    protected internal TXDBColumnsOptions FOptions;

    public TXDBColumnsDialog(Component AOwner) : base(AOwner)
    {
      FOptions = TXDBColumnsOptions.coAllowMoving | TXDBColumnsOptions.coCancelButton |
        TXDBColumnsOptions.coHelpButton | TXDBColumnsOptions.coMarkVisibleCols |
        TXDBColumnsOptions.coShowFixedCols;
    }

    /// <summary>
    /// Returns a default label for a "visible columns" box.
    /// </summary>
    protected internal virtual string DefaultColumnsTitle() {
      return " &Visible Columns "; }

    /// <summary>
    /// Returns a default title of the form.
    /// </summary>
    protected internal virtual string DefaultTitle() {
      return "Columns"; }

    /// <summary>
    /// Options of the dialog box. 341 is the constructor's
    /// (coAllowMoving | coCancelButton | coHelpButton | coMarkVisibleCols | coShowFixedCols).
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)341)]
    public TXDBColumnsOptions Options
    {
      get { return FOptions; }
      set { FOptions = value; }
    }
  }
}
