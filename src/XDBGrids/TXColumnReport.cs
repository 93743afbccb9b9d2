/*
 * Holds one grid column's report settings: whether it prints, how its total is formed, the total's
 * text and mask, auto height and dialog flags. It keeps a fixed link to the owning TXColumn, which
 * IsPrinted checks together with its own Visible flag. Assign copies settings from another
 * instance and hands any other source to TPersistentHelper. The persistence and naming members
 * near the end also go through TPersistentHelper.
 */
using System;
using System.ComponentModel;
using Borland.Vcl.Classes;

namespace XDBGrids
{
  public class TXColumnReport : MarshalByRefObject, IDisposable
  {
    /// <summary>
    /// Set only by the constructor; no setter exists and Assign does not touch it, so a copied
    /// report stays bound to its own column.
    /// </summary>
    private TXColumn FColumn;
    private bool FVisible;
    private TTotalType FTotalType;
    /// <summary>
    /// FTotalText and FTotalMask are null after construction; only their setters, Assign or
    /// RestoreDefaults give them a string value.
    /// </summary>
    private string FTotalText;
    private string FTotalMask;
    private bool FAutoHeight;
    private TDialogOptions FDialogOptions;
    private bool FDisposed;

    public TXColumnReport(TXColumn Column)
    {
      TPersistentHelper.Create(this);
      FColumn = Column;
      FVisible = true;
      // These are the same flags RestoreDefaults sets: doShowColumn | doItemEnabled = 1 | 2 = 3,
      // which matches the DefaultValue of 3 on DialogOptions.
      FDialogOptions = TDialogOptions.doShowColumn | TDialogOptions.doItemEnabled;
    }

    public virtual void Dispose()
    {
      if (!FDisposed) FDisposed = true;
    }

    public virtual void Assign(MarshalByRefObject Source)
    {
      // Copying goes through the public properties, so only settings move across; the Column link
      // of this instance is left as it was.
      TXColumnReport report = Source as TXColumnReport;
      if (report != null)
      {
        Visible = report.Visible;
        TotalType = report.TotalType;
        TotalText = report.TotalText;
        TotalMask = report.TotalMask;
        AutoHeight = report.AutoHeight;
        DialogOptions = report.DialogOptions;
      }
      else
        TPersistentHelper.Assign(this, Source);
    }

    public bool IsPrinted()
    {
      // Both conditions must hold, so a column that is not showing is never printed, even when
      // Visible is true.
      return FColumn.Showing && Visible;
    }

    public virtual void RestoreDefaults()
    {
      FVisible = true;
      // Unlike the constructor, this also resets the total fields, setting both strings to empty
      // rather than null.
      FTotalType = TTotalType.ttNone;
      FTotalText = "";
      FTotalMask = "";
      FAutoHeight = false;
      FDialogOptions = TDialogOptions.doShowColumn | TDialogOptions.doItemEnabled;
    }

    [Browsable(false)]
    public TXColumn Column
    {
      get { return FColumn; }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool AutoHeight
    {
      get { return FAutoHeight; }
      set { FAutoHeight = value; }
    }

    [DefaultValue((short)3)]
    [Browsable(true)]
    public TDialogOptions DialogOptions
    {
      get { return FDialogOptions; }
      set { FDialogOptions = value; }
    }

    [Browsable(true)]
    public string TotalMask
    {
      get { return FTotalMask; }
      set { FTotalMask = value; }
    }

    [Browsable(true)]
    public string TotalText
    {
      get { return FTotalText; }
      set { FTotalText = value; }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public TTotalType TotalType
    {
      get { return FTotalType; }
      set { FTotalType = value; }
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool Visible
    {
      get { return FVisible; }
      set { FVisible = value; }
    }

    protected internal virtual void AssignTo(MarshalByRefObject Dest)
    {
      TPersistentHelper.AssignTo(this, Dest);
    }

    protected internal virtual void DefineProperties(TFiler Filer)
    {
      TPersistentHelper.DefineProperties(this, Filer);
    }

    protected internal virtual MarshalByRefObject GetOwner()
    {
      return TPersistentHelper.GetOwner(this);
    }

    public virtual string GetNamePath()
    {
      return TPersistentHelper.GetNamePath(this);
    }

    public virtual IDesignerNotify GetRootDesigner()
    {
      return TPersistentHelper.GetRootDesigner(this);
    }

    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free(this);
    }
  }
}
