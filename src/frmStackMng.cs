/*
 * Adds or edits one storage yard record, choosing between the two through the inherited mode and
 * id values. On load it fills the branch picker, sets the title, and binds the editors to a
 * one-row "Stack" table: a new blank row for "N", or the server's copy for "M". Saving pushes
 * pending edits through the currency manager, checks that the name and branch are filled, sends
 * the DataSet to the server, then replaces the cached yard table in frmMain.memoryDB. The cm field
 * is set during load and used by save, so save depends on load having run first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DormeVan.Common;
using DormeVan.WinMain;
using DormeVan.Common.Data;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// frmStackMng 的摘要说明。
	/// </summary>
	public class frmStackMng : DormeVan.WinMain.frmBaseMng
	{
		#region 成员变量

		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ULCoagentStatus;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEStackName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEStackAddress;
		private System.Data.DataSet dsStack;
		/// <summary>
		/// Tracks the current row of the bound "Stack" table. It stays null until SetDefaultValue
		/// runs, and it is left unset when mode is neither "N" nor "M".
		/// </summary>
		private System.Windows.Forms.CurrencyManager cm;
		private LHHComLib.ComboBoxHz2Py UCBranch;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPIC;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFax;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region 构造函数和Dispose函数

		public frmStackMng()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region Dispose:
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion


		#endregion

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEPIC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UTEStackAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEStackName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ULCoagentStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEStackAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEStackName)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(317, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(69, 25);
            this.UBSave.TabIndex = 1;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(403, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(70, 25);
            this.UBClose.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UTETel);
            this.groupBox1.Controls.Add(this.UTEFax);
            this.groupBox1.Controls.Add(this.UTEMobile);
            this.groupBox1.Controls.Add(this.UTEPIC);
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.UTEStackAddress);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.UTEMemo);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.UTEStackName);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.ULCoagentStatus);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 227);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "堆场信息";
            // 
            // UTETel
            // 
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.ItalicAsString = "False";
            appearance9.FontData.Name = "宋体";
            appearance9.FontData.SizeInPoints = 9F;
            appearance9.FontData.StrikeoutAsString = "False";
            appearance9.FontData.UnderlineAsString = "False";
            this.UTETel.Appearance = appearance9;
            this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETel.Location = new System.Drawing.Point(307, 56);
            this.UTETel.Name = "UTETel";
            this.UTETel.Size = new System.Drawing.Size(136, 21);
            this.UTETel.TabIndex = 3;
            // 
            // UTEFax
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "宋体";
            appearance10.FontData.SizeInPoints = 9F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            this.UTEFax.Appearance = appearance10;
            this.UTEFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFax.Location = new System.Drawing.Point(88, 88);
            this.UTEFax.Name = "UTEFax";
            this.UTEFax.Size = new System.Drawing.Size(136, 21);
            this.UTEFax.TabIndex = 4;
            // 
            // UTEMobile
            // 
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "宋体";
            appearance11.FontData.SizeInPoints = 9F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            this.UTEMobile.Appearance = appearance11;
            this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMobile.Location = new System.Drawing.Point(307, 88);
            this.UTEMobile.Name = "UTEMobile";
            this.UTEMobile.Size = new System.Drawing.Size(136, 21);
            this.UTEMobile.TabIndex = 5;
            // 
            // UTEPIC
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "宋体";
            appearance12.FontData.SizeInPoints = 9F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            this.UTEPIC.Appearance = appearance12;
            this.UTEPIC.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEPIC.Location = new System.Drawing.Point(88, 56);
            this.UTEPIC.Name = "UTEPIC";
            this.UTEPIC.Size = new System.Drawing.Size(136, 21);
            this.UTEPIC.TabIndex = 2;
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBranch.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 208;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 4;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 5;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 6;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 7;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 8;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 9;
            ultraGridColumn45.Width = 192;
            ultraGridColumn46.Header.VisiblePosition = 10;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 11;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 12;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 13;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 14;
            ultraGridColumn50.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Location = new System.Drawing.Point(307, 24);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(136, 21);
            this.UCBranch.TabIndex = 1;
            this.UCBranch.ValueMember = "";
            // 
            // UTEStackAddress
            // 
            appearance15.FontData.BoldAsString = "False";
            appearance15.FontData.ItalicAsString = "False";
            appearance15.FontData.Name = "宋体";
            appearance15.FontData.SizeInPoints = 9F;
            appearance15.FontData.StrikeoutAsString = "False";
            appearance15.FontData.UnderlineAsString = "False";
            this.UTEStackAddress.Appearance = appearance15;
            this.UTEStackAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEStackAddress.Location = new System.Drawing.Point(88, 120);
            this.UTEStackAddress.Name = "UTEStackAddress";
            this.UTEStackAddress.Size = new System.Drawing.Size(355, 21);
            this.UTEStackAddress.TabIndex = 6;
            // 
            // ultraLabel1
            // 
            appearance75.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance75;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 120);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel1.TabIndex = 81;
            this.ultraLabel1.Text = "堆场地址：";
            // 
            // UTEMemo
            // 
            this.UTEMemo.AcceptsReturn = true;
            appearance17.FontData.BoldAsString = "False";
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.Name = "宋体";
            appearance17.FontData.SizeInPoints = 9F;
            appearance17.FontData.StrikeoutAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            this.UTEMemo.Appearance = appearance17;
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMemo.Location = new System.Drawing.Point(88, 152);
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(355, 64);
            this.UTEMemo.TabIndex = 7;
            // 
            // ultraLabel2
            // 
            appearance76.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance76;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(15, 151);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel2.TabIndex = 80;
            this.ultraLabel2.Text = "备        注：";
            // 
            // UTEStackName
            // 
            appearance18.FontData.BoldAsString = "False";
            appearance18.FontData.ItalicAsString = "False";
            appearance18.FontData.Name = "宋体";
            appearance18.FontData.SizeInPoints = 9F;
            appearance18.FontData.StrikeoutAsString = "False";
            appearance18.FontData.UnderlineAsString = "False";
            this.UTEStackName.Appearance = appearance18;
            this.UTEStackName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEStackName.Location = new System.Drawing.Point(88, 24);
            this.UTEStackName.Name = "UTEStackName";
            this.UTEStackName.Size = new System.Drawing.Size(136, 21);
            this.UTEStackName.TabIndex = 0;
            // 
            // ultraLabel8
            // 
            appearance77.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance77;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 24);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel8.TabIndex = 77;
            this.ultraLabel8.Text = "堆场名称：";
            // 
            // ULCoagentStatus
            // 
            appearance78.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentStatus.Appearance = appearance78;
            this.ULCoagentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentStatus.Location = new System.Drawing.Point(248, 24);
            this.ULCoagentStatus.Name = "ULCoagentStatus";
            this.ULCoagentStatus.Size = new System.Drawing.Size(80, 21);
            this.ULCoagentStatus.TabIndex = 75;
            this.ULCoagentStatus.Text = "分公司：";
            // 
            // ultraLabel3
            // 
            appearance79.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance79;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(27, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel3.TabIndex = 86;
            this.ultraLabel3.Text = "联系人：";
            // 
            // ultraLabel5
            // 
            appearance80.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance80;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(27, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel5.TabIndex = 88;
            this.ultraLabel5.Text = "传    真：";
            // 
            // ultraLabel6
            // 
            appearance81.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance81;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(248, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel6.TabIndex = 89;
            this.ultraLabel6.Text = "电    话：";
            // 
            // ultraLabel4
            // 
            appearance82.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance82;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(248, 88);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 87;
            this.ultraLabel4.Text = "手    机：";
            // 
            // frmStackMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(481, 275);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmStackMng";
            this.Text = "堆场管理";
            this.Load += new System.EventHandler(this.frmStackMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEStackAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEStackName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Load

		/// <summary>
		/// InitControl runs before SetDefaultValue, so the branch list is filled before the picker
		/// is bound to the row.
		/// </summary>
		private void frmStackMng_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();
		}
		
		private void InitControl()
		{
			try
			{
				Helper.BindUCBranch(UCBranch);
				if("N"==mode) this.Text="新增堆场";
				if("M"==mode) this.Text="修改堆场";
			}
			catch(Exception ee)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				// The error is logged with the operator id and then rethrown, so the caller still
				// sees the failure.
				throw ee;
			}
		}

		private void SetDefaultValue()
		{
			try
			{
				// A fresh StackData is built on every call, so a second call after a save starts
				// over with an empty table and row.
				if("N"==this.mode)
				{
					this.dsStack = new StackData();
					// Bindings are set first; the currency manager is then looked up with the same
					// table object, so AddNew appends the blank row that the editors display.
					SetBindings();
					cm = (CurrencyManager)this.BindingContext[dsStack.Tables["Stack"]];
					cm.AddNew();
				}
				if("M"==mode)
				{
					// Position 0 shows the first row that the lookup by id returns.
					this.dsStack = WebServicesLayer.GetStackByStackID(this.id);
					SetBindings();
					cm = (CurrencyManager)this.BindingContext[dsStack.Tables["Stack"]];
					cm.Position=0;
				}
				UTEStackName.Focus();
			}
			catch(Exception ee)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				throw ee;
			}
		}
		
		/// <summary>
		/// Each Clear drops bindings left from an earlier call, because save-and-add-another calls
		/// this again. Adding a second binding to the same property would throw.
		/// </summary>
		private void SetBindings()
		{
			//UTEStackName					
			UTEStackName.DataBindings.Clear();
			UTEStackName.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackName");
			//UCBranch					
			UCBranch.DataBindings.Clear();
			// The branch is bound through Value rather than Text, so BranchID takes the picker's
			// selected value.
			UCBranch.DataBindings.Add("Value",dsStack.Tables["Stack"],"BranchID");
			//UTEStackAddress					
			UTEStackAddress.DataBindings.Clear();
			UTEStackAddress.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackAddress");
			//UTEMemo			
			UTEMemo.DataBindings.Clear();
			UTEMemo.DataBindings.Add("Text",dsStack.Tables["Stack"],"Memo");
			//UTEFax	
			UTEFax.DataBindings.Clear();
			UTEFax.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackFax");
			//UTEMobile	
			UTEMobile.DataBindings.Clear();
			UTEMobile.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackMobile");	
			//UTEPIC	
			UTEPIC.DataBindings.Clear();
			UTEPIC.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackPIC");	
			//UTETel	
			UTETel.DataBindings.Clear();
			UTETel.DataBindings.Add("Text",dsStack.Tables["Stack"],"StackTel");	
		}

		#endregion

		
		#region Save
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// This writes any uncommitted editor text into the row, so validation and the save
				// see the last field typed.
				cm.EndCurrentEdit();
				// An empty name or branch ends the save early and leaves the form open for
				// correction.
				if(Helper.IsEmpty(UTEStackName,Helper.GetResString("frmCRMMng.UTECRMName.Empty"))) return;
				if(Helper.IsEmpty(UCBranch,Helper.GetResString("frmCRMMng.UCPrincipal.Empty"))) return;
				if(WebServicesLayer.SaveStack(dsStack))
				{
					// The always-true condition fetches every yard, not only the one saved.
					DataSet dsAllStacks = WebServicesLayer.GetStackByCondition("WHERE 1=1");
					// The cached yard list is swapped for a fresh server copy after every save. The
					// old "Stack" table must go before the new one is added, because table names in
					// a DataSet must be unique.
					frmMain.memoryDB.Tables.Remove("Stack");
					// Copy is needed because a DataTable can belong to only one DataSet, and this
					// one still belongs to dsAllStacks.
					DataTable myDT = dsAllStacks.Tables["Stack"].Copy();
					frmMain.memoryDB.Tables.Add(myDT);

					// In new mode, if the user chooses to add another yard, the form resets to a
					// fresh blank row and stays open. The return skips the dialog result, which
					// would close it.
					if("N"==mode && DialogResult.Yes==Helper.MsgConfirm("Message.Save.Query"))
					{
						SetDefaultValue();
						UTEStackName.Focus();
						return;
					}
					// When a new-mode user declines adding another, the form closes without a
					// message; edit mode confirms first.
					if("M"==mode) Helper.MsgInformation("Message.Save.OK");

					// This line runs only when SaveStack reports success. On failure the form
					// stays open.
					this.DialogResult = DialogResult.OK;
				}
			}
			catch(Exception ee)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				throw ee;
			}
		}
		#endregion

	}
}
