/*
 * Exercises the branch form and the branch bank account form end to end. Each test opens a form
 * with Ui.Open, in mode N with an empty ID for a new record or in mode M with an existing ID. It
 * then types into named editors, clicks save, and checks both the messages shown and the rows
 * WebServicesLayer returns afterwards. FillRequired types the six text fields a new branch needs,
 * with the code it is given. Display texts typed into combos and grids come back as stored codes,
 * for example 人民币 as RMB and 美元 as USD.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using Xunit;

namespace DormeVan.Tests
{
	public class BranchTests
	{
		static void FillRequired(frmBranchMng f, string code)
		{
			Ui.Type(f, "UTEBranchID", code);
			Ui.Type(f, "UTEBranchShort", "广州");
			Ui.Type(f, "UTEBranchName", "广州分公司");
			Ui.Type(f, "UTEAddress", "广州市天河区");
			Ui.Type(f, "UTEBranchManager", "陈七");
			Ui.Type(f, "UTETEL", "020-1234567");
		}

		[Fact]
		public void TheCodeIsAtMostTwoCharactersAndNotInUse()
		{
			Ui.Run(delegate
			{
				frmBranchMng f = Ui.Open<frmBranchMng>("N", "");
				using (Dialogs d = new Dialogs())
				{
					// GZH is refused for its length and SZ because it is taken, and the editor
					// ends up empty.
					Ui.Type(f, "UTEBranchID", "GZH");
					Ui.Leave(f, "UTEBranchID");
					Ui.Type(f, "UTEBranchID", "SZ");
					Ui.Leave(f, "UTEBranchID");
					Assert.Equal(new[] { "请填写的分公司代码不能超过2位字符!", "分公司代码：SZ 已经被使用，请选择其他编号" }, d.Messages.ToArray());
				}
				Assert.Equal("", Ui.Field<UltraTextEditor>(f, "UTEBranchID").Text);
			});
		}

		[Fact]
		public void AddsASettlementAloneBranchWithBankPropertyAndVoucherRulesThenEditsIt()
		{
			Ui.Run(delegate
			{
				frmBranchMng f = Ui.Open<frmBranchMng>("N", "");
				UltraTabControl tabs = Ui.Field<UltraTabControl>(f, "UTCInfo");
				Assert.True(tabs.TabPages.Contains(tabs.Tabs["Voucher"].TabPage));
				// Replies are given in order: OK for the code prompt raised by saving the empty
				// form, then Yes for the continue-adding question after the full save.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.Yes))
				{
					Ui.Click(f, "UBSave");
					FillRequired(f, "GZ");
					Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGBank"), "BankName", "工商银行", "BankMoneyType", "人民币", "BankAccount", "6222000011112222");
					Ui.AddGridRow(Ui.Field<UltraGrid>(f, "UGProperty"), "PropertyTypeID", "税号", "PropertyValue", "440100000000009");
					Ui.Type(f, "UTEIncomeDebitSubjectNo", "1122");
					Ui.Type(f, "UTEBranchNameEN", "Guangzhou Branch");
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请输入分公司代码，如用SZ代表深圳分公司！", "保存成功,是否继续添加?" }, d.Messages.ToArray());
				}
				// After the save the form is in mode M, and the cached Branch table already holds
				// the new row.
				Assert.Equal("M", f.mode);
				Assert.Single(frmMain.memoryDB.Tables["Branch"].Select("BranchID='GZ'"));
				DataRow branch = WebServicesLayer.GetBranchByBranchID("GZ").Tables[0].Rows[0];
				// A branch left to settle alone accounts for itself. Saving also records a partner
				// row marked IsBranch, with the branch's short and English names.
				Assert.Equal("GZ", branch["AccountBranchID"]);
				DataRow partner = WebServicesLayer.GetCoagentByBranchID("GZ").Tables[0].Rows[0];
				Assert.Equal("广州", partner["CoagentShort"]);
				Assert.Equal(true, partner["IsBranch"]);
				Assert.Equal("Guangzhou Branch", partner["CoagentNameEN"]);
				Assert.Equal("RMB", WebServicesLayer.GetBranchBankByBranchID("GZ").Tables[0].Rows[0]["BankMoneyType"]);
				Assert.Equal("TaxNo", WebServicesLayer.GetBranchPropertyByBranchID("GZ").Tables[0].Rows[0]["PropertyTypeID"]);
				Assert.Equal("1122", WebServicesLayer.GetBranchVoucherConfigByBranchID("GZ").Tables[0].Rows[0]["IncomeDebitSubjectNo"]);

				Assert.Equal("广州分公司", Ui.Field<UltraTextEditor>(f, "UTEBranchName").Text);
				Ui.Type(f, "UTEBranchName", "广州分公司(天河)");
				// A second save in mode M shows a plain success message, updates the cached branch
				// and adds no second bank row.
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("广州分公司(天河)", frmMain.memoryDB.Tables["Branch"].Select("BranchID='GZ'")[0]["BranchName"]);
				Assert.Equal(1, frmMain.memoryDB.Tables["BranchBank"].Select("BranchID='GZ'").Length);
			});
		}

		[Fact]
		public void SettlementTogetherTakesTheAccountingBranchAndDropsTheVoucherRules()
		{
			Ui.Run(delegate
			{
				frmBranchMng f = Ui.Open<frmBranchMng>("M", "SZ");
				UltraTabControl tabs = Ui.Field<UltraTabControl>(f, "UTCInfo");
				// Setting the option value directly switches to settlement together, which removes
				// the Voucher tab at once; 香港 typed into the accounting-branch combo is saved as
				// HK.
				Ui.Field<UltraOptionSet>(f, "UOSSettlementManner").Value = "SettlementTogether";
				Assert.False(tabs.TabPages.Contains(tabs.Tabs["Voucher"].TabPage));
				Ui.Type(f, "UCAccountBranchID", "香港");
				using (Dialogs d = new Dialogs()) Ui.Click(f, "UBSave");
				Assert.Equal("HK", WebServicesLayer.GetBranchByBranchID("SZ").Tables[0].Rows[0]["AccountBranchID"]);
			});
		}

		[Fact]
		public void AddsABankAccountAskingAboutADuplicateThenEditsIt()
		{
			Ui.Run(delegate
			{
				frmBranchBankMng f = Ui.Open<frmBranchBankMng>("N", "");
				Ui.Type(f, "UCBranch", "深圳");
				Ui.Type(f, "UCBankMoneyType", "美元");
				Ui.Type(f, "UTEBankName", "招商银行深圳分行");
				Ui.Type(f, "UTEBankAccount", "755000000001");
				// No to the duplicate-account question stops the save; the second scope answers No
				// to whatever the save with the new account asks.
				using (Dialogs d = new Dialogs().Reply(DialogResult.No))
				{
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "银行帐号已经存在是否还要继续添加?" }, d.Messages.ToArray());
				}
				Ui.Type(f, "UTEBankAccount", "755000000002");
				using (Dialogs d = new Dialogs().Reply(DialogResult.No)) Ui.Click(f, "UBSave");
				DataRow bank = WebServicesLayer.GetBranchBankByCondition("WHERE BankAccount='755000000002'").Tables[0].Rows[0];
				Assert.Equal("USD", bank["BankMoneyType"]);

				// Reopened in mode M by its BranchBankID, the currency combo holds the code USD
				// rather than the text typed.
				frmBranchBankMng edit = Ui.Open<frmBranchBankMng>("M", (string)bank["BranchBankID"]);
				Assert.Equal("USD", Ui.Field<ComboBoxHz2Py>(edit, "UCBankMoneyType").Value);
				Ui.Type(edit, "UTEAccountName", "示范物流美元户");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(edit, "UBSave");
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("示范物流美元户", WebServicesLayer.GetBranchBankByCondition("WHERE BankAccount='755000000002'").Tables[0].Rows[0]["AccountName"]);
			});
		}
	}
}
