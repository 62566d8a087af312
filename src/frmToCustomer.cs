/*
 * Dialog that turns a partner (Coagent) into a customer (SCustomer) record. The caller sets id
 * before showing it. On Load the form fetches the partner row and asks for confirmation. On OK it
 * builds a new SCustomer row from that row's short name, Chinese and English names, address and
 * branch. It then marks the customer Normal, stamps the operator and time, saves through
 * WSLayer.SaveSCustomer2, and closes with OK when that returns true. Any exception is reported to
 * the service together with the operator id and thrown again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 转为客户: makes a customer (SCustomer) from the partner id and links it by CoagentID.
	/// </summary>
	public class frmToCustomer : DormeVan.WinMain.frmBase
	{
		/// <summary>
		/// Must be set before the form loads, because Load queries the partner by it and OK copies
		/// it into CoagentID.
		/// </summary>
		public string id = "";
		private Label ULInfo;
		private UltraButton UBOK;
		private UltraButton UBCancel;
		/// <summary>
		/// Filled in Load and read in UBOK_Click, so OK relies on Load having found a row.
		/// </summary>
		private DataRow drCoagent;

		public frmToCustomer()
		{
			this.ULInfo = new Label();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			this.ULInfo.Location = new System.Drawing.Point(16, 16);
			this.ULInfo.Size = new System.Drawing.Size(360, 60);
			this.UBOK.Location = new System.Drawing.Point(208, 88);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(296, 88);
			this.UBCancel.Text = "取消(&C)";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(392, 124);
			this.Controls.AddRange(new Control[] { this.ULInfo, this.UBOK, this.UBCancel });
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "转为客户";
			this.Load += new EventHandler(this.frmToCustomer_Load);
		}

		private void frmToCustomer_Load(object sender, EventArgs e)
		{
			try
			{
				// Rows[0] throws when no partner matches id; the catch below reports that and
				// throws it again.
				this.drCoagent = WebServicesLayer.GetCoagentInfoByCoagentID(this.id).Tables["Coagent"].Rows[0];
				this.ULInfo.Text = "将合作伙伴 " + GHelper.GetDBString(this.drCoagent["CoagentShort"]) + " (" + GHelper.GetDBString(this.drCoagent["CoagentNameCN"]) + ") 转为客户?";
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBOK_Click(object sender, EventArgs e)
		{
			try
			{
				// The condition matches no rows, which yields an empty SCustomer table whose
				// schema the new row is built from.
				DataSet ds = WSLayer.GetSCustomerByCondition("WHERE 1=0");
				DataRow dr = ds.Tables["SCustomer"].NewRow();
				dr["SCustomerID"] = "";
				dr["CoagentID"] = this.id;
				dr["SCustomerShort"] = this.drCoagent["CoagentShort"];
				dr["SCustomerName"] = this.drCoagent["CoagentNameCN"];
				dr["SCustomerNameEN"] = this.drCoagent["CoagentNameEN"];
				dr["SCustomerAddress"] = this.drCoagent["CoagentAddressCN"];
				dr["BranchID"] = this.drCoagent["BranchID"];
				dr["SCustomerStatusID"] = "Normal";
				dr["CreateID"] = frmMain.operatorID;
				dr["CreateTime"] = Helper.GetSysTime();
				ds.Tables["SCustomer"].Rows.Add(dr);
				// When the save returns false, no message appears and the dialog stays open.
				if (WSLayer.SaveSCustomer2(ds))
				{
					Helper.MsgInformation("Message.Save.OK");
					this.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
	}
}
