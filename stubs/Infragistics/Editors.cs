// Stand-in for Infragistics.Win.UltraWinEditors and Infragistics.Win.Misc: each editor is the
// Windows Forms control that does its work, with the Infragistics members the forms call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType { Integer, Double, Decimal }

	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public event EventHandler ValueChanged;
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public bool SupportThemes { get; set; }
		public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
		[Bindable(true)]
		public object Value { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Bindings.Write(this, Text, "Text", "Value");
			if (ValueChanged != null) ValueChanged(this, e);
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		public event EventHandler CheckedValueChanged;
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public bool SupportThemes { get; set; }
		/// <summary>true, false, or DBNull when unset.</summary>
		[Bindable(true)]
		public object CheckedValue
		{
			get { return CheckState == CheckState.Indeterminate ? (object)DBNull.Value : Checked; }
			set
			{
				if (value == null || value == DBNull.Value) CheckState = ThreeState ? CheckState.Indeterminate : CheckState.Unchecked;
				else CheckState = Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked;
				// Also when the box does not change: the bound row takes the value set.
				Bindings.Write(this, CheckedValue, "CheckedValue", "Checked");
			}
		}
		protected override void OnCheckStateChanged(EventArgs e)
		{
			base.OnCheckStateChanged(e);
			Bindings.Write(this, CheckedValue, "CheckedValue", "Checked");
			if (CheckedValueChanged != null) CheckedValueChanged(this, e);
		}
		// Mono's Checked setter raises CheckedChanged alone.
		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			Bindings.Write(this, CheckedValue, "CheckedValue", "Checked");
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		bool empty;
		public new event EventHandler ValueChanged;
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public string MaskInput { get; set; }
		string formatString;
		/// <summary>How the date shows; a short date when none is given.</summary>
		public string FormatString
		{
			get { return formatString; }
			set { formatString = value; CustomFormat = string.IsNullOrEmpty(value) ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : value; }
		}
		public bool SupportThemes { get; set; }
		/// <summary>
		/// ReadOnly here disables the picker, which greys it out and blocks focus, while the real
		/// editor's ReadOnly keeps it enabled and only stops edits.
		/// </summary>
		public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }
		public UltraDateTimeEditor() { ShowCheckBox = true; Format = DateTimePickerFormat.Custom; FormatString = null; }
		public DateTime DateTime { get { return base.Value; } set { base.Value = value < MinDate ? MinDate : value; } }
		/// <summary>A DateTime, or null when empty; a date string is taken as its date.</summary>
		[Bindable(true)]
		public new object Value
		{
			get { return empty ? null : (object)base.Value; }
			set
			{
				bool wasEmpty = empty;
				setting = true;
				try
				{
					empty = value == null || value == DBNull.Value || value.ToString() == "";
					Checked = !empty;
					if (!empty) base.Value = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString(), CultureInfo.CurrentCulture);
				}
				finally { setting = false; }
				Bindings.Write(this, Value, "Value");
				if (wasEmpty != empty && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}
		bool setting;
		// Mono's box, ticked or unticked by the user, raises no ValueChanged: it is taken when the mouse or key goes up.
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); TakeChecked(); }
		protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); TakeChecked(); }
		void TakeChecked() { if (empty != (ShowCheckBox && !Checked)) OnValueChanged(EventArgs.Empty); }
		protected override void OnValueChanged(EventArgs e)
		{
			if (!setting) empty = ShowCheckBox && !Checked;
			base.OnValueChanged(e);
			if (!setting) Bindings.Write(this, Value, "Value");
			if (ValueChanged != null) ValueChanged(this, e);
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraNumericEditor : TextBox, ISupportInitialize
	{
		public event EventHandler ValueChanged;
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public NumericType NumericType { get; set; }
		/// <summary>
		/// MaskInput, FormatString and Nullable are only stored here, so the box takes any text and
		/// shows it as typed, whereas the real editor limits input to its mask and formats the
		/// number.
		/// </summary>
		public string MaskInput { get; set; }
		public string FormatString { get; set; }
		public bool Nullable { get; set; }
		public bool SupportThemes { get; set; }
		public UltraNumericEditor() { Text = "0"; }
		/// <summary>The number typed (int, double or decimal by NumericType), DBNull when empty.</summary>
		[Bindable(true)]
		public object Value
		{
			get
			{
				decimal d;
				if (!decimal.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return DBNull.Value;
				if (NumericType == NumericType.Integer) return (int)d;
				if (NumericType == NumericType.Double) return (double)d;
				return d;
			}
			set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
		}
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Bindings.Write(this, Value, "Value", "Text");
			if (ValueChanged != null) ValueChanged(this, e);
		}
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A set of radio buttons, one per item; Value is the checked item's DataValue.</summary>
	public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
	{
		readonly ValueListItemsCollection items = new ValueListItemsCollection();
		int checkedIndex = -1;
		public event EventHandler ValueChanged;
		public UltraOptionSet() { items.Changed += delegate { Rebuild(); }; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance ItemAppearance { get; set; }
		public Appearance Appearance { get; set; }
		public int ItemSpacingHorizontal { get; set; }
		public int ItemSpacingVertical { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public ValueListItemsCollection Items { get { return items; } }
		public int CheckedIndex
		{
			get { return checkedIndex; }
			set
			{
				if (checkedIndex == value) return;
				checkedIndex = value;
				for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
				Bindings.Write(this, Value, "Value");
				if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}
		public ValueListItem CheckedItem { get { return checkedIndex < 0 || checkedIndex >= items.Count ? null : items[checkedIndex]; } }
		[Bindable(true)]
		public object Value
		{
			get { return CheckedItem == null ? null : CheckedItem.DataValue; }
			set
			{
				int index = -1;
				for (int i = 0; i < items.Count; i++) if (object.Equals(items[i].DataValue, value)) index = i;
				CheckedIndex = index;
			}
		}
		void Rebuild()
		{
			Controls.Clear();
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton rb = new RadioButton();
				rb.Text = items[i].DisplayText;
				rb.AutoSize = true;
				rb.Checked = i == checkedIndex;
				int index = i;
				rb.CheckedChanged += delegate { if (rb.Checked) CheckedIndex = index; };
				Controls.Add(rb);
			}
		}
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.Misc
{
	public enum GroupBoxViewStyle { Default, Office2003, Office2007, VisualStudio2005, XP }

	public class UltraLabel : Label
	{
		public Appearance Appearance { get; set; }
		public bool SupportThemes { get; set; }
		/// <summary>
		/// HotTracking is only stored in this stub, so the label never changes its look under the
		/// mouse as the real one does when it is set.
		/// </summary>
		public bool HotTracking { get; set; }
	}

	public class UltraButton : Button
	{
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool SupportThemes { get; set; }
		public Appearance HotTrackAppearance { get; set; }
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public GroupBoxViewStyle ViewStyle { get; set; }
		public bool SupportThemes { get; set; }
		public Appearance Appearance { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>The designers' flow layout component; the controls keep their designed places.</summary>
	public class UltraFlowLayoutManager : Component, ISupportInitialize
	{
		public UltraFlowLayoutManager(IContainer container) { if (container != null) container.Add(this); }
		public Control ContainerControl { get; set; }
		public int HorizontalGap { get; set; }
		public int VerticalGap { get; set; }
		public Orientation Orientation { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
