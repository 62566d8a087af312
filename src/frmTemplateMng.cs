/*
 * A form for creating or editing a report template with a report designer and a property grid. On
 * load it fills the type dropdown with "Bill" rows from the in-memory TemplateType table. In mode
 * "N" it starts an empty TemplateData set; in mode "M" it fetches the template by id, unzips its
 * stored content to a temp .rpx file and opens that in the designer. Choosing a type loads that
 * type's starter file from the Templates folder. Saving zips the designer's layout into the single
 * Template row, sends the dataset through WebServicesLayer, and on success unzips the saved row to
 * Templates/<TemplateID>.rpx; mode and id are inherited and must be set before Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// 报表模版管理
	/// </summary>
	public class frmTemplateMng : frmBaseMng
	{

		//窗口用到的变量
		private System.ComponentModel.Container components = null; 
        
		//程序中用到的变量
		private string tmpRpxFile =string.Empty;                    //模版文件,这是一个临时文件

        #region 窗体中用到的变量

        private Infragistics.Win.Misc.UltraLabel ULCoagentStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Report designer; each change in its selection is copied into PGTemplate by
        /// SelChangePropGrid.
        /// </summary>
        private DataDynamics.ActiveReports.Design.Designer DTemplate;
        private System.Windows.Forms.PropertyGrid PGTemplate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETemplateDesc;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDefault;
        /// <summary>
        /// Its grid layout hides every column but TemplateTypeName; the hidden TemplateTypeFile
        /// column supplies the starter file name when the value changes.
        /// </summary>
        private LHHComLib.ComboBoxHz2Py UCTemplateType;
        /// <summary>
        /// Dataset whose "Template" table holds the row being edited; SetDefaultValue replaces it
        /// on every reset, and the save handler and CreateLocalTemplate read it.
        /// </summary>
        private System.Data.DataSet templateData = null;

        #endregion

        #region 构造及析构

        public frmTemplateMng(): base()
		{
            // This call is required by the Windows Form Designer.
			InitializeComponent();
		}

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
		#endregion

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeFile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateCatalogID", 0);
            this.ULCoagentStatus = new Infragistics.Win.Misc.UltraLabel();
            this.UTETemplateDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DTemplate = new DataDynamics.ActiveReports.Design.Designer();
            this.PGTemplate = new System.Windows.Forms.PropertyGrid();
            this.UCEIsDefault = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCTemplateType = new LHHComLib.ComboBoxHz2Py();
            ((System.ComponentModel.ISupportInitialize)(this.UTETemplateDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplateType)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(634, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(69, 25);
            this.UBSave.TabIndex = 5;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(720, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(70, 25);
            this.UBClose.TabIndex = 6;
            // 
            // ULCoagentStatus
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentStatus.Appearance = appearance1;
            this.ULCoagentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentStatus.Location = new System.Drawing.Point(8, 40);
            this.ULCoagentStatus.Name = "ULCoagentStatus";
            this.ULCoagentStatus.Size = new System.Drawing.Size(80, 21);
            this.ULCoagentStatus.TabIndex = 79;
            this.ULCoagentStatus.Text = "模版类型：";
            // 
            // UTETemplateDesc
            // 
            this.UTETemplateDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.ItalicAsString = "False";
            appearance2.FontData.Name = "宋体";
            appearance2.FontData.SizeInPoints = 9F;
            appearance2.FontData.StrikeoutAsString = "False";
            appearance2.FontData.UnderlineAsString = "False";
            this.UTETemplateDesc.Appearance = appearance2;
            this.UTETemplateDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETemplateDesc.Location = new System.Drawing.Point(413, 40);
            this.UTETemplateDesc.Name = "UTETemplateDesc";
            this.UTETemplateDesc.Size = new System.Drawing.Size(374, 21);
            this.UTETemplateDesc.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(336, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(79, 21);
            this.ultraLabel1.TabIndex = 81;
            this.ultraLabel1.Text = "模版描述：";
            // 
            // DTemplate
            // 
            this.DTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DTemplate.DesignUnits = DataDynamics.ActiveReports.Design.MeasurementUnits.Inches;
            this.DTemplate.DrawGrid = true;
            this.DTemplate.GridX = 16;
            this.DTemplate.GridY = 16;
            this.DTemplate.IsDirty = false;
            this.DTemplate.Location = new System.Drawing.Point(8, 72);
            this.DTemplate.LockControls = false;
            this.DTemplate.Name = "DTemplate";
            this.DTemplate.ShowDataSourceIcon = true;
            this.DTemplate.Size = new System.Drawing.Size(584, 408);
            this.DTemplate.SnapGrid = true;
            this.DTemplate.TabIndex = 3;
            this.DTemplate.ToolBoxItem = null;
            this.DTemplate.SelectionChanged += new DataDynamics.ActiveReports.Design.SelChangedDelegate(this.DTemplate_SelectionChanged);
            // 
            // PGTemplate
            // 
            this.PGTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PGTemplate.CommandsVisibleIfAvailable = true;
            this.PGTemplate.LargeButtons = false;
            this.PGTemplate.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.PGTemplate.Location = new System.Drawing.Point(600, 72);
            this.PGTemplate.Name = "PGTemplate";
            this.PGTemplate.Size = new System.Drawing.Size(192, 408);
            this.PGTemplate.TabIndex = 4;
            this.PGTemplate.Text = "propertyGrid1";
            this.PGTemplate.ViewBackColor = System.Drawing.SystemColors.Window;
            this.PGTemplate.ViewForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // UCEIsDefault
            // 
            this.UCEIsDefault.Location = new System.Drawing.Point(230, 40);
            this.UCEIsDefault.Name = "UCEIsDefault";
            this.UCEIsDefault.Size = new System.Drawing.Size(106, 21);
            this.UCEIsDefault.TabIndex = 1;
            this.UCEIsDefault.Text = "默认模版";
            // 
            // UCTemplateType
            // 
            this.UCTemplateType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCTemplateType.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.UCTemplateType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCTemplateType.DisplayMember = "";
            this.UCTemplateType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCTemplateType.Font = new System.Drawing.Font("宋体", 9F);
            this.UCTemplateType.Location = new System.Drawing.Point(80, 40);
            this.UCTemplateType.Name = "UCTemplateType";
            this.UCTemplateType.Size = new System.Drawing.Size(131, 21);
            this.UCTemplateType.TabIndex = 0;
            this.UCTemplateType.ValueMember = "";
            this.UCTemplateType.ValueChanged += new System.EventHandler(this.UCTemplateType_ValueChanged);
            // 
            // frmTemplateMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(793, 494);
            this.Controls.Add(this.UCTemplateType);
            this.Controls.Add(this.UCEIsDefault);
            this.Controls.Add(this.UTETemplateDesc);
            this.Controls.Add(this.PGTemplate);
            this.Controls.Add(this.DTemplate);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ULCoagentStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmTemplateMng";
            this.Text = "frmTemplateMng";
            this.Load += new System.EventHandler(this.frmTemplateMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.ULCoagentStatus, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.DTemplate, 0);
            this.Controls.SetChildIndex(this.PGTemplate, 0);
            this.Controls.SetChildIndex(this.UTETemplateDesc, 0);
            this.Controls.SetChildIndex(this.UCEIsDefault, 0);
            this.Controls.SetChildIndex(this.UCTemplateType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTETemplateDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTemplateType)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        #region 窗体及控件事件处理程序

        private void frmTemplateMng_Load(object sender, System.EventArgs e)
        {
            // Every load and save goes through this one fixed path, so each open instance of this
            // form writes the same file.
            tmpRpxFile = Path.Combine(frmMain.startupPath,"temp.rpx");
            // Binding must come first, because SetDefaultValue sets UCTemplateType.Value in mode
            // "M" and that value must match a bound TemplateTypeID.
            InitControl();
            
            SetDefaultValue(); 
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                //---------------对模版类型下拉框进行数据绑定-------
                DataView dataView = new DataView();                
                dataView.Table = frmMain.memoryDB.Tables["TemplateType"];
                // Only types whose TemplateCatalogID is 'Bill' are offered, sorted by name.
                dataView.RowFilter = "TemplateCatalogID='Bill'";   //只要单据模版类型
                dataView.Sort = "TemplateTypeName";

                UCTemplateType.Hz2HeadPyDataBind(dataView, "TemplateTypeID", "TemplateTypeName");

                //-----------------标题-------------

                if ("N" == mode)
                {
                    this.Text = "新增报表模版";                    
                    UCTemplateType.ReadOnly = false;
                }

                // In edit mode the type is locked; a mode other than "N" or "M" changes neither
                // the title nor the read-only state.
                if ("M" == mode)
                {
                    this.Text = "修改报表模版";
                    UCTemplateType.ReadOnly = true;
                }
            }
            catch (Exception ce)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }        
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                if ("N" == mode)
                {
                    // Fresh empty dataset; the save handler adds the one new row to its Template
                    // table.
                    templateData = new Common.Data.TemplateData();

                    // Clearing the value fails the null check in UCTemplateType_ValueChanged, so
                    // nothing is loaded and the designer keeps its current layout.
                    UCTemplateType.Value = null;
                    UCEIsDefault.Checked = false;
                    UTETemplateDesc.Text = string.Empty;
                }

                if ("M" == mode)
                {
                    templateData = WebServicesLayer.GetTemplateByTemplateID(id);

                    // Assumes the service returned at least one row; an empty table throws here
                    // and is reported by the catch below.
                    DataRow dataRow = templateData.Tables["Template"].Rows[0];

                    // If this assignment raises ValueChanged, the type's starter file is loaded
                    // first; the LoadReport call below then replaces it with the stored layout, so
                    // this order must be kept.
                    UCTemplateType.Value = Helper.GetDBString(dataRow["TemplateTypeID"]);
                    UCEIsDefault.Checked = Helper.GetDBBool(dataRow["IsDefault"]);
                    UTETemplateDesc.Text = Helper.GetDBString(dataRow["TemplateDesc"]);

                    //得到模版中保存的文件
                    byte[] file = (byte[]) dataRow["TemplateContent"];
                    
                    // The designer loads from a path, so the stored bytes are unzipped to the temp
                    // file first.
                    Helper.UpZipByteToFile(file,tmpRpxFile);  //解压到临时文件
                    
                    //显示模版文件
                    DTemplate.LoadReport(tmpRpxFile);
                }
            }
            catch (Exception ce)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                //校验数据合法性
                if ( Helper.IsEmpty(UCTemplateType,"请选择模版类型！") || Helper.IsEmpty(UTETemplateDesc,"请输入模版描述！") ) 
                {
                    // An empty type or description ends the save before the designer or the
                    // dataset is touched.
                    return;
                }

                bool isSuccess = false;


                object templateTypeID = Helper.GetControlValue(UCTemplateType);  
                object isDefault = Helper.GetControlValue(UCEIsDefault);
                object templateDesc = Helper.GetControlValue(UTETemplateDesc);

                // The designer writes to a file, which is then zipped into bytes for the
                // TemplateContent column.
                DTemplate.SaveReport(tmpRpxFile);                   //保存到临时文件
                byte [] templateContent = Helper.ZipFileToByte(tmpRpxFile);     //把模版压缩为字节数组，存到数据集，以便保存到数据库                

                //在增加模式下,在数据集中新增一行
                if ("N" == mode)
                {
                    // Since SetDefaultValue builds a new dataset before each new entry, this table
                    // holds just the row added here.
                    DataTable dataTable = templateData.Tables["Template"];
                    DataRow dataRow  = dataTable.NewRow();

                    dataRow["TemplateTypeID"] = templateTypeID;                    
                    dataRow["IsDefault"] = isDefault;
                    dataRow["TemplateDesc"] = templateDesc;
                    dataRow["TemplateContent"] = templateContent;

                    dataTable.Rows.Add(dataRow);
                }

                //在修改模式下，修改数据集中的对应行
                if ("M" == mode)
                {
                    DataRow dataRow = templateData.Tables["Template"].Rows[0];

                    dataRow["TemplateTypeID"] =templateTypeID;                    
                    dataRow["IsDefault"] = isDefault;
                    dataRow["TemplateDesc"] = templateDesc;
                    dataRow["TemplateContent"] =  templateContent;
                }

                //更新到数据库
                Cursor preCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Passed by ref so the call can replace templateData; CreateLocalTemplate
                    // reads TemplateID from whatever it holds afterward.
                    isSuccess = WebServicesLayer.SaveTemplate(ref templateData);                    

                    //将数据库中的模版导出到本地 
                    if (isSuccess) CreateLocalTemplate();
                }
                finally
                {
                     // Runs even if saving or exporting throws, so the wait cursor never stays on.
                     Cursor.Current = preCursor;                
                }

                // The local export above runs only when the save succeeded; this check decides
                // which message is shown.
                if (isSuccess)
                {
                    if ("N" == mode)
                    {
                        if (DialogResult.Yes ==Helper.MsgConfirm("保存成功，是否继续添加？"))
                        {
                            // Answering Yes resets the fields and a new dataset for another
                            // template; the form stays open.
                            SetDefaultValue();
                            this.UCTemplateType.Focus();
                        }
                        else
                        {
                            this.DialogResult =DialogResult.OK;
                        }
                    }
                    
                    if ("M" == mode)
                    {
                        Helper.MsgInformation("保存成功");
                        this.DialogResult = DialogResult.OK;
                    }                    
                }
                else
                {
                    Helper.MsgError("系统发生错误，请立即通知系统管理员！");                    
                }               
            }
            catch(Exception ce)
            {                
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }
        }

        private void UCTemplateType_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Both null and DBNull mean no type is selected, so no file is loaded.
                if (UCTemplateType.Value != null && UCTemplateType.Value != DBNull.Value)
                {
                	// Example: a TemplateTypeFile of "a.rpx" opens <startupPath>/Templates/a.rpx,
                	// replacing the current design.
                	string tmpFile = UCTemplateType.SelectedRow.Cells["TemplateTypeFile"].Value.ToString();
                    string fileName=Path.Combine(Path.Combine(frmMain.startupPath,"Templates"),tmpFile);
                    DTemplate.LoadReport(fileName);
                }
            }
            catch(Exception ce)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }
        }
        #endregion

        #region 模版设计窗体中用到的方法


        /// <summary>
        /// 用PropertyGrid来显示 Selection中当前选择的控件
        /// </summary>
        private void SelChangePropGrid()
        {
            try
            {
                int i;
                // The array is sized from the current selection count and filled one slot per
                // selected item.
                int sc = DTemplate.Selection.Count;
                object objCtrl;
                object[] selectedObjects = new object[sc];
                try
                {
                    for (i = 0;i< DTemplate.Selection.Count;i++)
                    {
                        objCtrl = DTemplate.Selection[i];
                        selectedObjects.SetValue(objCtrl,i);
                    }

                    // Given an array, the PropertyGrid shows only the properties the selected
                    // items share.
                    PGTemplate.SelectedObjects = selectedObjects;
                }
                //PropertyGrid 在FX1.1中可能会出异常，所以需要进行异常处理
                catch (Exception e)
                {
                    // Errors from filling the grid are shown here and not rethrown, so the outer
                    // catch only sees errors raised before this block.
                    MessageBox.Show(this,e.Message + ": " + e.Source + ": " + e.StackTrace,"Selection Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }//end of try-catch
            }
            catch(Exception ce)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }
        }

        private void DTemplate_SelectionChanged()
        {
            SelChangePropGrid();
        }

        #endregion


        /// <summary>
        /// 将数据库中的模版导出到本地Templates路径中
        /// </summary>
        private void CreateLocalTemplate()
        {
            try
            {
                //取到模版数据
                if(templateData.Tables["Template"].Rows.Count>0)
                {
                    // Only the first row is exported; with no rows nothing is written.
                    DataRow dataRow  = templateData.Tables["Template"].Rows[0];                

                    // Example: TemplateID "12" gives <startupPath>/Templates/12.rpx.
                    string fileName=Path.Combine(Path.Combine(frmMain.startupPath,"Templates"),Common.GHelper.GetDBString(dataRow["TemplateID"])+".rpx");
                    byte [] file = (byte[]) dataRow["TemplateContent"];
                    Helper.UpZipByteToFile(file,fileName); 
                }
            }
            catch(Exception ce)
            {
                WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ce.ToString());                
                throw ce;
            }
        }
    }
}
