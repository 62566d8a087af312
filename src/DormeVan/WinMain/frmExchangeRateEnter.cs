/*
 * Dialog for entering an exchange rate and its effective date. Before showing it, the caller sets
 * the inherited mode and, when modifying, the public datetime and ExchangeRate fields; Load then
 * runs InitControl to set the title and fill the editors. Confirming writes the entered values
 * back into those fields and returns Yes, so the caller should read them only after a Yes result;
 * closing returns No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;

namespace DormeVan.WinMain
{
	public class frmExchangeRateEnter :  frmBaseMng
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEExchangeRate;
		private Infragistics.Win.Misc.UltraLabel ULExchangeRate;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEffTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraButton UBAdd;
        public string datetime;
        public decimal ExchangeRate;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public frmExchangeRateEnter()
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
				if(components != null)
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmExchangeRateEnter));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.UDTEEffTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UNEExchangeRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ULExchangeRate = new Infragistics.Win.Misc.UltraLabel();
			this.UBAdd = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEffTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEExchangeRate)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(12, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Visible = false;
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(364, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.UDTEEffTime,
																						  this.ultraLabel11,
																						  this.UNEExchangeRate,
																						  this.ULExchangeRate});
			this.ultraGroupBox1.Location = new System.Drawing.Point(8, 36);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(424, 76);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 74;
			// 
			// UDTEEffTime
			// 
			this.UDTEEffTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UDTEEffTime.Enabled = false;
			this.UDTEEffTime.Location = new System.Drawing.Point(80, 28);
			this.UDTEEffTime.Name = "UDTEEffTime";
			this.UDTEEffTime.Size = new System.Drawing.Size(120, 21);
			this.UDTEEffTime.TabIndex = 86;
			this.UDTEEffTime.Value = null;
			// 
			// ultraLabel11
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance1;
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel11.Location = new System.Drawing.Point(20, 28);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(80, 21);
			this.ultraLabel11.TabIndex = 87;
			this.ultraLabel11.Text = "生效日期：";
			// 
			// UNEExchangeRate
			// 
			this.UNEExchangeRate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
			this.UNEExchangeRate.Location = new System.Drawing.Point(288, 28);
			this.UNEExchangeRate.MaskInput = "nnnnnnn.nnnnnn";
			this.UNEExchangeRate.Name = "UNEExchangeRate";
			this.UNEExchangeRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.UNEExchangeRate.Nullable = true;
			this.UNEExchangeRate.Size = new System.Drawing.Size(120, 21);
			this.UNEExchangeRate.TabIndex = 76;
			this.UNEExchangeRate.TabStop = false;
			// 
			// ULExchangeRate
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ULExchangeRate.Appearance = appearance2;
			this.ULExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ULExchangeRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ULExchangeRate.Location = new System.Drawing.Point(232, 28);
			this.ULExchangeRate.Name = "ULExchangeRate";
			this.ULExchangeRate.Size = new System.Drawing.Size(79, 21);
			this.ULExchangeRate.TabIndex = 77;
			this.ULExchangeRate.Text = "汇        率：";
			// 
			// UBAdd
			// 
			this.UBAdd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance4.Image = resources.GetObject("appearance3.Image");
			appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBAdd.Appearance = appearance4;
			this.UBAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.UBAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBAdd.Location = new System.Drawing.Point(292, 8);
			this.UBAdd.Name = "UBAdd";
			this.UBAdd.Size = new System.Drawing.Size(67, 24);
			this.UBAdd.TabIndex = 82;
			this.UBAdd.Text = "确定";
			this.UBAdd.Click += new System.EventHandler(this.UBAdd_Click);
			// 
			// frmExchangeRateEnter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(438, 123);
			this.Controls.Add(this.UBAdd);
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "frmExchangeRateEnter";
			this.Text = "frmExchangeRateEnter";
			this.Load += new System.EventHandler(this.frmExchangeRateEnter_Load);
			this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UBAdd, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEffTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UNEExchangeRate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmExchangeRateEnter_Load(object sender, System.EventArgs e)
		{
			InitControl();
		}
		private void InitControl()
		{
			try
			{
			// Mode "N" clears and enables the date editor. Mode "M" leaves it disabled, as the
			// designer set it, so only the rate can change. Any other mode matches neither branch
			// and keeps the designer defaults.
			if(mode=="N")
			{
				this.Text="增加汇率";
				UDTEEffTime.Value=null;
				this.UDTEEffTime.Enabled=true;
				
			}
			if(mode=="M")
			{
				this.Text="修改汇率";
				UDTEEffTime.Value=datetime;
				UNEExchangeRate.Value=ExchangeRate;
			}
		
			}
			catch(Exception ex)
			{
				// The operator ID is prefixed to the report before the exception is passed back to
				// the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex; 
			}
		}
		private void UBClose_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.No;
		}

        private void UBAdd_Click(object sender, System.EventArgs e)
        {
            // A missing effective date keeps the dialog open with a message instead of returning
            // Yes; the rate is not checked here.
            if (UDTEEffTime.Value != null)
            {
                this.ExchangeRate = Common.GHelper.GetDBDecimal(this.UNEExchangeRate.Value);
                this.datetime = Common.GHelper.GetDBString(this.UDTEEffTime.Value);
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            else
            {
                Helper.MsgInformation("生效时间不能为空!");
            }
        }

    }
}
