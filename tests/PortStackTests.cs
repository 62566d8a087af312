/*
 * Runs the port and yard (stack) maintenance forms end to end. Each test runs inside Ui.Run and
 * opens a form, in "N" mode to add or in "M" mode with a key to edit. It types display text into
 * named controls and clicks UBSave, while a Dialogs scope records message-box texts and supplies
 * queued replies. Results are checked in three places: the form's controls, rows read back through
 * WebServicesLayer, and the frmMain.memoryDB cache.
 */
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinEditors;
using LHHComLib;
using Xunit;

namespace DormeVan.Tests
{
	public class PortStackTests
	{
		[Fact]
		public void AddsAPortAfterTheRequiredFieldMessagesAndKeepsTheDialogToContinue()
		{
			// The first save has no port name and the second has no country. Only the third
			// succeeds, so the three recorded messages match the three clicks in order.
			Ui.Run(delegate
			{
				frmPortMng f = Ui.Open<frmPortMng>("N", "");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UTEPortName", "蛇口");
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UCCountry", "中国");
					Ui.Type(f, "UCRegion", "华南");
					d.Reply(DialogResult.Yes);
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请输入港口名称！", "请选择所属国家！", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				Assert.Equal("", Ui.Field<UltraTextEditor>(f, "UTEPortName").Text);
				DataRow port = WebServicesLayer.GetPortByCondition("WHERE PortName='蛇口'").Tables[0].Rows[0];
				// The country is typed as display text but stored as the code "CN". A new port is
				// saved with IsBase false.
				Assert.Equal("CN", port["CountryID"]);
				Assert.Equal(false, port["IsBase"]);
				// Assert.Single fails if the reloaded cache holds the new port twice or not at
				// all.
				Assert.Single(frmMain.memoryDB.Tables["Port"].Select("PortName='蛇口'"));
			});
		}

		[Fact]
		public void EditsAPortAndReloadsTheCache()
		{
			Ui.Run(delegate
			{
				// Port 2 loads with its saved name and the country code "US" already filled in.
				frmPortMng f = Ui.Open<frmPortMng>("M", "2");
				Assert.Equal("洛杉矶", Ui.Field<UltraTextEditor>(f, "UTEPortName").Text);
				Assert.Equal("US", Ui.Field<ComboBoxHz2Py>(f, "UCCountry").Value);
				Ui.Type(f, "UTEPortName", "长滩");
				// An edit save ends the dialog with DialogResult.OK, and the cached row for port 2
				// must then carry the new name.
				using (Dialogs d = new Dialogs()) Ui.Click(f, "UBSave");
				Assert.Equal(DialogResult.OK, f.DialogResult);
				Assert.Equal("长滩", frmMain.memoryDB.Tables["Port"].Select("PortID='2'")[0]["PortName"]);
			});
		}

		[Fact]
		public void AddsAYardAndReloadsTheCacheWhenContinuing()
		{
			Ui.Run(delegate
			{
				frmStackMng f = Ui.Open<frmStackMng>("N", "");
				using (Dialogs d = new Dialogs())
				{
					Ui.Type(f, "UTEStackName", "蛇口堆场");
					Ui.Click(f, "UBSave");
					// The branch is chosen by display text and reaches the cache as the code "HK".
					Ui.Type(f, "UCBranch", "香港");
					d.Reply(DialogResult.Yes);
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请选择所属分公司!", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				Assert.Equal("HK", frmMain.memoryDB.Tables["Stack"].Select("StackName='蛇口堆场'")[0]["BranchID"]);
			});
		}

		[Fact]
		public void EditsAYard()
		{
			Ui.Run(delegate
			{
				// Yard 1 belongs to branch SZ. An edit save reports only the plain success
				// message, and the new person in charge is read back from the service as StackPIC.
				frmStackMng f = Ui.Open<frmStackMng>("M", "1");
				Assert.Equal("SZ", Ui.Field<ComboBoxHz2Py>(f, "UCBranch").Value);
				Ui.Type(f, "UTEPIC", "赵六");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("赵六", WebServicesLayer.GetStackByStackID("1").Tables[0].Rows[0]["StackPIC"]);
			});
		}
	}
}
