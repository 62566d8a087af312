/*
 * Manages exchange rates per currency: choosing a currency loads its rates from the web service
 * into dsExchangeRate, which a read-only grid shows. Adding or changing a rate goes through a
 * frmExchangeRateEnter dialog and edits dsExchangeRate only in memory. Save then sends the whole
 * DataSet and replaces the ExchangeRate table in frmMain.memoryDB. Load must run InitControl
 * first, because it builds the grid's value lists before any data is bound. In mode "M" it also
 * loads a single rate by id and selects that rate's currency.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using LHHComLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace DormeVan.WinMain
{
	/// <summary>
	/// frmExchangeRateMng 的摘要说明。
	/// </summary>
	public class frmExchangeRateMng : frmBaseMng
	{
		private LHHComLib.ComboBoxHz2Py UCMoneyType;
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton UBModify;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGExchangeRate;
		private Infragistics.Win.Misc.UltraButton UBAdd;
		/// <summary>
		/// Shared by every handler here: the load by id and UCMoneyType_ValueChanged replace it
		/// outright, add and modify edit its ExchangeRate table in place, and UBSave_Click sends
		/// it.
		/// </summary>
		public DataSet dsExchangeRate;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmExchangeRateMng()
		{	
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmExchangeRateMng));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRateID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRate", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 7);
            this.UCMoneyType = new LHHComLib.ComboBoxHz2Py();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UBModify = new Infragistics.Win.Misc.UltraButton();
            this.UBAdd = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UGExchangeRate = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGExchangeRate)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(390, 7);
            this.UBSave.Name = "UBSave";
            this.UBSave.TabIndex = 0;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(474, 7);
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 1;
            // 
            // UCMoneyType
            // 
            this.UCMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCMoneyType.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 110;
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
            this.UCMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCMoneyType.DisplayMember = "";
            this.UCMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UCMoneyType.Location = new System.Drawing.Point(76, 20);
            this.UCMoneyType.Name = "UCMoneyType";
            this.UCMoneyType.Size = new System.Drawing.Size(120, 21);
            this.UCMoneyType.TabIndex = 0;
            this.UCMoneyType.ValueMember = "MoneyTypeID";
            this.UCMoneyType.ValueChanged += new System.EventHandler(this.UCMoneyType_ValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCMoneyType);
            this.groupBox2.Controls.Add(this.UBModify);
            this.groupBox2.Controls.Add(this.UBAdd);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Location = new System.Drawing.Point(8, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(533, 52);
            this.groupBox2.TabIndex = 74;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "条件区";
            // 
            // UBModify
            // 
            this.UBModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBModify.Appearance = appearance1;
            this.UBModify.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.UBModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBModify.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBModify.Location = new System.Drawing.Point(461, 16);
            this.UBModify.Name = "UBModify";
            this.UBModify.Size = new System.Drawing.Size(64, 26);
            this.UBModify.TabIndex = 2;
            this.UBModify.Text = "修改";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBAdd
            // 
            this.UBAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBAdd.Appearance = appearance2;
            this.UBAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.UBAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBAdd.Location = new System.Drawing.Point(369, 16);
            this.UBAdd.Name = "UBAdd";
            this.UBAdd.Size = new System.Drawing.Size(64, 26);
            this.UBAdd.TabIndex = 1;
            this.UBAdd.Text = "新增";
            this.UBAdd.Click += new System.EventHandler(this.UBAdd_Click);
            // 
            // ultraLabel5
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel5.TabIndex = 79;
            this.ultraLabel5.Text = "币        种：";
            // 
            // UGExchangeRate
            // 
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "币种";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 68;
            ultraGridColumn13.Header.Caption = "汇率";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.Caption = "生效时间";
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.Caption = "失效时间";
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.Header.Caption = "修改人";
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Width = 95;
            ultraGridColumn17.Header.Caption = "修改时间";
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Width = 105;
            ultraGridColumn18.Header.Caption = "备注";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.UGExchangeRate.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGExchangeRate.Location = new System.Drawing.Point(8, 92);
            this.UGExchangeRate.Name = "UGExchangeRate";
            this.UGExchangeRate.Size = new System.Drawing.Size(533, 205);
            this.UGExchangeRate.TabIndex = 206;
            this.UGExchangeRate.Text = "汇率列表";
            this.UGExchangeRate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGExchangeRate_InitializeLayout);
            // 
            // frmExchangeRateMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(550, 307);
            this.Controls.Add(this.UGExchangeRate);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmExchangeRateMng";
            this.Text = "汇率管理";
            this.Load += new System.EventHandler(this.frmExchangeRateMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.UGExchangeRate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGExchangeRate)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void frmExchangeRateMng_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();
		}

	
		#region 界面初始化

		private void InitControl()
		{
			try
			{
				Helper.InitUltraGrid(UGExchangeRate,"汇率列表");
				// Builds the "MoneyType" and "Operator" value lists that
				// UGExchangeRate_InitializeLayout later attaches to columns, so it has to run
				// before the grid gets a data source.
				InitUGExchangeRate();
				Helper.BindUCMoneyType(UCMoneyType); 

				if("N" == mode) 		//新增模式.
					this.Text = "维护汇率";
				if("M" == mode)		//修改模式
				{
					DataRow dr;
					dsExchangeRate = WebServicesLayer.GetExchangeRateByExchangeRateID(id);
					// Rows[0] assumes the id matched a row; with no match this throws, and the
					// catch reports and rethrows it.
					dr = dsExchangeRate.Tables["ExchangeRate"].Rows[0];
					UCMoneyType.Value = DormeVan.Common.GHelper.GetDBString(dr["MoneyTypeID"]);
					this.Text = "维护汇率";
				}
			}
			catch (Exception ex)
			{
				// Every try block here follows the same pattern: report the error with the
				// operator's ID to the web service, then rethrow it to the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		#endregion
		
		#region 初始化界面

		private void SetDefaultValue()
		{
			try
			{
								
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}

		#endregion

		#region 保存
		
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{		
				// The shared memory table is refreshed and a message shown only when the save
				// returns true; on false nothing happens.
				if(WebServicesLayer.SaveExchangeRate(dsExchangeRate))
				{
					//从新WebService取汇率表，同时更新内存数据库.
					// " WHERE 1 = 1 " reloads the rates of every currency, not just the selected
					// one. The old table is removed only once they are read, because a DataSet
					// cannot hold two tables with the same name.
					DataSet dsTemp = WebServicesLayer.GetExchangeRateByCondition(" WHERE 1 = 1 ");
					// A DataTable can belong to only one DataSet, so the table is copied before it
					// goes into memoryDB.
					DataTable dt = dsTemp.Tables["ExchangeRate"].Copy();
					frmMain.memoryDB.Tables.Remove("ExchangeRate");
					frmMain.memoryDB.Tables.Add( dt );

					Helper.MsgInformation("汇率保存成功!");
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		
		#endregion

		#region 列表区

		//初始化汇率表格
		private void InitUGExchangeRate()
		{
			try
			{
				UGExchangeRate.Text = "汇率列表";

				ValueListsCollection vc = this.UGExchangeRate.DisplayLayout.ValueLists;

				ValueList v_MoneyType = vc.Add("MoneyType");
				DataRowCollection MoneyTypeRows = frmMain.memoryDB.Tables["MoneyType"].Rows; 
				foreach(DataRow drow in MoneyTypeRows)
				{
					// Maps each MoneyTypeID, as a string, to its Chinese name, so the grid shows
					// names in place of IDs.
					v_MoneyType.ValueListItems.Add(drow["MoneyTypeID"].ToString(),drow["MoneyTypeDefCN"].ToString());
				}

				ValueList v_Operator = vc.Add("Operator");
				DataRowCollection OperatorRows = frmMain.memoryDB.Tables["Operator"].Rows; 
				foreach(DataRow drow in OperatorRows)
				{
					v_Operator.ValueListItems.Add(drow["OperatorID"].ToString(),drow["OperatorName"].ToString());
				}

				foreach(UltraGridBand band in UGExchangeRate.DisplayLayout.Bands)
				{
					foreach(UltraGridColumn col in band.Columns)
					{
						// Every cell is read-only, so rates change only through the add and modify
						// dialogs.
						col.CellActivation = Activation.NoEdit;
					}
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion

		#region UI通用事件
		private void UGExchangeRate_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Needs the value lists added in InitUGExchangeRate; UpdateID then shows the
			// operator's name.
			e.Layout.Bands[0].Columns["MoneyTypeID"].ValueList = e.Layout.ValueLists["MoneyType"];
			e.Layout.Bands[0].Columns["UpdateID"].ValueList = e.Layout.ValueLists["Operator"];
		}
		#endregion

		#region 修改汇率
		private void UBModify_Click(object sender, System.EventArgs e)
		{
			// Modify needs a selected row; an empty grid or a grid with no active row gets only a
			// message.
			if(UGExchangeRate.Rows.Count == 0 || UGExchangeRate.ActiveRow == null)
				Helper.MsgInformation("没有修改的汇率!");
			else
			{
				if(DialogResult.Yes == Helper.MsgConfirm("修改已有的汇率回影响到以前的价格,是否继续?"))
				{
					frmExchangeRateEnter ExchangeRateFrm = new frmExchangeRateEnter();
					ExchangeRateFrm.id = UGExchangeRate.ActiveRow.Cells["ExchangeRateID"].Value.ToString();
					ExchangeRateFrm.mode = "M";  //修改模式.
					// In mode "M" the dialog gets the row's current effective time and rate, so it
					// opens with the existing values.
					ExchangeRateFrm.datetime = UGExchangeRate.ActiveRow.Cells["EffTime"].Value.ToString();
					ExchangeRateFrm.ExchangeRate = Helper.GetDBDecimal(UGExchangeRate.ActiveRow.Cells["ExchangeRate"].Value);

					if(DialogResult.Yes == ExchangeRateFrm.ShowDialog())
					{
						// The grid is bound to this same table, so the active row's own DataRow is the
						// one to change, a new rate not yet saved (with no ExchangeRateID) too.
						DataRow drResult = ((DataRowView)UGExchangeRate.ActiveRow.ListObject).Row;
						// Only the rate and the update fields change; EffTime and ExpTime stay as
						// they were, so the period keeps its bounds.
						drResult["ExchangeRate"] = ExchangeRateFrm.ExchangeRate;
						drResult["UpdateID"] = frmMain.operatorID;
						drResult["UpdateTime"] = Helper.GetSysTime();
						LoadUGExchangeRate();
					}				
				}
			}
		}
		//修改汇率后--装载汇率表格.
		private void  LoadUGExchangeRate()
		{
			try
			{
 				// Rebinding to the DefaultView makes rows added or changed in the table show up in
 				// the grid.
 				UGExchangeRate.DataSource = dsExchangeRate.Tables["ExchangeRate"].DefaultView;
				UGExchangeRate.DataBind();
			}
			catch (Exception ex)
			{  
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
	
		#region 添加汇率
		private void UBAdd_Click(object sender, System.EventArgs e)
		{
			// With no currency selected, Add does nothing.
			if(UCMoneyType.SelectedRow == null)
				return;
			// The current rate of the selected currency is the newest by EffTime among the rows shown,
			// rates added here included; a currency with no rate has none to expire.
			DataRow[] rates = dsExchangeRate.Tables["ExchangeRate"].Select("", "EffTime DESC");
			// The table holds only the rows of the currency loaded last. For example, with rows
			// effective at T1 and T2 (T1 < T2), the descending sort puts the T2 row first, and
			// that row gets the new rate's time as its ExpTime.
			DataRow drTemp = rates.Length > 0 ? rates[0] : null;

			frmExchangeRateEnter ExchangeRateFrm = new frmExchangeRateEnter();
			ExchangeRateFrm.id = drTemp == null ? "" : DormeVan.Common.GHelper.GetDBString(drTemp["ExchangeRateID"]);
			ExchangeRateFrm.mode = "N";  //新增模式.
			//点击生效--后台就将原来汇率的失效时间改变--
			if(DialogResult.Yes == ExchangeRateFrm.ShowDialog())
			{
				//修改原来汇率的失效时间.
				// The new rate's effective time becomes the old rate's expiry time, so the two
				// periods meet with no gap between them.
				if (drTemp != null)
				{
					drTemp["ExpTime"] = ExchangeRateFrm.datetime;
					drTemp["UpdateTime"] = Helper.GetSysTime();
				}

				//新增的汇率.
				DataRow drRow;
				// Tables[0] is taken to be the ExchangeRate table. ExchangeRateID is left unset on
				// the new row.
				drRow = dsExchangeRate.Tables[0].NewRow();
				dsExchangeRate.Tables[0].Rows.Add(drRow);
				drRow["ExchangeRate"] = ExchangeRateFrm.ExchangeRate;
				drRow["EffTime"] = ExchangeRateFrm.datetime;				
				drRow["UpdateID"] = frmMain.operatorID;
				drRow["UpdateTime"] = Helper.GetSysTime();
				// The currency comes from the combo and not from drTemp, so a currency with no
				// earlier rate can still receive its first rate.
				drRow["MoneyTypeID"] = Helper.GetControlValue(UCMoneyType);

				//装载汇率表格.
				LoadUGExchangeRate();
			}
		}

		
		//选择币种之后装载即时汇率.
		private void UCMoneyType_ValueChanged(object sender, System.EventArgs e)
		{
			// Doubling single quotes keeps the currency ID inside one SQL string literal. Sorting
			// by EffTime DESC puts the newest rate in Rows[0].
			string sWhere = "WHERE MoneyTypeID='"+DormeVan.Common.GHelper.GetDBString(UCMoneyType.Value).Replace("'", "''") + "' ORDER BY EffTime DESC ";
			// Replaces the whole DataSet, so any unsaved adds or changes for the previously
			// selected currency are dropped.
			dsExchangeRate = WebServicesLayer.GetExchangeRateByCondition(sWhere);

			LoadUGExchangeRate();
		}
		#endregion

	}
}
