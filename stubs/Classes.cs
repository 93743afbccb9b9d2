// Stand-in for Borland's VCL for .NET (Borland.Vcl.Classes): only the members that src/ calls,
// written from those calls.
using System;
using System.Collections.Generic;

namespace Borland.Vcl.Classes
{
  /// <summary>A named component; owners are passed as System.ComponentModel.Component.</summary>
  public class TComponent : System.ComponentModel.Component
  {
    private string FName = "";

    public TComponent(System.ComponentModel.Component AOwner)
    {
    }

    public string Name
    {
      get { return FName; }
      set { FName = value; }
    }
  }

  /// <summary>An ordered collection of items; an item joins it when it is created on it.</summary>
  public class TCollection
  {
    internal List<TCollectionItem> FItems = new List<TCollectionItem>();

    public int Count
    {
      get { return FItems.Count; }
    }

    public TCollectionItem this[int Index]
    {
      get { return FItems[Index]; }
    }
  }

  public class TCollectionItem
  {
    private TCollection FCollection;

    public TCollectionItem(TCollection Collection)
    {
      FCollection = Collection;
      if (Collection != null) Collection.FItems.Add(this);
    }

    /// <summary>The item's position in its collection; setting it moves the item there.</summary>
    public int Index
    {
      get { return FCollection == null ? -1 : FCollection.FItems.IndexOf(this); }
      set
      {
        FCollection.FItems.Remove(this);
        FCollection.FItems.Insert(value, this);
      }
    }
  }

  /// <summary>src/ only derives from it.</summary>
  public class TList
  {
  }

  /// <summary>A list of lines; a "Name=Value" line is a named value.</summary>
  public class TStrings
  {
    internal List<string> FList = new List<string>();

    public int Count
    {
      get { return FList.Count; }
    }

    public int Add(string S)
    {
      FList.Add(S);
      return FList.Count - 1;
    }

    public void Clear()
    {
      FList.Clear();
    }

    public void Assign(TStrings Source)
    {
      FList = new List<string>(Source.FList);
    }

    /// <summary>The first line whose name matches, case not counting, or -1.</summary>
    public int IndexOfName(string Name)
    {
      for (int I = 0; I < FList.Count; I++)
        if (string.Equals(get_Names(I), Name, StringComparison.OrdinalIgnoreCase)) return I;
      return -1;
    }

    public string get_Names(int Index)
    {
      int P = FList[Index].IndexOf('=');
      return P < 0 ? "" : FList[Index].Substring(0, P);
    }

    public string get_ValueFromIndex(int Index)
    {
      int P = FList[Index].IndexOf('=');
      return P < 0 ? "" : FList[Index].Substring(P + 1);
    }

    public string get_Values(string Name)
    {
      int I = IndexOfName(Name);
      return I < 0 ? "" : get_ValueFromIndex(I);
    }
  }

  public class TStringList : TStrings
  {
  }

  /// <summary>src/ only passes it on.</summary>
  public class TFiler
  {
  }

  public interface IDesignerNotify
  {
  }

  /// <summary>The persistent-object behaviour that a class not derived from TPersistent calls.</summary>
  public static class TPersistentHelper
  {
    public static void Create(object Self)
    {
    }

    /// <summary>The generic assign knows no source: it refuses each one.</summary>
    public static void Assign(object Self, object Source)
    {
      throw new InvalidCastException("Cannot assign " + (Source == null ? "nil" : "a " + Source.GetType().Name) +
        " to a " + Self.GetType().Name);
    }

    public static void AssignTo(object Self, object Dest)
    {
      Assign(Dest, Self);
    }

    public static void DefineProperties(object Self, TFiler Filer)
    {
    }

    /// <summary>An object that no collection holds has no owner.</summary>
    public static MarshalByRefObject GetOwner(object Self)
    {
      return null;
    }

    public static string GetNamePath(object Self)
    {
      return Self.GetType().Name;
    }

    public static IDesignerNotify GetRootDesigner(object Self)
    {
      return null;
    }
  }
}
