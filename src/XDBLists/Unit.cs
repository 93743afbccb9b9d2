/*
 * Supplies shared display strings and two integer helpers, Max and Min, for the XDBLists
 * namespace.
 */
using Borland.Delphi.System;

namespace XDBLists
{
  public class Unit
  {
    /// <summary>
    /// These are public and not readonly, so any code can replace them at run time.
    /// </summary>
    public static string IndentChars = "»   ";
    public static string HeaderBreak = " » ";
    public static string LineBreak = "\xA0";

    static Unit()
    {
      XDBLists();
    }

   //==========================================================
    internal static int Max(int X, int Y)
    {
      int result;
      // Starting from Y means a tie returns Y; Min below works the same way.
      result = Y;
      if (X > Y) result = X;
      return result;
    }

    //------------------------------------------------------------
    internal static int Min(int X, int Y)
    {
      int result;
      result = Y;
      if (X < Y) result = X;
      return result;
    }

    //==========================================================
    public static void XDBLists()
    {
    }
  }
}
