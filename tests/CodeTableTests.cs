/*
 * Drives the code-table editors frmCodeTableMng and frmCodeTableMng2 through their grids and
 * checks three places. Each test picks a table in the ULBNavigator list bar, edits the UGCodeTable
 * grid and saves. It then checks the messages shown, the rows in the frmMain.memoryDB cache and
 * the rows read back from the database through WebServicesLayer. Rows are found by their displayed
 * text rather than by position, so the checks do not depend on the order the grid sorts them in.
 * The fixture data holds three countries, a PackType table with a CTN row, and two ports.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Xunit;

namespace DormeVan.Tests
{
	public class CodeTableTests
	{
		/// <summary>
		/// Treats the grid as a DataGridView and returns the one non-new row whose formatted text
		/// in column equals value. Single throws when no row or more than one row matches, so a
		/// wrong fixture fails here rather than editing the wrong row.
		/// </summary>
		static DataGridViewRow Row(UltraGrid grid, string column, string value)
		{
			return ((DataGridView)grid).Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && (string)r.Cells[column].FormattedValue == value);
		}

		[Fact]
		public void EditsAndAddsCodesThenTheCacheHoldsThem()
		{
			Ui.Run(delegate
			{
				frmCodeTableMng f = Ui.Show<frmCodeTableMng>();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGCodeTable");
				Ui.SelectItem(Ui.Field<UltraListBar>(f, "ULBNavigator"), "Country");
				// Country starts with three rows; counting before any edit pins down the state the
				// later assertions build on.
				Assert.Equal(3, grid.Rows.Count);
				// Only the English name of the existing 日本 row changes, so after saving the same
				// row must show "Nippon".
				Ui.EditCell(grid, Row(grid, "DefCN", "日本").Index, "DefEN", "Nippon");
				Ui.AddGridRow(grid, "DefCN", "德国", "DefEN", "Germany");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					// Exactly one message is expected, so saving must not ask anything before it
					// reports success.
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				DataTable country = frmMain.memoryDB.Tables["Country"];
				Assert.Equal("Nippon", country.Select("DefCN='日本'")[0]["DefEN"]);
				// The new row was added without an ID, so a non-empty ID here means the save
				// filled one in and copied it back into the cache.
				Assert.NotEqual("", country.Select("DefCN='德国'")[0]["ID"].ToString());
				// The grid's DefEN column is stored in the database as CountryDefEN, so this reads
				// the saved row under its stored column name.
				Assert.Equal(1, WebServicesLayer.GetDataSetBySQLCmd("SELECT * FROM Country WHERE CountryDefEN='Germany'").Tables[0].Rows.Count);
			});
		}

		[Fact]
		public void TakesTheCallersNewTruckRegionInTRMode()
		{
			Ui.Run(delegate
			{
				// The form is built with new rather than opened like the others because mode and
				// drtregion must be in place before Show, when the form first loads.
				frmCodeTableMng f = new frmCodeTableMng();
				f.mode = "TR";
				f.drtregion = frmMain.memoryDB.Tables["TRegion"].NewRow();
				f.drtregion["ID"] = "NS";
				f.drtregion["DefCN"] = "南山";
				f.Show();
				Ui.SelectItem(Ui.Field<UltraListBar>(f, "ULBNavigator"), "TRegion");
				// The two rows are expected to include the NS row handed in through drtregion,
				// which is not yet in the database.
				Assert.Equal(2, Ui.Field<UltraGrid>(f, "UGCodeTable").Rows.Count);
				// The dialogs are taken only to absorb whatever the save shows; no message is
				// checked here.
				using (Dialogs d = new Dialogs()) Ui.Click(f, "UBSave");
				// The caller's row reaches the database with its ID and Chinese name as set before
				// Show.
				Assert.Equal("南山", WebServicesLayer.GetDataSetBySQLCmd("SELECT TRegionDefCN FROM TRegion WHERE TRegionID='NS'").Tables[0].Rows[0][0]);
			});
		}

		[Fact]
		public void RefusesToDeleteCodesAndAsksToSaveWhenSwitching()
		{
			Ui.Run(delegate
			{
				frmCodeTableMng f = Ui.Show<frmCodeTableMng>();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGCodeTable");
				UltraListBar bar = Ui.Field<UltraListBar>(f, "ULBNavigator");
				Ui.SelectItem(bar, "PackType");
				// Yes answers the prompt to save changes when another table is picked, so
				// switching also saves.
				using (Dialogs d = new Dialogs().Reply(DialogResult.Yes))
				{
					// The first row is the current one: only leaving the grid commits its edit.
					Ui.EditCell(grid, Row(grid, "DefCN", "纸箱").Index, "DefBIG", "紙盒");
					// Leaving PackType with an uncommitted edit raises the save prompt, and the
					// Yes reply saves before Region loads.
					Ui.SelectItem(bar, "Region");
					// Deleting a code is refused, so the Region grid keeps both of its rows.
					Ui.DeleteGridRow(grid, 0);
					Assert.Equal(2, grid.Rows.Count);
					// The order matters: the save prompt and its success come from switching,
					// before the delete is refused.
					Assert.Equal(new[] { "数据已经修改！是否保存？", "保存成功!", "代码表不能删除！" }, d.Messages.ToArray());
				}
				// The edit made before switching reached the cache, proving the prompt's save ran.
				Assert.Equal("紙盒", frmMain.memoryDB.Tables["PackType"].Select("ID='CTN'")[0]["DefBIG"]);
			});
		}

		[Fact]
		public void TheSecondEditorAddsEditsAndDeletesRowsOfAConfiguredTable()
		{
			Ui.Run(delegate
			{
				frmCodeTableMng2 f = Ui.Show<frmCodeTableMng2>();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGCodeTable");
				// "28" is the list-bar key of the configured Port table in frmCodeTableMng2.
				Ui.SelectItem(Ui.Field<UltraListBar>(f, "ULBNavigator"), "28");
				// Headers come from the table's configuration, and the key column PortID is
				// hidden.
				Assert.Equal("港口名称", grid.Columns["PortName"].HeaderText);
				Assert.False(grid.Columns["PortID"].Visible);
				// CountryID holds a code but shows the country's name through a combo column.
				Assert.Equal("中国", Row(grid, "PortName", "盐田").Cells["CountryID"].FormattedValue);
				Assert.IsType<DataGridViewComboBoxColumn>(grid.Columns["CountryID"]);
				// Country and region are picked by their shown names; the saved row must hold
				// their codes, JP and EC.
				Ui.AddGridRow(grid, "PortName", "横滨", "CountryID", "日本", "RegionID", "华东");
				Ui.EditCell(grid, Row(grid, "PortName", "盐田").Index, "Memo", "深圳东");
				using (Dialogs d = new Dialogs().Reply(DialogResult.Yes))
				{
					// Deleting asks for confirmation, and the Yes reply lets it proceed; the save
					// then writes the add, edit and delete together.
					Ui.DeleteGridRow(grid, Row(grid, "PortName", "洛杉矶").Index);
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "确定要删除选中的行吗?", "保存成功！" }, d.Messages.ToArray());
				}
				DataTable ports = WebServicesLayer.GetPortByCondition("WHERE 1=1").Tables[0];
				// Of the two starting ports, 洛杉矶 is gone and 横滨 was added, leaving 横滨 and 盐田 in
				// name order.
				Assert.Equal(new[] { "横滨", "盐田" }, ports.Rows.Cast<DataRow>().Select(r => (string)r["PortName"]).OrderBy(n => n).ToArray());
				DataRow yokohama = ports.Select("PortName='横滨'")[0];
				// The new port's ID is generated on save and starts with "CT".
				Assert.StartsWith("CT", (string)yokohama["PortID"]);
				Assert.Equal("JP", yokohama["CountryID"]);
				Assert.Equal("EC", yokohama["RegionID"]);
				Assert.Equal("深圳东", ports.Select("PortName='盐田'")[0]["Memo"]);
				// The cache is refreshed to match the database: two ports after one add and one
				// delete.
				Assert.Equal(2, frmMain.memoryDB.Tables["Port"].Rows.Count);
			});
		}
	}
}
