/*
 * Checks that each columns dialog starts with the Options its DefaultValue attribute declares, and
 * that the print dialog's options and both titles differ from the base dialog's.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace XDBLists.Tests
{
  public class PrintColumnsDialogTests
  {
    private static int DeclaredOptions(Type DialogType)
    {
      // The base dialog declares its default as a short, 341, so the value is converted to int for
      // comparison.
      return Convert.ToInt32(((DefaultValueAttribute)Attribute.GetCustomAttribute(DialogType.GetProperty("Options"),
        typeof(DefaultValueAttribute))).Value);
    }

    [Fact]
    public void PrintColumnsDialogHasThePrintPresets()
    {
      TXDBPrintColumnsDialog Dialog = new TXDBPrintColumnsDialog(null);
      TXDBColumnsDialog Base = new TXDBColumnsDialog(null);
      Assert.Equal(DeclaredOptions(typeof(TXDBPrintColumnsDialog)), (int)Dialog.Options);
      Assert.Equal(DeclaredOptions(typeof(TXDBColumnsDialog)), (int)Base.Options);
      Assert.NotEqual(Base.Options, Dialog.Options);
      Assert.NotEqual(Base.DefaultTitle(), Dialog.DefaultTitle());
      Assert.NotEqual(Base.DefaultColumnsTitle(), Dialog.DefaultColumnsTitle());
    }
  }
}
