using System.Data;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 从角色复制: lists the roles; the chosen RoleID comes back in parm1.
	/// </summary>
	public class frmRoleMngCopyFrom : frmPickList
	{
		public object parm1;

		public frmRoleMngCopyFrom()
		{
			this.Text = "从角色复制权限";
		}

		protected override DataView LoadList(out string caption)
		{
			caption = "角色列表";
			return WebServicesLayer.GetRoleByCondition("WHERE 1=1").Tables["Role"].DefaultView;
		}

		protected override bool Pick(UltraGridRow row)
		{
			this.parm1 = row.Cells["RoleID"].Value;
			return true;
		}
	}
}
