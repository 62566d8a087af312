/*
 * Add-or-edit form for a single branch bank account record, driven by mode "N" (new) or "M"
 * (modify). On load, InitControl binds the currency and branch combos and, for a new record,
 * builds a dataset holding one empty row. SetDefaultValue then, in edit mode, fetches the record
 * by id and copies its columns into the editors. Saving copies the editors back into row 0 and
 * sends the whole dataset to WSLayer.SaveBranchBank. For new records, an existing bank account
 * number triggers a confirmation first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;

namespace DormeVan.WinSysMng
{
	public class frmBranchBankMng : DormeVan.WinMain.frmBaseMng
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFSID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEISPublic;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel48;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Memo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		public LHHComLib.ComboBoxHz2Py UCBankMoneyType;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccountName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDisplayName;
		private Infragistics.Win.Misc.UltraLabel ULBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		public LHHComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankNameEN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankCode;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEGroupCode;
		/// <summary>
		/// Holds the one record being edited; every read and write goes through Rows[0] of its
		/// BranchBank table, so that row must exist before SetControlsValue or SetDataSetValue
		/// runs.
		/// </summary>
		private System.Data.DataSet branchbank;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmBranchBankMng()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocaleID", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettle", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeCode", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefCN", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefEN", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefBIG", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			this.UCBankMoneyType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEFSID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UCEISPublic = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UTEBankCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEBankNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ULBranch = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAccountName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
			this.Memo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEDisplayName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEGroupCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UCBankMoneyType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankName)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankNameEN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Memo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEDisplayName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEGroupCode)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(428, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.TabIndex = 1;
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(508, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.TabIndex = 2;
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UCBankMoneyType
			// 
			this.UCBankMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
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
															 ultraGridColumn10});
			ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
			this.UCBankMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCBankMoneyType.DisplayMember = "";
			this.UCBankMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UCBankMoneyType.Location = new System.Drawing.Point(340, 66);
			this.UCBankMoneyType.Name = "UCBankMoneyType";
			this.UCBankMoneyType.Size = new System.Drawing.Size(88, 21);
			this.UCBankMoneyType.TabIndex = 5;
			this.UCBankMoneyType.ValueMember = "";
			// 
			// ultraLabel1
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Location = new System.Drawing.Point(268, 65);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(72, 23);
			this.ultraLabel1.TabIndex = 96;
			this.ultraLabel1.Text = "币    种：";
			// 
			// UTEFSID
			// 
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Microsoft Sans Serif";
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			this.UTEFSID.Appearance = appearance2;
			this.UTEFSID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEFSID.Location = new System.Drawing.Point(88, 113);
			this.UTEFSID.Name = "UTEFSID";
			this.UTEFSID.Size = new System.Drawing.Size(164, 23);
			this.UTEFSID.TabIndex = 9;
			// 
			// ultraLabel5
			// 
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel5.Location = new System.Drawing.Point(16, 113);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel5.TabIndex = 104;
			this.ultraLabel5.Text = "财务代码：";
			// 
			// UTEBankAccount
			// 
			appearance4.FontData.BoldAsString = "False";
			appearance4.FontData.ItalicAsString = "False";
			appearance4.FontData.Name = "Microsoft Sans Serif";
			appearance4.FontData.SizeInPoints = 8F;
			appearance4.FontData.StrikeoutAsString = "False";
			appearance4.FontData.UnderlineAsString = "False";
			this.UTEBankAccount.Appearance = appearance4;
			this.UTEBankAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEBankAccount.Location = new System.Drawing.Point(340, 90);
			this.UTEBankAccount.Name = "UTEBankAccount";
			this.UTEBankAccount.Size = new System.Drawing.Size(212, 21);
			this.UTEBankAccount.TabIndex = 8;
			// 
			// ultraLabel3
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance5;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel3.Location = new System.Drawing.Point(268, 90);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel3.TabIndex = 103;
			this.ultraLabel3.Text = "银行账号：";
			// 
			// UTEBankName
			// 
			appearance6.FontData.BoldAsString = "False";
			appearance6.FontData.ItalicAsString = "False";
			appearance6.FontData.Name = "Microsoft Sans Serif";
			appearance6.FontData.StrikeoutAsString = "False";
			appearance6.FontData.UnderlineAsString = "False";
			this.UTEBankName.Appearance = appearance6;
			this.UTEBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEBankName.Location = new System.Drawing.Point(88, 65);
			this.UTEBankName.Name = "UTEBankName";
			this.UTEBankName.Size = new System.Drawing.Size(164, 23);
			this.UTEBankName.TabIndex = 4;
			// 
			// ultraLabel2
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance7;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel2.Location = new System.Drawing.Point(16, 65);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel2.TabIndex = 102;
			this.ultraLabel2.Text = "开户银行：";
			// 
			// UCEISPublic
			// 
			this.UCEISPublic.Location = new System.Drawing.Point(268, 42);
			this.UCEISPublic.Name = "UCEISPublic";
			this.UCEISPublic.Size = new System.Drawing.Size(104, 20);
			this.UCEISPublic.TabIndex = 3;
			this.UCEISPublic.Text = "是否显示单证";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UTEGroupCode);
			this.groupBox1.Controls.Add(this.ultraLabel12);
			this.groupBox1.Controls.Add(this.UTEBankCode);
			this.groupBox1.Controls.Add(this.ultraLabel11);
			this.groupBox1.Controls.Add(this.UTEBankAddress);
			this.groupBox1.Controls.Add(this.ultraLabel10);
			this.groupBox1.Controls.Add(this.UTEBankNameEN);
			this.groupBox1.Controls.Add(this.ultraLabel9);
			this.groupBox1.Controls.Add(this.UCBranch);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Controls.Add(this.ULBranch);
			this.groupBox1.Controls.Add(this.UTEAccountName);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel48);
			this.groupBox1.Controls.Add(this.Memo);
			this.groupBox1.Controls.Add(this.UTEDisplayName);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.UTEBankAccount);
			this.groupBox1.Controls.Add(this.ultraLabel3);
			this.groupBox1.Controls.Add(this.UTEFSID);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.UTEBankName);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.UCBankMoneyType);
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Controls.Add(this.UCEISPublic);
			this.groupBox1.Location = new System.Drawing.Point(8, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(568, 280);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "银行信息框";
			// 
			// UTEBankCode
			// 
			appearance8.FontData.BoldAsString = "False";
			appearance8.FontData.ItalicAsString = "False";
			appearance8.FontData.Name = "Microsoft Sans Serif";
			appearance8.FontData.StrikeoutAsString = "False";
			appearance8.FontData.UnderlineAsString = "False";
			this.UTEBankCode.Appearance = appearance8;
			this.UTEBankCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEBankCode.Location = new System.Drawing.Point(372, 138);
			this.UTEBankCode.Name = "UTEBankCode";
			this.UTEBankCode.Size = new System.Drawing.Size(180, 23);
			this.UTEBankCode.TabIndex = 11;
			// 
			// ultraLabel11
			// 
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance9;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel11.Location = new System.Drawing.Point(256, 138);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(136, 23);
			this.ultraLabel11.TabIndex = 122;
			this.ultraLabel11.Text = "银行代码(路径途径)：";
			// 
			// UTEBankAddress
			// 
			appearance10.FontData.BoldAsString = "False";
			appearance10.FontData.ItalicAsString = "False";
			appearance10.FontData.Name = "Microsoft Sans Serif";
			appearance10.FontData.StrikeoutAsString = "False";
			appearance10.FontData.UnderlineAsString = "False";
			this.UTEBankAddress.Appearance = appearance10;
			this.UTEBankAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEBankAddress.Location = new System.Drawing.Point(88, 164);
			this.UTEBankAddress.Name = "UTEBankAddress";
			this.UTEBankAddress.Size = new System.Drawing.Size(464, 23);
			this.UTEBankAddress.TabIndex = 12;
			// 
			// ultraLabel10
			// 
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance11;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel10.Location = new System.Drawing.Point(16, 164);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel10.TabIndex = 120;
			this.ultraLabel10.Text = "地        址：";
			// 
			// UTEBankNameEN
			// 
			appearance12.FontData.BoldAsString = "False";
			appearance12.FontData.ItalicAsString = "False";
			appearance12.FontData.Name = "Microsoft Sans Serif";
			appearance12.FontData.StrikeoutAsString = "False";
			appearance12.FontData.UnderlineAsString = "False";
			this.UTEBankNameEN.Appearance = appearance12;
			this.UTEBankNameEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEBankNameEN.Location = new System.Drawing.Point(88, 138);
			this.UTEBankNameEN.Name = "UTEBankNameEN";
			this.UTEBankNameEN.Size = new System.Drawing.Size(164, 23);
			this.UTEBankNameEN.TabIndex = 10;
			// 
			// ultraLabel9
			// 
			appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance13;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel9.Location = new System.Drawing.Point(16, 138);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel9.TabIndex = 118;
			this.ultraLabel9.Text = "英文名称：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCBranch.Cursor = System.Windows.Forms.Cursors.Default;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Width = 208;
			ultraGridColumn13.Header.VisiblePosition = 2;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 3;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 4;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 5;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 6;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.Header.VisiblePosition = 7;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.Header.VisiblePosition = 8;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 9;
			ultraGridColumn20.Width = 192;
			ultraGridColumn21.Header.VisiblePosition = 10;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 11;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 12;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 13;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.VisiblePosition = 14;
			ultraGridColumn25.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn11,
															 ultraGridColumn12,
															 ultraGridColumn13,
															 ultraGridColumn14,
															 ultraGridColumn15,
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn18,
															 ultraGridColumn19,
															 ultraGridColumn20,
															 ultraGridColumn21,
															 ultraGridColumn22,
															 ultraGridColumn23,
															 ultraGridColumn24,
															 ultraGridColumn25});
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
			this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UCBranch.Location = new System.Drawing.Point(88, 42);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(164, 21);
			this.UCBranch.TabIndex = 2;
			this.UCBranch.ValueMember = "";
			// 
			// ultraLabel8
			// 
			appearance14.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance14;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel8.Location = new System.Drawing.Point(268, 113);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel8.TabIndex = 9;
			this.ultraLabel8.Text = "财务软件对应科目编码";
			// 
			// ultraLabel7
			// 
			appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance15;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel7.Location = new System.Drawing.Point(268, 17);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(168, 23);
			this.ultraLabel7.TabIndex = 1;
			this.ultraLabel7.Text = "例如: 招行USD";
			// 
			// ULBranch
			// 
			appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ULBranch.Appearance = appearance16;
			this.ULBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ULBranch.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ULBranch.Location = new System.Drawing.Point(16, 42);
			this.ULBranch.Name = "ULBranch";
			this.ULBranch.Size = new System.Drawing.Size(68, 21);
			this.ULBranch.TabIndex = 113;
			this.ULBranch.Text = "分  公  司：";
			// 
			// UTEAccountName
			// 
			appearance17.FontData.BoldAsString = "False";
			appearance17.FontData.ItalicAsString = "False";
			appearance17.FontData.Name = "Microsoft Sans Serif";
			appearance17.FontData.SizeInPoints = 8F;
			appearance17.FontData.StrikeoutAsString = "False";
			appearance17.FontData.UnderlineAsString = "False";
			this.UTEAccountName.Appearance = appearance17;
			this.UTEAccountName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEAccountName.Location = new System.Drawing.Point(88, 90);
			this.UTEAccountName.Name = "UTEAccountName";
			this.UTEAccountName.Size = new System.Drawing.Size(164, 21);
			this.UTEAccountName.TabIndex = 7;
			// 
			// ultraLabel6
			// 
			appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance18;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel6.Location = new System.Drawing.Point(16, 90);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel6.TabIndex = 111;
			this.ultraLabel6.Text = "开  户  名：";
			// 
			// ultraLabel48
			// 
			appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel48.Appearance = appearance19;
			this.ultraLabel48.Location = new System.Drawing.Point(16, 192);
			this.ultraLabel48.Name = "ultraLabel48";
			this.ultraLabel48.Size = new System.Drawing.Size(80, 16);
			this.ultraLabel48.TabIndex = 109;
			this.ultraLabel48.Text = "备    注：";
			// 
			// Memo
			// 
			this.Memo.AcceptsReturn = true;
			this.Memo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Memo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.Memo.Location = new System.Drawing.Point(16, 208);
			this.Memo.Multiline = true;
			this.Memo.Name = "Memo";
			this.Memo.Size = new System.Drawing.Size(536, 60);
			this.Memo.TabIndex = 13;
			// 
			// UTEDisplayName
			// 
			appearance20.FontData.BoldAsString = "False";
			appearance20.FontData.ItalicAsString = "False";
			appearance20.FontData.Name = "Microsoft Sans Serif";
			appearance20.FontData.StrikeoutAsString = "False";
			appearance20.FontData.UnderlineAsString = "False";
			this.UTEDisplayName.Appearance = appearance20;
			this.UTEDisplayName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEDisplayName.Location = new System.Drawing.Point(88, 17);
			this.UTEDisplayName.Name = "UTEDisplayName";
			this.UTEDisplayName.Size = new System.Drawing.Size(164, 23);
			this.UTEDisplayName.TabIndex = 0;
			// 
			// ultraLabel4
			// 
			appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance21;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel4.Location = new System.Drawing.Point(16, 17);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel4.TabIndex = 107;
			this.ultraLabel4.Text = "显示名称：";
			// 
			// UTEGroupCode
			// 
			appearance22.FontData.BoldAsString = "False";
			appearance22.FontData.ItalicAsString = "False";
			appearance22.FontData.Name = "Microsoft Sans Serif";
			appearance22.FontData.StrikeoutAsString = "False";
			appearance22.FontData.UnderlineAsString = "False";
			this.UTEGroupCode.Appearance = appearance22;
			this.UTEGroupCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
			this.UTEGroupCode.Location = new System.Drawing.Point(480, 65);
			this.UTEGroupCode.Name = "UTEGroupCode";
			this.UTEGroupCode.Size = new System.Drawing.Size(72, 23);
			this.UTEGroupCode.TabIndex = 6;
			// 
			// ultraLabel12
			// 
			appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance23;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ultraLabel12.Location = new System.Drawing.Point(432, 64);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(68, 23);
			this.ultraLabel12.TabIndex = 124;
			this.ultraLabel12.Text = "组编号：";
			// 
			// frmBranchBankMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(586, 327);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmBranchBankMng";
			this.Text = "frmBranchBankMng";
			this.Load += new System.EventHandler(this.frmBranchBankMng_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.UCBankMoneyType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankName)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEBankCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEBankNameEN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAccountName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Memo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEDisplayName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEGroupCode)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmBranchBankMng_Load(object sender, System.EventArgs e)
		{
			// Order matters: InitControl binds the combos and, in mode "N", creates the dataset
			// before SetDefaultValue loads any values.
			InitControl();
			SetDefaultValue();
		}
		private void InitControl()
		{
			try
			{
				DormeVan.WinMain.Helper.BindUCMoneyType(UCBankMoneyType);
				DormeVan.WinMain.Helper.BindUCBranch(UCBranch);
				// Any mode other than "N" or "M" matches neither branch, so the title is unchanged
				// and no dataset is created here.
				if (mode == "N")
				{
					this.Text="新增银行信息管理";
					branchbank= new DormeVan.Common.Data.BranchBankData();
					// Adding an empty row up front gives SetDataSetValue a Rows[0] to fill when a
					// new record is saved.
					DataRow dr=branchbank.Tables[0].NewRow();
					branchbank.Tables[0].Rows.Add(dr);
				}
				if (mode == "M") this.Text="修改银行信息管理";
			}
			catch(Exception ex)
			{
				// The error is logged with the current operator ID prepended to the exception
				// text, then passed on to the caller.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw(ex);
			}
		}
		private void SetDefaultValue()
		{
			try
			{
				if ("N" == mode)
				{

				}
				if ("M" == mode)
				{
                    // The fetched dataset replaces branchbank, so the later save writes back the
                    // same row that was loaded.
                    branchbank = WSLayer.GetBranchBankByBranchBankID(id);
					SetControlsValue();
				}
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw(ex);
			}
		}
		private void SetControlsValue()
		{
			try
			{
				DataRow dr=branchbank.Tables["BranchBank"].Rows[0];
				// Each column maps to one editor; GetDBString turns the stored value into text for
				// the control.
				UCBranch.Value=Common.GHelper.GetDBString(dr["BranchID"]);
				UTEAccountName.Text=Common.GHelper.GetDBString(dr["AccountName"]);
				UTEBankAccount.Text=Common.GHelper.GetDBString(dr["BankAccount"]);
				UTEBankName.Text=Common.GHelper.GetDBString(dr["BankName"]);
				UTEFSID.Text=Common.GHelper.GetDBString(dr["FSID"]);
				UCBankMoneyType.Value=Common.GHelper.GetDBString(dr["BankMoneyType"]);
				Memo.Text=Common.GHelper.GetDBString(dr["Memo"]);
				UTEDisplayName.Text=Common.GHelper.GetDBString(dr["DisplayName"]);
				UTEBankAddress.Text=Common.GHelper.GetDBString(dr["BankAddress"]);
				UTEBankNameEN.Text=Common.GHelper.GetDBString(dr["BankNameEN"]);
				UTEBankCode.Text=Common.GHelper.GetDBString(dr["BankCode"]);
				UTEGroupCode.Text=Common.GHelper.GetDBString(dr["GroupCode"]);
				// The check box mirrors the IsPublic column as read through GetDBBool.
				if (WinMain.Helper.GetDBBool(dr["IsPublic"])) UCEISPublic.Checked=true;
				else UCEISPublic.Checked=false;
                
				
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw(ex);
			}
		}
		private void SetDataSetValue()
		{
			try
			{
				DataRow dr=branchbank.Tables["BranchBank"].Rows[0];
				// Most fields go through Helper.GetControlValue, but address, English name, bank
				// code and group code take the editor's Text directly.
				dr["AccountName"]=DormeVan.WinMain.Helper.GetControlValue(UTEAccountName);
				dr["BankAccount"]=DormeVan.WinMain.Helper.GetControlValue(UTEBankAccount);
				dr["BankMoneyType"]=DormeVan.WinMain.Helper.GetControlValue(UCBankMoneyType);
				dr["BankName"]=DormeVan.WinMain.Helper.GetControlValue(UTEBankName);
				dr["BranchID"]=DormeVan.WinMain.Helper.GetControlValue(UCBranch);
				dr["DisplayName"]=DormeVan.WinMain.Helper.GetControlValue(UTEDisplayName);
				dr["FSID"]=DormeVan.WinMain.Helper.GetControlValue(UTEFSID);
				dr["BankAddress"]=UTEBankAddress.Text;
				dr["BankNameEN"]=UTEBankNameEN.Text;
				dr["BankCode"]=UTEBankCode.Text;
				dr["GroupCode"]=UTEGroupCode.Text;
				if (UCEISPublic.Checked) dr["IsPublic"]=true;
				else dr["IsPublic"]=false;
				dr["Memo"]=DormeVan.WinMain.Helper.GetControlValue(Memo);
			}
			catch(Exception ex)
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + ex.ToString());
				throw(ex);
			}
		}
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			if (mode=="N")
			{
				// Single quotes are doubled so the account text stays inside the SQL string
				// literal, e.g. AB'12 becomes WHERE BankAccount='AB''12'.
				string accountString="WHERE BankAccount='"+UTEBankAccount.Text.Replace("'","''")+"'";
                DataSet ds = DormeVan.WinMain.WebServicesLayer.GetBranchBankByCondition(accountString);
				// Any matching row asks the user; answering No stops the save, and answering Yes
				// saves a second record with the same account number.
				if (ds.Tables["BranchBank"].Rows.Count!=0)
				{
					if (System.Windows.Forms.DialogResult.No==DormeVan.WinMain.Helper.MsgConfirm("银行帐号已经存在是否还要继续添加?")) return;
				}
			}
			// The editors are copied into the row before every save, in both modes.
			SetDataSetValue();
			// A false result leaves the form open with no message and the row's changes still
			// pending.
			if (WSLayer.SaveBranchBank(branchbank))
			{
				// Marks the saved row unchanged so the dataset no longer reports it as modified.
				branchbank.AcceptChanges();
				if (mode=="N") 
					if (System.Windows.Forms.DialogResult.Yes==DormeVan.WinMain.Helper.MsgConfirm("保存成功,是否继续添加?"))
					{
						// Only the listed editors are cleared; branch, address, English name, bank
						// code and group code keep their values for the next entry, and
						// InitControl rebinds the combos and builds a fresh one-row dataset while
						// mode stays "N".
						branchbank.Dispose();
						UTEBankName.Text="";
						UTEAccountName.Text="";
						UTEDisplayName.Text="";
						UTEBankAccount.Text="";
						UTEFSID.Text="";
						UCBankMoneyType.Text="";
						UCEISPublic.Checked=false;
						Memo.Text="";
						InitControl();
					}
					else base.Close();
				// In edit mode the form stays open after a successful save.
				if (mode=="M") DormeVan.WinMain.Helper.MsgInformation("保存成功!");
			}
		}

	}
}
