/*
 * A management form that lists client machines from the AuthorizedMachine table and holds the
 * switch that turns client authorization on or off. Load sets isLoading, builds the grid and its
 * "Operator" value list, then reads the switch parameter and binds the grid. Ticking the checkbox
 * writes the parameter straight away through its own save. Ticking a row's IsAuthorized cell
 * stamps that row with the current operator and time. The Save button sends the whole bound
 * DataSet back in one call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DormeVan.WinMain;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace DormeVan.WinSysMng
{
	public class frmAuthorizeMachines : DormeVan.WinMain.frmBaseMng
	{
        protected Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAuthorizeSwitchOn;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Both the grid binding and UBSave_Click use this same DataSet. Grid edits reach it
        /// through the bound DefaultView, and Save sends this instance.
        /// </summary>
        private DataSet dsAuthorizedMachine = null;

		public frmAuthorizeMachines()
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizedMachineID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPUProcessorId", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstLoginTime", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuthorized", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizedID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AuthorizedTime", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastAccessIP", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HostName", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyName", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactName", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 12);
            this.UCEIsAuthorizeSwitchOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(555, 9);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(68, 26);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(635, 9);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(68, 26);
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UCEIsAuthorizeSwitchOn
            // 
            this.UCEIsAuthorizeSwitchOn.Location = new System.Drawing.Point(7, 12);
            this.UCEIsAuthorizeSwitchOn.Name = "UCEIsAuthorizeSwitchOn";
            this.UCEIsAuthorizeSwitchOn.Size = new System.Drawing.Size(148, 20);
            this.UCEIsAuthorizeSwitchOn.TabIndex = 74;
            this.UCEIsAuthorizeSwitchOn.Text = "启用客户端授权登录";
            this.UCEIsAuthorizeSwitchOn.CheckedChanged += new System.EventHandler(this.UCEIsAuthorizeSwitchOn_CheckedChanged);
            // 
            // UGList
            // 
            this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UGList.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "机器序列号";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 104;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn3.Header.Caption = "初次访问时间";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn4.Header.Caption = "授权";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 35;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "授权人";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn6.Header.Caption = "授权时间";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 86;
            ultraGridColumn7.Header.Caption = "备注";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "IP";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "登录机器名";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Width = 70;
            ultraGridColumn10.Header.Caption = "单位名称";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.Caption = "联系人";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.Caption = "电话";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.Caption = "MSN";
            ultraGridColumn13.Header.VisiblePosition = 12;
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
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGList.Location = new System.Drawing.Point(6, 45);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(699, 364);
            this.UGList.TabIndex = 75;
            this.UGList.Text = "客户机列表";
            this.UGList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGList_AfterCellUpdate);
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            // 
            // frmAuthorizeMachines
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(710, 415);
            this.Controls.Add(this.UGList);
            this.Controls.Add(this.UCEIsAuthorizeSwitchOn);
            this.Name = "frmAuthorizeMachines";
            this.Text = "客户机授权";
            this.Load += new System.EventHandler(this.frmAuthorizeMachines_Load);
            this.Controls.SetChildIndex(this.UCEIsAuthorizeSwitchOn, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UGList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	
        #region 事件
        private void frmAuthorizeMachines_Load(object sender, System.EventArgs e)
		{
			// The flag is raised before SetDefaultValue sets the checkbox, so CheckedChanged does
			// not write the parameter back during load. It must be cleared afterwards, or later
			// toggles would not be saved.
			this.isLoading = true ;
			// InitControl must run before SetDefaultValue. Binding the grid in LoadUGList raises
			// InitializeLayout, which looks up the "Operator" value list created here.
			InitControl() ;
			SetDefaultValue();
			this.isLoading = false ;
		}
		#endregion
	
        #region 函数

		
		#region InitControl 初始化控件
		private void InitControl()
		{
			InitUGList() ;
		}
		#endregion

        #region InitUGList  初始化列表栏
        private void InitUGList()
        {
            try
            {
                // Shared grid setup runs first, so the new-row setting below is applied on top of
                // it: the list holds only the machines recorded when they first start.
                Helper.InitUltraGridWithEdit(this.UGList, "客户机列表");

                this.UGList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No; 

                ValueListsCollection valueLists = UGList.DisplayLayout.ValueLists;
                // The key "Operator" must match the lookup in UGList_InitializeLayout. Each item
                // maps an OperatorID data value to its OperatorName display text.
                ValueList operatorValueList = valueLists.Add("Operator");

                foreach (DataRow operatorRow in frmMain.memoryDB.Tables["Operator"].Rows)
                {
                    operatorValueList.ValueListItems.Add(operatorRow["OperatorID"].ToString(), operatorRow["OperatorName"].ToString());
                }

            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region SetDefaultValue 设置默认值
        private void SetDefaultValue()
        {
            try
            {
                string autoriedSwitch = WebServicesLayer.GetSysParmValueBySysParmID("AuthoriedSwitch");
                // Only the exact string "1" checks the box. Any other value, including null,
                // leaves it unchecked.
                if (autoriedSwitch == "1")
                {
                    this.UCEIsAuthorizeSwitchOn.Checked = true;
                }
                else
                {
                    this.UCEIsAuthorizeSwitchOn.Checked = false;
                }

                LoadUGList();   
            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion


        #region LoadUGList

        private void LoadUGList()
        {
            try
            {
                // The condition is always true, so every machine row is fetched.
                dsAuthorizedMachine = WebServicesLayer.GetAuthorizedMachineByCondition(" WHERE 1=1");

                UGList.DataSource = dsAuthorizedMachine.Tables["AuthorizedMachine"].DefaultView;
                UGList.DataBind();
               
            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
     


        #region UCEIsAuthorizeSwitchOn_CheckedChanged
        private void UCEIsAuthorizeSwitchOn_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // This guard keeps the load-time assignment in SetDefaultValue from saving a value
                // that was just read.
                if (!this.isLoading)
                {
                    DataSet retDataSet = WebServicesLayer.GetSysParmBySysParmID("AuthoriedSwitch");
                    // Only the first parameter row is changed. When no row exists, nothing is
                    // saved.
                    if (retDataSet != null && retDataSet.Tables["SysParm"].Rows.Count > 0)
                    {
                        if (UCEIsAuthorizeSwitchOn.Checked)
                        {
                            retDataSet.Tables["SysParm"].Rows[0]["SysParmValue"] = "1";
                            Helper.MsgInformation("注意！开启了客户端授权登录以后，所有未授权的机器都将不能登录！请给需要登录的客户机授权！");
                        }
                        else
                            retDataSet.Tables["SysParm"].Rows[0]["SysParmValue"] = "0";

                        // The switch is saved immediately and does not wait for the Save button.
                        WebServicesLayer.SaveSysParm(retDataSet);
                    }
                }
            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region UGList_InitializeLayout 设置GRID中的ValueList
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // This shows operator names instead of raw IDs in the AuthorizedID column. It relies
            // on the value list already added by InitUGList.
            e.Layout.Bands[0].Columns["AuthorizedID"].ValueList = e.Layout.ValueLists["Operator"];
        }
        #endregion

        #region UGList_AfterCellUpdate 单元格更改时，更改授权人及授权时间
        private void UGList_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Setting AuthorizedID and AuthorizedTime below raises this event again. Those
                // keys are not IsAuthorized, so the nested call does nothing and the recursion
                // stops.
                if (e.Cell.Column.Key == "IsAuthorized")
                {
                    // A ticked cell stamps the current operator and system time. A null or
                    // unticked cell clears both back to DBNull.
                    if (e.Cell.Value != null && System.Convert.ToBoolean(e.Cell.Value))
                    {
                        e.Cell.Row.Cells["AuthorizedID"].Value = frmMain.operatorID;
                        e.Cell.Row.Cells["AuthorizedTime"].Value = Helper.GetSysTime();
                    }
                    else
                    {
                        e.Cell.Row.Cells["AuthorizedID"].Value = System.DBNull.Value;
                        e.Cell.Row.Cells["AuthorizedTime"].Value = System.DBNull.Value;
                    }

                    // This commits the cell changes to the bound DataRow so dsAuthorizedMachine
                    // holds them before any save.
                    UGList.UpdateData();
                }
            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
          
        #region UBSave_Click  保存按钮
        /// <summary>
        /// 保存数据到数据库
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This commits a cell still being edited, for example a Memo being typed, so it is
                // part of the DataSet sent to the service.
                UGList.UpdateData();

                // The service reports success as a bool and a false result shows an error. An
                // exception goes to the catch, which logs and rethrows it.
                if (WebServicesLayer.SaveAuthorizedMachine(dsAuthorizedMachine))
                {
                    Helper.MsgInformation("保存成功!");
                }
                else
                {
                    Helper.MsgError("保存失败!");
                }

            }
            catch (Exception ex)
            {
                //记录异常日志
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
		#endregion
	
        #region UBClose_Click  关闭按钮
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void UBClose_Click(object sender, System.EventArgs e)
		{
			// This closes without saving, so grid edits not yet sent with Save are not stored.
			// Switch changes were already saved when the box was toggled.
			this.Close();
		}
		#endregion

        #endregion

        
	}
}
