/*
 * Tests the partner form and the express-customer form through the steps a user takes. These are
 * 检测 (UBCheck), which clears or finds a short name, saving through its chain of prompts, and the
 * buttons that turn a partner into a customer or link it to one. Open first shows a main window
 * and makes the form its MDI child. CheckOpens reaches a saved partner by accepting the check
 * dialog, and Partner reads a partner back by its short name. The seed data relied on includes
 * partner 2, partner 1 under the short name 深圳, and customers 1 and 2.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace DormeVan.Tests
{
	public class CoagentTests
	{
		/// <summary>Opens the form as the menu does: an MDI child of the main window.</summary>
		static T Open<T>(string mode, string id) where T : frmBaseMng, new()
		{
			frmMain main = new frmMain();
			main.Show();
			// mode and id are set before Show, so they are in place when the form first appears;
			// Ui.Pump runs before the form is returned.
			T f = new T();
			f.mode = mode;
			f.id = id;
			f.MdiParent = main;
			f.Show();
			Ui.Pump();
			return f;
		}

		/// <summary>Opens the partner of that short name through 检测, as the user reaches a saved partner.</summary>
		static frmCoagentMng CheckOpens(string shortName)
		{
			frmCoagentMng f = Open<frmCoagentMng>("N", "");
			Ui.Type(f, "UTECoagentShort", shortName);
			// OK is clicked on the check dialog without choosing a row first.
			using (Dialogs d = new Dialogs().On<frmCoagentCheck>(delegate (frmCoagentCheck check) { Ui.Click(check, "UBOK"); }))
				Ui.Click(f, "UBCheck");
			return f;
		}

		/// <summary>In mode M another partner's short name is refused with a message; its own one saves.</summary>
		static void RenamesToATakenShortNameThenBackAndSaves(frmBaseMng f, string taken, string own)
		{
			using (Dialogs d = new Dialogs())
			{
				// Exactly two messages are expected, so leaving the field with the form's own
				// short name raises none and the save succeeds.
				Ui.Type(f, "UTECoagentShort", taken);
				Ui.Leave(f, "UTECoagentShort");
				Ui.Type(f, "UTECoagentShort", own);
				Ui.Leave(f, "UTECoagentShort");
				Ui.Click(f, "UBSave");
				Assert.Equal(new[] { "该简称的合作伙伴已经存在！", "保存成功!" }, d.Messages.ToArray());
			}
		}

		static DataRow Partner(string shortName)
		{
			// The short name is joined into the condition text, and Rows[0] throws when no partner
			// has it, which fails the test.
			return WebServicesLayer.GetCoagentByCondition("WHERE CoagentShort='" + shortName + "'").Tables[0].Rows[0];
		}

		[Fact]
		public void AFreeShortNamePassesTheCheck()
		{
			Ui.Run(delegate
			{
				frmCoagentMng f = Open<frmCoagentMng>("N", "");
				Ui.Type(f, "UTECoagentShort", "新世纪");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBCheck");
					Assert.Equal(new[] { "恭喜！！该简称通过检测！" }, d.Messages.ToArray());
				}
			});
		}

		[Fact]
		public void AMatchingShortNameOffersThePartnersToEdit()
		{
			Ui.Run(delegate
			{
				frmCoagentMng f = Open<frmCoagentMng>("N", "");
				Ui.Type(f, "UTECoagentShort", "华美");
				// The check dialog lists the one matching partner; making it the active row before
				// OK puts the form in mode M on partner 2 and loads its fields.
				using (Dialogs d = new Dialogs().On<frmCoagentCheck>(delegate (frmCoagentCheck check)
				{
					UltraGrid grid = Ui.Field<UltraGrid>(check, "UGList");
					Assert.Equal(1, grid.Rows.Count);
					grid.ActiveRow = grid.Rows[0];
					Ui.Click(check, "UBOK");
				}))
					Ui.Click(f, "UBCheck");
				Assert.Equal("M", f.mode);
				Assert.Equal("2", f.id);
				Assert.Equal("合作伙伴：华美玩具", f.Text);
				Assert.Equal("Huamei Toys Ltd.", Ui.Field<UltraTextEditor>(f, "UTECoagentNameEN").Text);
			});
		}

		[Fact]
		public void AddsAPartnerWithRolesAndContactsAndClosingRefreshesTheCache()
		{
			Ui.Run(delegate
			{
				frmCoagentMng f = Open<frmCoagentMng>("N", "");
				// Five replies for the five messages: OK to each of the first four and No to
				// continuing to add, which leaves the form on the saved partner.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.OK).Reply(DialogResult.OK).Reply(DialogResult.OK).Reply(DialogResult.No))
				{
					// Each save before the last stops at the next missing item: first the check,
					// then a role, then the Chinese name.
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UTECoagentShort", "新世纪");
					Ui.Click(f, "UBCheck");
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UCEIsCustomer", true);
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UTECoagentNameCN", "新世纪贸易有限公司");
					Ui.Type(f, "UTECoagentNameEN", "New Century Trading");
					Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGContact"), "ContactName", "周八", "ContactPhone", "13800000000");
					UltraTabControl tabs = Ui.Field<UltraTabControl>(f, "UTCInfo");
					tabs.SelectedTab = tabs.Tabs["CreditInfo"];
					// Choosing 月结 shows the pay-condition panel and is stored as PC0007.
					Ui.Type(f, "UCPayCondition", "月结");
					Assert.True(Ui.Field<Control>(f, "PNLPayCondition").Visible);
					Ui.Type(f, "UCEIsAddFactory", true);
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请点击'检测'按钮检查系统是否存在该合作伙伴！", "恭喜！！该简称通过检测！", "请选择合作伙伴角色！", "请输入中文名称", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				DataRow partner = Partner("新世纪");
				Assert.Equal(f.id, partner["CoagentID"]);
				Assert.Equal(true, partner["IsCustomer"]);
				Assert.Equal("PC0007", partner["PayConditionID"]);
				// Saved again, the partner keeps the one factory added.
				using (Dialogs d = new Dialogs()) Ui.Click(f, "UBSave");
				Assert.Equal("新世纪贸易有限公司", WebServicesLayer.GetCoagentInfoByCoagentID(f.id).Tables["CoagentFactory"].Rows.Cast<DataRow>().Single()["FactoryName"]);
				DataRow contact = WebServicesLayer.GetCoagentInfoByCoagentID(f.id).Tables["CoagentContact"].Rows[0];
				Assert.Equal("周八", contact["ContactName"]);
				// The save gives the contact a non-empty ID.
				Assert.NotEqual("", contact["CoagentContactID"].ToString());
				// The cached Coagent table gains the partner only when the form closes, not when
				// it is saved.
				Assert.Empty(frmMain.memoryDB.Tables["Coagent"].Select("CoagentShort='新世纪'"));
				f.Close();
				Assert.Single(frmMain.memoryDB.Tables["Coagent"].Select("CoagentShort='新世纪'"));
				Assert.Equal("PC0007", Ui.Field<UltraCombo>(CheckOpens("新世纪"), "UCPayCondition").Value);
			});
		}

		[Fact]
		public void ListsTheSalespeopleInForceTodayUnderADayFirstCulture()
		{
			Ui.Run(delegate
			{
				// en-GB reads dates day first, while ExpTime is written with a fixed
				// year-month-day pattern. The form must still keep the operator expiring today and
				// drop the one that expired yesterday.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
				string sql = "INSERT INTO Operator (OperatorID, OperatorTypeID, OperatorName, IsSales, ExpTime) VALUES ('{0}', 'Employee', '{1}', 1, '{2:yyyy-MM-dd HH:mm:ss}')";
				WebServicesLayer.ExecSqlCommand(string.Format(sql, "qian", "钱七", System.DateTime.Today));
				WebServicesLayer.ExecSqlCommand(string.Format(sql, "sun", "孙八", System.DateTime.Today.AddDays(-1)));
				// The cache is reloaded so that the form's Operator value list sees both inserted
				// rows.
				frmMain.LoadMemoryDB();
				Infragistics.Win.ValueList sales = Ui.Field<UltraGrid>(Open<frmCoagentMng>("N", ""), "UGCoagentSales").DisplayLayout.ValueLists["Operator"];
				string[] names = sales.ValueListItems.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText).ToArray();
				Assert.Contains("钱七", names);
				Assert.DoesNotContain("孙八", names);
			});
		}

		[Fact]
		public void EditsAPartner()
		{
			Ui.Run(delegate
			{
				frmCoagentMng f = Open<frmCoagentMng>("M", "2");
				// The create time is shown as the stored value's short date under the current
				// culture.
				Assert.Equal(((System.DateTime)Partner("华美玩具")["CreateTime"]).ToShortDateString(), Ui.Field<UltraDateTimeEditor>(f, "UDTECreateTime").Text);
				Ui.Type(f, "UTECoagentNameEN", "Huamei Toys Co., Ltd.");
				RenamesToATakenShortNameThenBackAndSaves(f, "深圳", "华美玩具");
				Assert.Equal("Huamei Toys Co., Ltd.", Partner("华美玩具")["CoagentNameEN"]);
			});
		}

		[Fact]
		public void PrefillsFromACustomerAndLinksIt()
		{
			Ui.Run(delegate
			{
				// A customer with status Stop is inserted to show that the customer combo leaves
				// it out.
				WebServicesLayer.ExecSqlCommand("INSERT INTO SCustomer (SCustomerID, SCustomerName, SCustomerStatusID) VALUES ('3', '停业客户', 'Stop')");
				frmCoagentMng f = Open<frmCoagentMng>("N", "");
				Ui.Type(f, "UCEIsFromCustomer", true);
				Assert.Equal(-1, Ui.Field<ComboBox>(f, "UCCustomer").FindStringExact("停业客户"));
				// Choosing a customer fills the short name from that customer.
				Ui.Type(f, "UCCustomer", "新星家具厂");
				Assert.Equal("新星家具", Ui.Field<UltraTextEditor>(f, "UTECoagentShort").Text);
				Ui.Type(f, "UCEIsShipper", true);
				// OK acknowledges the check result and No declines continuing to add; after the
				// save, customer 2 carries the new partner's CoagentID.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.No))
				{
					Ui.Click(f, "UBCheck");
					Ui.Click(f, "UBSave");
				}
				DataRow customer = WebServicesLayer.GetDataSetBySQLCmd("SELECT * FROM SCustomer WHERE SCustomerID='2'").Tables[0].Rows[0];
				Assert.Equal(Partner("新星家具")["CoagentID"], customer["CoagentID"]);
			});
		}

		[Fact]
		public void ConvertsAPartnerToACustomerOrLinksAnUnlinkedOne()
		{
			Ui.Run(delegate
			{
				frmCoagentMng f = CheckOpens("华美玩具");
				// The handler accepts frmToCustomer. Converting saves a customer for partner 2
				// with its short name, and linking afterwards is refused because a customer is
				// already linked.
				using (Dialogs d = new Dialogs().On<frmToCustomer>(delegate (frmToCustomer to) { Ui.Click(to, "UBOK"); }))
				{
					Ui.Click(f, "UTBToCustomer");
					Ui.Click(f, "UTBJoinCustomer");
					Assert.Equal(new[] { "保存成功!", "此合作伙伴已经对应了一个客户!" }, d.Messages.ToArray());
				}
				Assert.Equal("华美玩具", WebServicesLayer.GetDataSetBySQLCmd("SELECT SCustomerShort FROM SCustomer WHERE CoagentID='2'").Tables[0].Rows[0][0]);

				frmCoagentMng branch = CheckOpens("深圳");
				// For partner 1, linking opens frmAllotCustomer; choosing customer 1 there writes
				// CoagentID 1 to that customer.
				using (Dialogs d = new Dialogs().On<frmAllotCustomer>(delegate (frmAllotCustomer allot)
				{
					UltraGrid grid = Ui.Field<UltraGrid>(allot, "UGList");
					grid.ActiveRow = grid.Rows.Cast<UltraGridRow>().Single(r => (string)r.Cells["SCustomerID"].Value == "1");
					Ui.Click(allot, "UBOK");
				}))
					Ui.Click(branch, "UTBJoinCustomer");
				Assert.Equal("1", WebServicesLayer.GetDataSetBySQLCmd("SELECT CoagentID FROM SCustomer WHERE SCustomerID='1'").Tables[0].Rows[0][0]);
			});
		}

		[Fact]
		public void ChecksAddsAndEditsAnExpressCustomer()
		{
			Ui.Run(delegate
			{
				frmHKECoagentMng f = Open<frmHKECoagentMng>("N", "");
				// Three replies match the three messages; this form shows no role message before
				// saving.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.OK).Reply(DialogResult.No))
				{
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UTECoagentShort", "港快");
					Ui.Click(f, "UBCheck");
					Ui.Type(f, "UTECoagentNameCN", "港快物流");
					Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGContact"), "ContactName", "何九");
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请点击'检测'按钮检查系统是否存在该合作伙伴！", "恭喜！！该简称通过检测！", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				Assert.Equal("M", f.mode);
				Assert.Single(frmMain.memoryDB.Tables["Coagent"].Select("CoagentShort='港快'"));
				DataRow contact = WebServicesLayer.GetCoagentInfoByCoagentID(f.id).Tables["CoagentContact"].Rows[0];
				Assert.Equal("何九", contact["ContactName"]);
				// A contact added without setting IsDefault is saved with it false.
				Assert.Equal(false, contact["IsDefault"]);
				Ui.Type(f, "UTECoagentNameCN", "港快物流有限公司");
				// The rename rule holds here too: the first name typed belongs to partner 2.
				RenamesToATakenShortNameThenBackAndSaves(f, "华美玩具", "港快");
				Assert.Equal("港快物流有限公司", Partner("港快")["CoagentNameCN"]);

				// Saved with 继续添加, the customer is in the cache at once.
				frmHKECoagentMng next = Open<frmHKECoagentMng>("N", "");
				// OK to the check result and Yes to continuing to add.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.Yes))
				{
					Ui.Type(next, "UTECoagentShort", "湾区");
					Ui.Click(next, "UBCheck");
					Ui.Type(next, "UTECoagentNameCN", "湾区快递");
					Ui.Click(next, "UBSave");
				}
				Assert.Single(frmMain.memoryDB.Tables["Coagent"].Select("CoagentShort='湾区'"));
			});
		}
	}
}
