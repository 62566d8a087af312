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
	/// 检测到的合作伙伴: lists the partners whose short name matched; the one picked comes back in coagentID.
	/// </summary>
	public class frmCoagentCheck : DormeVan.WinMain.frmBase
	{
		public DataSet dsCoagent;
		public string coagentID = "";
		private UltraGrid UGCoagent;
		private UltraButton UBOK;
		private UltraButton UBCancel;

		public frmCoagentCheck()
		{
			this.UGCoagent = new UltraGrid();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			this.UGCoagent.Location = new System.Drawing.Point(8, 8);
			this.UGCoagent.Size = new System.Drawing.Size(480, 240);
			this.UGCoagent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.UBOK.Location = new System.Drawing.Point(320, 256);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(408, 256);
			this.UBCancel.Text = "取消(&C)";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(496, 288);
			this.Controls.AddRange(new Control[] { this.UGCoagent, this.UBOK, this.UBCancel });
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "已有相同简称的合作伙伴";
			this.Load += new EventHandler(this.frmCoagentCheck_Load);
		}

		private void frmCoagentCheck_Load(object sender, EventArgs e)
		{
			try
			{
				Helper.InitUltraGrid(this.UGCoagent, "合作伙伴列表");
				this.UGCoagent.DataSource = this.dsCoagent.Tables["Coagent"].DefaultView;
				this.UGCoagent.DataBind();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBOK_Click(object sender, EventArgs e)
		{
			if (this.UGCoagent.ActiveRow == null)
			{
				Helper.MsgInformation("请选择一个合作伙伴!");
				return;
			}
			this.coagentID = GHelper.GetDBString(this.UGCoagent.ActiveRow.Cells["CoagentID"].Value);
			this.DialogResult = DialogResult.OK;
		}
	}
}
