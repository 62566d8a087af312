using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;
using DormeVan.Common;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 对应客户: links a customer (SCustomer) that has no partner yet to the partner id.
	/// </summary>
	public class frmAllotCustomer : DormeVan.WinMain.frmBase
	{
		public string id = "";
		private UltraGrid UGCustomer;
		private UltraButton UBOK;
		private UltraButton UBCancel;
		private DataSet dsCustomer;

		public frmAllotCustomer()
		{
			this.UGCustomer = new UltraGrid();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			this.UGCustomer.Location = new System.Drawing.Point(8, 8);
			this.UGCustomer.Size = new System.Drawing.Size(480, 240);
			this.UGCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.UBOK.Location = new System.Drawing.Point(320, 256);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(408, 256);
			this.UBCancel.Text = "取消(&C)";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(496, 288);
			this.Controls.AddRange(new Control[] { this.UGCustomer, this.UBOK, this.UBCancel });
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "对应客户";
			this.Load += new EventHandler(this.frmAllotCustomer_Load);
		}

		private void frmAllotCustomer_Load(object sender, EventArgs e)
		{
			try
			{
				Helper.InitUltraGrid(this.UGCustomer, "未对应的客户");
				this.dsCustomer = WSLayer.GetSCustomerByCondition("WHERE IFNULL(CoagentID,'')=''");
				this.UGCustomer.DataSource = this.dsCustomer.Tables["SCustomer"].DefaultView;
				this.UGCustomer.DataBind();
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
				if (this.UGCustomer.ActiveRow == null)
				{
					Helper.MsgInformation("请选择一个客户!");
					return;
				}
				this.UGCustomer.ActiveRow.Cells["CoagentID"].Value = this.id;
				if (WSLayer.SaveSCustomer2(this.dsCustomer))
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
