/*
 * Drives the About form and the machine authorization form on the UI thread through Ui.Run,
 * checking what they show and what they leave behind in WebServicesLayer. Authorize is the shared
 * step: it ticks IsAuthorized on this machine's grid row and saves, expecting exactly one success
 * message. Message boxes are read from a Dialogs scope and compared with an exact array.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
	public class AboutAuthorizeTests
	{
		static void Authorize(frmAuthorizeMachines f)
		{
			UltraGrid grid = Ui.Field<UltraGrid>(f, "UGList");
			// Single fails the test unless exactly one recorded row carries this machine's
			// processor ID; the new-row placeholder is excluded so it cannot match.
			DataGridViewRow row = ((DataGridView)grid).Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && (string)r.Cells["CPUProcessorId"].Value == Helper.GetMachineID());
			Ui.EditCell(grid, row.Index, "IsAuthorized", true);
			using (Dialogs d = new Dialogs())
			{
				Ui.Click(f, "UBSave");
				Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
			}
		}

		[Fact]
		public void AboutShowsTheProductVersionsMachineCompanyAndLicence()
		{
			Ui.Run(delegate
			{
				frmAbout f = Ui.Show<frmAbout>();
				Assert.Equal("DormeVan 物流管理系统", Ui.Field<UltraLabel>(f, "ULProductName").Text);
				ListBox files = Ui.Field<ListBox>(f, "LBFile");
				Assert.Equal(3, files.Items.Count);
				Assert.StartsWith("SystemFrameworks.dll", (string)files.Items[2]);
				Assert.EndsWith("1.0.0.0", (string)files.Items[2]);
				Assert.Equal(Helper.GetMachineID(), Ui.Field<UltraLabel>(f, "ULProcessorId").Text);
				Assert.Equal("示范物流有限公司", Ui.Field<UltraLabel>(f, "ULCompanyInfo").Text);
				Assert.Equal("10", Ui.Field<UltraLabel>(f, "ULLicense").Text);
			});
		}

		[Fact]
		public void AuthorizesThisMachineThenAboutOpensTheDatabaseSync()
		{
			Ui.Run(delegate
			{
				frmAuthorizeMachines f = Ui.Show<frmAuthorizeMachines>();
				// The list holds the recorded machines only: Insert adds none.
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGList");
				int machines = grid.Rows.Count;
				Ui.Key(grid, Keys.Insert);
				Assert.Equal(machines, grid.Rows.Count);
				Authorize(f);
				f.Close();
				// Read back after the form is closed: the save must have stored admin as the
				// authorizer and a non-null time, and Helper.IsVIPClient must now be true.
				DataRow machine = WebServicesLayer.GetAuthorizedMachineByCondition("WHERE CPUProcessorId=@p0", Helper.GetMachineID()).Tables[0].Rows[0];
				Assert.Equal("admin", machine["AuthorizedID"]);
				Assert.NotEqual(DBNull.Value, machine["AuthorizedTime"]);
				Assert.True(Helper.IsVIPClient());

				frmAbout about = new frmAbout();
				about.Show();
				bool opened = false;
				// The handler given to On receives the frmDBSync the double-click opens, closes it
				// and sets opened; the private handler is called by reflection with a null sender.
				using (Dialogs d = new Dialogs().On<frmDBSync>(delegate (frmDBSync sync) { opened = true; sync.Close(); }))
					typeof(frmAbout).GetMethod("PBAbout_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(about, new object[] { null, EventArgs.Empty });
				Assert.True(opened);
			});
		}

		[Fact]
		public void TheSwitchWarnsRefusesUnauthorizedMachinesAndTurnsOffAgain()
		{
			Ui.Run(delegate
			{
				frmAuthorizeMachines f = Ui.Show<frmAuthorizeMachines>();
				using (Dialogs d = new Dialogs())
				{
					// Turning the switch on shows one warning and stores AuthoriedSwitch as 1;
					// turning it off at the end stores 0.
					Ui.Field<UltraCheckEditor>(f, "UCEIsAuthorizeSwitchOn").Checked = true;
					Assert.Contains("所有未授权的机器都将不能登录", d.Messages.Single());
				}
				Assert.Equal("1", WebServicesLayer.GetSysParmValueBySysParmID("AuthoriedSwitch"));
				Assert.NotNull(frmMain.Login("admin", "123"));
				Authorize(f);
				Assert.Null(frmMain.Login("admin", "123"));
				Ui.Field<UltraCheckEditor>(f, "UCEIsAuthorizeSwitchOn").Checked = false;
				Assert.Equal("0", WebServicesLayer.GetSysParmValueBySysParmID("AuthoriedSwitch"));
			});
		}
	}
}
