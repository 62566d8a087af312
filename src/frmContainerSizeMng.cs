/*
 * A WinForms dialog, derived from frmBaseMng, that adds or edits one container-size record held as
 * row 0 of the "ContainerSize" table in dsContainerSize. The inherited mode field picks the path:
 * "N" builds an empty ContainerSizeData with one blank row, and "M" fetches the record for id
 * through WSLayer and shows it in the editors. Load runs InitControl and then SetDefaultValue.
 * Save copies the editors back into that row with SetDataSetValue and hands the whole dataset to
 * WSLayer.SaveContainerSize.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Web.Services;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using C1.Win.C1Sizer;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using System.Data;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// frmContainerSizeMng 可用于添加、修改柜型
	/// </summary>
	public class frmContainerSizeMng : DormeVan.WinMain.frmBaseMng
	{
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNET;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBIG;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private System.Data.DataSet dsContainerSize;
        private System.ComponentModel.Container components = null;

        public frmContainerSizeMng()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 设计器生成的代码
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEBIG = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.UNET = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNET)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(292, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(372, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.UNET);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.UTEMemo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.UTECN);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.UTEEN);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.UTEBIG);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel44);
            this.ultraGroupBox1.Location = new System.Drawing.Point(4, 40);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(436, 188);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 74;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraLabel4
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 112);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel4.TabIndex = 163;
            this.ultraLabel4.Text = "T     量：";
            // 
            // UTEMemo
            // 
            appearance3.FontData.Name = "Microsoft Sans Serif";
            this.UTEMemo.Appearance = appearance3;
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEMemo.Location = new System.Drawing.Point(84, 144);
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(304, 23);
            this.UTEMemo.TabIndex = 161;
            this.UTEMemo.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 144);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel3.TabIndex = 162;
            this.ultraLabel3.Text = "备    注：";
            // 
            // UTECN
            // 
            appearance7.FontData.Name = "Microsoft Sans Serif";
            this.UTECN.Appearance = appearance7;
            this.UTECN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTECN.Location = new System.Drawing.Point(84, 16);
            this.UTECN.Name = "UTECN";
            this.UTECN.Size = new System.Drawing.Size(304, 23);
            this.UTECN.TabIndex = 158;
            this.UTECN.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel2.TabIndex = 159;
            this.ultraLabel2.Text = "中文名称：";
            // 
            // UTEEN
            // 
            appearance9.FontData.Name = "Microsoft Sans Serif";
            this.UTEEN.Appearance = appearance9;
            this.UTEEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEEN.Location = new System.Drawing.Point(84, 48);
            this.UTEEN.Name = "UTEEN";
            this.UTEEN.Size = new System.Drawing.Size(304, 23);
            this.UTEEN.TabIndex = 156;
            this.UTEEN.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel1.TabIndex = 157;
            this.ultraLabel1.Text = "英文名称：";
            // 
            // UTEBIG
            // 
            appearance11.FontData.Name = "Microsoft Sans Serif";
            this.UTEBIG.Appearance = appearance11;
            this.UTEBIG.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTEBIG.Location = new System.Drawing.Point(84, 80);
            this.UTEBIG.Name = "UTEBIG";
            this.UTEBIG.Size = new System.Drawing.Size(304, 23);
            this.UTEBIG.TabIndex = 154;
            this.UTEBIG.TabStop = false;
            // 
            // ultraLabel44
            // 
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel44.Appearance = appearance12;
            this.ultraLabel44.Location = new System.Drawing.Point(20, 80);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel44.TabIndex = 155;
            this.ultraLabel44.Text = "繁体名称：";
            // 
            // UNET
            // 
            this.UNET.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UNET.FormatString = "";
            this.UNET.Location = new System.Drawing.Point(84, 112);
            this.UNET.Name = "UNET";
            this.UNET.Size = new System.Drawing.Size(76, 21);
            this.UNET.TabIndex = 164;
            this.UNET.Tag = "";
            this.UNET.Click += new System.EventHandler(this.UNET_Click);
            this.UNET.ValueChanged += new System.EventHandler(this.UNET_ValueChanged);
            this.UNET.Enter += new System.EventHandler(this.UNET_Enter);
            // 
            // frmContainerSizeMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(446, 235);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "frmContainerSizeMng";
            this.Text = "frmContainerSizeMng";
            this.Load += new System.EventHandler(this.frmContainerSizeMng_Load);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNET)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void frmContainerSizeMng_Load(object sender, System.EventArgs e)
        {
            InitControl();
            SetDefaultValue();
        }

        /// <summary>
        /// 初始化默认
        /// </summary>
        private void InitControl()
        {
            if (mode == "N")
            {
                // The blank row added here is the row 0 that SetDataSetValue later fills, since
                // every method reads only Rows[0].
                dsContainerSize = new ContainerSizeData();
                DataRow dr = dsContainerSize.Tables["ContainerSize"].NewRow();
                dsContainerSize.Tables["ContainerSize"].Rows.Add(dr);
                this.Text = "新增柜型";
            }
            if (mode == "M")
            {
                this.Text = "修改柜型";
                SetDefaultValue();
            }


        }
        /// <summary>
        /// 给控件加载默认值
        /// </summary>
        private void SetDefaultValue()
        {
            if (mode == "M")
            {
                // Replaces dsContainerSize with the fetched dataset, which must hold at least one
                // ContainerSize row or the Rows[0] read in SetContralsValue throws.
                dsContainerSize = this.WSLayer.GetContainerSizeByContainerSizeID(id);
                SetContralsValue();
            }
        }

        /// <summary>
        /// 给控件加载默认值
        /// </summary>
        private void SetContralsValue()
        {
            DataRow dr = dsContainerSize.Tables["ContainerSize"].Rows[0];
            UTECN.Text = GHelper.GetDBString(dr["ContainerSizeDefCN"]);
            UTEEN.Text = GHelper.GetDBString(dr["ContainerSizeDefEN"]);
            UTEBIG.Text = GHelper.GetDBString(dr["ContainerSizeDefBIG"]);
            UNET.Value = GHelper.GetDBString(dr["TUnit"]);
            UTEMemo.Text = GHelper.GetDBString(dr["Memo"]);
        }

        /// <summary>
        /// 将数据转换到dataset
        /// </summary>
        private void SetDataSetValue()
        {
            DataRow dr = dsContainerSize.Tables["ContainerSize"].Rows[0];
            // Column names here must match the ones read in SetContralsValue so that an edited
            // record round-trips unchanged.
            dr["ContainerSizeDefBIG"] = Helper.GetControlValue(this.UTEBIG);
            dr["ContainerSizeDefCN"] = Helper.GetControlValue(this.UTECN);
            dr["ContainerSizeDefEN"] = Helper.GetControlValue(this.UTEEN);
            dr["TUnit"] = Helper.GetControlValue(this.UNET);
            dr["Memo"] = Helper.GetControlValue(this.UTEMemo);


        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // A cleared T-unit editor never reaches this check as null, because UNET_ValueChanged
            // turns DBNull into 0. For example, the user empties the box, the value becomes 0,
            // ToString gives "0", and the message is shown.
            if (this.UTECN.Text == "" || this.UNET.Value.ToString() == "0")
            {
                Helper.MsgInformation("中文名称和T量不能为空!");
                return;
            }
            SetDataSetValue();
            if (this.WSLayer.SaveContainerSize(dsContainerSize))
            {
                // In edit mode the form stays open after a successful save, so further saves
                // update the same row.
                if (mode == "M")
                {
                    Helper.MsgInformation("保存成功!");
                }
                else
                {
                    // Choosing Yes clears every editor and calls InitControl, which in mode "N"
                    // builds a fresh dataset with a new blank row. The next save then adds another
                    // record instead of sending the previous row again.
                    if (DialogResult.Yes == Helper.MsgConfirm("保存成功,是否继续?"))
                    {
                        UTECN.Text = "";
                        UTEEN.Text = "";
                        UTEBIG.Text = "";
                        UTEMemo.Text = "";
                        UNET.Value = 0;
                        InitControl();
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
            else
            {
                // A failed save shows no message here, and the editors keep what the user typed.
                return;
            }
        }

        /// <summary>
        /// Selecting the whole number on click or focus lets typing replace it instead of inserting
        /// digits into it.
        /// </summary>
        private void UNET_Click(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNET_Enter(object sender, System.EventArgs e)
        {
            ((UltraNumericEditor)sender).SelectAll();
        }

        private void UNET_ValueChanged(object sender, System.EventArgs e)
        {
            // Turns an empty value into 0 so the save check and ToString always see a number.
            if (UNET.Value == DBNull.Value)
            {
                UNET.Value = 0;
            }
        }


	}
}
