using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// The small pick-one forms (frmCoagentCheck, frmAllotCustomer, frmRoleMngCopyFrom): a list in a read-only grid,
	/// OK and Cancel. A form loads its rows in LoadList and takes the active row in Pick.
	/// </summary>
	public class frmPickList : DormeVan.WinMain.frmBase
	{
		protected UltraGrid UGList;
		protected UltraButton UBOK;
		protected UltraButton UBCancel;

		public frmPickList()
		{
			this.UGList = new UltraGrid();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			this.UGList.Location = new System.Drawing.Point(8, 8);
			this.UGList.Size = new System.Drawing.Size(480, 240);
			this.UGList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.UBOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.UBOK.Location = new System.Drawing.Point(320, 256);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.UBCancel.Location = new System.Drawing.Point(408, 256);
			this.UBCancel.Text = "取消(&C)";
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(496, 288);
			this.Controls.AddRange(new Control[] { this.UGList, this.UBOK, this.UBCancel });
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.frmPickList_Load);
		}

		/// <summary>The rows to pick from; caption is the grid's.</summary>
		protected virtual System.Data.DataView LoadList(out string caption) { caption = ""; return null; }

		/// <summary>Takes the picked row; false keeps the form open.</summary>
		protected virtual bool Pick(UltraGridRow row) { return true; }

		private void frmPickList_Load(object sender, EventArgs e)
		{
			try
			{
				string caption;
				System.Data.DataView list = LoadList(out caption);
				Helper.InitUltraGrid(this.UGList, caption);
				this.UGList.DataSource = list;
				this.UGList.DataBind();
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
				if (this.UGList.ActiveRow == null)
				{
					Helper.MsgInformation("请选择一行!");
					return;
				}
				if (Pick(this.UGList.ActiveRow)) this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}
	}
}
