using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	public partial class frmCoagentMng : frmBaseMng
	{
		/// <summary>
		/// Raises isLoading around both setup steps so that the shipper and consignee
		/// CheckedChanged handlers at the end of the file skip SetVisible while check boxes are set
		/// from defaults or loaded data. In modify mode, SetDefaultValue calls SetVisible itself
		/// once the values are in place.
		/// </summary>
		private void frmCoagentMng_Load(object sender, EventArgs e)
		{
			this.isLoading = true; 
			// InitControl runs first, so the grid value lists and combo lookups exist before
			// SetDefaultValue assigns combo values such as "Normal" and binds the grids to their
			// tables.
			InitControl();		
			SetDefaultValue();
			// The flag is cleared only after both steps return, so later user clicks on the
			// shipper or consignee boxes do reach SetVisible.
			this.isLoading = false;
		}

		/// <summary>
		/// Prepares the seven grids, binds the lookup combos, then sets visibility and enablement
		/// by mode. "N" and "NP" are the two new-record modes and "M" is modify; any other mode
		/// leaves the designer settings. Permission checks run last, in SetSecuProperty.
		/// </summary>
		private void InitControl()
		{
			try
			{
                InitUGContact();
                InitUGFactory();
                InitUGPort();
                InitUGInterface();
                InitUGBankAccount();
                InitUGCoagentSales();
                InitUGCoagentInvoiceHeader();

				// The status, country and pay-condition combos are bound to code lists by a
				// category key. The branch combo and the creator and updater combos use their own
				// binders.
				Helper.BindUCCode(this.UCCoagentStatus ,"CoagentStatus");
				Helper.BindUCCode(this.UCCountry ,"Country");
				Helper.BindUCCode(this.UCPayCondition,"PayCondition");
				Helper.BindUCBranch(this.UCBranch);
				Helper.BindUCOperator(this.UCCreator);
				Helper.BindUCOperator(this.UCUpdateID);

				//新增时客户状态控件不显示
				if("N" == this.mode || "NP" == this.mode)
				{
					this.ULCoagentStatus.Visible = false;
					this.UCCoagentStatus.Visible = false;					
					this.UTBToCustomer.Enabled = false;
					this.UTBJoinCustomer.Enabled = false;
                    this.UCEIsAddFactory.Visible = true;
					this.UCCustomer.Enabled = false;
				}
                
				//修改客户状态和是否放入工厂列表控件可显示
				if("M" == this.mode)
				{
					// In modify mode the status combo is shown and the two customer buttons are
					// enabled, the reverse of new mode. The from-customer flag and the customer
					// combo stay locked.
					this.ULCoagentStatus.Visible = true;
					this.UCCoagentStatus.Visible = true;
					this.UCEIsAddFactory.Visible = true;
					this.UCEIsFromCustomer.Enabled = false;
					this.UCCustomer.Enabled = false;
					this.UTBToCustomer.Enabled = true;
					this.UTBJoinCustomer.Enabled = true;
				}
				
				// Called after the mode blocks, so the Enabled and ReadOnly values set by
				// permission replace whatever the mode logic set for the same controls.
				SetSecuProperty();
			}
			catch(Exception ex)
			{
                // Sends the operator ID followed by the full exception text through the web
                // service layer, then rethrows so the failure still reaches the caller. The other
                // try blocks in this file repeat the same pattern.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}			
		}		

		/// <summary>
		/// Enables each partner-role check box only when the operator holds the matching
		/// CanNewCoagent right. For example, without CanNewCoagentTrucker the truck box is disabled
		/// and keeps whatever value was loaded into it, and SetDataSetValue still writes that value
		/// back.
		/// </summary>
		private void SetSecuProperty()
		{
			try
			{
				//权限验证
				if(Helper.IsAuthorized("CanNewCoagentCustomer"))
					this.UCEIsCustomer.Enabled = true;
				else
					this.UCEIsCustomer.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentShipper"))
					this.UCEIsShipper.Enabled = true;
				else
					this.UCEIsShipper.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentConsignee"))
					this.UCEIsConsignee.Enabled = true;
				else
					this.UCEIsConsignee.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentCargo"))
					this.UCEIsCargo.Enabled = true;
				else
					this.UCEIsCargo.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentCarrier"))
					this.UCEIsCarrier.Enabled = true;
				else
					this.UCEIsCarrier.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentCustomsBroker"))
					this.UCEIsCustomsBroker.Enabled = true;
				else
					this.UCEIsCustomsBroker.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentExpress"))
					this.UCEIsExpressCompany.Enabled = true;
				else
					this.UCEIsExpressCompany.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentTrucker"))
					this.UCEIsTruck.Enabled = true;
				else
					this.UCEIsTruck.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentAgent"))
					this.UCEIsAgent.Enabled = true;
				else
					this.UCEIsAgent.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentSpecial"))
					this.UCEIsSpecial.Enabled = true;
				else
					this.UCEIsSpecial.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentCustomer"))
					this.UCEIsCustomer.Enabled = true;
				else
					this.UCEIsCustomer.Enabled = false;
				if(Helper.IsAuthorized("CanNewCoagentWarehouse"))
					this.UCEIsWarehouse.Enabled = true;
				else
					this.UCEIsWarehouse.Enabled = false;

				//具有"修改合作伙伴信息"的权限者，可以修改合作伙伴的名称
				if(this.mode == "M")
				{
					// Only in modify mode: the short name and both full names become editable with
					// CanModifyCoagentName and read-only without it. In new modes their ReadOnly
					// state is left as designed.
					if(Helper.IsAuthorized("CanModifyCoagentName"))
					{
						this.UTECoagentShort.ReadOnly = false;
						this.UTECoagentNameCN.ReadOnly = false;
						this.UTECoagentNameEN.ReadOnly = false;
					}
					else
					{
						this.UTECoagentShort.ReadOnly = true;
						this.UTECoagentNameCN.ReadOnly = true;
						this.UTECoagentNameEN.ReadOnly = true;
					}
				}


				// This right is checked by ID rather than by name. The credit tab is only ever set
				// visible here, so without the right it keeps the visibility it already had.
				if(Helper.IsAuthorizedByID("MH10NC12"))
					this.UTCInfo.Tabs["CreditInfo"].Visible = true;
			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}

		}

        #region "Init UltraGrid"
        /// <summary>
        /// Uses only the shared editable-grid setup with its caption; no value lists are added for
        /// this grid.
        /// </summary>
        private void InitUGContact()
        {            
            Helper.InitUltraGridWithEdit(this.UGContact, "联系人列表");
        }

        /// <summary>
        /// Besides the shared setup, registers a value list under the key "MoneyType". A column
        /// using that key shows the description text while the cell holds the ID.
        /// </summary>
        private void InitUGBankAccount()
        {         
            Helper.InitUltraGridWithEdit(this.UGBankAccount,"银行帐户");

            ValueListsCollection list = this.UGBankAccount.DisplayLayout.ValueLists;
            ValueList vlMoneyType = list.Add("MoneyType");
            // Items are added in the row order of the in-memory MoneyType table, once per row;
            // nothing here removes duplicate IDs.
            foreach(DataRow dr in frmMain.memoryDB.Tables["MoneyType"].Rows)
                vlMoneyType.ValueListItems.Add(dr["MoneyTypeID"].ToString(), dr["MoneyTypeDefCN"].ToString());	
        }

        private void InitUGFactory()
        {          
            Helper.InitUltraGridWithEdit(this.UGFactory, "工厂列表");
        }

        /// <summary>
        /// The salesperson list is built from a filtered, sorted view of the in-memory Operator
        /// table, not from every operator.
        /// </summary>
        private void InitUGCoagentSales()
        {
            Helper.InitUltraGridWithEdit(this.UGCoagentSales,"业务员");

            ValueListsCollection list = this.UGCoagentSales.DisplayLayout.ValueLists;
            ValueList vlOperator = list.Add("Operator");

            // A separate DataView is built rather than using the table's DefaultView, so the
            // filter and sort here do not change what other users of the shared Operator table
            // see.
            DataView dv = new DataView();
            dv.Table = frmMain.memoryDB.Tables["Operator"];
            // Only employees flagged as sales who have no expiry, or whose expiry is today or
            // later, are listed. An operator whose ExpTime equals today's date still appears. The
            // # delimiters mark a date literal in DataView filter syntax, which reads it month first.
            dv.RowFilter = "IsSales=1 AND OperatorTypeID='Employee' AND (ExpTime IS NULL OR ExpTime>=#" + Helper.GetSysTime().ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture)+"#)";
            // Items are added in view order, so sorting by OperatorName makes the drop-down
            // alphabetical. Formatting the system time with only a date pattern drops the time of
            // day, so the comparison is against midnight of the current day.
            dv.Sort = "OperatorName";            
            foreach (DataRowView drv in dv)
            {
                vlOperator.ValueListItems.Add(drv["OperatorID"].ToString(), drv["OperatorName"].ToString());						
            }  
        }

        /// <summary>
        /// Like the contact and factory grids, this grid gets no value list of its own.
        /// </summary>
        private void InitUGCoagentInvoiceHeader()
        {
            Helper.InitUltraGridWithEdit(this.UGCoagentInvoiceHeader,"税票抬头");
        }

		/// <summary>
		/// Registers a "Port" value list that maps each PortID to its PortName, in the row order of
		/// the in-memory Port table.
		/// </summary>
		private void InitUGPort()
		{			
			Helper.InitUltraGridWithEdit(this.UGPort, "负责港口列表");

			ValueListsCollection list = this.UGPort.DisplayLayout.ValueLists;
			ValueList vlPort = list.Add("Port");
			foreach(DataRow dr in frmMain.memoryDB.Tables["Port"].Rows)
				vlPort.ValueListItems.Add(dr["PortID"].ToString(), dr["PortName"].ToString());
		}        

        /// <summary>
        /// Registers two value lists on the same grid, "InterfaceType" and "InterfaceStatus". Each
        /// maps an ID column to its DefCN text from the in-memory table of the same name.
        /// </summary>
        private void InitUGInterface()
        {                              
            Helper.InitUltraGridWithEdit(this.UGInterface, "接口列表");

            ValueListsCollection list = this.UGInterface.DisplayLayout.ValueLists;
            ValueList ITvl = list.Add("InterfaceType");
            foreach (DataRow dr in frmMain.memoryDB.Tables["InterfaceType"].Rows)
                ITvl.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());

            ValueList ISvl = list.Add("InterfaceStatus");
            foreach (DataRow dr in frmMain.memoryDB.Tables["InterfaceStatus"].Rows)
                ISvl.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
        }                
       
        #endregion

		/// <summary>
		/// Builds the datasets the form edits and loads the controls and grids from them. New modes
		/// start from empty datasets holding one blank Coagent row; "NP" also copies names,
		/// addresses and an optional contact from the given parent rows. Modify mode fetches every
		/// table for this.id in one service call. Both paths end by binding all seven grids.
		/// </summary>
		private void SetDefaultValue()
		{
			try
			{ 
				if ("N" == this.mode || "NP" == this.mode)
				{
					this.Text = "新增合作伙伴";
				 
					this.UTCInfo.SelectedTab = this.UTCInfo.Tabs["Base"];					 
					// A blank row is added first because SetControlsValue reads Rows[0] and would
					// fail on an empty table. The controls are first filled from this row's column
					// defaults, then the explicit defaults below replace them.
					this.dsCoagent = new CoagentData();
					DataRow drCoagent = this.dsCoagent.Tables["Coagent"].NewRow();
					this.dsCoagent.Tables["Coagent"].Rows.Add(drCoagent);
					this.SetControlsValue();
				 
					// The status is set even though its combo is hidden in new modes, so
					// SetDataSetValue still copies "Normal" into CoagentStatusID.
					this.UCCoagentStatus.Value = "Normal";
					this.UCEIsCustomer.Checked = false;
					this.UCEIsShipper.Checked = false;
					this.UCEIsConsignee.Checked = false;
					this.UCEIsCarrier.Checked = false;
					this.UCEIsAgent.Checked = false;
					this.UCEIsCargo.Checked = false;
					this.UCEIsCustomsBroker.Checked = false;
					this.UCEIsTruck.Checked = false;
					this.UCEIsExpressCompany.Checked = false;
					this.UCEIsSpecial.Checked = false;
					this.UCEIsCommission.Checked = false;
					this.UCEIsWarehouse.Checked = false; //仓库
					// The creator and the updater both start as the current operator, and both
					// times come from the system time, not from the local clock.
					this.UCCreator.Value = frmMain.operatorID;
					this.UDTECreateTime.Value = Helper.GetSysTime();
					this.UCUpdateID.Value = frmMain.operatorID;
					this.UDTEUpdateTime.Value = Helper.GetSysTime();
                    if ("NP" == this.mode)
                    {
                        // The passed type string checks one role box. For example, "Express"
                        // checks the express box, and "CustomerTruck" checks the customer box just
                        // as "Customer" does. An unmatched string, including any role without a
                        // case here, leaves every box unchecked.
                        switch (this.coagentTypeP)
                        {
                            case "Customer": 
                                this.UCEIsCustomer.Checked = true;
                                break;
                            case "Shipper": 
                                this.UCEIsShipper.Checked = true;
                                break;
                            case "Consignee": 
                                this.UCEIsConsignee.Checked = true;
                                break;
                            case "Cargo":
                                this.UCEIsCargo.Checked = true;
                                break;
                            case "Carrier":
                                this.UCEIsCarrier.Checked = true;
                                break;
                            case "CustomsBroker":
                                this.UCEIsCustomsBroker.Checked = true;
                                break;
                            case "Express":
                                this.UCEIsExpressCompany.Checked = true;
                                break;
                            case "Agent":
                                this.UCEIsAgent.Checked = true;
                                break;
                            case "Commission":
                                this.UCEIsCommission.Checked = true;
                                break;
                            case "CustomerTruck":
                                this.UCEIsCustomer.Checked = true;
                                break;
                            case "Warehouse": //仓库
                                this.UCEIsWarehouse.Checked = true;
                                break;
                            default:
                                break;
                        }
                        // Runs after SetControlsValue, so these parent values replace the blanks
                        // just loaded. drCoagentP is indexed without a null check, so "NP" mode
                        // needs a parent row.
                        this.UTECoagentShort.Text = Helper.GetDBString(this.drCoagentP["CoagentShort"]);
                        this.UTECoagentNameCN.Text = Helper.GetDBString(this.drCoagentP["CoagentNameCN"]);
                        this.UTECoagentNameEN.Text = Helper.GetDBString(this.drCoagentP["CoagentNameEN"]);
                        this.UTEAddressCN.Text = Helper.GetDBString(this.drCoagentP["CoagentAddressCN"]);
                        this.UTEAddressEN.Text = Helper.GetDBString(this.drCoagentP["CoagentAddressEN"]);
                       
                        // With a parent contact row, a one-row contact dataset is built from its
                        // six contact fields; the row's other columns keep their defaults.
                        if (this.drCoagentContactP != null)
                        {
                            this.dsCoagentContact = new CoagentContactData();
                            DataRow drContact = this.dsCoagentContact.Tables["CoagentContact"].NewRow();
                            drContact["ContactName"] = this.drCoagentContactP["ContactName"];
                            drContact["ContactPhone"] = this.drCoagentContactP["ContactPhone"];                     
                            drContact["ContactFax"] = this.drCoagentContactP["ContactFax"];
                            drContact["ContactMobile"] = this.drCoagentContactP["ContactMobile"];
                            drContact["ContactEmail"] = this.drCoagentContactP["ContactEmail"];
                            drContact["ContactMsn"] = this.drCoagentContactP["ContactMsn"];
                            this.dsCoagentContact.Tables["CoagentContact"].Rows.Add(drContact);
                        }
                    }

					// Creates an empty contact dataset unless the "NP" block above already built a
					// prefilled one, so that prefilled dataset is not overwritten. The other six
					// datasets start empty in both new modes.
					if ("NP" != this.mode || this.drCoagentContactP == null)
						this.dsCoagentContact = new CoagentContactData();
					this.dsCoagentFactory = new CoagentFactoryData();
					this.dsCoagentPort = new CoagentPortData();
					this.dsCoagentInterface = new CoagentInterfaceData();
					this.dsCoagentBankAccount = new CoagentBankAccountData();
					this.dsCoagentSales = new CoagentSalesData();
					this.dsCoagentInvoiceHeader = new CoagentInvoiceHeaderData();                    					
				}
				
				if ("M" == this.mode)
				{                    
                    DataSet ds;
					// The using block disposes the returned set. Each table is copied because a
					// DataTable that still belongs to ds cannot be added to another DataSet. A
					// table name missing from the reply makes Copy throw, and the catch below
					// reports it.
					using(ds = WebServicesLayer.GetCoagentInfoByCoagentID(this.id))
                    {
                        // In this mode dsCoagent is a plain DataSet rather than CoagentData. The
                        // code here reaches it only by the table name "Coagent" or by index 0,
                        // which works for both.
                        this.dsCoagent = new DataSet();
                        this.dsCoagent.Tables.Add(ds.Tables["Coagent"].Copy());
                        this.dsCoagentBankAccount = new DataSet();
                        this.dsCoagentBankAccount.Tables.Add(ds.Tables["CoagentBankAccount"].Copy());
                        this.dsCoagentContact = new DataSet();
                        this.dsCoagentContact.Tables.Add(ds.Tables["CoagentContact"].Copy());
                        this.dsCoagentFactory = new DataSet();
                        this.dsCoagentFactory.Tables.Add(ds.Tables["CoagentFactory"].Copy());
                        this.dsCoagentPort = new DataSet();
                        this.dsCoagentPort.Tables.Add(ds.Tables["CoagentPort"].Copy());
                        this.dsCoagentInterface = new DataSet();
                        this.dsCoagentInterface.Tables.Add(ds.Tables["CoagentInterface"].Copy());
                        this.dsCoagentSales = new DataSet();
                        this.dsCoagentSales.Tables.Add(ds.Tables["CoagentSales"].Copy());
                        this.dsCoagentInvoiceHeader = new DataSet();
                        this.dsCoagentInvoiceHeader.Tables.Add(ds.Tables["CoagentInvoiceHeader"].Copy());
                    }

					// SetVisible is called directly because isLoading kept the CheckedChanged
					// handlers from running while the check boxes were set.
					this.SetControlsValue();
                    this.SetVisible();
					
					// The title reads the first Coagent row, so the service must return at least
					// one row for this.id; otherwise this line throws.
					this.Text = "合作伙伴：" + GHelper.GetDBString(this.dsCoagent.Tables[0].Rows[0]["CoagentShort"]);

				}	

                // The grids are bound only after every dataset exists for the current mode, and
                // each Load method reads one named table from its own dataset.
                this.LoadUGContact();
                this.LoadUGFactory();
                this.LoadUGPort();
                this.LoadUGInterface();
                this.LoadUGBankAccount();
                this.LoadUGCoagentSales();
                this.LoadUGCoagentInvoiceHeader();
				
				this.UCEIsCustomer.Focus();
			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
	 
		/// <summary>
		/// Copies Rows[0] of the Coagent table into the controls. Check boxes take the raw column
		/// value through CheckedValue; the other controls go through GHelper conversions.
		/// SetDataSetValue writes the same 35 columns back, so a column added here needs a matching
		/// line there.
		/// </summary>
		private void SetControlsValue()
		{
			try
			{
				DataRow drCoagent = this.dsCoagent.Tables["Coagent"].Rows[0];
				this.UCEIsCustomer.CheckedValue = drCoagent["IsCustomer"];
				this.UCEIsShipper.CheckedValue = drCoagent["IsShipper"];
				this.UCEIsConsignee.CheckedValue = drCoagent["IsConsignee"];
				this.UCEIsAgent.CheckedValue = drCoagent["IsAgent"];
				this.UCEIsCarrier.CheckedValue = drCoagent["IsCarrier"];
				this.UCEIsCargo.CheckedValue = drCoagent["IsCargo"];
				this.UCEIsCustomsBroker.CheckedValue = drCoagent["IsCustomsBroker"];
				this.UCEIsTruck.CheckedValue = drCoagent["IsTruck"];
				this.UCEIsExpressCompany.CheckedValue = drCoagent["IsExpressCompany"];
				this.UCEIsSpecial.CheckedValue = drCoagent["IsSpecial"];
				this.UCEIsCommission.CheckedValue	 = drCoagent["IsCommission"];
				this.UCEIsWarehouse.CheckedValue = drCoagent["IsWarehouse"]; //仓库
				// Combos are assigned the converted ID string, which selects the matching item
				// from the lists bound in InitControl.
				this.UCCoagentStatus.Value = GHelper.GetDBString(drCoagent["CoagentStatusID"]);
				this.UTECoagentShort.Text = GHelper.GetDBString(drCoagent["CoagentShort"]);
				this.UCBranch.Value = GHelper.GetDBString(drCoagent["BranchID"]);
				this.UCCountry.Value = GHelper.GetDBString(drCoagent["CountryID"]);
				this.UTERegion.Text = GHelper.GetDBString(drCoagent["Region"]);
				this.UTEProductInfo.Text = GHelper.GetDBString(drCoagent["ProductInfo"]);
				this.UTECoagentNameCN.Text = GHelper.GetDBString(drCoagent["CoagentNameCN"]);
				this.UTECoagentNameEN.Text = GHelper.GetDBString(drCoagent["CoagentNameEN"]);
				this.UTEFSID.Text = GHelper.GetDBString(drCoagent["FSID"]);
				this.UTEAddressCN.Text = GHelper.GetDBString(drCoagent["CoagentAddressCN"]);
				this.UTEAddressEN.Text = GHelper.GetDBString(drCoagent["CoagentAddressEN"]);
				this.UNECreditAmount.Value = GHelper.GetDBDecimal(drCoagent["CreditAmount"]);
				this.UCCreator.Value = GHelper.GetDBString(drCoagent["Creator"]);
				this.UDTECreateTime.Value = GHelper.GetDBDateTime(drCoagent["CreateTime"]);
				this.UCUpdateID.Value = GHelper.GetDBString(drCoagent["UpdateID"]);
				this.UDTEUpdateTime.Value = GHelper.GetDBDateTime(drCoagent["UpdateTime"]);
				this.UTEMemo.Text = GHelper.GetDBString(drCoagent["Memo"]);
				this.UTEContractNo.Value = GHelper.GetDBString(drCoagent["ContractNo"]);
				this.UNEContractCreditDays.Value = GHelper.GetDBDecimal(drCoagent["ContractCreditDays"]);
				this.UDTEContractExpDate.Value = GHelper.GetDBDateTime(drCoagent["ContractExpDate"]);
				this.UCPayCondition.Value = GHelper.GetDBString(drCoagent["PayConditionID"]);
				this.UNEPaySettleDays.Value = GHelper.GetDBDecimal(drCoagent["PaySettleDays"]);
				this.UNEPaySettleNoticeDays.Value = GHelper.GetDBDecimal(drCoagent["PaySettleNoticeDays"]);

			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        /// <summary>
        /// The reverse of SetControlsValue: each of the same 35 columns in Rows[0] is set from its
        /// control through Helper.GetControlValue. Controls the operator cannot change, such as
        /// disabled role boxes, still write their current value.
        /// </summary>
        private void SetDataSetValue()
        {
            try
            {
                DataRow drCoagent = this.dsCoagent.Tables["Coagent"].Rows[0];

                drCoagent["IsCustomer"] = Helper.GetControlValue(this.UCEIsCustomer);
                drCoagent["IsShipper"] = Helper.GetControlValue(this.UCEIsShipper);
                drCoagent["IsConsignee"] = Helper.GetControlValue(this.UCEIsConsignee);
                drCoagent["IsAgent"] = Helper.GetControlValue(this.UCEIsAgent);
                drCoagent["IsCarrier"] = Helper.GetControlValue(this.UCEIsCarrier);
                drCoagent["IsCargo"] = Helper.GetControlValue(this.UCEIsCargo);
                drCoagent["IsCustomsBroker"] = Helper.GetControlValue(this.UCEIsCustomsBroker);
                drCoagent["IsTruck"] = Helper.GetControlValue(this.UCEIsTruck);
                drCoagent["IsExpressCompany"] = Helper.GetControlValue(this.UCEIsExpressCompany);
                drCoagent["IsSpecial"] = Helper.GetControlValue(this.UCEIsSpecial);
                drCoagent["IsCommission"] = Helper.GetControlValue(this.UCEIsCommission);
                drCoagent["IsWarehouse"] = Helper.GetControlValue(this.UCEIsWarehouse);
                drCoagent["CoagentStatusID"] = Helper.GetControlValue(this.UCCoagentStatus);
                drCoagent["CoagentShort"] = Helper.GetControlValue(this.UTECoagentShort);
                drCoagent["BranchID"] = Helper.GetControlValue(this.UCBranch);
                drCoagent["CountryID"] = Helper.GetControlValue(this.UCCountry);
                drCoagent["Region"] = Helper.GetControlValue(this.UTERegion);
                drCoagent["ProductInfo"] = Helper.GetControlValue(this.UTEProductInfo);
                drCoagent["CoagentNameCN"] = Helper.GetControlValue(this.UTECoagentNameCN);
                drCoagent["CoagentNameEN"] = Helper.GetControlValue(this.UTECoagentNameEN);
                drCoagent["FSID"] = Helper.GetControlValue(this.UTEFSID);
                drCoagent["CoagentAddressCN"] = Helper.GetControlValue(this.UTEAddressCN);
                drCoagent["CoagentAddressEN"] = Helper.GetControlValue(this.UTEAddressEN);
                drCoagent["CreditAmount"] = Helper.GetControlValue(this.UNECreditAmount);

                drCoagent["Creator"] = Helper.GetControlValue(this.UCCreator);
                drCoagent["CreateTime"] = Helper.GetControlValue(this.UDTECreateTime);
                drCoagent["UpdateID"] = Helper.GetControlValue(this.UCUpdateID);
                drCoagent["UpdateTime"] = Helper.GetControlValue(this.UDTEUpdateTime);
                drCoagent["Memo"] = Helper.GetControlValue(this.UTEMemo);
                drCoagent["ContractNo"] = Helper.GetControlValue(this.UTEContractNo);
                drCoagent["ContractExpDate"] = Helper.GetControlValue(this.UDTEContractExpDate);
                drCoagent["ContractCreditDays"] = Helper.GetControlValue(this.UNEContractCreditDays);
                drCoagent["PayConditionID"] = Helper.GetControlValue(this.UCPayCondition);
                drCoagent["PaySettleDays"] = Helper.GetControlValue(this.UNEPaySettleDays);
                drCoagent["PaySettleNoticeDays"] = Helper.GetControlValue(this.UNEPaySettleNoticeDays);

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }     		    

        #region "Load UlraGrid"

        /// <summary>
        /// Binding to the table's DefaultView means grid edits change the rows of the dataset field
        /// itself. Binding again replaces the previous source; the other Load methods follow the
        /// same pattern for their own tables.
        /// </summary>
        private void LoadUGContact()
        {
            try
            {
                this.UGContact.DataSource = this.dsCoagentContact.Tables["CoagentContact"].DefaultView;
                this.UGContact.DataBind();                
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Cells in the MoneyType column show text from the value list built in InitUGBankAccount,
        /// while the bound table keeps the IDs.
        /// </summary>
        private void LoadUGBankAccount()
        {
            try
            {
                this.UGBankAccount.DataSource = this.dsCoagentBankAccount.Tables["CoagentBankAccount"].DefaultView;
                this.UGBankAccount.DataBind();                
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void LoadUGFactory()
        {
            try
            {
                this.UGFactory.DataSource = this.dsCoagentFactory.Tables["CoagentFactory"].DefaultView;
                this.UGFactory.DataBind();				
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// The salesperson lookup only lists current sales employees, so a stored OperatorID
        /// outside that filter has no matching list item.
        /// </summary>
        private void LoadUGCoagentSales()
        {
            try
            {
                this.UGCoagentSales.DataSource = this.dsCoagentSales.Tables["CoagentSales"].DefaultView;
                this.UGCoagentSales.DataBind();
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void LoadUGCoagentInvoiceHeader()
        {
            try
            {
                this.UGCoagentInvoiceHeader.DataSource = this.dsCoagentInvoiceHeader.Tables["CoagentInvoiceHeader"].DefaultView;
                this.UGCoagentInvoiceHeader.DataBind();
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

		/// <summary>
		/// The port grid's IDs are shown as names through the "Port" list added in InitUGPort.
		/// </summary>
		private void LoadUGPort()
		{
			try
			{
				this.UGPort.DataSource = this.dsCoagentPort.Tables["CoagentPort"].DefaultView;
				this.UGPort.DataBind();
			}
			catch(Exception ex)
			{
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

        /// <summary>
        /// Both interface value lists must already exist, which InitControl ensures by running
        /// before SetDefaultValue.
        /// </summary>
        private void LoadUGInterface()
        {
            try
            {
                this.UGInterface.DataSource = this.dsCoagentInterface.Tables["CoagentInterface"].DefaultView;
                this.UGInterface.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        #endregion
        
        /// <summary>
        /// Only the shipper and consignee boxes trigger SetVisible, and only after loading ends, so
        /// values set by code during Load do not cause repeated visibility updates.
        /// </summary>
        private void UCEIsShipper_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
                SetVisible();
        }

        /// <summary>
        /// Same rule as the shipper handler: ignored while isLoading is true.
        /// </summary>
        private void UCEIsConsignee_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
                SetVisible();
        }
	}
}
