/*
 * Edits one branch record in a dialog that takes its Save and Close buttons, mode and id from
 * frmBaseMng. On Load, InitControl fills the grids' value lists and the combos and sets the title
 * by mode. SetDefaultValue then either builds empty datasets ("N") or fetches, by id, the branch,
 * its partner row, bank rows, property rows and voucher settings ("M"), and binds them to the
 * controls. The fields dsBranch, dsCoagent, dsBranchBank, dsBranchProperty and
 * dsBranchVoucherConfig are shared state: UBSave_Click copies the controls back into them and
 * sends all five in one web service call. It then reloads the cached branch tables. The settlement
 * option decides whether voucher settings are written or deleted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using LHHComLib;
using DormeVan.WinMain;
namespace DormeVan.WinSysMng
{
	/// <summary>
	/// frmBranchMng 的摘要说明。
	/// </summary>
	public class frmBranchMng : DormeVan.WinMain.frmBaseMng 
	{
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETEL;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFAX;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddress;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBranchName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBranchID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBranchShort;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBranchManager;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGProperty;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGBank;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCInfo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddressEN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBranchNameEN;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// The five datasets below are assigned in SetDefaultValue, edited by SetDataSetValue and
		/// the grids, and passed together to SaveBranch1 in UBSave_Click. Code that reads them
		/// assumes the Branch table holds a row at index 0.
		/// </summary>
		private System.Data.DataSet dsBranch;
		private System.Data.DataSet dsCoagent;
		private System.Data.DataSet dsBranchBank;
		private System.Data.DataSet dsBranchProperty;//属性信息集
		private System.Data.DataSet dsBranchVoucherConfig;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCAccountBranchID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFSID;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundPaymentDebitSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIncomeDebitSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIncomeCreditSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPaymentCreditSubjectNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPaymentDebitSubjectNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundIncomeCreditSubjectNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private Infragistics.Win.Misc.UltraLabel ultraLabel24;
		private Infragistics.Win.Misc.UltraLabel ultraLabel25;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private Infragistics.Win.Misc.UltraLabel ultraLabel28;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		private System.Windows.Forms.GroupBox groupBox6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		private System.Windows.Forms.GroupBox groupBox7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private Infragistics.Win.Misc.UltraLabel ultraLabel33;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountGroupCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundIncomeGroupCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel35;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFundPaymentGroupCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		private Infragistics.Win.Misc.UltraLabel ultraLabel37;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFPrepare;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankCommisionSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPrepaySubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPayLessSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPayMoreSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIncomeLessSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIncomeMoreSubjectNo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESettleItemCoagent;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESettleItemBranch;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCESettleItemSales;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSSettleItemManner;
		private Infragistics.Win.Misc.UltraLabel ultraLabel38;
		private LHHComLib.ComboBoxHz2Py UCFinanceSystemType;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSSettlementManner;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent only builds the layout; no data is loaded until the Load event runs
		/// frmBranchMng_Load.
		/// </summary>
		public frmBranchMng()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the designer container when called from Dispose(), then lets the base form
		/// release its own controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. Grid bands predefine column keys that match the dataset columns, such
		/// as BankMoneyType and PropertyTypeID, which the InitializeLayout handlers look up. Tab
		/// keys such as "Base" and "Voucher" are used by code. The Voucher tab starts hidden, and
		/// the subject editors get their default texts here, which stay in place unless a loaded
		/// voucher config overwrites them.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankMoneyType", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayName", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankNameEN", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAddress", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankCode", 12);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchPropertyID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PropertyTypeID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PropertyValue", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinanceSystemTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinanceSystemTypeDefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinanceSystemTypeDefEN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinanceSystemTypeDefBIG", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DataSetName", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoucherFileName", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UTEAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAddressEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTETEL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEFAX = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBranchManager = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGBank = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UGProperty = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.UCFinanceSystemType = new LHHComLib.ComboBoxHz2Py();
			this.UTEFPrepare = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEFundPaymentGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundIncomeGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAccountGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.UCESettleItemCoagent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.UCESettleItemBranch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCESettleItemSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UOSSettleItemManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundPaymentDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEIncomeDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEPaymentCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPaymentDebitSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFundIncomeCreditSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankCommisionSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEPrepaySubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UTEPayLessSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEPayMoreSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeLessSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEIncomeMoreSubjectNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTCInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UTEFSID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.UCAccountBranchID = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UOSSettlementManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBranchNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBranchShort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEBranchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBranchID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETEL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFAX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchManager)).BeginInit();
			this.ultraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGBank)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UGProperty)).BeginInit();
			this.ultraTabPageControl6.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEFPrepare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeGroupCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountGroupCode)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSSettleItemManner)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentDebitSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeCreditSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCommisionSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPrepaySubjectNo)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayLessSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayMoreSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeLessSubjectNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeMoreSubjectNo)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).BeginInit();
			this.UTCInfo.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountBranchID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSSettlementManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchNameEN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchShort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFinanceSystemType)).BeginInit();
			this.SuspendLayout();
			// 
			// Bottom Button
			// 
			this.UBSave.Location = new System.Drawing.Point(504, 6);
			this.UBSave.Name = "UBSave";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			this.UBClose.Location = new System.Drawing.Point(595, 6);
			this.UBClose.Name = "UBClose";
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.groupBox3);
			this.ultraTabPageControl1.Controls.Add(this.groupBox2);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(650, 217);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UTEAddress);
			this.groupBox3.Controls.Add(this.ultraLabel2);
			this.groupBox3.Controls.Add(this.UTEAddressEN);
			this.groupBox3.Controls.Add(this.ultraLabel10);
			this.groupBox3.Location = new System.Drawing.Point(8, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(632, 80);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "地址信息";
			// 
			// UTEAddress
			// 
			appearance1.FontData.Name = "Microsoft Sans Serif";
			this.UTEAddress.Appearance = appearance1;
			this.UTEAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEAddress.Location = new System.Drawing.Point(92, 16);
			this.UTEAddress.Name = "UTEAddress";
			this.UTEAddress.Size = new System.Drawing.Size(528, 23);
			this.UTEAddress.TabIndex = 4;
			// 
			// ultraLabel2
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.Location = new System.Drawing.Point(12, 16);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(107, 22);
			this.ultraLabel2.TabIndex = 69;
			this.ultraLabel2.Text = "中 文  地 址：";
			// 
			// UTEAddressEN
			// 
			appearance3.FontData.Name = "Microsoft Sans Serif";
			this.UTEAddressEN.Appearance = appearance3;
			this.UTEAddressEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEAddressEN.Location = new System.Drawing.Point(92, 44);
			this.UTEAddressEN.Name = "UTEAddressEN";
			this.UTEAddressEN.Size = new System.Drawing.Size(528, 23);
			this.UTEAddressEN.TabIndex = 5;
			// 
			// ultraLabel10
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance4;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel10.Location = new System.Drawing.Point(12, 44);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(107, 22);
			this.ultraLabel10.TabIndex = 76;
			this.ultraLabel10.Text = "英 文  地 址：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTEMobile);
			this.groupBox2.Controls.Add(this.UTETEL);
			this.groupBox2.Controls.Add(this.UTEFAX);
			this.groupBox2.Controls.Add(this.UTEEmail);
			this.groupBox2.Controls.Add(this.ultraLabel9);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.ultraLabel8);
			this.groupBox2.Controls.Add(this.ultraLabel6);
			this.groupBox2.Controls.Add(this.UTEBranchManager);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Location = new System.Drawing.Point(8, 100);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(632, 104);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "联系信息";
			// 
			// UTEMobile
			// 
			appearance5.FontData.Name = "Microsoft Sans Serif";
			this.UTEMobile.Appearance = appearance5;
			this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEMobile.Location = new System.Drawing.Point(92, 72);
			this.UTEMobile.Name = "UTEMobile";
			this.UTEMobile.Size = new System.Drawing.Size(161, 23);
			this.UTEMobile.TabIndex = 3;
			// 
			// UTETEL
			// 
			appearance6.FontData.Name = "Microsoft Sans Serif";
			this.UTETEL.Appearance = appearance6;
			this.UTETEL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTETEL.Location = new System.Drawing.Point(92, 44);
			this.UTETEL.Name = "UTETEL";
			this.UTETEL.Size = new System.Drawing.Size(161, 23);
			this.UTETEL.TabIndex = 1;
			// 
			// UTEFAX
			// 
			appearance7.FontData.Name = "Microsoft Sans Serif";
			this.UTEFAX.Appearance = appearance7;
			this.UTEFAX.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEFAX.Location = new System.Drawing.Point(420, 44);
			this.UTEFAX.Name = "UTEFAX";
			this.UTEFAX.Size = new System.Drawing.Size(160, 23);
			this.UTEFAX.TabIndex = 2;
			// 
			// UTEEmail
			// 
			appearance8.FontData.Name = "Microsoft Sans Serif";
			this.UTEEmail.Appearance = appearance8;
			this.UTEEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEEmail.Location = new System.Drawing.Point(420, 72);
			this.UTEEmail.Name = "UTEEmail";
			this.UTEEmail.Size = new System.Drawing.Size(160, 23);
			this.UTEEmail.TabIndex = 4;
			// 
			// ultraLabel9
			// 
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance9;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.Location = new System.Drawing.Point(340, 72);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel9.TabIndex = 75;
			this.ultraLabel9.Text = "分公司邮箱：";
			// 
			// ultraLabel4
			// 
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance10;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.Location = new System.Drawing.Point(340, 44);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel4.TabIndex = 74;
			this.ultraLabel4.Text = "分公司传真：";
			// 
			// ultraLabel8
			// 
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance11;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.Location = new System.Drawing.Point(8, 72);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel8.TabIndex = 73;
			this.ultraLabel8.Text = "分公司手机：";
			// 
			// ultraLabel6
			// 
			appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance12;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel6.Location = new System.Drawing.Point(8, 44);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel6.TabIndex = 72;
			this.ultraLabel6.Text = "分公司电话：";
			// 
			// UTEBranchManager
			// 
			appearance13.FontData.Name = "Microsoft Sans Serif";
			this.UTEBranchManager.Appearance = appearance13;
			this.UTEBranchManager.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBranchManager.Location = new System.Drawing.Point(92, 16);
			this.UTEBranchManager.Name = "UTEBranchManager";
			this.UTEBranchManager.Size = new System.Drawing.Size(161, 23);
			this.UTEBranchManager.TabIndex = 0;
			// 
			// ultraLabel5
			// 
			appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance14;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel5.Location = new System.Drawing.Point(8, 16);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(98, 24);
			this.ultraLabel5.TabIndex = 71;
			this.ultraLabel5.Text = "分公司经理 ：";
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.UGBank);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(650, 217);
			// 
			// UGBank
			// 
			ultraGridColumn1.Header.Caption = "银行标识";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "分公司标识";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.Caption = "银行名称";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(104, 0);
			ultraGridColumn3.Width = 70;
			ultraGridColumn4.Header.Caption = "币种";
			ultraGridColumn4.Header.VisiblePosition = 5;
			ultraGridColumn4.Width = 54;
			ultraGridColumn5.Header.Caption = "银行帐号";
			ultraGridColumn5.Header.VisiblePosition = 7;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(146, 0);
			ultraGridColumn5.Width = 106;
			ultraGridColumn6.Header.Caption = "备注";
			ultraGridColumn6.Header.VisiblePosition = 12;
			ultraGridColumn6.Width = 69;
			ultraGridColumn7.Header.Caption = "财务科目代码";
			ultraGridColumn7.Header.VisiblePosition = 4;
			ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
			ultraGridColumn7.Width = 77;
			ultraGridColumn8.Header.Caption = "开户名";
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
			ultraGridColumn8.Width = 74;
			ultraGridColumn9.Header.Caption = "显示名称";
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn9.Width = 86;
			ultraGridColumn10.Header.Caption = "单证显示";
			ultraGridColumn10.Header.VisiblePosition = 11;
			ultraGridColumn10.Width = 56;
			ultraGridColumn11.Header.Caption = "英文名称";
			ultraGridColumn11.Header.VisiblePosition = 8;
			ultraGridColumn11.Width = 82;
			ultraGridColumn12.Header.Caption = "地址";
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn13.Header.Caption = "银行代码(路径途径)";
			ultraGridColumn13.Header.VisiblePosition = 10;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7,
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11,
															 ultraGridColumn12,
															 ultraGridColumn13});
			this.UGBank.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UGBank.Location = new System.Drawing.Point(8, 13);
			this.UGBank.Name = "UGBank";
			this.UGBank.Size = new System.Drawing.Size(635, 195);
			this.UGBank.TabIndex = 0;
			this.UGBank.Text = "UGBank";
			this.UGBank.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGBank_InitializeLayout);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.UGProperty);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(650, 217);
			// 
			// UGProperty
			// 
			ultraGridColumn14.Header.Caption = "属性标识";
			ultraGridColumn14.Header.VisiblePosition = 0;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.Caption = "分公司标识";
			ultraGridColumn15.Header.VisiblePosition = 1;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.Caption = "属性类型";
			ultraGridColumn16.Header.VisiblePosition = 2;
			ultraGridColumn17.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn17.Header.Caption = "属性值";
			ultraGridColumn17.Header.VisiblePosition = 3;
			ultraGridColumn17.Width = 223;
			ultraGridColumn18.Header.Caption = "备注";
			ultraGridColumn18.Header.VisiblePosition = 4;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn14,
															 ultraGridColumn15,
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn18});
			this.UGProperty.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UGProperty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.UGProperty.Location = new System.Drawing.Point(8, 12);
			this.UGProperty.Name = "UGProperty";
			this.UGProperty.Size = new System.Drawing.Size(635, 196);
			this.UGProperty.TabIndex = 0;
			this.UGProperty.Text = "UGProperty";
			this.UGProperty.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGProperty_InitializeLayout);
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Controls.Add(this.groupBox6);
			this.ultraTabPageControl6.Controls.Add(this.groupBox4);
			this.ultraTabPageControl6.Controls.Add(this.groupBox5);
			this.ultraTabPageControl6.Location = new System.Drawing.Point(2, 21);
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Size = new System.Drawing.Size(650, 217);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.UCFinanceSystemType);
			this.groupBox6.Controls.Add(this.UTEFPrepare);
			this.groupBox6.Controls.Add(this.UTEFundPaymentGroupCode);
			this.groupBox6.Controls.Add(this.ultraLabel36);
			this.groupBox6.Controls.Add(this.UTEFundIncomeGroupCode);
			this.groupBox6.Controls.Add(this.ultraLabel35);
			this.groupBox6.Controls.Add(this.UTEAccountGroupCode);
			this.groupBox6.Controls.Add(this.ultraLabel34);
			this.groupBox6.Controls.Add(this.ultraLabel33);
			this.groupBox6.Controls.Add(this.groupBox7);
			this.groupBox6.Controls.Add(this.UOSSettleItemManner);
			this.groupBox6.Controls.Add(this.ultraLabel37);
			this.groupBox6.Controls.Add(this.ultraLabel38);
			this.groupBox6.Location = new System.Drawing.Point(344, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(300, 204);
			this.groupBox6.TabIndex = 5;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "其他设定";
			// 
			// UTEFPrepare
			// 
			this.UTEFPrepare.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFPrepare.Location = new System.Drawing.Point(224, 180);
			this.UTEFPrepare.Name = "UTEFPrepare";
			this.UTEFPrepare.Size = new System.Drawing.Size(60, 21);
			this.UTEFPrepare.TabIndex = 7;
			this.UTEFPrepare.Text = "Manager";
			// 
			// UTEFundPaymentGroupCode
			// 
			this.UTEFundPaymentGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFundPaymentGroupCode.Location = new System.Drawing.Point(224, 156);
			this.UTEFundPaymentGroupCode.Name = "UTEFundPaymentGroupCode";
			this.UTEFundPaymentGroupCode.Size = new System.Drawing.Size(60, 21);
			this.UTEFundPaymentGroupCode.TabIndex = 5;
			this.UTEFundPaymentGroupCode.Text = "记";
			// 
			// ultraLabel36
			// 
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel36.Appearance = appearance19;
			this.ultraLabel36.Location = new System.Drawing.Point(152, 156);
			this.ultraLabel36.Name = "ultraLabel36";
			this.ultraLabel36.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel36.TabIndex = 38;
			this.ultraLabel36.Text = "实付凭证字：";
			// 
			// UTEFundIncomeGroupCode
			// 
			this.UTEFundIncomeGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEFundIncomeGroupCode.Location = new System.Drawing.Point(84, 180);
			this.UTEFundIncomeGroupCode.Name = "UTEFundIncomeGroupCode";
			this.UTEFundIncomeGroupCode.Size = new System.Drawing.Size(60, 21);
			this.UTEFundIncomeGroupCode.TabIndex = 6;
			this.UTEFundIncomeGroupCode.Text = "记";
			// 
			// ultraLabel35
			// 
			appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel35.Appearance = appearance20;
			this.ultraLabel35.Location = new System.Drawing.Point(12, 180);
			this.ultraLabel35.Name = "ultraLabel35";
			this.ultraLabel35.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel35.TabIndex = 36;
			this.ultraLabel35.Text = "实收凭证字：";
			// 
			// UTEAccountGroupCode
			// 
			this.UTEAccountGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEAccountGroupCode.Location = new System.Drawing.Point(84, 156);
			this.UTEAccountGroupCode.Name = "UTEAccountGroupCode";
			this.UTEAccountGroupCode.Size = new System.Drawing.Size(60, 21);
			this.UTEAccountGroupCode.TabIndex = 4;
			this.UTEAccountGroupCode.Text = "记";
			// 
			// ultraLabel34
			// 
			appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel34.Appearance = appearance21;
			this.ultraLabel34.Location = new System.Drawing.Point(12, 156);
			this.ultraLabel34.Name = "ultraLabel34";
			this.ultraLabel34.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel34.TabIndex = 34;
			this.ultraLabel34.Text = "收付凭证字：";
			// 
			// ultraLabel33
			// 
			appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel33.Appearance = appearance22;
			this.ultraLabel33.Location = new System.Drawing.Point(123, 36);
			this.ultraLabel33.Name = "ultraLabel33";
			this.ultraLabel33.Size = new System.Drawing.Size(152, 21);
			this.ultraLabel33.TabIndex = 2;
			this.ultraLabel33.Tag = "应收帐款";
			this.ultraLabel33.Text = "注：核算项目为往来单位";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.ultraLabel32);
			this.groupBox7.Controls.Add(this.ultraLabel30);
			this.groupBox7.Controls.Add(this.UCESettleItemCoagent);
			this.groupBox7.Controls.Add(this.ultraLabel31);
			this.groupBox7.Controls.Add(this.UCESettleItemBranch);
			this.groupBox7.Controls.Add(this.UCESettleItemSales);
			this.groupBox7.Location = new System.Drawing.Point(12, 76);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(200, 78);
			this.groupBox7.TabIndex = 3;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "核算项目";
			// 
			// ultraLabel32
			// 
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel32.Appearance = appearance23;
			this.ultraLabel32.Location = new System.Drawing.Point(92, 15);
			this.ultraLabel32.Name = "ultraLabel32";
			this.ultraLabel32.Size = new System.Drawing.Size(91, 19);
			this.ultraLabel32.TabIndex = 23;
			this.ultraLabel32.Tag = "应收帐款";
			this.ultraLabel32.Text = "（合作伙伴）";
			// 
			// ultraLabel30
			// 
			appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel30.Appearance = appearance24;
			this.ultraLabel30.Location = new System.Drawing.Point(92, 35);
			this.ultraLabel30.Name = "ultraLabel30";
			this.ultraLabel30.Size = new System.Drawing.Size(91, 19);
			this.ultraLabel30.TabIndex = 21;
			this.ultraLabel30.Tag = "应收帐款";
			this.ultraLabel30.Text = "（分公司）";
			// 
			// UCESettleItemCoagent
			// 
			this.UCESettleItemCoagent.Checked = true;
			this.UCESettleItemCoagent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.UCESettleItemCoagent.Enabled = false;
			this.UCESettleItemCoagent.Location = new System.Drawing.Point(12, 16);
			this.UCESettleItemCoagent.Name = "UCESettleItemCoagent";
			this.UCESettleItemCoagent.Size = new System.Drawing.Size(76, 20);
			this.UCESettleItemCoagent.TabIndex = 4;
			this.UCESettleItemCoagent.Text = "往来单位";
			// 
			// ultraLabel31
			// 
			appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel31.Appearance = appearance25;
			this.ultraLabel31.Location = new System.Drawing.Point(92, 57);
			this.ultraLabel31.Name = "ultraLabel31";
			this.ultraLabel31.Size = new System.Drawing.Size(91, 19);
			this.ultraLabel31.TabIndex = 22;
			this.ultraLabel31.Tag = "应收帐款";
			this.ultraLabel31.Text = "（业务员）";
			// 
			// UCESettleItemBranch
			// 
			this.UCESettleItemBranch.Location = new System.Drawing.Point(12, 36);
			this.UCESettleItemBranch.Name = "UCESettleItemBranch";
			this.UCESettleItemBranch.Size = new System.Drawing.Size(76, 20);
			this.UCESettleItemBranch.TabIndex = 5;
			this.UCESettleItemBranch.Text = "部门";
			// 
			// UCESettleItemSales
			// 
			this.UCESettleItemSales.Location = new System.Drawing.Point(12, 56);
			this.UCESettleItemSales.Name = "UCESettleItemSales";
			this.UCESettleItemSales.Size = new System.Drawing.Size(76, 20);
			this.UCESettleItemSales.TabIndex = 6;
			this.UCESettleItemSales.Text = "职员";
			// 
			// UOSSettleItemManner
			// 
			this.UOSSettleItemManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSSettleItemManner.CheckedIndex = 0;
			this.UOSSettleItemManner.ItemAppearance = appearance32;
			valueListItem1.DataValue = "SettlementAlone";
			valueListItem1.DisplayText = "单一核算项目";
			valueListItem2.DataValue = "SettlementTogether";
			valueListItem2.DisplayText = "多核算项目";
			this.UOSSettleItemManner.Items.Add(valueListItem1);
			this.UOSSettleItemManner.Items.Add(valueListItem2);
			this.UOSSettleItemManner.ItemSpacingHorizontal = 11;
			this.UOSSettleItemManner.ItemSpacingVertical = 5;
			this.UOSSettleItemManner.Location = new System.Drawing.Point(16, 36);
			this.UOSSettleItemManner.Name = "UOSSettleItemManner";
			this.UOSSettleItemManner.Size = new System.Drawing.Size(104, 40);
			this.UOSSettleItemManner.TabIndex = 1;
			this.UOSSettleItemManner.Text = "单一核算项目";
			// 
			// ultraLabel37
			// 
			appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel37.Appearance = appearance26;
			this.ultraLabel37.Location = new System.Drawing.Point(152, 180);
			this.ultraLabel37.Name = "ultraLabel37";
			this.ultraLabel37.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel37.TabIndex = 39;
			this.ultraLabel37.Text = "制  单  人：";
			// 
			// ultraLabel38
			// 
			appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel38.Appearance = appearance27;
			this.ultraLabel38.Location = new System.Drawing.Point(16, 15);
			this.ultraLabel38.Name = "ultraLabel38";
			this.ultraLabel38.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel38.TabIndex = 42;
			this.ultraLabel38.Tag = "应收帐款";
			this.ultraLabel38.Text = "财务系统：";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.ultraTextEditor4);
			this.groupBox4.Controls.Add(this.ultraLabel18);
			this.groupBox4.Controls.Add(this.UTEFundPaymentDebitSubjectNo);
			this.groupBox4.Controls.Add(this.ultraTextEditor3);
			this.groupBox4.Controls.Add(this.ultraLabel17);
			this.groupBox4.Controls.Add(this.UTEIncomeDebitSubjectNo);
			this.groupBox4.Controls.Add(this.UTEIncomeCreditSubjectNo);
			this.groupBox4.Controls.Add(this.UTEPaymentCreditSubjectNo);
			this.groupBox4.Controls.Add(this.ultraLabel16);
			this.groupBox4.Controls.Add(this.ultraLabel19);
			this.groupBox4.Controls.Add(this.UTEPaymentDebitSubjectNo);
			this.groupBox4.Controls.Add(this.ultraLabel20);
			this.groupBox4.Controls.Add(this.ultraLabel21);
			this.groupBox4.Controls.Add(this.UTEFundIncomeCreditSubjectNo);
			this.groupBox4.Controls.Add(this.ultraLabel22);
			this.groupBox4.Controls.Add(this.ultraLabel23);
			this.groupBox4.Controls.Add(this.UTEBankCommisionSubjectNo);
			this.groupBox4.Controls.Add(this.UTEPrepaySubjectNo);
			this.groupBox4.Controls.Add(this.ultraLabel25);
			this.groupBox4.Controls.Add(this.ultraLabel24);
			this.groupBox4.Location = new System.Drawing.Point(8, 5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(328, 136);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "科目设置";
			// 
			// ultraTextEditor4
			// 
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraTextEditor4.Appearance = appearance29;
			this.ultraTextEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.ultraTextEditor4.Location = new System.Drawing.Point(252, 88);
			this.ultraTextEditor4.Name = "ultraTextEditor4";
			this.ultraTextEditor4.ReadOnly = true;
			this.ultraTextEditor4.Size = new System.Drawing.Size(60, 21);
			this.ultraTextEditor4.TabIndex = 10;
			this.ultraTextEditor4.Text = "银行存款";
			// 
			// ultraLabel18
			// 
			appearance30.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel18.Appearance = appearance30;
			this.ultraLabel18.Location = new System.Drawing.Point(164, 88);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel18.SupportThemes = false;
			this.ultraLabel18.TabIndex = 37;
			this.ultraLabel18.Tag = "应付帐款";
			this.ultraLabel18.Text = "实付贷方科目：";
			// 
			// UTEFundPaymentDebitSubjectNo
			// 
			this.UTEFundPaymentDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEFundPaymentDebitSubjectNo.Location = new System.Drawing.Point(252, 64);
			this.UTEFundPaymentDebitSubjectNo.Name = "UTEFundPaymentDebitSubjectNo";
			this.UTEFundPaymentDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEFundPaymentDebitSubjectNo.TabIndex = 6;
			this.UTEFundPaymentDebitSubjectNo.Text = "2121";
			// 
			// ultraTextEditor3
			// 
			appearance31.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraTextEditor3.Appearance = appearance31;
			this.ultraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.ultraTextEditor3.Location = new System.Drawing.Point(252, 16);
			this.ultraTextEditor3.Name = "ultraTextEditor3";
			this.ultraTextEditor3.ReadOnly = true;
			this.ultraTextEditor3.Size = new System.Drawing.Size(60, 21);
			this.ultraTextEditor3.TabIndex = 9;
			this.ultraTextEditor3.Text = "银行存款";
			// 
			// ultraLabel17
			// 
			appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel17.Appearance = appearance33;
			this.ultraLabel17.Location = new System.Drawing.Point(164, 16);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel17.TabIndex = 35;
			this.ultraLabel17.Tag = "应收帐款";
			this.ultraLabel17.Text = "实收借方科目：";
			// 
			// UTEIncomeDebitSubjectNo
			// 
			appearance28.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UTEIncomeDebitSubjectNo.Appearance = appearance28;
			this.UTEIncomeDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIncomeDebitSubjectNo.Location = new System.Drawing.Point(92, 16);
			this.UTEIncomeDebitSubjectNo.Name = "UTEIncomeDebitSubjectNo";
			this.UTEIncomeDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeDebitSubjectNo.TabIndex = 0;
			this.UTEIncomeDebitSubjectNo.Text = "1131";
			// 
			// UTEIncomeCreditSubjectNo
			// 
			this.UTEIncomeCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIncomeCreditSubjectNo.Location = new System.Drawing.Point(92, 40);
			this.UTEIncomeCreditSubjectNo.Name = "UTEIncomeCreditSubjectNo";
			this.UTEIncomeCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeCreditSubjectNo.TabIndex = 1;
			this.UTEIncomeCreditSubjectNo.Text = "5101";
			// 
			// UTEPaymentCreditSubjectNo
			// 
			this.UTEPaymentCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEPaymentCreditSubjectNo.Location = new System.Drawing.Point(92, 88);
			this.UTEPaymentCreditSubjectNo.Name = "UTEPaymentCreditSubjectNo";
			this.UTEPaymentCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPaymentCreditSubjectNo.TabIndex = 4;
			this.UTEPaymentCreditSubjectNo.Text = "2121";
			// 
			// ultraLabel16
			// 
			appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel16.Appearance = appearance34;
			this.ultraLabel16.Location = new System.Drawing.Point(7, 16);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel16.TabIndex = 20;
			this.ultraLabel16.Tag = "应收帐款";
			this.ultraLabel16.Text = "应收借方科目：";
			// 
			// ultraLabel19
			// 
			appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel19.Appearance = appearance35;
			this.ultraLabel19.Location = new System.Drawing.Point(4, 88);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel19.SupportThemes = false;
			this.ultraLabel19.TabIndex = 26;
			this.ultraLabel19.Tag = "应付帐款";
			this.ultraLabel19.Text = "应付贷方科目：";
			// 
			// UTEPaymentDebitSubjectNo
			// 
			this.UTEPaymentDebitSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEPaymentDebitSubjectNo.Location = new System.Drawing.Point(92, 64);
			this.UTEPaymentDebitSubjectNo.Name = "UTEPaymentDebitSubjectNo";
			this.UTEPaymentDebitSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPaymentDebitSubjectNo.TabIndex = 3;
			this.UTEPaymentDebitSubjectNo.Text = "5401";
			// 
			// ultraLabel20
			// 
			appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance36;
			this.ultraLabel20.Location = new System.Drawing.Point(7, 40);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel20.TabIndex = 24;
			this.ultraLabel20.Tag = "主营业务收入";
			this.ultraLabel20.Text = "应收贷方科目：";
			// 
			// ultraLabel21
			// 
			appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel21.Appearance = appearance37;
			this.ultraLabel21.Location = new System.Drawing.Point(4, 64);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel21.SupportThemes = false;
			this.ultraLabel21.TabIndex = 22;
			this.ultraLabel21.Tag = "主营业务成本";
			this.ultraLabel21.Text = "应付借方科目：";
			// 
			// UTEFundIncomeCreditSubjectNo
			// 
			this.UTEFundIncomeCreditSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEFundIncomeCreditSubjectNo.Location = new System.Drawing.Point(252, 40);
			this.UTEFundIncomeCreditSubjectNo.Name = "UTEFundIncomeCreditSubjectNo";
			this.UTEFundIncomeCreditSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEFundIncomeCreditSubjectNo.TabIndex = 5;
			this.UTEFundIncomeCreditSubjectNo.Text = "1131";
			// 
			// ultraLabel22
			// 
			appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel22.Appearance = appearance38;
			this.ultraLabel22.Location = new System.Drawing.Point(164, 40);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel22.TabIndex = 28;
			this.ultraLabel22.Tag = "应收帐款";
			this.ultraLabel22.Text = "实收贷方科目：";
			// 
			// ultraLabel23
			// 
			appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel23.Appearance = appearance39;
			this.ultraLabel23.Location = new System.Drawing.Point(164, 64);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel23.SupportThemes = false;
			this.ultraLabel23.TabIndex = 30;
			this.ultraLabel23.Tag = "应付帐款";
			this.ultraLabel23.Text = "实付借方科目：";
			// 
			// UTEBankCommisionSubjectNo
			// 
			this.UTEBankCommisionSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBankCommisionSubjectNo.Location = new System.Drawing.Point(92, 112);
			this.UTEBankCommisionSubjectNo.Name = "UTEBankCommisionSubjectNo";
			this.UTEBankCommisionSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEBankCommisionSubjectNo.TabIndex = 7;
			this.UTEBankCommisionSubjectNo.Text = "550302";
			// 
			// UTEPrepaySubjectNo
			// 
			this.UTEPrepaySubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEPrepaySubjectNo.Location = new System.Drawing.Point(252, 112);
			this.UTEPrepaySubjectNo.Name = "UTEPrepaySubjectNo";
			this.UTEPrepaySubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPrepaySubjectNo.TabIndex = 8;
			this.UTEPrepaySubjectNo.Text = "2131";
			// 
			// ultraLabel25
			// 
			appearance40.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel25.Appearance = appearance40;
			this.ultraLabel25.Location = new System.Drawing.Point(188, 112);
			this.ultraLabel25.Name = "ultraLabel25";
			this.ultraLabel25.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel25.SupportThemes = false;
			this.ultraLabel25.TabIndex = 42;
			this.ultraLabel25.Tag = "帐款";
			this.ultraLabel25.Text = "预收科目：";
			// 
			// ultraLabel24
			// 
			appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel24.Appearance = appearance41;
			this.ultraLabel24.Location = new System.Drawing.Point(16, 112);
			this.ultraLabel24.Name = "ultraLabel24";
			this.ultraLabel24.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel24.SupportThemes = false;
			this.ultraLabel24.TabIndex = 40;
			this.ultraLabel24.Tag = "帐款";
			this.ultraLabel24.Text = "手续费科目：";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UTEPayLessSubjectNo);
			this.groupBox5.Controls.Add(this.ultraLabel26);
			this.groupBox5.Controls.Add(this.UTEPayMoreSubjectNo);
			this.groupBox5.Controls.Add(this.UTEIncomeLessSubjectNo);
			this.groupBox5.Controls.Add(this.UTEIncomeMoreSubjectNo);
			this.groupBox5.Controls.Add(this.ultraLabel27);
			this.groupBox5.Controls.Add(this.ultraLabel28);
			this.groupBox5.Controls.Add(this.ultraLabel29);
			this.groupBox5.Location = new System.Drawing.Point(8, 151);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(328, 58);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "调整科目";
			// 
			// UTEPayLessSubjectNo
			// 
			this.UTEPayLessSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEPayLessSubjectNo.Location = new System.Drawing.Point(244, 34);
			this.UTEPayLessSubjectNo.Name = "UTEPayLessSubjectNo";
			this.UTEPayLessSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPayLessSubjectNo.TabIndex = 3;
			this.UTEPayLessSubjectNo.Text = "550301";
			// 
			// ultraLabel26
			// 
			appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel26.Appearance = appearance42;
			this.ultraLabel26.Location = new System.Drawing.Point(156, 34);
			this.ultraLabel26.Name = "ultraLabel26";
			this.ultraLabel26.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel26.TabIndex = 42;
			this.ultraLabel26.Tag = "应收帐款";
			this.ultraLabel26.Text = "少付调整科目：";
			// 
			// UTEPayMoreSubjectNo
			// 
			this.UTEPayMoreSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEPayMoreSubjectNo.Location = new System.Drawing.Point(244, 12);
			this.UTEPayMoreSubjectNo.Name = "UTEPayMoreSubjectNo";
			this.UTEPayMoreSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEPayMoreSubjectNo.TabIndex = 2;
			this.UTEPayMoreSubjectNo.Text = "550301";
			// 
			// UTEIncomeLessSubjectNo
			// 
			this.UTEIncomeLessSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIncomeLessSubjectNo.Location = new System.Drawing.Point(92, 34);
			this.UTEIncomeLessSubjectNo.Name = "UTEIncomeLessSubjectNo";
			this.UTEIncomeLessSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeLessSubjectNo.TabIndex = 1;
			this.UTEIncomeLessSubjectNo.Text = "550301";
			// 
			// UTEIncomeMoreSubjectNo
			// 
			this.UTEIncomeMoreSubjectNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEIncomeMoreSubjectNo.Location = new System.Drawing.Point(92, 12);
			this.UTEIncomeMoreSubjectNo.Name = "UTEIncomeMoreSubjectNo";
			this.UTEIncomeMoreSubjectNo.Size = new System.Drawing.Size(60, 21);
			this.UTEIncomeMoreSubjectNo.TabIndex = 0;
			this.UTEIncomeMoreSubjectNo.Text = "550301";
			// 
			// ultraLabel27
			// 
			appearance43.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel27.Appearance = appearance43;
			this.ultraLabel27.Location = new System.Drawing.Point(7, 12);
			this.ultraLabel27.Name = "ultraLabel27";
			this.ultraLabel27.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel27.TabIndex = 39;
			this.ultraLabel27.Tag = "主营业务收入";
			this.ultraLabel27.Text = "多收调整科目：";
			// 
			// ultraLabel28
			// 
			appearance44.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel28.Appearance = appearance44;
			this.ultraLabel28.Location = new System.Drawing.Point(7, 34);
			this.ultraLabel28.Name = "ultraLabel28";
			this.ultraLabel28.Size = new System.Drawing.Size(91, 21);
			this.ultraLabel28.SupportThemes = false;
			this.ultraLabel28.TabIndex = 39;
			this.ultraLabel28.Tag = "应付帐款";
			this.ultraLabel28.Text = "少收调整科目：";
			// 
			// ultraLabel29
			// 
			appearance45.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel29.Appearance = appearance45;
			this.ultraLabel29.Location = new System.Drawing.Point(156, 12);
			this.ultraLabel29.Name = "ultraLabel29";
			this.ultraLabel29.Size = new System.Drawing.Size(92, 21);
			this.ultraLabel29.TabIndex = 39;
			this.ultraLabel29.Tag = "应收帐款";
			this.ultraLabel29.Text = "多付调整科目：";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.UTEMemo);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(650, 217);
			// 
			// UTEMemo
			// 
			this.UTEMemo.AcceptsReturn = true;
			appearance46.FontData.Name = "Microsoft Sans Serif";
			this.UTEMemo.Appearance = appearance46;
			this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEMemo.Location = new System.Drawing.Point(8, 16);
			this.UTEMemo.Multiline = true;
			this.UTEMemo.Name = "UTEMemo";
			this.UTEMemo.Size = new System.Drawing.Size(635, 192);
			this.UTEMemo.TabIndex = 0;
			// 
			// UTCInfo
			// 
			this.UTCInfo.Controls.Add(this.ultraTabSharedControlsPage1);
			this.UTCInfo.Controls.Add(this.ultraTabPageControl1);
			this.UTCInfo.Controls.Add(this.ultraTabPageControl2);
			this.UTCInfo.Controls.Add(this.ultraTabPageControl5);
			this.UTCInfo.Controls.Add(this.ultraTabPageControl3);
			this.UTCInfo.Controls.Add(this.ultraTabPageControl6);
			this.UTCInfo.Location = new System.Drawing.Point(8, 180);
			this.UTCInfo.Name = "UTCInfo";
			this.UTCInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.UTCInfo.Size = new System.Drawing.Size(654, 240);
			this.UTCInfo.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.UTCInfo.TabIndex = 1;
			ultraTab1.Key = "Base";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "基本信息(&B)";
			ultraTab2.Key = "Bank";
			ultraTab2.TabPage = this.ultraTabPageControl5;
			ultraTab2.Text = "银行信息(&A)";
			ultraTab3.Key = "Extend";
			ultraTab3.TabPage = this.ultraTabPageControl2;
			ultraTab3.Text = "扩展信息(&E)";
			ultraTab4.Key = "Voucher";
			ultraTab4.TabPage = this.ultraTabPageControl6;
			ultraTab4.Text = "财务凭证设置(&V)";
			ultraTab4.Visible = false;
			ultraTab5.Key = "Memo";
			ultraTab5.TabPage = this.ultraTabPageControl3;
			ultraTab5.Text = "备注(&M)";
			this.UTCInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
																							  ultraTab1,
																							  ultraTab2,
																							  ultraTab3,
																							  ultraTab4,
																							  ultraTab5});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(650, 217);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UTEFSID);
			this.groupBox1.Controls.Add(this.ultraLabel15);
			this.groupBox1.Controls.Add(this.UCAccountBranchID);
			this.groupBox1.Controls.Add(this.UOSSettlementManner);
			this.groupBox1.Controls.Add(this.ultraLabel12);
			this.groupBox1.Controls.Add(this.ultraLabel13);
			this.groupBox1.Controls.Add(this.UTEBranchNameEN);
			this.groupBox1.Controls.Add(this.ultraLabel11);
			this.groupBox1.Controls.Add(this.UTEBranchShort);
			this.groupBox1.Controls.Add(this.UTEBranchName);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.UTEBranchID);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.ultraLabel14);
			this.groupBox1.Location = new System.Drawing.Point(8, 33);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(654, 140);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "概要信息";
			// 
			// UTEFSID
			// 
			appearance16.FontData.Name = "Microsoft Sans Serif";
			this.UTEFSID.Appearance = appearance16;
			this.UTEFSID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEFSID.Location = new System.Drawing.Point(540, 63);
			this.UTEFSID.Name = "UTEFSID";
			this.UTEFSID.Size = new System.Drawing.Size(100, 23);
			this.UTEFSID.TabIndex = 4;
			// 
			// ultraLabel15
			// 
			appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel15.Appearance = appearance17;
			this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel15.Location = new System.Drawing.Point(480, 63);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel15.TabIndex = 86;
			this.ultraLabel15.Text = "财务代码：";
			// 
			// UCAccountBranchID
			// 
			appearance18.FontData.Name = "Microsoft Sans Serif";
			this.UCAccountBranchID.Appearance = appearance18;
			this.UCAccountBranchID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridColumn19.Header.VisiblePosition = 0;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 1;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.Width = 208;
			ultraGridColumn21.Header.VisiblePosition = 2;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 4;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 5;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 6;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 7;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn26.Header.VisiblePosition = 8;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.Header.VisiblePosition = 9;
			ultraGridColumn27.Width = 192;
			ultraGridColumn28.Header.VisiblePosition = 3;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 12;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 10;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Header.VisiblePosition = 11;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Header.VisiblePosition = 13;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.Header.VisiblePosition = 14;
			ultraGridColumn33.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
															 ultraGridColumn19,
															 ultraGridColumn20,
															 ultraGridColumn21,
															 ultraGridColumn22,
															 ultraGridColumn23,
															 ultraGridColumn24,
															 ultraGridColumn25,
															 ultraGridColumn26,
															 ultraGridColumn27,
															 ultraGridColumn28,
															 ultraGridColumn29,
															 ultraGridColumn30,
															 ultraGridColumn31,
															 ultraGridColumn32,
															 ultraGridColumn33});
			ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
			this.UCAccountBranchID.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UCAccountBranchID.DisplayMember = "";
			this.UCAccountBranchID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCAccountBranchID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCAccountBranchID.Location = new System.Drawing.Point(372, 64);
			this.UCAccountBranchID.Name = "UCAccountBranchID";
			this.UCAccountBranchID.Size = new System.Drawing.Size(96, 21);
			this.UCAccountBranchID.TabIndex = 3;
			this.UCAccountBranchID.ValueMember = "BranchID";
			// 
			// UOSSettlementManner
			// 
			this.UOSSettlementManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSSettlementManner.ItemAppearance = appearance47;
			valueListItem3.DataValue = "SettlementAlone";
			valueListItem3.DisplayText = "结算独立";
			valueListItem4.DataValue = "SettlementTogether";
			valueListItem4.DisplayText = "结算非独立";
			this.UOSSettlementManner.Items.Add(valueListItem3);
			this.UOSSettlementManner.Items.Add(valueListItem4);
			this.UOSSettlementManner.ItemSpacingHorizontal = 11;
			this.UOSSettlementManner.ItemSpacingVertical = 5;
			this.UOSSettlementManner.Location = new System.Drawing.Point(88, 64);
			this.UOSSettlementManner.Name = "UOSSettlementManner";
			this.UOSSettlementManner.Size = new System.Drawing.Size(176, 20);
			this.UOSSettlementManner.TabIndex = 2;
			this.UOSSettlementManner.ValueChanged += new System.EventHandler(this.UOSSettlementManner_ValueChanged);
			// 
			// ultraLabel12
			// 
			appearance48.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance48;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel12.Location = new System.Drawing.Point(8, 63);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel12.TabIndex = 83;
			this.ultraLabel12.Text = "结 算  方 式：";
			// 
			// ultraLabel13
			// 
			appearance49.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel13.Appearance = appearance49;
			this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel13.Location = new System.Drawing.Point(152, 15);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(488, 23);
			this.ultraLabel13.TabIndex = 79;
			this.ultraLabel13.Text = "两位字母，如上海分公司，分公司代码建议采用SH";
			// 
			// UTEBranchNameEN
			// 
			appearance50.FontData.Name = "Microsoft Sans Serif";
			this.UTEBranchNameEN.Appearance = appearance50;
			this.UTEBranchNameEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBranchNameEN.Location = new System.Drawing.Point(88, 111);
			this.UTEBranchNameEN.Name = "UTEBranchNameEN";
			this.UTEBranchNameEN.Size = new System.Drawing.Size(552, 23);
			this.UTEBranchNameEN.TabIndex = 6;
			// 
			// ultraLabel11
			// 
			appearance51.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance51;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel11.Location = new System.Drawing.Point(8, 111);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel11.TabIndex = 77;
			this.ultraLabel11.Text = "英 文  名 称：";
			// 
			// UTEBranchShort
			// 
			appearance52.FontData.Name = "Microsoft Sans Serif";
			this.UTEBranchShort.Appearance = appearance52;
			this.UTEBranchShort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBranchShort.Location = new System.Drawing.Point(88, 40);
			this.UTEBranchShort.Name = "UTEBranchShort";
			this.UTEBranchShort.Size = new System.Drawing.Size(148, 23);
			this.UTEBranchShort.TabIndex = 1;
			// 
			// UTEBranchName
			// 
			appearance53.FontData.Name = "Microsoft Sans Serif";
			this.UTEBranchName.Appearance = appearance53;
			this.UTEBranchName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBranchName.Location = new System.Drawing.Point(88, 87);
			this.UTEBranchName.Name = "UTEBranchName";
			this.UTEBranchName.Size = new System.Drawing.Size(552, 23);
			this.UTEBranchName.TabIndex = 5;
			// 
			// ultraLabel1
			// 
			appearance54.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance54;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.Location = new System.Drawing.Point(8, 87);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel1.TabIndex = 67;
			this.ultraLabel1.Text = "中 文  名 称：";
			// 
			// UTEBranchID
			// 
			appearance55.FontData.Name = "Microsoft Sans Serif";
			this.UTEBranchID.Appearance = appearance55;
			this.UTEBranchID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UTEBranchID.Location = new System.Drawing.Point(88, 15);
			this.UTEBranchID.Name = "UTEBranchID";
			this.UTEBranchID.Size = new System.Drawing.Size(56, 23);
			this.UTEBranchID.TabIndex = 0;
			this.UTEBranchID.Leave += new System.EventHandler(this.UTEBranchID_Leave);
			// 
			// ultraLabel3
			// 
			appearance56.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance56;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 15);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel3.TabIndex = 66;
			this.ultraLabel3.Text = "分公司代码：";
			// 
			// ultraLabel7
			// 
			appearance57.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance57;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel7.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel7.TabIndex = 73;
			this.ultraLabel7.Text = "分公司简称：";
			// 
			// ultraLabel14
			// 
			appearance58.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel14.Appearance = appearance58;
			this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel14.Location = new System.Drawing.Point(276, 63);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel14.TabIndex = 81;
			this.ultraLabel14.Text = "帐务归属分公司：";
			// 
			// UCFinanceSystemType
			// 
			appearance59.FontData.Name = "Microsoft Sans Serif";
			this.UCFinanceSystemType.Appearance = appearance59;
			this.UCFinanceSystemType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridColumn34.Header.VisiblePosition = 0;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 1;
			ultraGridColumn36.Header.VisiblePosition = 2;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.VisiblePosition = 3;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Header.VisiblePosition = 4;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.VisiblePosition = 5;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.VisiblePosition = 6;
			ultraGridColumn40.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
															 ultraGridColumn34,
															 ultraGridColumn35,
															 ultraGridColumn36,
															 ultraGridColumn37,
															 ultraGridColumn38,
															 ultraGridColumn39,
															 ultraGridColumn40});
			ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
			this.UCFinanceSystemType.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UCFinanceSystemType.DisplayMember = "";
			this.UCFinanceSystemType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UCFinanceSystemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCFinanceSystemType.Location = new System.Drawing.Point(77, 12);
			this.UCFinanceSystemType.Name = "UCFinanceSystemType";
			this.UCFinanceSystemType.Size = new System.Drawing.Size(103, 21);
			this.UCFinanceSystemType.TabIndex = 0;
			this.UCFinanceSystemType.ValueMember = "FinanceSystemTypeID";
			// 
			// frmBranchMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(670, 431);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UTCInfo);
			this.Name = "frmBranchMng";
			this.Text = "分公司管理";
			this.Load += new System.EventHandler(this.frmBranchMng_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UTCInfo, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETEL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFAX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchManager)).EndInit();
			this.ultraTabPageControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGBank)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UGProperty)).EndInit();
			this.ultraTabPageControl6.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEFPrepare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeGroupCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountGroupCode)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSSettleItemManner)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundPaymentDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPaymentDebitSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFundIncomeCreditSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCommisionSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPrepaySubjectNo)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEPayLessSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEPayMoreSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeLessSubjectNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEIncomeMoreSubjectNo)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).EndInit();
			this.UTCInfo.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCAccountBranchID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSSettlementManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchNameEN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchShort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBranchID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCFinanceSystemType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region LoadLayout
		/// <summary>
		/// Order matters: InitControl adds the MoneyType and PropertyType value lists that the
		/// InitializeLayout handlers need. SetDefaultValue then binds the grids, which fires those
		/// handlers.
		/// </summary>
		private void frmBranchMng_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();			
		}
		#endregion
		#region InitControl
		/// <summary>
		/// Any exception is reported with the operator ID and rethrown, the same pattern every
		/// method in this form follows.
		/// </summary>
		private void InitControl()
		{
			try
			{				
				// Both grids get their value lists here, before any data is bound to them.
				InitUGBank();
				InitUGProperty();
				//结算方式单一核算项目
				UOSSettlementManner.Value = "SettlementAlone";
				// UCAccountBranchID has ValueMember "BranchID" from the designer, so its Value is
				// a branch code, which SetDataSetValue reads for the "SettlementTogether" case.
				WinMain.Helper.BindUCBranch(UCAccountBranchID);
				// The condition " WHERE 1=1" selects every finance system type.
				System.Data.DataSet ds=WSLayer.GetFinanceSystemTypeByCondition(" WHERE 1=1");
				
				// The ID column is bound as the value and the CN definition column as the display
				// text, which matches the ValueMember "FinanceSystemTypeID" set in the designer.
				UCFinanceSystemType.Hz2HeadPyDataBind(ds.Tables[0].DefaultView,"FinanceSystemTypeID","FinanceSystemTypeDefCN");
				// In "N" mode the branch code can be typed. In "M" mode it is read-only, because
				// it is the key used to fetch and save the record.
				if ("N"==mode) 
				{
					this.Text="新增分公司";
					UTEBranchID.ReadOnly=false;
				}

				if ("M"==mode) 
				{
					this.Text="修改分公司";
					UTEBranchID.ReadOnly=true; 
				}

			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region Init UGBank
		/// <summary>
		/// Builds a "MoneyType" value list from the cached MoneyType table. UGBank_InitializeLayout
		/// attaches this list to the BankMoneyType column, so cells store MoneyTypeID and show
		/// MoneyTypeDefCN.
		/// </summary>
		private void InitUGBank()
		{
			try
			{
				WinMain.Helper.InitUltraGridWithEdit(UGBank,"银行列表");
				ValueListsCollection vlCol=UGBank.DisplayLayout.ValueLists;
				ValueList vl=vlCol.Add("MoneyType");
				// One list item is added per cached row; an empty table gives an empty list, and
				// the currency cells then show raw IDs.
				foreach (System.Data.DataRow dr in WinMain.frmMain.memoryDB.Tables["MoneyType"].Rows) vl.ValueListItems.Add(dr["MoneyTypeID"].ToString(),dr["MoneyTypeDefCN"].ToString());
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		
		}
		#endregion
		#region Init UGProperty
		/// <summary>
		/// Same pattern as InitUGBank: the "PropertyType" list maps cached ID values to DefCN text
		/// for the PropertyTypeID column.
		/// </summary>
		private void InitUGProperty()
		{
			try
			{
				WinMain.Helper.InitUltraGridWithEdit(UGProperty,"属性列表");
				ValueListsCollection vlCol=UGProperty.DisplayLayout.ValueLists;
				ValueList vl=vlCol.Add("PropertyType");
				foreach (System.Data.DataRow dr in WinMain.frmMain.memoryDB.Tables["PropertyType"].Rows) vl.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region 设定默认界面值
		/// <summary>
		/// Fills the shared datasets by mode and binds them. It runs from Load, and again from
		/// UBSave_Click after a new branch is saved and the form switches to "M".
		/// </summary>
		private void SetDefaultValue()
		{
			try
			{
				if ("N"==mode) 
				{
					UTCInfo.SelectedTab=UTCInfo.Tabs["Base"];
					// A new branch gets exactly one empty Branch row, so SetDataSetValue and
					// UBSave_Click can always write to Rows[0].
					dsBranch=new DormeVan.Common.Data.BranchData();
					System.Data.DataRow drBranch=dsBranch.Tables["Branch"].NewRow();
					dsBranch.Tables["Branch"].Rows.Add(drBranch);
					//合作伙伴管理中增加分公司资料
					dsCoagent=new DormeVan.Common.Data.CoagentData();
					// One empty partner row is added so that, on save, the Count==0 branch is
					// skipped and Rows[0] is filled with the branch data.
					System.Data.DataRow drCoagentNode=dsCoagent.Tables["Coagent"].NewRow();
					dsCoagent.Tables["Coagent"].Rows.Add(drCoagentNode);



					// Bank, property and voucher config datasets start empty for a new branch; the
					// grids bind to these empty tables.
					dsBranchBank=new DormeVan.Common.Data.BranchBankData();
					dsBranchProperty=new DormeVan.Common.Data.BranchPropertyData();
					dsBranchVoucherConfig=new DormeVan.Common.Data.BranchVoucherConfigData();
				
				}
				if ("M"==mode) 
				{
					// Each of the five datasets is fetched by the form's id. Rows[0] below throws
					// if no Branch row comes back; that exception is reported and rethrown.
					dsBranch=WebServicesLayer.GetBranchByBranchID(id);
					dsCoagent=WebServicesLayer.GetCoagentByBranchID(id);
					dsBranchBank=WebServicesLayer.GetBranchBankByBranchID(id);
					dsBranchProperty=WebServicesLayer.GetBranchPropertyByBranchID(id);			
					dsBranchVoucherConfig=WebServicesLayer.GetBranchVoucherConfigByBranchID(id);			
					System.Data.DataRow drBranch=dsBranch.Tables["Branch"].Rows[0];	
					// Both values are compared as strings. A branch that accounts for itself
					// (BranchID "SH", AccountBranchID "SH") is "SettlementAlone". One pointing at
					// another branch ("SZ" with "SH") is "SettlementTogether".
					if (DormeVan.Common.GHelper.GetDBString(drBranch["BranchID"])==DormeVan.Common.GHelper.GetDBString(drBranch["AccountBranchID"])) 
					{
						UOSSettlementManner.Value="SettlementAlone";
						//结算方式为单一核算项目
						if (dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows.Count==1)
						{
							// Voucher fields are loaded only when exactly one config row exists.
							// With zero or several rows the designer default texts stay in the
							// editors.
							System.Data.DataRow drVoucherConfig=dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows[0];
							UTEBankCommisionSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["BankCommisionSubjectNo"]);
							UTEFundIncomeCreditSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["FundIncomeCreditSubjectNo"]);
							UTEFundPaymentDebitSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["FundPaymentDebitSubjectNo"]);
							UTEAccountGroupCode.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["GroupCodeAccount"]);
							UTEFundIncomeGroupCode.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["GroupCodeFundIncome"]);
							UTEFundPaymentGroupCode.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["GroupCodeFundPayment"]);
							UTEIncomeCreditSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["IncomeCreditSubjectNo"]);
							UTEIncomeDebitSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["IncomeDebitSubjectNo"]);
							UTEIncomeLessSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["IncomeLessSubjectNo"]);
							UTEIncomeMoreSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["IncomeMoreSubjectNo"]);
							UTEPayLessSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["PayLessSubjectNo"]);
							UTEPaymentCreditSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["PaymentCreditSubjectNo"]);
							UTEPaymentDebitSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["PaymentDebitSubjectNo"]);
							UTEPayMoreSubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["PayMoreSubjectNo"]);
							UTEFPrepare.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["Prepare"]);
							UTEPrepaySubjectNo.Text=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["PrepaySubjectNo"]);
							UCESettleItemBranch.Checked=DormeVan.Common.GHelper.GetDBBool(drVoucherConfig["SettleItemBranch"]);
							UCESettleItemCoagent.Checked=DormeVan.Common.GHelper.GetDBBool(drVoucherConfig["SettleItemCoagent"]);						
							// SettleItemManner is stored as the option index: 0 for the first
							// item, 1 for the second, matching what UBSave_Click writes from
							// CheckedIndex.
							UOSSettleItemManner.CheckedIndex=DormeVan.Common.GHelper.GetDBInt(drVoucherConfig["SettleItemManner"]);
							UCESettleItemSales.Checked=DormeVan.Common.GHelper.GetDBBool(drVoucherConfig["SettleItemSales"]);
							//财务系统
							UCFinanceSystemType.Value=DormeVan.Common.GHelper.GetDBString(drVoucherConfig["FinanceSystemTypeID"]);
						}
					}
					else UOSSettlementManner.Value="SettlementTogether";
					// Runs after the settlement option is set, so UCAccountBranchID receives the
					// stored AccountBranchID whether or not it is enabled.
					SetControlsValue();
				}
				// Grids are bound in both modes; binding fires the InitializeLayout handlers that
				// attach the value lists.
				LoadUGBank();
				LoadUGProperty();
				UTEBranchID.Focus();
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region Set ControlsValue
		/// <summary>
		/// Copies the single Branch row into the editors. GetDBString is used for every column, so
		/// DBNull columns come through the same helper as filled ones.
		/// </summary>
		private void SetControlsValue()
		{
			try
			{				
				System.Data.DataRow drBranch=dsBranch.Tables["Branch"].Rows[0];
				UTEBranchID.Text=DormeVan.Common.GHelper.GetDBString(drBranch["BranchID"]);
				UTEBranchShort.Text=DormeVan.Common.GHelper.GetDBString(drBranch["BranchShort"]);
				UCAccountBranchID.Value=DormeVan.Common.GHelper.GetDBString(drBranch["AccountBranchID"]);
				UTEBranchName.Text=DormeVan.Common.GHelper.GetDBString(drBranch["BranchName"]);
				UTEBranchNameEN.Text=DormeVan.Common.GHelper.GetDBString(drBranch["BranchNameEN"]);
				UTEAddress.Text=DormeVan.Common.GHelper.GetDBString(drBranch["Address"]);
				UTEAddressEN.Text=DormeVan.Common.GHelper.GetDBString(drBranch["AddressEN"]);
				UTEBranchManager.Text=DormeVan.Common.GHelper.GetDBString(drBranch["BranchManager"]);
				UTETEL.Text=DormeVan.Common.GHelper.GetDBString(drBranch["TEL"]);
				UTEMobile.Text=DormeVan.Common.GHelper.GetDBString(drBranch["Mobile"]);
				UTEFAX.Text=DormeVan.Common.GHelper.GetDBString(drBranch["FAX"]);
				UTEEmail.Text=DormeVan.Common.GHelper.GetDBString(drBranch["Email"]);
				UTEMemo.Text=DormeVan.Common.GHelper.GetDBString(drBranch["Memo"]);
				UTEFSID.Text=DormeVan.Common.GHelper.GetDBString(drBranch["FSID"]);
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}

		#endregion
		#region Set DataSetValue
		/// <summary>
		/// Reverse of SetControlsValue: writes the editors into Branch Rows[0]. It is called only
		/// from UBSave_Click, after the required-field checks.
		/// </summary>
		private void SetDataSetValue()
		{
			try
			{
				System.Data.DataRow drBranch=dsBranch.Tables["Branch"].Rows[0];
				drBranch["BranchID"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchID);
				drBranch["BranchShort"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchShort);
				// AccountBranchID is derived from the settlement option. For "SettlementAlone" it
				// equals the branch's own code (typing "SH" stores "SH"). For "SettlementTogether"
				// it is the branch chosen in UCAccountBranchID. With neither value set, the column
				// keeps what it had.
				if (UOSSettlementManner.Value.ToString()=="SettlementAlone") drBranch["AccountBranchID"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchID);
				if (UOSSettlementManner.Value.ToString()=="SettlementTogether") drBranch["AccountBranchID"]=DormeVan.WinMain.Helper.GetControlValue(UCAccountBranchID);
				drBranch["BranchName"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchName);
				drBranch["BranchNameEN"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchNameEN);
				drBranch["Address"]=DormeVan.WinMain.Helper.GetControlValue(UTEAddress);
				drBranch["AddressEN"]=DormeVan.WinMain.Helper.GetControlValue(UTEAddressEN);
				drBranch["BranchManager"]=DormeVan.WinMain.Helper.GetControlValue(UTEBranchManager);
				drBranch["TEL"]=DormeVan.WinMain.Helper.GetControlValue(UTETEL);
				drBranch["Mobile"]=DormeVan.WinMain.Helper.GetControlValue(UTEMobile);
				drBranch["FAX"]=DormeVan.WinMain.Helper.GetControlValue(UTEFAX);
				drBranch["Email"]=DormeVan.WinMain.Helper.GetControlValue(UTEEmail);
				drBranch["Memo"]=DormeVan.WinMain.Helper.GetControlValue(UTEMemo);
				drBranch["FSID"]=DormeVan.WinMain.Helper.GetControlValue(UTEFSID);
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region 装载UGBank
		/// <summary>
		/// Binds the DefaultView of the BranchBank table, so grid edits go straight into
		/// dsBranchBank, which is saved later.
		/// </summary>
		private void LoadUGBank()
		{
			try
			{
				UGBank.DataSource=dsBranchBank.Tables["BranchBank"].DefaultView;
				UGBank.DataBind();
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region 装载UGProperty
		/// <summary>
		/// Same as LoadUGBank for the BranchProperty table of dsBranchProperty.
		/// </summary>
		private void LoadUGProperty()
		{
			try
			{
				UGProperty.DataSource=dsBranchProperty.Tables["BranchProperty"].DefaultView;
				UGProperty.DataBind();
			}
			catch(System.Exception e)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+e.ToString());
				throw e;
			}
		}
		#endregion
		#region BottomButton_Click
		/// <summary>
		/// Save sequence: validate, move the editors and grid edits into the datasets, mirror the
		/// branch as a partner row, add, update or delete the voucher config, send all five
		/// datasets, then refresh the cached tables.
		/// </summary>
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				//检查界面输入的有效性
				if(DormeVan.WinMain.Helper.IsEmpty(UTEBranchID,"请输入分公司代码，如用SZ代表深圳分公司！")) return;
				// Each check returns early when IsEmpty reports the editor empty, so nothing is
				// written until code, short name, full name, address, manager and phone are all
				// filled.
				if(DormeVan.WinMain.Helper.IsEmpty(UTEBranchShort,"请输入分公司简称，如上海分公司！")) return;
				if(DormeVan.WinMain.Helper.IsEmpty(UTEBranchName,"请输入分公司全称！")) return;
				if(DormeVan.WinMain.Helper.IsEmpty(UTEAddress,"请填写中文地址!")) return;			
				if(DormeVan.WinMain.Helper.IsEmpty(UTEBranchManager,"请填写分公司负责人!")) return;			
				if(DormeVan.WinMain.Helper.IsEmpty(UTETEL,"请填写分公司电话!")) return;
				// UpdateData commits any cell still being edited in the grids into their bound
				// tables, so the last edit is included in the save.
				SetDataSetValue();
				UGBank.UpdateData();
				UGProperty.UpdateData();
				System.Data.DataRow drBranch=dsBranch.Tables["Branch"].Rows[0];
				//修改增加分公司信息
				System.Data.DataRow drCoagent;
				// A partner row is created if none was fetched; otherwise the first fetched row is
				// reused.
				if(dsCoagent.Tables["Coagent"].Rows.Count==0) 
				{
					drCoagent=dsCoagent.Tables["Coagent"].NewRow();
					dsCoagent.Tables["Coagent"].Rows.Add(drCoagent);
				}
				else drCoagent=dsCoagent.Tables["Coagent"].Rows[0];
				// The partner row mirrors the branch names and is flagged as a branch only, with
				// every other role flag false.
				drCoagent["CoagentShort"]=drBranch["BranchShort"];
				drCoagent["CoagentNameCN"]=drBranch["BranchName"];
				drCoagent["CoagentNameEN"]=drBranch["BranchNameEN"];
				drCoagent["IsCustomer"]=false;
				drCoagent["IsShipper"]=false;
				drCoagent["IsConsignee"]=false;
				drCoagent["IsAgent"]=false;
				drCoagent["IsCarrier"]=false;
				drCoagent["IsCargo"]=false;
				drCoagent["IsCustomsBroker"]=false;
				drCoagent["IsTruck"]=false;
				drCoagent["IsExpressCompany"]=false;
				drCoagent["IsBranch"]=true;
				drCoagent["IsSpecial"]=false;
				drCoagent["IsOther"]=false;
				// Creator and CreateTime are overwritten on every save, including edits of an
				// existing branch.
				drCoagent["Creator"]=WinMain.frmMain.operatorID;
				drCoagent["CreateTime"]=WinMain.Helper.GetSysTime();
				drCoagent["CoagentStatusID"]="Normal";
				//分公司结算方式为独立核算则增加记账规则
				if(DormeVan.Common.GHelper.GetDBString(UOSSettlementManner.Value)=="SettlementAlone") 
				{
					// Voucher settings are written only for "SettlementAlone". The single config
					// row is created if absent, or updated in place at Rows[0].
					System.Data.DataRow drVoucher=null;
					//分公是否已经存入记账规则
					if (dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows.Count==0)
					{
						drVoucher=dsBranchVoucherConfig.Tables["BranchVoucherConfig"].NewRow();
						dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows.Add(drVoucher);
					}
					else drVoucher=dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows[0];
					// The key comes from the editor text, so it matches the BranchID written into
					// the Branch row.
					drVoucher["BranchID"]=UTEBranchID.Text;
					drVoucher["BankCommisionSubjectNo"]=UTEBankCommisionSubjectNo.Text;
					drVoucher["FundIncomeCreditSubjectNo"]=UTEFundIncomeCreditSubjectNo.Text;
					drVoucher["FundPaymentDebitSubjectNo"]=UTEFundPaymentDebitSubjectNo.Text;
					drVoucher["GroupCodeAccount"]=UTEAccountGroupCode.Text;
					drVoucher["GroupCodeFundIncome"]=UTEFundIncomeGroupCode.Text;
					drVoucher["GroupCodeFundPayment"]=UTEFundPaymentGroupCode.Text;
					drVoucher["IncomeCreditSubjectNo"]=UTEIncomeCreditSubjectNo.Text;
					drVoucher["IncomeDebitSubjectNo"]=UTEIncomeDebitSubjectNo.Text;
					drVoucher["IncomeLessSubjectNo"]=UTEIncomeLessSubjectNo.Text;
					drVoucher["IncomeMoreSubjectNo"]=UTEIncomeMoreSubjectNo.Text;
					drVoucher["PayLessSubjectNo"]=UTEPayLessSubjectNo.Text;
					drVoucher["PaymentCreditSubjectNo"]=UTEPaymentCreditSubjectNo.Text;
					drVoucher["PaymentDebitSubjectNo"]=UTEPaymentDebitSubjectNo.Text;
					drVoucher["PayMoreSubjectNo"]=UTEPayMoreSubjectNo.Text;
					drVoucher["Prepare"]=UTEFPrepare.Text;
					drVoucher["PrepaySubjectNo"]=UTEPrepaySubjectNo.Text;
					drVoucher["SettleItemBranch"]=UCESettleItemBranch.Checked;
					drVoucher["SettleItemCoagent"]=UCESettleItemCoagent.Checked;
					// The checked index (0 or 1) is stored, not the item's DataValue string.
					drVoucher["SettleItemManner"]=UOSSettleItemManner.CheckedIndex;
					drVoucher["SettleItemSales"]=UCESettleItemSales.Checked;
					//财务系统
					drVoucher["FinanceSystemTypeID"]=UCFinanceSystemType.Value;
				}//如果是一体化核算如果原来有记账规则需要删除
				else if(dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows.Count>0) dsBranchVoucherConfig.Tables["BranchVoucherConfig"].Rows[0].Delete();
				// When the option is not "SettlementAlone", an existing config row was marked
				// Deleted just above, so this save removes it. A false result skips the refresh,
				// and the form stays open.
				bool bl=WebServicesLayer.SaveBranch1(dsCoagent,dsBranch,dsBranchBank,dsBranchProperty,dsBranchVoucherConfig);
				if (bl) 
				{
					//增加刷新动作
					//重新引用分公司信息
					
					System.Data.DataSet ds=WebServicesLayer.GetBranchByCondition("WHERE 1=1");
					// Each cached table is removed and replaced with a Copy, because a DataTable
					// can belong to only one DataSet. This keeps the app-wide Branch, BranchBank
					// and BranchProperty tables in step with the server.
					WinMain.frmMain.memoryDB.Tables.Remove("Branch");
					System.Data.DataTable dt1=ds.Tables["Branch"].Copy();
					WinMain.frmMain.memoryDB.Tables.Add(dt1); 
					System.Data.DataSet ds1=WebServicesLayer.GetBranchBankByCondition("WHERE 1=1");
					WinMain.frmMain.memoryDB.Tables.Remove("BranchBank");
					System.Data.DataTable dt2=ds1.Tables["BranchBank"].Copy();
					WinMain.frmMain.memoryDB.Tables.Add(dt2);
					System.Data.DataSet ds2=WebServicesLayer.GetBranchPropertyByCondition("WHERE 1=1");
					WinMain.frmMain.memoryDB.Tables.Remove("BranchProperty");
					System.Data.DataTable dt3=ds2.Tables["BranchProperty"].Copy();
					WinMain.frmMain.memoryDB.Tables.Add(dt3);
					// After a new branch is saved and the user confirms, the form switches to "M"
					// with the new code as id and reloads everything from the server, instead of
					// closing.
					if ("N"==mode && System.Windows.Forms.DialogResult.Yes==WinMain.Helper.MsgConfirm("Message.Save.Query")) 
					{
						mode="M";
						id=UTEBranchID.Text;
						SetDefaultValue();
						UTEBranchID.Focus();
						return;
					}
					// Only an edit shows the OK message. A new branch whose follow-up prompt is
					// declined closes with DialogResult.OK and no message.
					if ("M" == mode ) WinMain.Helper.MsgInformation("Message.Save.OK");
					DialogResult=DialogResult.OK;
				}				
			}
			catch(System.Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
		#region UGBank_InitializeLayout
		private void UGBank_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Attaches the "MoneyType" list that InitUGBank added, so the currency column shows
			// names while storing IDs.
			e.Layout.Bands[0].Columns["BankMoneyType"].ValueList=e.Layout.ValueLists["MoneyType"];
		}
		#endregion
		#region UGProperty_InitializeLayout
		private void UGProperty_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Attaches the "PropertyType" list that InitUGProperty added.
			e.Layout.Bands[0].Columns["PropertyTypeID"].ValueList=e.Layout.ValueLists["PropertyType"];
		}
		#endregion	
		#region UTEBranchID_Leave
		/// <summary>
		/// Runs when the code editor loses focus. It enforces the two-character limit and, for a
		/// new branch, asks the server whether the code is free.
		/// </summary>
		private void UTEBranchID_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Example: "SHA" has length 3, so it is cleared and focus returns; "SH" passes.
				if(UTEBranchID.Text.Length>2)
				{
					DormeVan.WinMain.Helper.MsgInformation("请填写的分公司代码不能超过2位字符!");
					UTEBranchID.Text=string.Empty;
					UTEBranchID.Focus();
					return;
				}
				// The uniqueness check applies only in "N" mode, since in "M" mode the code is
				// read-only. An empty code skips the server call.
				if ("N"==mode) 
				{
					// This local id shadows the form's id field, which is left unchanged.
					string id=UTEBranchID.Text;
					//验证是否存储或者存储同样的
					if (id!=string.Empty)
						if(!WebServicesLayer.VerifyBranchID(id))
						{
							DormeVan.WinMain.Helper.MsgInformation("分公司代码："+id+" 已经被使用，请选择其他编号");
							UTEBranchID.Text=string.Empty;
							UTEBranchID.Focus();
						}
				}
			}
			catch(System.Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+WinMain.frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
		#region UOSSettlementManner_ValueChanged，
		/// <summary>
		/// Keeps the controls consistent with the option. Accounting by itself hides the
		/// owner-branch choice and shows the Voucher tab. Accounting through another branch enables
		/// the choice and hides the tab.
		/// </summary>
		private void UOSSettlementManner_ValueChanged(object sender, System.EventArgs e)
		{
			//结算方式单一核算项目
			if (UOSSettlementManner.Value.ToString()=="SettlementAlone") 
			{
				UCAccountBranchID.Enabled=false;
				UTCInfo.Tabs["Voucher"].Visible=true;
			}
			//结算方式非单一核算项目，需要选择帐务归属分公司
			if (UOSSettlementManner.Value.ToString()=="SettlementTogether") 
			{
				UCAccountBranchID.Enabled=true;
				UTCInfo.Tabs["Voucher"].Visible=false;
			}
		}
		#endregion
	}
}
