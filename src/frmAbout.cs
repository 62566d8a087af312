/*
 * An About dialog that fills its labels when it loads. The product name and manufacturer come from
 * frmMain when those values are not empty, and the list box shows the version of three program
 * files found under the startup folder. The machine ID comes from Helper, and the licensee and
 * licensed user count are read as system parameters through WebServicesLayer. The close button
 * ends the dialog with OK, and double-clicking the picture opens a further dialog only when
 * Helper.IsVIPClient returns true.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.IO;
using System.Diagnostics;
using DormeVan.WinMain ;

namespace DormeVan.WinSysMng
{
	public class frmAbout : DormeVan.WinMain.frmBase
	{
		private System.Windows.Forms.ListBox LBFile;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ULCompanyInfo;
		private Infragistics.Win.Misc.UltraLabel ULLicense;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ULProcessorId;
		private System.Windows.Forms.PictureBox PBAbout;
		private Infragistics.Win.Misc.UltraLabel ULProductName;
		private Infragistics.Win.Misc.UltraLabel ULManufacturer;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAbout()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAbout));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.PBAbout = new System.Windows.Forms.PictureBox();
            this.ULProductName = new Infragistics.Win.Misc.UltraLabel();
            this.LBFile = new System.Windows.Forms.ListBox();
            this.ULManufacturer = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UBClose = new Infragistics.Win.Misc.UltraButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ULProcessorId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ULLicense = new Infragistics.Win.Misc.UltraLabel();
            this.ULCompanyInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PBAbout
            // 
            this.PBAbout.Image = ((System.Drawing.Image)(resources.GetObject("PBAbout.Image")));
            this.PBAbout.Location = new System.Drawing.Point(8, 7);
            this.PBAbout.Name = "PBAbout";
            this.PBAbout.Size = new System.Drawing.Size(75, 73);
            this.PBAbout.TabIndex = 6;
            this.PBAbout.TabStop = false;
            this.PBAbout.DoubleClick += new System.EventHandler(this.PBAbout_DoubleClick);
            // 
            // ULProductName
            // 
            this.ULProductName.Location = new System.Drawing.Point(88, 15);
            this.ULProductName.Name = "ULProductName";
            this.ULProductName.Size = new System.Drawing.Size(232, 15);
            this.ULProductName.TabIndex = 7;
            this.ULProductName.Text = "iCargo 2004";
            // 
            // LBFile
            // 
            this.LBFile.Location = new System.Drawing.Point(9, 84);
            this.LBFile.Name = "LBFile";
            this.LBFile.Size = new System.Drawing.Size(385, 69);
            this.LBFile.TabIndex = 8;
            // 
            // ULManufacturer
            // 
            this.ULManufacturer.Location = new System.Drawing.Point(88, 37);
            this.ULManufacturer.Name = "ULManufacturer";
            this.ULManufacturer.Size = new System.Drawing.Size(232, 15);
            this.ULManufacturer.TabIndex = 10;
            this.ULManufacturer.Text = "示范软件工作室";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(88, 59);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(232, 15);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "保留所有权利 ALL RIGHTS RESERVED";
            // 
            // UBClose
            // 
            this.UBClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBClose.Appearance = appearance1;
            this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBClose.Location = new System.Drawing.Point(324, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(72, 25);
            this.UBClose.TabIndex = 19;
            this.UBClose.Text = "关闭";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ULProcessorId);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.ULLicense);
            this.groupBox1.Controls.Add(this.ULCompanyInfo);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Location = new System.Drawing.Point(8, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 92);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // ULProcessorId
            // 
            this.ULProcessorId.Location = new System.Drawing.Point(88, 20);
            this.ULProcessorId.Name = "ULProcessorId";
            this.ULProcessorId.Size = new System.Drawing.Size(272, 14);
            this.ULProcessorId.TabIndex = 16;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(7, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(81, 15);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "机器序列号：";
            // 
            // ULLicense
            // 
            this.ULLicense.Location = new System.Drawing.Point(88, 60);
            this.ULLicense.Name = "ULLicense";
            this.ULLicense.Size = new System.Drawing.Size(272, 15);
            this.ULLicense.TabIndex = 14;
            // 
            // ULCompanyInfo
            // 
            this.ULCompanyInfo.Location = new System.Drawing.Point(88, 40);
            this.ULCompanyInfo.Name = "ULCompanyInfo";
            this.ULCompanyInfo.Size = new System.Drawing.Size(272, 14);
            this.ULCompanyInfo.TabIndex = 13;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(7, 60);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(81, 15);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "授权用户数：";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(7, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(81, 15);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "使用权授予：";
            // 
            // frmAbout
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(402, 255);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UBClose);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ULManufacturer);
            this.Controls.Add(this.LBFile);
            this.Controls.Add(this.ULProductName);
            this.Controls.Add(this.PBAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.DoubleClick += new System.EventHandler(this.frmAbout_DoubleClick);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog hides it and returns OK to the
			// caller, so no Close call is needed.
			this.DialogResult = DialogResult.OK;
		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			try
			{
                // The designer texts stay as the fallback when the shared value is an empty
                // string.
                if (frmMain.productName != "")
                {
                    this.ULProductName.Text = frmMain.productName;
                }

                if (frmMain.manufacturer != "")
                {
                    this.ULManufacturer.Text = frmMain.manufacturer;
                }

				// Each name is resolved against frmMain.startupPath. If a file is missing,
				// GetVersionInfo throws, and the catch reports and rethrows, leaving the labels
				// after the list unfilled.
				ArrayList fileList = new ArrayList() ;
				fileList.Add("WinUI.exe") ;
				fileList.Add("Common.dll") ;
				fileList.Add("SystemFrameworks.dll") ;
				
				string runUIpath = frmMain.startupPath ;
				foreach(string fileName in fileList)
				{
					string fullName = Path.Combine(runUIpath,fileName) ;

					FileVersionInfo runUIfileVersion = FileVersionInfo.GetVersionInfo(fullName); 
					// The name is padded to 30 characters before the version, so "Common.dll" (10
					// characters) gets 20 spaces. A name longer than 30 is not cut.
					string ver = string.Format("{0}{1}",fileName.PadRight(30,' '),runUIfileVersion.FileVersion) ;
					this.LBFile.Items.Add(ver);
				}
				
				//授权机器CPU ID
                this.ULProcessorId.Text = Helper.GetMachineID();

                //使用权授予
                DataSet retDataSet = WebServicesLayer.GetSysParmBySysParmID("CompanyName");
                // A label is filled only when exactly one parameter row comes back. Zero or
                // several rows leave it blank.
                if (retDataSet!=null && retDataSet.Tables["SysParm"].Rows.Count==1)
                    this.ULCompanyInfo.Text =Helper.GetDBString( retDataSet.Tables["SysParm"].Rows[0]["SysParmValue"]);

                //授权用户数
                retDataSet = WebServicesLayer.GetSysParmBySysParmID("LicenseNumber");
                if (retDataSet != null && retDataSet.Tables["SysParm"].Rows.Count == 1)
                    this.ULLicense.Text = Helper.GetDBString(retDataSet.Tables["SysParm"].Rows[0]["SysParmValue"]);
			}
			catch(Exception ex)
			{
				//记录异常日志
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()) ;
				// Every failure is logged with the operator ID, then rethrown to whoever raised
				// Load.
				throw ex ;
			}
		}

		private void PBAbout_DoubleClick(object sender, System.EventArgs e)
		{
            if (Helper.IsVIPClient())
            {
                // The form is created from an assembly and type name at runtime. ShowDialog blocks
                // until it closes, and a modal form is not disposed on close, so it is disposed
                // here.
                Form frm = Helper.CreateForm("WinSysMng.dll", "DormeVan.WinSysMng.frmDBSync");
                frm.ShowDialog();
                frm.Dispose();
            }
		}

		private void frmAbout_DoubleClick(object sender, System.EventArgs e)
		{
            if (Helper.IsVIPClient())
            {
            }
		}
	}
}
