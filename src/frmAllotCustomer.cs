using System.Data;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 对应客户: links a customer (SCustomer) that has no partner yet to the partner id.
	/// </summary>
	public class frmAllotCustomer : frmPickList
	{
		public string id = "";
		private DataSet dsCustomer;

		public frmAllotCustomer()
		{
			this.Text = "对应客户";
		}

		protected override DataView LoadList(out string caption)
		{
			caption = "未对应的客户";
			this.dsCustomer = WSLayer.GetSCustomerByCondition("WHERE COALESCE(CoagentID,'')=''");
			return this.dsCustomer.Tables["SCustomer"].DefaultView;
		}

		protected override bool Pick(UltraGridRow row)
		{
			row.Cells["CoagentID"].Value = this.id;
			if (!WSLayer.SaveSCustomer2(this.dsCustomer)) return false;
			Helper.MsgInformation("Message.Save.OK");
			return true;
		}
	}
}
