/*
 * Checks startup state and the main window. The tests expect Ui.Run to have logged in "admin" on
 * branch SZ with memoryDB loaded, so they read the frmMain statics directly. One test inspects the
 * MH menu and a permission. Another shows frmMain, clicks every MH item with any modal dialog
 * closed at once, and compares the MDI children. The rest call frmMain.Login with bad credentials
 * and with machine authorization turned on.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Xunit;

namespace DormeVan.Tests
{
	public class StartTests
	{
		[Fact]
		public void LogsInAndBuildsTheMenuFromSecuObj()
		{
			Ui.Run(delegate
			{
				Assert.Equal("admin", frmMain.operatorID);
				Assert.Equal("SZ", frmMain.branchID);
				Assert.Equal("ID", frmMain.memoryDB.Tables["Country"].Columns[0].ColumnName);
				using (frmMain main = new frmMain())
				{
					ToolStripMenuItem root = (ToolStripMenuItem)main.MainMenuStrip.Items["MH"];
					Assert.Equal("系统管理", root.Text);
					Assert.True(root.DropDownItems.ContainsKey("MH05"));
					Assert.True(Helper.IsAuthorized("CanModifyCoagentName"));
				}
			});
		}

		[Fact]
		public void OpensTheDefaultWindowsAndEveryScreenFromTheMenu()
		{
			Ui.Run(delegate
			{
				// The error log sits beside the data file with a .log extension. Its absence at
				// the end shows that no screen wrote an exception.
				string log = System.IO.Path.ChangeExtension(DormeVan.SystemFrameworks.ApplicationConfiguration.DataFile, ".log");
				frmMain main = new frmMain();
				main.Show();
				Ui.Pump();
				// After showing and pumping messages, exactly one default child is open. That is
				// why the later comparison skips the first child.
				Assert.IsType<DormeVan.WinSysMng.frmContainerSizeList>(main.MdiChildren.Single());
				ToolStripMenuItem root = (ToolStripMenuItem)main.MainMenuStrip.Items["MH"];
				foreach (ToolStripMenuItem item in root.DropDownItems)
				{
					// Any form a menu item shows is closed as soon as it appears, so the loop
					// never blocks on a modal dialog.
					using (Dialogs d = new Dialogs().On<Form>(delegate (Form dialog) { dialog.Close(); }))
						item.PerformClick();
					Ui.Pump();
				}
				// frmContainerSizeList appears here again after the default one, so its menu click
				// opens a second instance.
				Assert.Equal(new[] { "frmCoagentMng", "frmHKECoagentMng", "frmContainerSizeList", "frmCodeTableMng", "frmCodeTableMng2", "frmTextTemplateMng", "frmAuthorizeMachines", "frmExchangeRateMng" },
					main.MdiChildren.Skip(1).Select(f => f.GetType().Name).ToArray());
				Assert.False(System.IO.File.Exists(log), "no screen reported an exception");
			});
		}

		[Fact]
		public void RefusesAWrongPasswordAndAnUnknownOperator()
		{
			Ui.Run(delegate
			{
				// A wrong password and an unknown operator return the same message, so Login does
				// not reveal which one failed.
				Assert.Equal("用户名或密码错误!", frmMain.Login("admin", "124"));
				Assert.Equal("用户名或密码错误!", frmMain.Login("nobody", "123"));
			});
		}

		[Fact]
		public void RefusesAnUnauthorizedMachineWhenTheSwitchIsOn()
		{
			Ui.Run(delegate
			{
				// With AuthoriedSwitch saved as "1", Login refuses this machine and IsVIPClient
				// returns false.
				DataSet ds = WebServicesLayer.GetSysParmBySysParmID("AuthoriedSwitch");
				ds.Tables[0].Rows[0]["SysParmValue"] = "1";
				WebServicesLayer.SaveSysParm(ds);
				Assert.Contains("未授权", frmMain.Login("admin", "123"));
				Assert.False(Helper.IsVIPClient());
			});
		}
	}
}
