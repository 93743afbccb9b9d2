// Stand-in for Borland's VCL for .NET (Borland.Delphi.System, Borland.Vcl.Types): only the members
// that src/ calls, written from those calls.
using System;

namespace Borland.Delphi.System
{
  /// <summary>Names the enumeration whose ordinals a flag set is built on.</summary>
  [AttributeUsage(AttributeTargets.Enum)]
  public class TSetElementTypeAttribute : Attribute
  {
    /// <summary>Nothing in src/ reads the element type back, so it is not kept.</summary>
    public TSetElementTypeAttribute(Type ElementType)
    {
    }
  }

  /// <summary>A date and time; src/ names it only in a delegate signature.</summary>
  public struct TDateTime
  {
  }

  public static class TObjectHelper
  {
    /// <summary>Disposes what is disposable; anything else is left to the garbage collector.</summary>
    public static void Free(object Obj)
    {
      IDisposable disposable = Obj as IDisposable;
      if (disposable != null) disposable.Dispose();
    }
  }
}

namespace Borland.Vcl.Types
{
  /// <summary>A rectangle; src/ names it only in delegate signatures.</summary>
  public struct TRect
  {
  }
}
