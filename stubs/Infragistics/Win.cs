// Stand-in for Infragistics.Win (shared types of the Infragistics Windows Forms controls):
// appearances and the designers' display settings are plain values; value lists do the real work.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>
	/// The editors hand a changed value to their bindings at once: Mono's CurrencyManager.EndCurrentEdit,
	/// unlike the framework's, does not pull the controls' values before a save.
	/// </summary>
	internal static class Bindings
	{
		/// <summary>
		/// Writes back only bindings on the named properties whose manager has a current
		/// DataRowView, and only when that row's bound field, compared as text through
		/// Convert.ToString, differs from the new value; empty managers and other current items are
		/// skipped.
		/// </summary>
		internal static void Write(Control control, object value, params string[] properties)
		{
			foreach (Binding b in control.DataBindings)
			{
				if (Array.IndexOf(properties, b.PropertyName) < 0 || b.BindingManagerBase == null || b.BindingManagerBase.Count == 0) continue;
				DataRowView row = b.BindingManagerBase.Current as DataRowView;
				if (row == null || Convert.ToString(row[b.BindingMemberInfo.BindingField]) == Convert.ToString(value)) continue;
				b.WriteValue();
			}
		}
	}

	public enum VAlign { Default, Top, Middle, Bottom }
	public enum HAlign { Default, Left, Center, Right }
	public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
	public enum DefaultableBoolean { Default, True, False }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Flat, Office2000, OfficeXP, Office2003, Office2007, VisualStudio2005, StandardAlternate, OfficeXPButton, Office }
	public enum UIElementButtonStyle { Default, Button, ButtonNormal, WindowsXPCommandButton, WindowsVista, FlatBorderless, VisualStudio, VisualStudio2005Button, ButtonGlassy, Office2007RibbonButton }
	public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised }

	public class Appearance
	{
		public object Image { get; set; }
		public Alpha ImageAlpha { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public Alpha BackColorAlpha { get; set; }
		public Alpha BackColorDisabled { get; set; }
		public FontData FontData { get; } = new FontData();
	}

	public class FontData
	{
		public DefaultableBoolean Bold { get; set; }
		public string Name { get; set; }
		public float SizeInPoints { get; set; }
		public string BoldAsString { get; set; }
		public string ItalicAsString { get; set; }
		public string StrikeoutAsString { get; set; }
		public string UnderlineAsString { get; set; }
	}

	public interface IValueList
	{
		string GetText(object dataValue);
	}

	public class ValueListItem
	{
		public ValueListItem() { }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public override string ToString() { return DisplayText; }
	}

	public class ValueListItemsCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public ValueListItem this[int index] { get { return (ValueListItem)List[index]; } }
		public ValueListItem Add(object dataValue, string displayText) { ValueListItem item = new ValueListItem(dataValue, displayText); Add(item); return item; }
		public int Add(ValueListItem item) { return List.Add(item); }
		public void AddRange(ValueListItem[] items) { foreach (ValueListItem item in items) Add(item); }
		protected override void OnInsertComplete(int index, object value) { if (Changed != null) Changed(this, EventArgs.Empty); }
		protected override void OnClearComplete() { if (Changed != null) Changed(this, EventArgs.Empty); }
	}

	public class ValueList : IValueList
	{
		public ValueList() { }
		public ValueList(string key) { Key = key; }
		public string Key { get; set; }
		public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
		public string GetText(object dataValue)
		{
			foreach (ValueListItem item in ValueListItems)
				if (object.Equals(item.DataValue, dataValue) || (item.DataValue != null && dataValue != null && item.DataValue.ToString() == dataValue.ToString()))
					return item.DisplayText;
			return null;
		}
	}

	public class ValueListsCollection : CollectionBase
	{
		public ValueList this[string key] { get { foreach (ValueList v in List) if (v.Key == key) return v; return null; } }
		public ValueList this[int index] { get { return (ValueList)List[index]; } }
		public ValueList Add(string key) { ValueList v = new ValueList(key); List.Add(v); return v; }
		public bool Exists(string key) { return this[key] != null; }
	}
}
