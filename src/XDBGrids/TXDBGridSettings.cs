/*
 * Saves and restores a grid's column layout as name=value lines in an ini file or registry
 * section. GetLayout turns the grid state into the shared FLayout list, and SetLayout applies such
 * a list back to the grid. Both call the grid's OnLayout handler last, with Apply false when
 * saving and true when applying. The read, save, erase and exists calls work on a given
 * TCustomIniFile, or on a store that CreateIniFile opens and they free. Unless set, the section is
 * "FormName.GridName".
 */
using System;
using System.ComponentModel;
using Borland.Vcl.Classes;
using Borland.Vcl.IniFiles;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using Forms = Borland.Vcl.Forms.Unit;
namespace XDBGrids {
  
	public class TXDBGridSettings : MarshalByRefObject, IDisposable {
		public TXDBGridSettings (TXCustomDBGrid AGrid) {
			FGrid = AGrid;
			FLayout = new TStringList();
			Options = TXSettingsOptions.soLoadLayout | TXSettingsOptions.soSaveLayout;
		}
		
		[Browsable(false)]
		public string DefaultFileName {
			get { return GetDefaultFileName(); }
		}
		
		string GetDefaultFileName() {
			string Result;
			// IniFile mode uses the default ini file name; registry mode uses the default registry
			// key.
			if (FIniFile) Result = Unit.DefaultIniFileName;
			else Result = Unit.DefaultRegistryKey;
			// Only ini mode falls back to the executable's path with ".ini"; an empty registry key
			// is left as it is.
			if (FIniFile && string.IsNullOrEmpty(Result)) Result = SysUtils.ChangeFileExt(Forms.Application.ExeName, ".ini");
			return Result;
		}
		
		[Browsable(false)]
		public string DefaultSection {
			get { return GetDefaultSection(); }
		}
		
		string GetDefaultSection() {
			Borland.Vcl.Forms.TCustomForm FParentForm;
			string Result = Grid.Name;
			FParentForm = Forms.GetParentForm(Grid,true);
			// FFormName keeps the last form name found, so a grid later taken off its form still
			// gets the old prefix.
			if (FParentForm != null) FFormName = FParentForm.Name;
			if (!string.IsNullOrEmpty(FFormName)) Result = FFormName + "." + Result;
			return Result;
		}
		
		[Browsable(false)]
		public TXCustomDBGrid Grid {
			get { return FGrid; }
		}

		[DefaultValue((short)0), Browsable(true)]
		public bool Active {
			get { return FActive; }
			set { FActive = value; }
		}

		[Browsable(true)]
		public string FileName {
			get { return FFileName; }
			set { FFileName = value; }
		}

		[DefaultValue((short)0), Browsable(true)]
		public bool IniFile {
			get { return FIniFile; }
			set { FIniFile = value; }
		}

		public TStrings Layout {
			get { return GetLayout();}
			set { SetLayout(value);}
		}

		/// <summary>
		/// Returning false keeps Layout from being streamed with the component.
		/// </summary>
		public bool stored_Layout() {
			return false;
		}

		void SetLayout(TStrings Value) {
			TXColumn FColumn;
			int I;
			if (Value != null) FLayout.Assign(Value);
			// Columns are restored only when the saved count equals the grid's column count. With
			// "Columns=3" and four grid columns, all column lines are skipped, but the options
			// below still apply.
			if (SysUtils.StrToIntDef(FLayout.get_Values("Columns"),0) == Grid.Columns.Count) 
			{
				for ( I = 0; I < Grid.Columns.Count; I++) 
				{
					string FValue = FLayout.get_Values("Column" + SysUtils.IntToStr(I + 1));
					// The fields are read in the order GetLayout writes them: field name, width,
					// visible, expanded, report visible. Each read defaults to the column's
					// current value, so a short line keeps the rest unchanged.
					FColumn = Grid.FindColumn(Unit.ScanStr(ref FValue,""),I);
					if (FColumn != null) {
						FColumn.MoveTo(I);
						FColumn.WidthBase = Unit.ScanInt(ref FValue,FColumn.WidthBase,"");
						FColumn.Visible = Unit.ScanInt(ref FValue,FColumn.Visible ? 1 : 0,"") == 1;
						FColumn.Expanded = Unit.ScanInt(ref FValue,FColumn.Expanded ? 1 : 0,"") == 1;
						FColumn.Report.Visible = Unit.ScanInt(ref FValue,FColumn.Report.Visible ? 1 : 0,"") == 1;
					}
				} 
			}
			if ((Options & TXSettingsOptions.soOrderFields) != 0 && FLayout.IndexOfName("OrderFields") >= 0) Grid.OrderFields = FLayout.get_Values("OrderFields");
			if ((Options & TXSettingsOptions.soLinesCount) != 0) Grid.LinesCount = SysUtils.StrToIntDef(FLayout.get_Values("LinesCount"),Grid.LinesCount);
			if ((Options & TXSettingsOptions.soStretchMode) != 0) Grid.StretchMode = SysUtils.StrToIntDef(FLayout.get_Values("StretchMode"),(Grid.StretchMode ? 1 : 0)) == 1;
			DoLayout(FLayout,true);
		}
		
		public void ApplyLayout() {
			SetLayout(null);
		}

		[DefaultValue((short)3), Browsable(true)]
		public TXSettingsOptions Options {
			get { return FOptions; }
			set { FOptions = value; }
		}

		public string Section {
			get { return GetSection(); }
			set { SetSection(value); }
		}

		void SetSection(string Value) {
			// Setting the section to the default stores it as empty, so the section keeps
			// following any later form or grid rename.
			if ((Value ?? "") == (DefaultSection ?? "")) FSection = ""; else FSection = Value;
		}

		public bool stored_Section() {
			return IsSectionStored();
		}

		string GetSection() {
			string Result = FSection;
			if (string.IsNullOrEmpty(Result)) Result = DefaultSection;
			return Result;
		}

		bool IsSectionStored() {
			return !string.IsNullOrEmpty(FSection);
		}

		public void LoadLayout(TCustomIniFile IniFile = null) {
			ReadLayout(IniFile);
			ApplyLayout();
		}
		
		public bool LayoutExists(TCustomIniFile IniFile = null) {
			bool FCreate;
			FCreate = CreateIniFile(ref IniFile);
			try {
				return IniFile.SectionExists(Section);
			}
			finally {
				if (FCreate) IniFile.Free();
			}
		}

		/// <summary>
		/// The list is cleared first, so a missing section yields an empty list. Applying that list
		/// leaves columns alone unless the grid has no columns, since a missing "Columns" counts as
		/// 0.
		/// </summary>
		public TStrings ReadLayout(TCustomIniFile IniFile = null) {
			bool FCreate;
			FCreate = CreateIniFile(ref IniFile);
			try {
				FLayout.Clear();
				if (IniFile.SectionExists(Section)) IniFile.ReadSectionValues(Section,FLayout);
			}
			finally {
				if (FCreate) IniFile.Free();
			}
			return FLayout;
		}

		TStrings GetLayout() {
			TXColumn FColumn;
			int I;
			string FFormat;
			FFormat = Unit.DefaultDelimiter;
			// Gives lines such as "Column1=CustName<d>120<d>1<d>0<d>1", with <d> being the default
			// delimiter.
			FFormat = "Column%d=%s" + FFormat + "%d" + FFormat + "%d" + FFormat + "%d" + FFormat + "%d";
			// GetLayout rebuilds the same list that Layout and ReadLayout return, so a list read
			// earlier is overwritten.
			FLayout.Clear();
			if ((Options & TXSettingsOptions.soUserSettings) != 0) 
			{
				FLayout.Add(SysUtils.Format("AutoLoadLayout=%d",new object[]{(Options & TXSettingsOptions.soLoadLayout) != 0 ? 1 : 0}));
				FLayout.Add(SysUtils.Format("AutoSaveLayout=%d",new object[]{(Options & TXSettingsOptions.soSaveLayout) != 0 ? 1 : 0}));
			}
			FLayout.Add(SysUtils.Format("Columns=%d",new object[]{Grid.Columns.Count}));
			for ( I = 0; I < Grid.Columns.Count; I++) 
			{
				FColumn = Grid.Columns[I];
				FLayout.Add(SysUtils.Format(FFormat, new object[]{I + 1, FColumn.FieldName, FColumn.WidthBase, (FColumn.Visible ? 1 : 0), (FColumn.Expanded ? 1 : 0), (FColumn.Report.Visible ? 1 : 0)}));
			} 
			if ((Options & TXSettingsOptions.soOrderFields) != 0) FLayout.Add(SysUtils.Format("OrderFields=%s",new object[]{Grid.OrderFields}));
			if ((Options & TXSettingsOptions.soLinesCount) != 0) FLayout.Add(SysUtils.Format("LinesCount=%d",new object[]{Grid.LinesCount}));
			if ((Options & TXSettingsOptions.soStretchMode) != 0) FLayout.Add(SysUtils.Format("StretchMode=%d",new object[]{(Grid.StretchMode ? 1 : 0)}));
			DoLayout(FLayout,false);
			return FLayout;
		}

		public void EraseLayout(TCustomIniFile IniFile = null) {
			bool FCreate;
			FCreate = CreateIniFile(ref IniFile);
			try {
				if (IniFile.SectionExists(Section)) IniFile.EraseSection(Section);
			}
			finally {
				if (FCreate) IniFile.Free();
			}
		}

		public void SaveLayout(TCustomIniFile IniFile = null) {
			int I;
			bool FCreate;
			FCreate = CreateIniFile(ref IniFile);
			try {
				GetLayout();
				// Erasing first removes keys that the new layout no longer writes, such as
				// OrderFields after soOrderFields is cleared.
				if (IniFile.SectionExists(Section)) IniFile.EraseSection(Section);
				for ( I = 0; I < FLayout.Count; I++) 
				IniFile.WriteString(Section,FLayout.get_Names(I),FLayout.get_ValueFromIndex(I));
			}
			finally {
				if (FCreate) IniFile.Free();
			}
		}
		
		protected internal virtual bool CreateIniFile (ref TCustomIniFile  IniFile) {
			// The result is true only when this method opens the store; callers free it then and
			// leave a passed-in store to its owner.
			bool Result = IniFile == null;
			string FFile;
			if (Result) {
				FFile = FileName;
				if (string.IsNullOrEmpty(FFile)) FFile = DefaultFileName;
				if (FIniFile) IniFile = new TIniFile(FFile);
				else IniFile = new Borland.Vcl.Registry.TRegistryIniFile(FFile);
			}
			return Result;
		}
		
		protected internal virtual void DoLayout (TStrings ALayout, bool Apply) {
			if (Grid.OnLayout != null) Grid.OnLayout.Invoke(Grid,ALayout,Apply);
		}
		
		protected internal virtual void AutoSaveLayout () {
			if ((Options & TXSettingsOptions.soSaveLayout) != 0) SaveLayout(null);
		}
		 
		public virtual void Dispose() {
			if (!FDisposed) {
				object FLayoutObj = FLayout;
				// FreeAndNil takes an object reference, so FLayout goes through a local and ends
				// up null; the FDisposed flag makes a second Dispose do nothing.
				SysUtils.FreeAndNil(ref FLayoutObj);
				FLayout = FLayoutObj as TStrings;
				FDisposed = true;
			}
		}
		internal TXCustomDBGrid FGrid;
		internal TStrings FLayout;
		internal bool FIniFile;
		internal TXSettingsOptions FOptions;
		internal string FSection;
		internal string FFileName;
		internal bool FActive;
		internal string FFormName;
		private bool FDisposed;
	}
}
