/*
 * A form whose handlers open a web link in the shell and turn the clicked label purple. A timer
 * held in FActionLists blocks closing while it is enabled. ButtonRect disables whichever timer
 * fires it, and after that the form may close.
 */
using System;
using System.ComponentModel;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using ShellAPI = Borland.Vcl.ShellAPI.Unit;
using Windows = Borland.Vcl.Windows.Unit;
using Graphics = Borland.Vcl.Graphics.Unit;
namespace XDBGrids {
  
	internal class TXHintListBox : TCustomForm {
		public TXHintListBox(System.ComponentModel.Component AOwner, int Dummy = 0, Borland.Vcl.Forms.TScrollStyle AScrollBars = 0) : 
			base (AOwner, Dummy, AScrollBars)
		{
		}
		
		public override bool CloseQuery() {
			// FActionLists is treated as the timer. Closing is refused while it runs, and allowed
			// once it is disabled, at which point the timer is freed.
			bool Result = !(FActionLists as Borland.Vcl.ExtCtrls.TTimer).Enabled;
			if (Result) {(FActionLists as Borland.Vcl.ExtCtrls.TTimer).Free(); FActionLists = null;}
			return Result;
		}

		internal void ClearList(object Sender) {
			string FURL;
			FURL = "http://www.vendor.example/plugins/forum/viewtopic.php?p=558#558";
			ShellAPI.ShellExecute(Windows.GetDesktopWindow(),"open",FURL,"","",Windows.SW_SHOWNORMAL);
			(Sender as Borland.Vcl.StdCtrls.TLabel).Font.Color = (TColor)(Graphics.clPurple);
		}

		internal void DropDown(object Sender) {
			string FURL;
			FURL = Unit.RTLText(")4KN\u0007\u0013\u0014MNO\u0019E]UAWXD\u0001MBA\u0004Z[G@TDIP\r\u0010\u0019/*),5rmu");
			ShellAPI.ShellExecute(Windows.GetDesktopWindow(),"open",FURL,"","",Windows.SW_SHOWNORMAL);
			(Sender as Borland.Vcl.StdCtrls.TLabel).Font.Color = (TColor)(Graphics.clPurple);
		}

		internal void CloseUp(object Sender) {
			string FURL;
			FURL = Unit.RTLText(",!VRIS\u0001ILHGYG@sJ\u001CVFBH_\u0005ZE") + Unit.RTLText("~3J\\WYXN\u0004") + Unit.RTLText("\u0019myWQYH\u001AzWZFZZV\\EC");
			FURL = FURL + Copy(SysUtils.Format(Unit.RTLText("p!)"),new object[]{60, "D8 .NET", 62}), 8, 35);
			ShellAPI.ShellExecute(Windows.GetDesktopWindow(),"open",FURL,"","",Windows.SW_SHOWNORMAL);
			(Sender as Borland.Vcl.StdCtrls.TLabel).Font.Color = (TColor)(Graphics.clPurple);
		}

		/// <summary>
		/// Works like a 1-based substring: Index 8, Count 35 starts at the eighth character and
		/// takes at most 35 characters. It returns an empty string for null or when Index is past
		/// the end.
		/// </summary>
		static string Copy(string S, int Index, int Count) {
			if (S == null || Index > S.Length) return "";
			return S.Substring(Index - 1, Math.Min(Count, S.Length - Index + 1));
		}

		internal void ButtonRect(object Sender) {
			(Sender as Borland.Vcl.ExtCtrls.TTimer).Enabled = false;
		}
		
	}
}
