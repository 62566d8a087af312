using System;
using Infragistics.Win.Misc;

namespace DormeVan.WinMain
{
	public delegate void DataChangedEventHandler(string id);

	/// <summary>
	/// The base of the maintenance forms: mode "N" (new) or "M" (modify) of the record id, and the
	/// save and close buttons that the designers place.
	/// </summary>
	public class frmBaseMng : frmBase
	{
		public string mode = "N";
		public string id = "";
		protected bool isLoading;
		protected UltraButton UBSave;
		protected UltraButton UBClose;

		public event DataChangedEventHandler DataChanged;

		public frmBaseMng()
		{
			UBSave = new UltraButton();
			UBSave.Text = "保存(&S)";
			UBClose = new UltraButton();
			UBClose.Text = "关闭(&C)";
			// Where the designers leave them: the top right of a 794x500 form.
			UBSave.Location = new System.Drawing.Point(637, 8);
			UBClose.Location = new System.Drawing.Point(716, 8);
			UBClose.Click += new EventHandler(UBClose_Click);
			Controls.Add(UBSave);
			Controls.Add(UBClose);
			Load += new EventHandler(frmBaseMng_Load);
		}

		private void UBClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmBaseMng_Load(object sender, EventArgs e)
		{
			UBSave.Enabled = true;
		}

		protected void RaiseDataChanged(string id)
		{
			if (DataChanged != null) DataChanged(id);
		}
	}
}
