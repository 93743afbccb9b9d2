// Stand-in for Borland's VCL for .NET (its controls, forms, grids, data and graphics units): only the
// members that src/ calls, written from those calls. Nothing here draws; a class that src/ only
// derives from is empty.
using System.ComponentModel;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;

namespace Borland.Vcl.Controls
{
  public class TControl : TComponent
  {
    private TWinControl FParent;

    public TControl(Component AOwner) : base(AOwner)
    {
    }

    /// <summary>The control that holds this one on screen.</summary>
    public TWinControl Parent
    {
      get { return FParent; }
      set { FParent = value; }
    }
  }

  public class TWinControl : TControl
  {
    public TWinControl(Component AOwner) : base(AOwner)
    {
    }
  }

  public class THintWindow
  {
  }
}

namespace Borland.Vcl.Forms
{
  public enum TScrollStyle
  {
    ssNone = 0,
    ssHorizontal = 1,
    ssVertical = 2,
    ssBoth = 3
  }

  public class TCustomForm : Borland.Vcl.Controls.TWinControl
  {
    protected internal object FActionLists;

    public TCustomForm(Component AOwner, int Dummy = 0, TScrollStyle AScrollBars = 0) : base(AOwner)
    {
    }

    /// <summary>Whether the form may close; a plain form always may.</summary>
    public virtual bool CloseQuery()
    {
      return true;
    }
  }

  public class TForm : TCustomForm
  {
    public TForm(Component AOwner = null) : base(AOwner)
    {
    }
  }

  public class TApplication
  {
    /// <summary>The running program's file.</summary>
    public string ExeName
    {
      get { return System.Environment.GetCommandLineArgs()[0]; }
    }
  }

  public static class Unit
  {
    public static readonly TApplication Application = new TApplication();

    /// <summary>The form that holds Control: with TopForm the outermost one, else the nearest.</summary>
    public static TCustomForm GetParentForm(Borland.Vcl.Controls.TControl Control, bool TopForm = true)
    {
      TCustomForm Result = null;
      for (Borland.Vcl.Controls.TControl C = Control; C != null; C = C.Parent)
      {
        if (C is TCustomForm) Result = (TCustomForm)C;
        if (Result != null && !TopForm) break;
      }
      return Result;
    }
  }
}

namespace Borland.Vcl.Grids
{
  public class TCustomGrid : Borland.Vcl.Controls.TWinControl
  {
    public TCustomGrid(Component AOwner) : base(AOwner)
    {
    }
  }

  public class TInplaceEdit
  {
  }

  public enum TGridDrawState
  {
  }
}

namespace Borland.Vcl.Db
{
  public class TField
  {
  }

  public class TBlobField : TField
  {
  }

  public class TDataLink
  {
  }
}

namespace Borland.Vcl.DBCtrls
{
  public class TPopupDataList
  {
  }
}

namespace Borland.Vcl.StdCtrls
{
  public class TCustomListBox
  {
  }

  public class TLabel
  {
    private TFont FFont = new TFont();

    public TFont Font
    {
      get { return FFont; }
    }
  }
}

namespace Borland.Vcl.ComCtrls
{
  public class TMonthCalendar
  {
  }
}

namespace Borland.Vcl.ExtCtrls
{
  public class TPanel
  {
  }

  public class TShape
  {
  }

  public class TTimer : TComponent
  {
    private bool FEnabled = true;

    public TTimer(Component AOwner) : base(AOwner)
    {
    }

    public bool Enabled
    {
      get { return FEnabled; }
      set { FEnabled = value; }
    }

    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free(this);
    }
  }
}

namespace Borland.Vcl.Graphics
{
  public enum TColor
  {
  }

  public class TFont
  {
    private TColor FColor;

    public TColor Color
    {
      get { return FColor; }
      set { FColor = value; }
    }
  }

  public static class Unit
  {
    public const TColor clPurple = (TColor)0x800080;
  }
}
