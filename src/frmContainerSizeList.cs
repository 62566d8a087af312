/*
 * Lists container sizes in a grid and opens an editor for adding or changing one. On load, Helper
 * fills the combo box and sets up the grid, but no rows appear until Search runs. Search turns the
 * combo's value into a WHERE clause, fetches rows through WSLayer and binds them to the grid. Add
 * and Modify open frmContainerSizeMng in mode "N" or "M", and Set and Export pass the grid to
 * Helper.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using LHHComLib;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// frmContainerSizeList 的摘要说明。
	/// </summary>
	public class frmContainerSizeList : DormeVan.WinMain.frmBase
	{
		private Infragistics.Win.Misc.UltraButton UTBClose;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGContainerSize;
		private Infragistics.Win.Misc.UltraButton UBAdd;
		private Infragistics.Win.Misc.UltraButton UBExport;
		private Infragistics.Win.Misc.UltraButton UBSet;
		private Infragistics.Win.Misc.UltraButton UBModify;
		public LHHComLib.ComboBoxHz2Py UCContainerSize;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraButton UBSearch;
	    private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmContainerSizeList()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmContainerSizeList));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefCN", 1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefEN", 2);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefBIG", 3);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TUnit", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefEN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerSizeDefBIG", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TUnit", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.UTBClose = new Infragistics.Win.Misc.UltraButton();
			this.UGContainerSize = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBAdd = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBModify = new Infragistics.Win.Misc.UltraButton();
			this.UCContainerSize = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.UBSearch = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			((System.ComponentModel.ISupportInitialize)(this.UGContainerSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCContainerSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UTBClose
			// 
            this.UTBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UTBClose.Appearance = appearance1;
            this.UTBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UTBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UTBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UTBClose.Location = new System.Drawing.Point(720, 16);
            this.UTBClose.Name = "UTBClose";
			this.UTBClose.Size = new System.Drawing.Size(64, 26);
			this.UTBClose.TabIndex = 2;
			this.UTBClose.Text = "关闭";
			this.UTBClose.Click += new System.EventHandler(this.UTBClose_Click);
			// 
			// UGContainerSize
			// 
			ultraGridColumn1.Header.Caption = "$ContainerSizeID";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn2.CellAppearance = appearance2;
			ultraGridColumn2.Header.Caption = "中文名称";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 136;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn3.CellAppearance = appearance3;
			ultraGridColumn3.Header.Caption = "英文名称";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 119;
			appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
			ultraGridColumn4.CellAppearance = appearance4;
			ultraGridColumn4.Header.Caption = "繁体名称";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 122;
			ultraGridColumn5.Header.Caption = "\"T\"量";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 114;
			ultraGridColumn6.Header.Caption = "备注";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 223;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6});
			this.UGContainerSize.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGContainerSize.Location = new System.Drawing.Point(8, 48);
			this.UGContainerSize.Name = "UGContainerSize";
			this.UGContainerSize.Size = new System.Drawing.Size(784, 440);
			this.UGContainerSize.TabIndex = 3;
			this.UGContainerSize.Text = "柜型列表";
			// 
			// UBAdd
			// 
            this.UBAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UBAdd.Appearance = appearance5;
            this.UBAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBAdd.Location = new System.Drawing.Point(548, 16);
            this.UBAdd.Name = "UBAdd";
			this.UBAdd.Size = new System.Drawing.Size(64, 26);
			this.UBAdd.TabIndex = 4;
			this.UBAdd.Text = "新增";
			this.UBAdd.Click += new System.EventHandler(this.UBAdd_Click);
			// 
			// UBExport
			// 
            this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			appearance6.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UBExport.Appearance = appearance6;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBExport.Location = new System.Drawing.Point(464, 16);
            this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(64, 26);
			this.UBExport.TabIndex = 5;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBSet
			// 
            this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance7.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UBSet.Appearance = appearance7;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBSet.Location = new System.Drawing.Point(380, 16);
            this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(64, 26);
			this.UBSet.TabIndex = 6;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// UBModify
			// 
            this.UBModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UBModify.Appearance = appearance8;
            this.UBModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBModify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBModify.Location = new System.Drawing.Point(632, 16);
            this.UBModify.Name = "UBModify";
			this.UBModify.Size = new System.Drawing.Size(64, 26);
			this.UBModify.TabIndex = 7;
			this.UBModify.Text = "修改";
			this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
			// 
			// UCContainerSize
			// 
			this.UCContainerSize.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn16.Header.VisiblePosition = 0;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Width = 110;
			ultraGridColumn17.Header.VisiblePosition = 1;
			ultraGridColumn18.Header.VisiblePosition = 2;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.Width = 88;
			ultraGridColumn19.Header.VisiblePosition = 3;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 4;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 5;
			ultraGridColumn21.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn18,
															 ultraGridColumn19,
															 ultraGridColumn20,
															 ultraGridColumn21});
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
			this.UCContainerSize.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCContainerSize.DisplayMember = "";
			this.UCContainerSize.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXPButton;
			this.UCContainerSize.Location = new System.Drawing.Point(68, 20);
			this.UCContainerSize.Name = "UCContainerSize";
			this.UCContainerSize.Size = new System.Drawing.Size(124, 21);
			this.UCContainerSize.TabIndex = 101;
			this.UCContainerSize.ValueMember = "";
			// 
			// ultraLabel20
			// 
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel20.Appearance = appearance11;
			this.ultraLabel20.Location = new System.Drawing.Point(12, 20);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(60, 22);
			this.ultraLabel20.TabIndex = 102;
			this.ultraLabel20.Text = "柜   型：";
			// 
			// UBSearch
			// 
            this.UBSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top)));
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			appearance10.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.UBSearch.Appearance = appearance10;
            this.UBSearch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBSearch.Location = new System.Drawing.Point(196, 16);
            this.UBSearch.Name = "UBSearch";
			this.UBSearch.Size = new System.Drawing.Size(64, 26);
			this.UBSearch.TabIndex = 103;
			this.UBSearch.Text = "查询";
			this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
			// 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
			// frmContainerSizeList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UBSearch);
			this.Controls.Add(this.UCContainerSize);
			this.Controls.Add(this.ultraLabel20);
			this.Controls.Add(this.UBModify);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UBAdd);
			this.Controls.Add(this.UGContainerSize);
			this.Controls.Add(this.UTBClose);
			this.Name = "frmContainerSizeList";
			this.Text = "frmContainerSizeList";
			this.Load += new System.EventHandler(this.frmContainerSizeList_Load);
			((System.ComponentModel.ISupportInitialize)(this.UGContainerSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCContainerSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmContainerSizeList_Load(object sender, System.EventArgs e)
		{
			this.Text = "柜型管理";
			// The combo is filled here because its selected Value is what UBSearch_Click filters
			// on.
			Helper.BindUCContainerSize(UCContainerSize);			
			//绑定Grid
			Helper.InitUltraGrid(UGContainerSize, "柜型列表", "将列标题拖动到该处以对该列进行分组！");
		}

		private void UTBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGSet(UGContainerSize, new System.Collections.Hashtable());
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			Helper.DoUGExport(UGContainerSize);
		}

		private void UBAdd_Click(object sender, System.EventArgs e)
		{
			frmContainerSizeMng msgfrm = new frmContainerSizeMng();
			msgfrm.mode = "N";
			// Show does not wait for the editor to close, and nothing here reloads the grid, so
			// the user must search again to see changes.
			msgfrm.Show();
		}

		private void UBModify_Click(object sender, System.EventArgs e)
		{
			//判断
			if(UGContainerSize.Rows.Count == 0 || UGContainerSize.ActiveRow == null)
			{
				Helper.MsgInformation("没有修改的柜型!");
				return;
			}

			//自框赋值
			frmContainerSizeMng msgfrm = new frmContainerSizeMng();
			msgfrm.mode = "M";
			// The ID is read from the ContainerSizeID column, which is hidden in the grid but
			// still bound.
			msgfrm.id =UGContainerSize.ActiveRow.Cells["ContainerSizeID"].Value.ToString();
			msgfrm.Show();
		}

		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			try 
			{
				string filter;
				// No selection (null or DBNull) gives "1=1", which matches every row.
				if (UCContainerSize.Value == DBNull.Value || UCContainerSize.Value == null)
				{
					filter = "1=1";
				}
				else
				{
					// Single quotes are doubled so the value stays one SQL literal; for example,
					// A'B becomes ContainerSizeID = 'A''B'.
					filter = String.Format("{0} = '{1}'", "ContainerSizeID", Convert.ToString(UCContainerSize.Value).Replace("'", "''"));
				}
				string strWhere = "WHERE "+filter;
				DataSet dataSet;
				dataSet = WSLayer.GetContainerSizeByCondition(strWhere);

				//绑定Grid
				UGContainerSize.DataSource = dataSet.Tables["ContainerSize"].DefaultView;
				UGContainerSize.DataBind();
			}
			catch (Exception ex)
			{
				// Logs the operator ID with the exception text, then rethrows so the caller still
				// sees the failure.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;				
			}
		}
		
	}
}
