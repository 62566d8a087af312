// Stand-in for DataDynamics.ActiveReports.Design.Designer. A report designer is not rebuilt here:
// this plain control loads the layout file it is given, shows its text for editing and saves it.
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design
{
	public enum MeasurementUnits { Inches, Centimeters }
	public delegate void SelChangedDelegate();

	public class Selection : CollectionBase
	{
		public object this[int index] { get { return List[index]; } }
	}

	public class Designer : TextBox
	{
		public event SelChangedDelegate SelectionChanged;
		public Designer() { Multiline = true; ScrollBars = ScrollBars.Both; WordWrap = false; }
		public MeasurementUnits DesignUnits { get; set; }
		public bool DrawGrid { get; set; }
		public int GridX { get; set; }
		public int GridY { get; set; }
		public bool IsDirty { get; set; }
		public bool LockControls { get; set; }
		public bool ShowDataSourceIcon { get; set; }
		public bool SnapGrid { get; set; }
		public object ToolBoxItem { get; set; }
		public Selection Selection { get; } = new Selection();
		public void LoadReport(string fileName) { Text = File.ReadAllText(fileName); IsDirty = false; if (SelectionChanged != null) SelectionChanged(); }
		public void SaveReport(string fileName) { File.WriteAllText(fileName, Text); IsDirty = false; }
	}
}
