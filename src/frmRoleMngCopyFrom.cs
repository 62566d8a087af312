using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 从角色复制: lists the roles; the chosen RoleID comes back in parm1.
	/// </summary>
	public class frmRoleMngCopyFrom : DormeVan.WinMain.frmBase
	{
		public object parm1;
		private UltraGrid UGRole;
		private UltraButton UBOK;
		private UltraButton UBCancel;

		public frmRoleMngCopyFrom()
		{
			this.UGRole = new UltraGrid();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			this.UGRole.Location = new System.Drawing.Point(8, 8);
			this.UGRole.Size = new System.Drawing.Size(360, 240);
			this.UGRole.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.UBOK.Location = new System.Drawing.Point(200, 256);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(288, 256);
			this.UBCancel.Text = "取消(&C)";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(376, 288);
			this.Controls.AddRange(new Control[] { this.UGRole, this.UBOK, this.UBCancel });
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "从角色复制权限";
			this.Load += new EventHandler(this.frmRoleMngCopyFrom_Load);
		}

		private void frmRoleMngCopyFrom_Load(object sender, EventArgs e)
		{
			try
			{
				Helper.InitUltraGrid(this.UGRole, "角色列表");
				this.UGRole.DataSource = WebServicesLayer.GetRoleByCondition("WHERE 1=1").Tables["Role"].DefaultView;
				this.UGRole.DataBind();
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		private void UBOK_Click(object sender, EventArgs e)
		{
			if (this.UGRole.ActiveRow == null)
			{
				Helper.MsgInformation("请选择一个角色!");
				return;
			}
			this.parm1 = this.UGRole.ActiveRow.Cells["RoleID"].Value;
			this.DialogResult = DialogResult.OK;
		}
	}
}
