/*
 * Handles the events of the partner maintenance form, where the mode field drives most decisions:
 * "N" and "NP" create a partner and "M" edits the one in id. A new partner's short name must pass
 * the Check button before Save, and editing the name clears that flag. Save commits the grids,
 * checks roles and required fields, and sends the partner and its lists to the service in one
 * call. It then accepts changes, optionally links the source customer and switches to "M". Grid
 * rows get service keys as they are inserted, and closing the form refreshes the cached Coagent
 * table and announces the change through frmMain.omdb.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using LHHComLib;
using System.Data;

using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinSysMng
{
	public partial class frmCoagentMng : DormeVan.WinMain.frmBaseMng
	{
		#region 窗体事件
		/// <summary>
		/// Checks made while the form is loading are ignored, so SetVisible runs only for the
		/// user's clicks.
		/// </summary>
		private void UCEIsAgent_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.isLoading)
				return;

			SetVisible();
		}

		private void UCEIsCarrier_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.isLoading)
				return;

			SetVisible();
		}
		/// <summary>
		/// The add-factory option appears only in mode "N" with shipper or consignee checked. The
		/// Factory tab shows for shipper or consignee in any mode, and the Port tab only for
		/// agents.
		/// </summary>
		private void SetVisible()
		{
			try
			{
				if("N" == mode && (this.UCEIsShipper.Checked || this.UCEIsConsignee.Checked))
				{
					this.UCEIsAddFactory.Visible = true;
				}
				else
				{
					this.UCEIsAddFactory.Visible = false;
				}

				if(this.UCEIsShipper.Checked || this.UCEIsConsignee.Checked)
					this.UTCInfo.Tabs["Factory"].Visible=true;
				else
					this.UTCInfo.Tabs["Factory"].Visible= false;

				if(this.UCEIsAgent.Checked)
					this.UTCInfo.Tabs["Port"].Visible=true;
				else
					this.UTCInfo.Tabs["Port"].Visible= false;

			}
			catch(Exception exp)
			{
				// As in every handler here, the error goes to the service with the operator ID in
				// front and is then thrown again, so it still reaches the caller.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void ULAddressEN_Click(object sender, System.EventArgs e)
		{
			try
			{
				string address = this.UTEAddressEN.Text;
				// The English address is copied from the Chinese one only when it is empty; typed
				// text is never overwritten.
				if(address.Length==0)
					UTEAddressEN.Text = UTEAddressCN.Text;	

			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void UTEFSID_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(mode=="N")//只有新增有效
				{
					// An FSID already in use only raises a notice naming the first partner found.
					// Leaving the field is not blocked, and mode "NP" is not checked.
					string fsid = this.UTEFSID.Text;
					if(fsid!=string.Empty)
					{
						// Single quotes are doubled so the code stays one SQL string literal.
						string condition = string.Format("WHERE {0}='{1}'","FSID",fsid.Replace("'", "''"));
						DataSet dsCoagent = WebServicesLayer.GetCoagentByCondition(condition);
						
						if(dsCoagent.Tables["Coagent"].Rows.Count>=1)
						{
							DataRow drCoagent = dsCoagent.Tables["Coagent"].Rows[0];
							Helper.MsgInformation(string.Format("该财务代码已经为：{0}使用，请确认是否使用代码",Helper.GetDBString(drCoagent["CoagentShort"])));
						}
						
					}
				}
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void UCPayCondition_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// With no row selected, the panel keeps its current visibility; otherwise only the
				// three listed codes show it.
				if(this.UCPayCondition.SelectedRow!=null)
				{
					if(GHelper.GetDBString(this.UCPayCondition.Value)=="PC0008" || GHelper.GetDBString(this.UCPayCondition.Value)=="PC0009" || GHelper.GetDBString(this.UCPayCondition.Value)=="PC0007")//核定条件
					{
						this.PNLPayCondition.Visible=true;
					}
					else 
					{
						this.PNLPayCondition.Visible=false;
					}
				}
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}
		private void UTECoagentShort_ValueChanged(object sender, System.EventArgs e)
		{
			//简称改了，须重新检测
			this.IsCoagentShortChecked = false;
		}

		private void UTECoagentShort_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(this.UTECoagentShort.Text!=null && this.UTECoagentShort.Text!="")
				{
					//自动添去空格
					if(Helper.IsHasForbidChar(this.UTECoagentShort.Text))
					{
						Helper.MsgInformation("简称不能包含 ' % 字符！");
						this.UTECoagentShort.Select();
						return;
					}
					// Trimming comes after the forbidden-character test, so the test sees the text
					// as typed.
					this.UTECoagentShort.Text = this.UTECoagentShort.Text.Trim();

					string coagentShort = this.UTECoagentShort.Text.Replace("'", "''");
					string condition = "";
					// In "M" the partner's own row is excluded; in any other mode condition stays
					// empty and neither warning below can show.
					if(mode=="N" || mode=="NP")
						condition = " WHERE CoagentShort='" + coagentShort + "'";
					else if(mode=="M")
						condition = " WHERE CoagentShort='" + coagentShort + "' AND CoagentID<>'" + id + "'";

					// A duplicate found here only gets a notice and the focus back. Save is gated
					// by IsCoagentShortChecked, not by this lookup.
					DataSet dsCheck = WebServicesLayer.GetCoagentByCondition(condition);

					//新增，简称应该不存在
					if((mode=="N" || mode=="NP") && dsCheck.Tables["Coagent"].Rows.Count>0)
					{
						Helper.MsgInformation("该简称的合作伙伴已经存在！");
						this.UTECoagentShort.Select();
					}

					//修改：简称不应该重复
					if(mode=="M" && dsCheck.Tables["Coagent"].Rows.Count>0)
					{
						Helper.MsgInformation("该简称的合作伙伴已经存在！");
						this.UTECoagentShort.Select();
					}

				}
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}


		private void UNECreditAmount_Click(object sender, System.EventArgs e)
		{
			// Click and Enter both select the whole number in these editors, so typing replaces
			// it.
			this.UNECreditAmount.SelectAll();
		}

		private void UNECreditAmount_Enter(object sender, System.EventArgs e)
		{
			this.UNECreditAmount.SelectAll();		
		}

		private void UNEContractCreditDays_Click(object sender, System.EventArgs e)
		{
			this.UNEContractCreditDays.SelectAll();		
		}

		private void UNEContractCreditDays_Enter(object sender, System.EventArgs e)
		{
			this.UNEContractCreditDays.SelectAll();		
		}

		private void UNEPaySettleDays_Enter(object sender, System.EventArgs e)
		{
			this.UNEPaySettleDays.SelectAll();		
		}

		private void UNEPaySettleNoticeDays_Enter(object sender, System.EventArgs e)
		{
			this.UNEPaySettleNoticeDays.SelectAll();		
		}

		private void UNEPaySettleNoticeDays_Click(object sender, System.EventArgs e)
		{
			this.UNEPaySettleNoticeDays.SelectAll();		
		}

		private void UNEPaySettleDays_Click(object sender, System.EventArgs e)
		{
			this.UNEPaySettleDays.SelectAll();		
		}

		private void UCCustomer_ValueChanged(object sender, System.EventArgs e)
		{
			//选择客户的时候，默认信息

			try
			{
				// Fills the form from the chosen customer and keeps dscustomer and drcustomer for
				// UBSave, which later writes the new CoagentID back to that row. If the ID matches
				// no customer, Rows[0] throws and the error is reported and rethrown.
				dscustomer = WSLayer.GetSCustomerBySCustomerID(Helper.GetControlValue(this.UCCustomer).ToString());
				drcustomer = dscustomer.Tables["SCustomer"].Rows[0];//根据SCustomerID 获取该SCustomer的相关内容

				this.UTECoagentShort.Text = GHelper.GetDBString(drcustomer["SCustomerShort"]);
				this.UTECoagentNameCN.Text = GHelper.GetDBString(drcustomer["SCustomerName"]);
				this.UTECoagentNameEN.Text = GHelper.GetDBString(drcustomer["SCustomerNameEN"]);
				this.UTEAddressCN.Text = GHelper.GetDBString(drcustomer["SCustomerAddress"]);
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void UCEIsFromCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			// The list is bound once, on the first check, to normal customers not yet linked to a
			// partner; unchecking only disables it and keeps the last choice.
			if(this.UCEIsFromCustomer.Checked)
			{
				this.UCCustomer.Enabled = true;
				if(UCCustomer.DataSource==null)
				{
					//绑定客户
					string condition = "WHERE SCustomerStatusID='Normal' AND (CoagentID = '' OR CoagentID IS NULL)";
					DataSet ds=WSLayer.GetSCustomerByCondition(condition);
					this.UCCustomer.Hz2HeadPyDataBind(ds.Tables[0].DefaultView,"SCustomerID","SCustomerName");
				}
			}
			else
				this.UCCustomer.Enabled = false;
		}
		#endregion


		#region 保存,关闭,检测
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A new partner cannot be saved until the Check button has run since the short
				// name was last changed.
				if("N" == mode || "NP" == mode)
				{
					//检查是否已经检测过
					if(!this.IsCoagentShortChecked)
					{
						Helper.MsgInformation("请点击'检测'按钮检查系统是否存在该合作伙伴！");
						return;
					}
				}

				//保存相关信息
				this.UGBankAccount.UpdateData();
				this.UGContact.UpdateData();
				this.UGFactory.UpdateData();
				this.UGInterface.UpdateData();
				this.UGPort.UpdateData();
				this.UGCoagentSales.UpdateData();
				this.UGCoagentInvoiceHeader.UpdateData();

				// The grids' UpdateData calls above commit any cell still being edited into their
				// DataSets, so the save includes it. The update stamp is set on the controls
				// before SetDataSetValue runs.
				this.UCUpdateID.Value = frmMain.operatorID;
				this.UDTEUpdateTime.Value = Helper.GetSysTime();

				SetDataSetValue();
	
				//大前提是要选择一种角色或者选定从客户--如果没有选择，不保存
				if(!this.UCEIsCustomer.Checked && !UCEIsShipper.Checked && !UCEIsConsignee.Checked && !UCEIsAgent.Checked && !UCEIsCarrier.Checked &&
					!UCEIsCargo.Checked && !UCEIsCustomsBroker.Checked && !UCEIsTruck.Checked && !UCEIsExpressCompany.Checked && 
					!UCEIsSpecial.Checked && !UCEIsCommission.Checked && !UCEIsWarehouse.Checked)
				{
					Helper.MsgInformation("请选择合作伙伴角色！");					
					return;
				}

				//必填项
				if(	Helper.IsEmpty(this.UCCoagentStatus,Helper.GetResString("请选择状态"))
					|| Helper.IsEmpty(this.UTECoagentShort,Helper.GetResString("请输入公司简称"))
					|| Helper.IsEmpty(this.UTECoagentNameCN,Helper.GetResString("请输入中文名称"))
					|| Helper.IsEmpty(this.UTECoagentNameEN,Helper.GetResString("请输入英文名称")))
					return;

				//保存
				if(this.UCEIsAddFactory.Checked)
				{
					// The automatic factory takes the partner's Chinese name and address.
					DataRow drFactory = this.dsCoagentFactory.Tables["CoagentFactory"].NewRow();
					drFactory["FactoryName"]=this.UTECoagentNameCN.Text;
					drFactory["FactoryAddress"]=this.UTEAddressCN.Text;

					this.dsCoagentFactory.Tables["CoagentFactory"].Rows.Add(drFactory);
					// The factory is added once: a later or retried save sends the row already added.
					this.UCEIsAddFactory.Checked = false;
				}

				// Save returns true or throws. Afterwards, AcceptChanges marks every row
				// unchanged, so the next save does not send the same inserts again.
				if(WebServicesLayer.SaveCoagent(ref this.dsCoagent,this.dsCoagentContact,this.dsCoagentBankAccount,this.dsCoagentFactory,this.dsCoagentPort,this.dsCoagentSales,this.dsCoagentInvoiceHeader))
				{
					//状态必须更新
					dsCoagent.AcceptChanges();
					dsCoagentContact.AcceptChanges();
					dsCoagentBankAccount.AcceptChanges();
					dsCoagentFactory.AcceptChanges();
					dsCoagentPort.AcceptChanges();
					dsCoagentSales.AcceptChanges();
					dsCoagentInvoiceHeader.AcceptChanges();

					if("N"==mode  || "NP"==mode)
					{
						if(this.UCEIsFromCustomer.Checked)
						{
							// CoagentID is read from dsCoagent after the save, where the new
							// partner's key has come back, and links the source customer to it.
							drcustomer["CoagentID"] = this.dsCoagent.Tables[0].Rows[0]["CoagentID"];
							drcustomer["SCustomerShort"] = Helper.GetControlValue(this.UTECoagentShort);
							drcustomer["SCustomerName"] = Helper.GetControlValue(this.UTECoagentNameCN);
							if(WSLayer.SaveSCustomer2(this.dscustomer))
							{
								SetDefaultValue();
								this.UCEIsCustomer.Focus();
							}
						}
						if("N"==mode)
						{
							// In "N", answering Yes resets the form for another new partner and
							// returns while still in "N". Any other answer falls through, and the
							// form moves to "M" on the saved partner.
							if(Helper.MsgConfirm("Message.Save.Query")==DialogResult.Yes)//DialogResult.Yes
							{
								SetDefaultValue();
								this.UCEIsCustomer.Focus();
								return;
							}
						}
						else if("NP"==mode)
						{
							Helper.MsgInformation("保存成功！");
						}

						// From here on the form edits the saved partner, so later saves and the
						// short-name check take the "M" path.
						id = GHelper.GetDBString(dsCoagent.Tables["Coagent"].Rows[0]["CoagentID"]);
						mode="M";
					}
					else
					{
						Helper.MsgInformation("Message.Save.OK");
					}

					//修改，关系向列表界面发送消息
					if(!this.Modal)
					{
						// Only a non-modal window notifies. DataChanged is raised once for each
						// open frmCoagentList child, so two open lists mean two events with the
						// same id.
						foreach(Form frm in this.MdiParent.MdiChildren)
						{
							if(frm.Name == "frmCoagentList")
							{
								base.RaiseDataChanged(this.id);
							}
						}
					}
				}
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Closing always reports OK to a caller that opened the form as a dialog.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}

		private void UBCheck_Click(object sender, System.EventArgs e)
		{
			try
			{
				//先检查该简称、中文名称、英文名称是否存在
				if(Helper.IsEmpty(this.UTECoagentShort,"请输入公司简称"))
					return;
				string Checktext = this.UTECoagentShort.Text.Replace("'", "''"); 
				string condition = string.Empty;
				// Matches the text anywhere in the short, Chinese or English name; % and _ in the
				// text act as LIKE wildcards.
				condition = "WHERE CoagentShort Like '%" + Checktext + "%'";
				condition += " OR CoagentNameCN Like '%" + Checktext + "%'";
				condition += " OR CoagentNameEN Like '%" + Checktext + "%'";

				//查询符合的资料返回DataSet
				DataSet ds = WebServicesLayer.GetCoagentByCondition(condition);
				// With no match the name passes. In every case, including a cancelled dialog, the
				// flag below is set.
				if(ds.Tables["Coagent"].Rows.Count==0)
				{
					Helper.MsgInformation("恭喜！！该简称通过检测！");
				}
				else
				{
					//显示符合检测到的数据
					frmCoagentCheck frm = new frmCoagentCheck();
					frm.dsCoagent=ds;
					frm.ShowDialog();

					// Choosing a match turns the form into "M" on that partner and reloads the
					// controls; the local id only carries the chosen key into this.id.
					if(frm.DialogResult==DialogResult.OK)
					{
						string id = frm.coagentID;
						//进入修改模式
						this.mode="M";
						this.id = id;
						this.InitControl();
						SetDefaultValue();
					}
				}

				//表示已经检查过了
				this.IsCoagentShortChecked=true;
			}
			catch(Exception exp)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw exp;
			}
		}
		#endregion


		#region 转换成客户底部按扭,转换成客户底部按扭
		private void UTBJoinCustomer_Click(object sender, System.EventArgs e)
		{			
			// A partner can be tied to at most one customer. Both buttons open their dialog only
			// when no SCustomer row carries this CoagentID, and both overwrite dscustomer.
			string condition = "WHERE CoagentID='" + this.id + "'" ;
			dscustomer = WSLayer.GetSCustomerByCondition(condition);
			if(dscustomer.Tables[0].Rows.Count==0)
			{				
				frmAllotCustomer frmAllotCustomer = new frmAllotCustomer();
				frmAllotCustomer.id= this.id;
				frmAllotCustomer.ShowDialog();				
			}
			else
			{
				Helper.MsgInformation("此合作伙伴已经对应了一个客户!");
			}
		}
		private void UTBToCustomer_Click(object sender, System.EventArgs e)
		{
			string condition = "WHERE CoagentID='" + this.id + "'" ;
			dscustomer = WSLayer.GetSCustomerByCondition(condition);
			if(dscustomer.Tables[0].Rows.Count==0)
			{
			
				frmToCustomer frmToCustomer =new frmToCustomer();
				frmToCustomer.id= this.id;
				frmToCustomer.ShowDialog();			
			}
			else
			{
				Helper.MsgInformation("此合作伙伴已经对应了一个客户!");
			}

		}
		#endregion


		#region "系统函数"
		/// <summary>
		/// Each grid binds its ID column to the layout's value list of that name, so cells show the
		/// list's text for the stored ID.
		/// </summary>
		private void UGPort_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//加载港口资料
			e.Layout.Bands[0].Columns["PortID"].ValueList = e.Layout.ValueLists["Port"];	
		}

		private void UGInterface_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//加载状态和类型
			e.Layout.Bands[0].Columns["InterfaceTypeID"].ValueList=e.Layout.ValueLists["InterfaceType"];
			e.Layout.Bands[0].Columns["InterfaceStatusID"].ValueList=e.Layout.ValueLists["InterfaceStatus"];
		}

		private void UGBankAccount_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["BankAccountMoneyTypeID"].ValueList=e.Layout.ValueLists["MoneyType"];
		}

		private void UGCoagentSales_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["SalesID"].ValueList=e.Layout.ValueLists["Operator"];		
		}

		private void UGContact_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// New contact rows start with IsDefault false rather than empty.
			e.Layout.Bands[0].Columns["IsDefault"].DefaultCellValue=false;
		}

		/// <summary>
		/// Each inserted row gets its key from the service at once, but only when it has none, so
		/// rows that already carry a key keep it. The other AfterRowInsert handlers work the same
		/// way.
		/// </summary>
		private void UGCoagentSales_AfterRowInsert(object sender, RowEventArgs e)
		{
			//插入之前产生CoagentSalesID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentSalesID"].Value)=="")
				e.Row.Cells["CoagentSalesID"].Value = WSLayer.NextCoagentSalesID();
		}

		private void UGContact_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			//插入之前产生CoagentContactID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentContactID"].Value)=="")
				e.Row.Cells["CoagentContactID"].Value = WSLayer.NextCoagentContactID();
		}

		private void UGCoagentInvoiceHeader_AfterRowInsert(object sender, RowEventArgs e)
		{			
			//插入之前产生CoagentInvoiceHeaderID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentInvoiceHeaderID"].Value)=="")
				e.Row.Cells["CoagentInvoiceHeaderID"].Value = WSLayer.NextCoagentInvoiceHeaderID();
		}

		private void UGBankAccount_AfterRowInsert(object sender, RowEventArgs e)
		{
			//插入之前产生CoagentBankAccountID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentBankAccountID"].Value)=="")
				e.Row.Cells["CoagentBankAccountID"].Value = WSLayer.NextCoagentBankAccountID();
		}

		private void UGFactory_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			//插入之前产生CoagentFactoryID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentFactoryID"].Value)=="")
				e.Row.Cells["CoagentFactoryID"].Value = WSLayer.NextCoagentFactoryID();
		}

		private void UGPort_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
		{
			//插入之前产生CoagentPortID
			if(DormeVan.Common.GHelper.GetDBString(e.Row.Cells["CoagentPortID"].Value)=="")
				e.Row.Cells["CoagentPortID"].Value = WSLayer.NextCoagentPortID();
		}

		private void frmCoagentMng_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Finds the newest cached Coagent row: each TimeStamp byte array is turned into hex
			// and read as a 64-bit number. For example, if the hex is "00000000000007D1", the
			// value is 2001. An empty cache leaves 0, so every partner is fetched. A cached row
			// whose TimeStamp is DBNull makes the byte[] cast throw.
			long newTimeStamp = 0;
			foreach(DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
			{
				byte[] bTimeStamp = (byte[])dr["TimeStamp"];
				long lTimeStamp = Convert.ToInt64(Helper.ByteArrayToHexString(bTimeStamp), 16);
				if(lTimeStamp > newTimeStamp)
					newTimeStamp = lTimeStamp;
			}

			//根据最大时间戳获取新资料
			string condition = "WHERE TimeStamp>" + newTimeStamp.ToString();
			// Only partners with a TimeStamp larger than the newest cached one come back.
			DataSet ds = WebServicesLayer.GetCoagentByCondition(condition);
			foreach(DataRow dr in ds.Tables["Coagent"].Rows)
			{
				string pkey     = dr["CoagentID"].ToString();
				string findStr  = "CoagentID='" + pkey + "'";
				DataRow[] drs   = frmMain.memoryDB.Tables["Coagent"].Select(findStr);
				// A changed partner's old row is deleted and its new values are added. Rows.Add
				// with ItemArray relies on the result having the cached table's column order.
				if (drs.Length == 1)
					drs[0].Delete();

				frmMain.memoryDB.Tables["Coagent"].Rows.Add(dr.ItemArray);	
			}

			// AcceptChanges drops the deleted rows and marks the added ones unchanged, so the
			// cache never looks edited.
			frmMain.memoryDB.AcceptChanges();

			//发消息机制
			frmMain.omdb.RaiseMemoryDBChanged("Coagent");
		}
		    
		#endregion
	}
}
