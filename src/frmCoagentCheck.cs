using System.Data;
using Infragistics.Win.UltraWinGrid;
using DormeVan.Common;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 检测到的合作伙伴: lists the partners whose short name matched; the one picked comes back in coagentID.
	/// </summary>
	public class frmCoagentCheck : frmPickList
	{
		public DataSet dsCoagent;
		public string coagentID = "";

		public frmCoagentCheck()
		{
			this.Text = "已有相同简称的合作伙伴";
		}

		protected override DataView LoadList(out string caption)
		{
			caption = "合作伙伴列表";
			return this.dsCoagent.Tables["Coagent"].DefaultView;
		}

		protected override bool Pick(UltraGridRow row)
		{
			this.coagentID = GHelper.GetDBString(row.Cells["CoagentID"].Value);
			return true;
		}
	}
}
