// Stand-in for Infragistics.Win.UltraWinGrid: UltraGrid over DataGridView and UltraCombo over
// ComboBox, with the layout objects the designers fill (bands, columns, value lists, override).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum AllowAddNew { Default, No, Yes, TabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
	public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate, OnRowActivate }

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; private set; }
	}
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; private set; }
	}
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; private set; }
	}
	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
		public UltraGridRow[] Rows { get; private set; }
		public bool DisplayPromptMsg { get; set; }
	}

	public class UltraGridOverride
	{
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
	}

	public class ColumnHeader
	{
		string caption;
		internal UltraGridColumn column;
		public string Caption { get { return caption; } set { caption = value; if (column != null && column.view != null) column.view.HeaderText = value; } }
		public int VisiblePosition { get; set; }
	}

	public class RowLayoutColumnInfo
	{
		public Size PreferredCellSize { get; set; }
	}

	public class UltraGridColumn
	{
		internal DataGridViewColumn view;
		bool hidden;
		public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(); Header.Caption = key; Header.column = this; }
		public UltraGridColumn(string key, int index) : this(key) { Header.VisiblePosition = index; }
		public UltraGridColumn(string key, int index, bool hidden) : this(key, index) { Hidden = hidden; }
		public string Key { get; private set; }
		public ColumnHeader Header { get; private set; }
		public bool Hidden { get { return hidden; } set { hidden = value; if (view != null) view.Visible = !value; } }
		public int Width { get; set; }
		public Activation CellActivation { get; set; }
		/// <summary>
		/// CellAppearance, CellMultiLine and ButtonDisplayStyle are stored and never read, so cells
		/// keep the DataGridView look and stay single-line, whereas the real column applies these
		/// settings.
		/// </summary>
		public Appearance CellAppearance { get; set; }
		public DefaultableBoolean CellMultiLine { get; set; }
		public Type DataType { get; set; }
		public string Format { get; set; }
		public string NullText { get; set; }
		public object DefaultCellValue { get; set; }
		public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
		public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
		IValueList valueList;
		/// <summary>Set on a bound grid, the column's cells become a drop-down of the list (or text again).</summary>
		public IValueList ValueList
		{
			get { return valueList; }
			set { valueList = value; if (view != null && view.DataGridView is UltraGrid) ((UltraGrid)view.DataGridView).ReplaceViewColumn(this); }
		}
		internal void CopyDesign(UltraGridColumn design)
		{
			Header.Caption = design.Header.Caption; Header.VisiblePosition = design.Header.VisiblePosition;
			hidden = design.Hidden; Width = design.Width; CellActivation = design.CellActivation;
			Format = design.Format; NullText = design.NullText; ValueList = design.ValueList;
		}
	}

	public class ColumnsCollection : IEnumerable
	{
		readonly ArrayList list = new ArrayList();
		public int Count { get { return list.Count; } }
		public UltraGridColumn this[int index] { get { return (UltraGridColumn)list[index]; } }
		public UltraGridColumn this[string key]
		{
			get
			{
				foreach (UltraGridColumn c in list) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
				throw new ArgumentException("Key not found: " + key);
			}
		}
		public bool Exists(string key) { foreach (UltraGridColumn c in list) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return true; return false; }
		public bool Contains(string key) { return Exists(key); }
		public void Add(UltraGridColumn column) { list.Add(column); }
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) list.Add(c); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraGridBand
	{
		/// <summary>
		/// parentIndex is ignored, and DataBind builds a single band, so tables related to the
		/// bound one never appear as child bands the way they do in the real grid.
		/// </summary>
		public UltraGridBand(string key, int parentIndex) { Key = key; }
		public string Key { get; private set; }
		public ColumnsCollection Columns { get; } = new ColumnsCollection();
		/// <summary>
		/// ColHeadersVisible and SummaryFooterCaption are only stored here, so headers always show
		/// and no summary footer is drawn, unlike the real band.
		/// </summary>
		public bool ColHeadersVisible { get; set; }
		public string SummaryFooterCaption { get; set; }
		/// <summary>
		/// Nothing reads a band's Override in this stub; only DisplayLayout.Override decides
		/// adding, updating and deleting, whereas in the real grid a band's override settings take
		/// precedence over the layout's.
		/// </summary>
		public UltraGridOverride Override { get; } = new UltraGridOverride();
	}

	public class BandsCollection : IEnumerable
	{
		internal readonly ArrayList list = new ArrayList();
		public int Count { get { return list.Count; } }
		public UltraGridBand this[int index] { get { return (UltraGridBand)list[index]; } }
		public void Add(UltraGridBand band) { list.Add(band); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UltraGridLayout
	{
		public BandsCollection Bands { get; } = new BandsCollection();
		/// <summary>The bands the designer wrote; their columns' settings apply when the grid binds.</summary>
		public BandsCollection BandsSerializer { get; } = new BandsCollection();
		public ValueListsCollection ValueLists { get; private set; } = new ValueListsCollection();
		public UltraGridOverride Override { get; private set; } = new UltraGridOverride();
		/// <summary>
		/// Only the value lists and the layout's override are reset here; the bands, their columns
		/// and BandsSerializer stay as they were, while the real ResetDisplayLayout returns the
		/// whole layout to its defaults.
		/// </summary>
		public void Reset() { ValueLists = new ValueListsCollection(); Override = new UltraGridOverride(); }
	}

	public class UltraGridCell
	{
		public UltraGridCell(UltraGridRow row, string key) { Row = row; Column = new UltraGridColumn(key); }
		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }
		public object Value
		{
			get
			{
				DataGridViewCell cell = Row.ViewCell(Column.Key);
				if (cell != null && cell.OwningRow.DataGridView.IsCurrentCellInEditMode && cell.IsInEditMode) return cell.EditedFormattedValue;
				return Row.ListObject == null ? null : Row.ListObject[Column.Key];
			}
			set { Row.ListObject.Row[Column.Key] = value == null ? DBNull.Value : value; }
		}
		public string Text { get { object v = Value; return v == null ? "" : v.ToString(); } }
	}

	public class CellsCollection
	{
		readonly UltraGridRow row;
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		public UltraGridCell this[string key] { get { return new UltraGridCell(row, key); } }
		public UltraGridCell this[int index] { get { return new UltraGridCell(row, row.ListObject.DataView.Table.Columns[index].ColumnName); } }
	}

	public class UltraGridRow
	{
		public readonly DataGridViewRow view;
		readonly DataRowView item;
		public UltraGridRow(DataRowView item) { this.item = item; }
		internal UltraGridRow(DataGridViewRow view) { this.view = view; }
		public DataRowView ListObject { get { return item ?? view.DataBoundItem as DataRowView; } }
		public CellsCollection Cells { get { return new CellsCollection(this); } }
		public int Index { get { return view == null ? -1 : view.Index; } }
		public bool Selected { get { return view != null && view.Selected; } set { if (view != null) view.Selected = value; } }
		public void Delete() { ListObject.Delete(); }
		internal DataGridViewCell ViewCell(string key)
		{
			if (view == null || view.DataGridView == null) return null;
			DataGridViewColumn c = view.DataGridView.Columns[key];
			return c == null ? null : view.Cells[c.Index];
		}
	}

	public class RowsCollection : IEnumerable
	{
		readonly DataGridView grid;
		internal RowsCollection(DataGridView grid) { this.grid = grid; }
		public int Count { get { int n = 0; foreach (DataGridViewRow r in grid.Rows) if (!r.IsNewRow) n++; return n; } }
		public UltraGridRow this[int index] { get { return new UltraGridRow(grid.Rows[index]); } }
		public IEnumerator GetEnumerator()
		{
			ArrayList rows = new ArrayList();
			foreach (DataGridViewRow r in grid.Rows) if (!r.IsNewRow) rows.Add(new UltraGridRow(r));
			return rows.GetEnumerator();
		}
	}

	public class UltraGrid : DataGridView
	{
		object dataSource;
		bool binding;
		public event InitializeLayoutEventHandler InitializeLayout;
		public event RowEventHandler AfterRowInsert;
		public event CellEventHandler AfterCellUpdate;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

		public UltraGrid()
		{
			DisplayLayout = new UltraGridLayout();
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		}
		public UltraGridLayout DisplayLayout { get; private set; }
		public Appearance Appearance { get; set; }
		/// <summary>
		/// Setting DataSource only stores it, so nothing shows until DataBind is called, whereas
		/// the real grid binds as soon as DataSource is set.
		/// </summary>
		public new object DataSource { get { return dataSource; } set { dataSource = value; } }
		public new RowsCollection Rows { get { return new RowsCollection(this); } }
		public UltraGridRow ActiveRow
		{
			get { return CurrentRow == null || CurrentRow.IsNewRow ? null : new UltraGridRow(CurrentRow); }
			set
			{
				if (value == null || value.view == null) return;
				foreach (DataGridViewCell c in value.view.Cells) if (c.Visible) { CurrentCell = c; return; }
			}
		}
		public void ResetDisplayLayout() { DisplayLayout.Reset(); }

		/// <summary>Binds DataSource: lays out the band from the data and the designer, fires InitializeLayout, shows the rows.</summary>
		public void DataBind()
		{
			DataView dataView = dataSource as DataView;
			if (dataView == null && dataSource is DataTable) dataView = ((DataTable)dataSource).DefaultView;
			// Only a DataSet's first table is bound, and its relations are not followed; the real
			// grid shows related tables beneath it as child bands.
			if (dataView == null && dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0) dataView = ((DataSet)dataSource).Tables[0].DefaultView;
			binding = true;
			try
			{
				base.DataSource = null;
				Columns.Clear();
				DisplayLayout.Bands.list.Clear();
				if (dataView == null) return;
				UltraGridBand band = new UltraGridBand(dataView.Table.TableName, -1);
				UltraGridBand design = DisplayLayout.BandsSerializer.Count > 0 ? DisplayLayout.BandsSerializer[0] : null;
				// The designer's unbound columns (a DataType and no data column) hold their values beside the data.
				if (design != null)
					foreach (UltraGridColumn col in design.Columns)
						if (col.DataType != null && !dataView.Table.Columns.Contains(col.Key)) dataView.Table.Columns.Add(col.Key, col.DataType);
				foreach (DataColumn dc in dataView.Table.Columns)
				{
					UltraGridColumn col = new UltraGridColumn(dc.ColumnName, dc.Ordinal + (design == null ? 0 : 1000));
					col.DataType = dc.DataType;
					if (design != null && design.Columns.Exists(dc.ColumnName)) col.CopyDesign(design.Columns[dc.ColumnName]);
					band.Columns.Add(col);
				}
				DisplayLayout.Bands.Add(band);
				if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
				bool readOnlyGrid = DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
				ArrayList ordered = new ArrayList();
				foreach (UltraGridColumn col in band.Columns)
				{
					Columns.Add(NewViewColumn(col, readOnlyGrid));
					ordered.Add(col);
				}
				ordered.Sort(new PositionComparer());
				for (int i = 0; i < ordered.Count; i++) ((UltraGridColumn)ordered[i]).view.DisplayIndex = i;
				AllowUserToDeleteRows = DisplayLayout.Override.AllowDelete != DefaultableBoolean.False;
				ReadOnly = false;
				base.DataSource = dataView;
				if (CanAddRows && ContextMenuStrip == null)
				{
					ContextMenuStrip = new ContextMenuStrip();
					ContextMenuStrip.Items.Add("新增行", null, delegate { AddRow(); });
				}
			}
			finally { binding = false; }
		}

		class PositionComparer : IComparer
		{
			public int Compare(object x, object y) { return ((UltraGridColumn)x).Header.VisiblePosition.CompareTo(((UltraGridColumn)y).Header.VisiblePosition); }
		}

		static DataGridViewColumn NewViewColumn(UltraGridColumn col, bool readOnlyGrid)
		{
			DataGridViewColumn view = NewViewColumn(col);
			view.Name = col.Key;
			view.DataPropertyName = col.Key;
			view.HeaderText = col.Header.Caption;
			view.Visible = !col.Hidden;
			if (col.Width > 0) view.Width = col.Width;
			view.ReadOnly = readOnlyGrid || col.CellActivation != Activation.AllowEdit;
			col.view = view;
			return view;
		}

		internal void ReplaceViewColumn(UltraGridColumn col)
		{
			DataGridViewColumn old = col.view;
			int displayIndex = old.DisplayIndex;
			DataGridViewColumn view = NewViewColumn(col, old.ReadOnly);
			Columns.Insert(old.Index, view);
			Columns.Remove(old);
			view.DisplayIndex = displayIndex;
		}

		static DataGridViewColumn NewViewColumn(UltraGridColumn col)
		{
			ValueList list = col.ValueList as ValueList;
			if (list != null)
			{
				DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
				DataTable items = new DataTable();
				items.Columns.Add("DataValue", col.DataType ?? typeof(string));
				items.Columns.Add("DisplayText", typeof(string));
				foreach (ValueListItem item in list.ValueListItems)
				{
					try { items.Rows.Add(item.DataValue, item.DisplayText); }
					catch (ArgumentException) { }
				}
				combo.DataSource = items;
				combo.ValueMember = "DataValue";
				combo.DisplayMember = "DisplayText";
				combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
				return combo;
			}
			if (col.DataType == typeof(bool)) return new DataGridViewCheckBoxColumn();
			DataGridViewTextBoxColumn text = new DataGridViewTextBoxColumn();
			if (col.Format != null) text.DefaultCellStyle.Format = col.Format;
			return text;
		}

		/// <summary>Commits the pending edit to the bound rows.</summary>
		public void UpdateData()
		{
			// From AfterCellUpdate the edit is being committed already: Mono's EndEdit would commit it again, and round.
			if (IsCurrentCellInEditMode && !updatingCell) EndEdit();
			if (base.DataSource != null && BindingContext != null) BindingContext[base.DataSource].EndCurrentEdit();
			DataView dataView = base.DataSource as DataView;
			if (dataView == null) return;
			foreach (DataRowView drv in dataView) if (drv.IsEdit || drv.IsNew) drv.EndEdit();
			// A row added and left empty is not kept.
			foreach (DataRow row in dataView.Table.Select("", "", DataViewRowState.Added))
				if (Array.TrueForAll(row.ItemArray, delegate (object v) { return v == DBNull.Value; })) row.Delete();
		}

		/// <summary>As the grid's own update mode (on row change or lost focus): leaving the grid commits the row.</summary>
		protected override void OnLeave(EventArgs e)
		{
			UpdateData();
			base.OnLeave(e);
		}

		/// <summary>A value-list column shows the display text of its items.</summary>
		protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			base.OnCellFormatting(e);
			if (e.ColumnIndex < 0 || DisplayLayout.Bands.Count == 0) return;
			string key = Columns[e.ColumnIndex].Name;
			if (!DisplayLayout.Bands[0].Columns.Exists(key)) return;
			IValueList list = DisplayLayout.Bands[0].Columns[key].ValueList;
			string text = list == null || e.Value == null ? null : list.GetText(e.Value);
			if (text == null) return;
			e.Value = text;
			e.FormattingApplied = true;
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
		}

		protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
		{
			base.OnCurrentCellDirtyStateChanged(e);
			if (IsCurrentCellDirty && (CurrentCell is DataGridViewCheckBoxCell || CurrentCell is DataGridViewComboBoxCell)) CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
			DataGridViewRow row = base.Rows[e.RowIndex];
			if (row.IsNewRow || row.DataBoundItem == null) return;
			string key = Columns[e.ColumnIndex].Name;
			object value = row.Cells[e.ColumnIndex].Value ?? DBNull.Value;
			// Mono's combo cell keeps the text picked: a value-list cell stores its item's data value.
			ValueList list = DisplayLayout.Bands[0].Columns.Exists(key) ? DisplayLayout.Bands[0].Columns[key].ValueList as ValueList : null;
			if (list != null && list.GetText(value) == null)
				foreach (ValueListItem item in list.ValueListItems)
					if (item.DisplayText == value.ToString()) { value = item.DataValue; break; }
			((DataRowView)row.DataBoundItem)[key] = value;
			if (AfterCellUpdate == null || updatingCell) return;
			updatingCell = true;
			try { AfterCellUpdate(this, new CellEventArgs(new UltraGridRow(row).Cells[key])); }
			finally { updatingCell = false; }
		}
		bool updatingCell;

		/// <summary>
		/// The add-row: with AllowAddNew, Insert (or the grid menu's 新增行) adds a row to the bound rows, gives it
		/// the columns' DefaultCellValue, raises AfterRowInsert and moves to it. The grid's own add-row is not
		/// used: Mono's adds rows twice and loses its place. The row goes to the table, not through
		/// DataView.AddNew, whose EndEdit Mono's grid takes for a second row.
		/// </summary>
		void AddRow()
		{
			DataView dataView = base.DataSource as DataView;
			if (dataView == null || !CanAddRows) return;
			if (IsCurrentCellInEditMode) EndEdit();
			DataRow row = dataView.Table.NewRow();
			foreach (UltraGridColumn col in DisplayLayout.Bands[0].Columns)
				if (col.DefaultCellValue != null) row[col.Key] = col.DefaultCellValue;
			dataView.Table.Rows.Add(row);
			foreach (DataGridViewRow r in base.Rows)
				if (r.DataBoundItem is DataRowView && ((DataRowView)r.DataBoundItem).Row == row)
				{
					if (AfterRowInsert != null) AfterRowInsert(this, new RowEventArgs(new UltraGridRow(r)));
					ActiveRow = new UltraGridRow(r);
				}
		}

		bool CanAddRows { get { return DisplayLayout.Override.AllowAddNew != AllowAddNew.Default && DisplayLayout.Override.AllowAddNew != AllowAddNew.No; } }

		/// <summary>The Delete key: BeforeRowsDeleted may cancel, else the user confirms the prompt (Mono's grid deletes unasked).</summary>
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert && CanAddRows) { AddRow(); return true; }
			if (e.KeyCode != Keys.Delete || IsCurrentCellInEditMode || !AllowUserToDeleteRows || SelectedRows.Count == 0) return base.ProcessDataGridViewKey(e);
			ArrayList rows = new ArrayList();
			foreach (DataGridViewRow r in SelectedRows) if (!r.IsNewRow) rows.Add(new UltraGridRow(r));
			BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs((UltraGridRow[])rows.ToArray(typeof(UltraGridRow)), true);
			if (BeforeRowsDeleted != null) BeforeRowsDeleted(this, args);
			if (!args.Cancel && args.DisplayPromptMsg)
				args.Cancel = MessageBox.Show("确定要删除选中的行吗?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes;
			return args.Cancel || base.ProcessDataGridViewKey(e);
		}
	}

	/// <summary>A drop-down list bound to a table: ValueMember is stored, DisplayMember shown.</summary>
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		object dataSource;
		public event EventHandler ValueChanged;
		/// <summary>
		/// Items show only the DisplayMember text, one line per row, where the real UltraCombo
		/// drops down a grid of the table's columns.
		/// </summary>
		public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDownList; DisplayLayout = new UltraGridLayout(); }
		public UltraGridLayout DisplayLayout { get; private set; }
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		/// <summary>
		/// As in the date editor, ReadOnly disables the combo instead of keeping it enabled but
		/// uneditable as the real one does.
		/// </summary>
		public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
		public new object DataSource { get { return dataSource; } set { dataSource = value; } }
		public void DataBind()
		{
			object source = dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource;
			if (source is DataSet && ((DataSet)source).Tables.Count > 0) source = ((DataSet)source).Tables[0].DefaultView;
			string value = ValueMember, display = DisplayMember;
			binding = true;
			try
			{
				if (list != null) { list.ListChanged -= BeforeListChanged; list.ListChanged -= AfterListChanged; }
				base.DataSource = null;
				list = source as IBindingList;
				if (list != null) list.ListChanged += BeforeListChanged;
				base.DataSource = source;
				if (list != null) list.ListChanged += AfterListChanged;
				if (display != "") DisplayMember = display;
				if (value != "") ValueMember = value;
				SelectedIndex = -1;
			}
			finally { binding = false; }
		}
		bool binding;
		IBindingList list;
		object restoreValue;
		bool restoring;

		// Mono's ComboBox drops its selection when its list is reset (as DataSet.AcceptChanges does):
		// the value is kept across the reset.
		void BeforeListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType != ListChangedType.Reset || binding) return;
			restoreValue = Value;
			restoring = binding = true;
		}

		void AfterListChanged(object sender, ListChangedEventArgs e)
		{
			if (!restoring) return;
			Value = restoreValue;
			restoring = binding = false;
		}
		/// <summary>The selected row's ValueMember, null when nothing is selected.</summary>
		[Bindable(true)]
		public object Value
		{
			get
			{
				if (SelectedIndex < 0) return null;
				DataRowView drv = SelectedItem as DataRowView;
				return drv != null && ValueMember != "" ? drv[ValueMember] : SelectedItem;
			}
			set
			{
				FillItems();
				int index = -1;
				if (value != null && value != DBNull.Value)
					for (int i = 0; i < Items.Count; i++)
					{
						DataRowView drv = Items[i] as DataRowView;
						object v = drv != null && ValueMember != "" ? drv[ValueMember] : Items[i];
						if (v != null && v.ToString() == value.ToString()) { index = i; break; }
					}
				// Mono's ComboBox, emptied from an item other than the first, goes to the first: emptied from there, it stays.
				if (index < 0 && SelectedIndex > 0)
				{
					binding = true;
					try { SelectedIndex = -1; }
					finally { binding = false; }
				}
				SelectedIndex = index;
			}
		}
		/// <summary>Delete or Backspace empties the combo.</summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { Value = null; e.Handled = true; }
			base.OnKeyDown(e);
		}
		// Mono's ComboBox bound with no BindingContext yet (its tab page hidden) never fills its items when the page
		// is shown: it is bound again when shown or given a value.
		void FillItems() { if (list != null && Items.Count == 0 && list.Count > 0 && BindingContext != null) DataBind(); }
		protected override void OnVisibleChanged(EventArgs e) { FillItems(); base.OnVisibleChanged(e); }
		public UltraGridRow SelectedRow { get { DataRowView drv = SelectedItem as DataRowView; return drv == null ? null : new UltraGridRow(drv); } }
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (binding) return;
			Bindings.Write(this, Value, "Value");
			if (ValueChanged != null) ValueChanged(this, e);
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	/// <summary>Writes a grid's visible columns and rows to an Excel workbook (through NPOI).</summary>
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter() { }
		public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }
		public void Export(UltraGrid grid, string fileName)
		{
			NPOI.SS.UserModel.IWorkbook book = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)
				? (NPOI.SS.UserModel.IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
			NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : grid.Text);
			ArrayList columns = new ArrayList();
			foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) columns.Add(c);
			columns.Sort(new DisplayIndexComparer());
			NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
			for (int i = 0; i < columns.Count; i++) header.CreateCell(i).SetCellValue(((DataGridViewColumn)columns[i]).HeaderText);
			int r = 1;
			foreach (DataGridViewRow row in ((DataGridView)grid).Rows)
			{
				if (row.IsNewRow) continue;
				NPOI.SS.UserModel.IRow line = sheet.CreateRow(r++);
				for (int i = 0; i < columns.Count; i++)
				{
					object v = row.Cells[((DataGridViewColumn)columns[i]).Index].FormattedValue;
					// Every cell is written as its formatted text, so numbers and dates arrive in
					// the workbook as strings; the real exporter writes typed cell values.
					line.CreateCell(i).SetCellValue(v == null ? "" : v.ToString());
				}
			}
			using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create)) book.Write(fs);
		}
		class DisplayIndexComparer : IComparer
		{
			public int Compare(object x, object y) { return ((DataGridViewColumn)x).DisplayIndex.CompareTo(((DataGridViewColumn)y).DisplayIndex); }
		}
	}
}
