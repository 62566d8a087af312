/*
 * Modal dialog that collects a new password typed twice into masked boxes. Pressing OK or Enter
 * runs UBOK_Click, which requires the first box to be filled and both boxes to match. Only then
 * does it copy the text into passwd and close the dialog with OK. Cancel or Escape closes it
 * without touching passwd.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 设置密码: asks the new password twice; passwd holds it after OK.
	/// </summary>
	public class frmSetPasswd : DormeVan.WinMain.frmBase
	{
		/// <summary>
		/// Stays "" unless the OK path succeeds, so callers should check for DialogResult.OK before
		/// reading it.
		/// </summary>
		public string passwd = "";
		private UltraTextEditor UTEPasswd;
		private UltraTextEditor UTEPasswd2;
		private UltraButton UBOK;
		private UltraButton UBCancel;

		public frmSetPasswd()
		{
			this.UTEPasswd = new UltraTextEditor();
			this.UTEPasswd2 = new UltraTextEditor();
			this.UBOK = new UltraButton();
			this.UBCancel = new UltraButton();
			Label ulPasswd = new Label();
			Label ulPasswd2 = new Label();
			ulPasswd.Text = "新密码：";
			ulPasswd.Location = new System.Drawing.Point(16, 19);
			ulPasswd2.Text = "确认密码：";
			ulPasswd2.Location = new System.Drawing.Point(16, 51);
			this.UTEPasswd.Location = new System.Drawing.Point(120, 16);
			this.UTEPasswd.Size = new System.Drawing.Size(160, 21);
			this.UTEPasswd.PasswordChar = '*';
			this.UTEPasswd2.Location = new System.Drawing.Point(120, 48);
			this.UTEPasswd2.Size = new System.Drawing.Size(160, 21);
			this.UTEPasswd2.PasswordChar = '*';
			this.UBOK.Location = new System.Drawing.Point(112, 88);
			this.UBOK.Text = "确定(&O)";
			this.UBOK.Click += new EventHandler(this.UBOK_Click);
			this.UBCancel.Location = new System.Drawing.Point(200, 88);
			this.UBCancel.Text = "取消(&C)";
			// A button with a DialogResult closes the modal dialog by itself, so Cancel needs no
			// click handler.
			this.UBCancel.DialogResult = DialogResult.Cancel;
			this.ClientSize = new System.Drawing.Size(296, 124);
			this.Controls.AddRange(new Control[] { ulPasswd, ulPasswd2, this.UTEPasswd, this.UTEPasswd2, this.UBOK, this.UBCancel });
			// Enter goes through the same checks as clicking OK.
			this.AcceptButton = this.UBOK;
			this.CancelButton = this.UBCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "设置密码";
		}

		private void UBOK_Click(object sender, EventArgs e)
		{
			// The message is passed to Helper.IsEmpty; when it reports the box empty, the dialog
			// stays open.
			if (Helper.IsEmpty(this.UTEPasswd, "请输入新密码!")) return;
			// The second box needs no separate empty check: once the first is filled, an empty
			// second box fails this comparison.
			if (this.UTEPasswd.Text != this.UTEPasswd2.Text)
			{
				Helper.MsgInformation("两次输入的密码不一致!");
				this.UTEPasswd2.Focus();
				return;
			}
			this.passwd = this.UTEPasswd.Text;
			// Setting DialogResult on a modal form closes it.
			this.DialogResult = DialogResult.OK;
		}
	}
}
