/*
 * Lists report templates whose TemplateTypeID is 'StatReport' in a grid, filters them by
 * description prefix, and moves checked templates to and from text files. Both the form load and
 * the query button fetch templates through WebServicesLayer into dsTemplate. BuildData then copies
 * them into dsTemplateF with an unchecked IsChecked flag, and LoadUGModel binds that copy to the
 * grid. Export writes each checked template's binary content to a file, then appends
 * marker-delimited SQL sections: a drop statement, the text of the database object named in the
 * SecuObj's Attribute3, and INSERT rows for every SecuObj whose ID starts with the template's
 * SecuObjID. Import reads such files back, restores the leading content bytes as a template, runs
 * the SQL sections and saves the template.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;


using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	public class frmReportMng : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		protected Infragistics.Win.Misc.UltraButton UBPICSave;
		protected Infragistics.Win.Misc.UltraButton UBExportTemplate;
		protected Infragistics.Win.Misc.UltraButton UBImportTemplate;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGModel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETemplateDesc;

		/// <summary>
		/// Raw result of the last template query; BuildData rebuilds dsTemplateF from its first
		/// table.
		/// </summary>
		private System.Data.DataSet dsTemplate;
		/// <summary>
		/// Grid-bound copy of dsTemplate with an extra IsChecked column; export reads the check
		/// state from here, not from dsTemplate.
		/// </summary>
		private DataSet dsTemplateF;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmReportMng()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateDesc", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateContent", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VersionNumber", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsChecked", 9);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReportMng));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.UGModel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UTETemplateDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UBPICSave = new Infragistics.Win.Misc.UltraButton();
			this.UBExportTemplate = new Infragistics.Win.Misc.UltraButton();
			this.UBImportTemplate = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.UGModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETemplateDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// UGModel
			// 
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.Caption = "模板号";
			ultraGridColumn1.Header.VisiblePosition = 1;
			ultraGridColumn1.Width = 88;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.Caption = "模板类型";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 80;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "权限号";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 93;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "是否默认模板";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 84;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.Caption = "所属客户";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 103;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "模板描述";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 201;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "版本号";
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Width = 59;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "备注";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn10.Header.Caption = "选中";
			ultraGridColumn10.Header.VisiblePosition = 0;
			ultraGridColumn10.Width = 26;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
			this.UGModel.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGModel.Location = new System.Drawing.Point(12, 76);
			this.UGModel.Name = "UGModel";
			this.UGModel.Size = new System.Drawing.Size(772, 412);
			this.UGModel.TabIndex = 17;
			this.UGModel.Text = "报表列表";
			this.UGModel.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGModel_InitializeLayout);
			// 
			// UTETemplateDesc
			// 
			this.UTETemplateDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.UTETemplateDesc.Location = new System.Drawing.Point(68, 16);
			this.UTETemplateDesc.Name = "UTETemplateDesc";
			this.UTETemplateDesc.Size = new System.Drawing.Size(156, 21);
			this.UTETemplateDesc.TabIndex = 10;
			// 
			// ultraLabel1
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Location = new System.Drawing.Point(16, 16);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel1.TabIndex = 11;
			this.ultraLabel1.Text = "报表名：";
			// 
			// UBPICSave
			// 
			this.UBPICSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance1.Image = ((object)(resources.GetObject("appearance2.Image")));
			appearance1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
			this.UBPICSave.Appearance = appearance1;
			this.UBPICSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonNormal;
			this.UBPICSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBPICSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBPICSave.Location = new System.Drawing.Point(232, 16);
			this.UBPICSave.Name = "UBPICSave";
			this.UBPICSave.Size = new System.Drawing.Size(60, 24);
			this.UBPICSave.TabIndex = 12;
			this.UBPICSave.Text = "查询";
			this.UBPICSave.Click += new System.EventHandler(this.UBPICSave_Click);
			// 
			// UBExportTemplate
			// 
			this.UBExportTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance3.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBExportTemplate.Appearance = appearance3;
			this.UBExportTemplate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonNormal;
			this.UBExportTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBExportTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBExportTemplate.Location = new System.Drawing.Point(536, 16);
			this.UBExportTemplate.Name = "UBExportTemplate";
			this.UBExportTemplate.Size = new System.Drawing.Size(64, 24);
			this.UBExportTemplate.TabIndex = 13;
			this.UBExportTemplate.Text = "导出模版";
			this.UBExportTemplate.Click += new System.EventHandler(this.UBExportTemplate_Click);
			// 
			// UBImportTemplate
			// 
			this.UBImportTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBImportTemplate.Appearance = appearance5;
			this.UBImportTemplate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonNormal;
			this.UBImportTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBImportTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBImportTemplate.Location = new System.Drawing.Point(616, 16);
			this.UBImportTemplate.Name = "UBImportTemplate";
			this.UBImportTemplate.Size = new System.Drawing.Size(64, 24);
			this.UBImportTemplate.TabIndex = 14;
			this.UBImportTemplate.Text = "导入模版";
			this.UBImportTemplate.Click += new System.EventHandler(this.UBImportTemplate_Click);
			// 
			// UBClose
			// 
			this.UBClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance4.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBClose.Appearance = appearance4;
			this.UBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonNormal;
			this.UBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UBClose.Location = new System.Drawing.Point(696, 16);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(64, 24);
			this.UBClose.TabIndex = 15;
			this.UBClose.Text = "关闭";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.UTETemplateDesc);
			this.ultraGroupBox1.Controls.Add(this.UBPICSave);
			this.ultraGroupBox1.Controls.Add(this.UBExportTemplate);
			this.ultraGroupBox1.Controls.Add(this.UBImportTemplate);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.UBClose);
			this.ultraGroupBox1.Location = new System.Drawing.Point(12, 16);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(772, 52);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 16;
			this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// frmReportMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.UGModel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReportMng";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmReportMng";
			this.Load += new System.EventHandler(this.frmReportMng_Load);
			((System.ComponentModel.ISupportInitialize)(this.UGModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETemplateDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitUGModel runs before LoadUGModel because binding fires UGModel_InitializeLayout,
		/// which looks up the "TemplateType" value list that InitUGModel creates.
		/// </summary>
		private void frmReportMng_Load(object sender, System.EventArgs e)
		{
			this.Text="报表管理";
			InitUGModel();			
			string condition;
			condition="WHERE TemplateTypeID= 'StatReport'";
			dsTemplate=WebServicesLayer.GetTemplateByCondition(condition);
			BuildData();
			LoadUGModel();

		}
		#region 客户查询表格初始化、绑定
		/// <summary>
		/// Fills a value list from the in-memory TemplateType table so the grid's TemplateTypeID
		/// cells show TemplateTypeName instead of the raw ID.
		/// </summary>
		private void InitUGModel()//初始化客户查询表格
		{
			UGModel.Text="报表列表";
			Infragistics.Win.ValueListsCollection vl=UGModel.DisplayLayout.ValueLists;
			Infragistics.Win.ValueList vlTemplateType=vl.Add("TemplateType");
			foreach (DataRow dr in frmMain.memoryDB.Tables["TemplateType"].Rows)
				vlTemplateType.ValueListItems.Add(dr["TemplateTypeID"].ToString(),dr["TemplateTypeName"].ToString());
		}
		/// <summary>
		/// Binds the grid to the default view of dsTemplateF, so BuildData must have run first.
		/// </summary>
		private void LoadUGModel()
		{		
			UGModel.DataSource = dsTemplateF.Tables[0].DefaultView;
			UGModel.DataBind();
		}
		#endregion
		#region 组合查询，填充查询条件
		/// <summary>
		/// Builds a new ReportData set on every call, so any check marks from an earlier query are
		/// dropped.
		/// </summary>
		private void BuildData()
		{
			dsTemplateF= new DormeVan.Common.Data.ReportData();
			DataRow[] dr2= new DataRow[dsTemplate.Tables[0].Rows.Count];
			 
			int i=0;
			foreach(DataRow drTemp0 in dsTemplate.Tables[0].Rows)
			{			
				// The new row is added to the table before its fields are filled.
				dr2[i]=dsTemplateF.Tables[0].NewRow();
				dsTemplateF.Tables[0].Rows.Add(dr2[i]);
				dr2[i]["TemplateID"]=drTemp0["TemplateID"];
				dr2[i]["VersionNumber"]=drTemp0["VersionNumber"];
				dr2[i]["TemplateTypeID"]=drTemp0["TemplateTypeID"];
				dr2[i]["TemplateDesc"]=drTemp0["TemplateDesc"];	
				dr2[i]["TemplateContent"]=drTemp0["TemplateContent"];	
				dr2[i]["SecuObjID"]=drTemp0["SecuObjID"];
				dr2[i]["Memo"]=drTemp0["Memo"];
				dr2[i]["IsDefault"]=drTemp0["IsDefault"];
				dr2[i]["CoagentID"]=drTemp0["CoagentID"];
				// IsChecked is the only editable grid column; every row starts unchecked.
				dr2[i]["IsChecked"]=false;
				i++;
			}		
		}
		#endregion	
		#region 关闭

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion
		//按照模版描述查询模版信息
		private void UBPICSave_Click(object sender, System.EventArgs e)
		{
			string condition;
			// Prefix match on the description, with single quotes doubled. An empty box gives LIKE
			// '%', which returns every StatReport template.
			condition="WHERE TemplateTypeID= 'StatReport' AND TemplateDesc LIKE '"+this.UTETemplateDesc.Text.Replace("'","''")+"%'";
			dsTemplate=WebServicesLayer.GetTemplateByCondition(condition);
			BuildData();
			LoadUGModel();
		}
		//导出模版
		private void UBExportTemplate_Click(object sender, System.EventArgs e)
		{
			try
			{
			System.String savepath=""; 
			System.Windows.Forms.FolderBrowserDialog savedlg=new FolderBrowserDialog();
			// The trailing backslash lets file names be appended directly; cancelling the dialog
			// exits without a message.
			if (DialogResult.OK==savedlg.ShowDialog())
				savepath= savedlg.SelectedPath+"\\";
			else
				return;
			foreach(DataRow dr in dsTemplateF.Tables[0].Rows)
			{
				// Only rows the user ticked are exported.
				if(GHelper.GetDBBool(dr["IsChecked"]))
				{
					string fileName;
					// The name is SecuObjID_TemplateDesc.txt. Import relies on this layout to
					// recover both values.
					fileName=savepath+GHelper.GetDBString(dr["SecuObjID"])+"_"+GHelper.GetDBString(dr["TemplateDesc"])+".txt";
					if(System.IO.File.Exists(fileName))//文件夹中存在要导出的文件名
					{
						// If the user declines to overwrite, the file gets a "1_" prefix and is
						// written without a second check. Import still parses it, because it
						// counts name parts from the end.
						if(DialogResult.Yes!=Helper.MsgConfirm("文件夹中已存在"+GHelper.GetDBString(dr["TemplateDesc"])+"报表,是否覆盖?"))
							fileName=savepath+"1_"+GHelper.GetDBString(dr["SecuObjID"])+"_"+GHelper.GetDBString(dr["TemplateDesc"])+".txt";

					}
					// Tabs are dropped and angle brackets become parentheses before the file is
					// created.
					fileName=fileName.Replace("\t","");
					fileName=fileName.Replace("<","(");
					fileName=fileName.Replace(">",")");
					// The full template is fetched again by ID, and its TemplateContent is the
					// binary body written below.
					DataSet dsTemplate=WebServicesLayer.GetTemplateByTemplateID(GHelper.GetDBString(dr["TemplateID"]));//单个模版
					DataRow drTemplate=dsTemplate.Tables["Template"].Rows[0];
					string drSecuObjParent= "";
					string SecuObjID =GHelper.GetDBString(dr["SecuObjID"]);
					// Takes Attribute3 from the first matching in-memory SecuObj row. It is used
					// as the name of a database object, and the sysobjects query returns at most
					// that one name.
					DataRow[] drSecuObjTemp =DormeVan.WinMain.frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjID='"+SecuObjID.Replace("'","''")+"'");
					DataSet dsSecuObj=DormeVan.WinMain.WebServicesLayer.GetSecuObjByCondition("WHERE SecuObjID LIKE '"+SecuObjID.Replace("'","''")+"%'" );
					drSecuObjParent=GHelper.GetDBString(drSecuObjTemp[0]["Attribute3"]);
					//获取因套用模板影响的触发器和存储过程NAME
					DataSet dsname=WebServicesLayer.GetDataSetBySQLCmd("select name from sysobjects where name ='"+drSecuObjParent.Replace("'","''")+"' order by name" );								
                    // The content length is written later after WUXIANGNUM, so import knows how
                    // many leading bytes belong to the template.
                    byte[] templateContent=(byte[])drTemplate["TemplateContent"];
					System.IO.FileStream fs=new System.IO.FileStream(fileName,System.IO.FileMode.Create);
					System.IO.BinaryWriter w=new System.IO.BinaryWriter(fs); 
					w.Write(templateContent);
					w.Close();
					fs.Close();
					// Opens the same file again in append mode, so the text sections follow the
					// binary content.
					using (System.IO.StreamWriter sw = System.IO.File.AppendText(fileName))
					{
						foreach(DataRow drChild in dsname.Tables[0].Rows)
						{								
							string name=GHelper.GetDBString(drChild["name"]);
							DataSet dsText=WebServicesLayer.GetDataSetBySQLCmd(string.Format("select text from syscomments where id=object_id('{0}') order by colid",name.Replace("'","''")));
							// The NUM, DROP and PRO markers are written only when the object has
							// text rows in syscomments.
							if(dsText!=null && dsText.Tables[0].Rows.Count>0)
							{	
								string drop;
								drop=string.Format("if exists (select * from sysobjects where id = object_id(N'{0}'))\r\n" +
									"drop procedure {0}\r\nGO",name);											
								sw.WriteLine("");
								sw.WriteLine("WUXIANGNUM");
								// For example, a 1234-byte template writes "1234" here.
								sw.WriteLine(templateContent.Length.ToString());
								sw.WriteLine("");
								sw.WriteLine("WUXIANGDROP");
								sw.WriteLine(drop);
								sw.WriteLine("WUXIANGPRO");
							}						
							// Joins the object's text chunks in colid order into one script.
							string excute="";
							if(dsText!=null)
							foreach( DataRow drt in dsText.Tables[0].Rows)
							{
								excute =excute+GHelper.GetDBString(drt["text"]);
							}										
							sw.WriteLine(excute);
							sw.WriteLine("GO");
							sw.WriteLine("WUXIANGINSERT");
							// The INSERT section repeats the same SecuObj rows for each object
							// name found.
							foreach(DataRow dr0 in dsSecuObj.Tables["SecuObj"].Rows)
							{
								//处理字符串的单引号

								string SecuObjNameCN,SecuObjNameENG,SecuObjNameBig,SecuObjDesc,UsedStr;
								string SecuObjAttribute1=GHelper.GetDBString(dr0["Attribute1"]);
								SecuObjAttribute1=SecuObjAttribute1.Replace("'","''");
								string SecuObjSetupSql=GHelper.GetDBString(dr0["Attribute2"]);
								SecuObjSetupSql=SecuObjSetupSql.Replace("'","''");
								SecuObjNameCN=GHelper.GetDBString(dr0["SecuObjNameCN"]).Replace("'","''");
								SecuObjNameENG=GHelper.GetDBString(dr0["SecuObjNameEN"]).Replace("'","''");
								SecuObjNameBig=GHelper.GetDBString(dr0["SecuObjNameBIG"]).Replace("'","''");
								SecuObjDesc=GHelper.GetDBString(dr0["SecuObjDesc"]).Replace("'","''");
								UsedStr="";
								if(GHelper.GetDBBool(dr0["IsUsed"]))
									UsedStr="1";
								else
									UsedStr="0";
								// Twenty-four positional values, in the order of the string.Format
								// arguments below. Text fields already have single quotes doubled,
								// and IsUsed is written as 1 or 0.
								string inSertSecuObj="INSERT INTO Secuobj values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}')";
								string inSertInitSecuObj=string.Format(inSertSecuObj,dr0["SecuObjID"],dr0["BusiTypeID"],dr0["SecuObjCatalogID"],dr0["SecuObjType"],dr0["ParentID"],dr0["SecuObjKey"],SecuObjNameCN,UsedStr,SecuObjNameENG,SecuObjNameBig,SecuObjDesc,SecuObjAttribute1,SecuObjSetupSql,dr0["Attribute3"],dr0["Attribute4"],dr0["Attribute5"],dr0["IsFirstInGroupOfToolBar"],dr0["IsFirstInGroup"],dr0["IsInToolBar"],dr0["ShortCut"],dr0["DllName"],dr0["ModuleName"],dr0["SN"],dr0["Memo"]);
								sw.WriteLine(inSertInitSecuObj);
							}
						}
						sw.Close();
					}
					fs.Close();
				}
			}
			// Any exception skips the remaining rows and shows the failure message instead. Files
			// written before the error stay on disk.
			Helper.MsgInformation("模板导出完成!");	
			}
			catch(Exception)
			{
				Helper.MsgInformation("模板导出失败!");	
			}
		}
		//导入模版
		private void UBImportTemplate_Click(object sender, System.EventArgs e)
		{	
			try
			{
				string strResponse="";//response为SQL语句内容
				// If the dialog is cancelled, all 20 entries stay null, the loop below stops at
				// once, and the completion message still appears.
				string[] path=new string[20];
				System.Windows.Forms.OpenFileDialog FileDlg = new System.Windows.Forms.OpenFileDialog();
				FileDlg.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
				FileDlg.Multiselect=true;
				if(FileDlg.ShowDialog() == DialogResult.OK)
				{
					path=new string[FileDlg.FileNames.Length];
					for(int u=0;u<FileDlg.FileNames.Length;u++)
					{
						path[u]=FileDlg.FileNames[u];
					}
				}
				for(int k=0;k<path.Length;k++)
				{
					// A null entry ends the loop.
					if(path[k]==null)
						break;
					int[] parameter=new int[3];//定义存储过程获取SQL语句的长度,起始位
					string fileName=path[k];
					string tempStrX;
					using( System.IO.StreamReader sr = new System.IO.StreamReader(fileName, true))
					{
						parameter=new int[3];
						tempStrX = sr.ReadToEnd();
						// Import needs both markers, because the text between them holds the
						// content length.
						parameter[0]=tempStrX.IndexOf("WUXIANGNUM");
						parameter[1]=tempStrX.IndexOf("WUXIANGPRO");
						// A template with no procedure carries no markers: the whole file is its content.
						strResponse = parameter[0]<0 ? "" : tempStrX.Substring(parameter[0],parameter[1]-parameter[0]);//strResponse中存储了SQL语句的长度和起始位
					}

					string[] arry2=null;
					string splitString="\r\n";
					char[] splitChar=splitString.ToCharArray();
					int maxInt=7;
					// The split uses '\r' and '\n' as separate characters, so
					// "WUXIANGNUM\r\n1234\r\n..." gives {"WUXIANGNUM", "", "1234", ...}, and
					// arry2[2] is the byte count.
					arry2=strResponse.Split(splitChar,maxInt);//arry2[2]：datasize
					System.IO.FileStream fs = new System.IO.FileStream(fileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
					// Reads only the leading binary block: 1234 bytes in the example above, or the
					// whole file when there is no marker.
					byte[] b=new byte[parameter[0]<0 ? fs.Length : System.Convert.ToInt32(arry2[2])];
					fs.Read(b,0,b.Length);
					fs.Close();
					//为导入文件保存，传模板要素
					string strInit="_.\\";												//将文件名中的字母全部截断
					// The file name is split on underscore, dot and backslash.
					char[] charInit=strInit.ToCharArray();
					string[] arryInit=null;
					arryInit=System.IO.Path.GetFileName(fileName).Split(charInit);
					// Parts are counted from the end. "1_R01_Sales.rpt.txt" gives SecuObjID "R01"
					// and TemplateDesc "Sales.rpt", so the name needs at least four parts.
					string dstWhere="WHERE SecuObjID='" + arryInit[arryInit.Length-4].Replace("'","''")+"' AND TemplateDesc='"+arryInit[arryInit.Length-3].Replace("'","''")+"."+arryInit[arryInit.Length-2].Replace("'","''")+"' AND TemplateTypeID='StatReport'";
					DataSet findRecord=WebServicesLayer.GetTemplateByCondition(dstWhere);
					// An existing template with the same SecuObjID and description only has its
					// content replaced; otherwise a new default StatReport template is built.
					if (findRecord.Tables["Template"].Rows.Count!=0)
					{	
						DataRow drFindRecord=findRecord.Tables["Template"].Rows[0];
						drFindRecord["TemplateContent"]=b;
					}
					else
					{			
						findRecord=new DormeVan.Common.Data.TemplateData();
						DataRow drFindNewRecord=findRecord.Tables["Template"].NewRow();
						findRecord.Tables[0].Rows.Add(drFindNewRecord);
						drFindNewRecord["IsDefault"]=true;
						drFindNewRecord["SecuObjID"]=arryInit[arryInit.Length-4];
						drFindNewRecord["TemplateDesc"]=arryInit[arryInit.Length-3]+"."+arryInit[arryInit.Length-2];
						drFindNewRecord["TemplateContent"]=b;
						drFindNewRecord["TemplateTypeID"]="StatReport";
					}
						string drop="";
						string execsql="";
						string insert="";
						// These flags track which marker section the current line belongs to;
						// lines before the first marker, including the binary block, are ignored.
						bool Forinsert=false,Forexecsql=false,Fordrop=false;
						using( System.IO.StreamReader sr = new System.IO.StreamReader(path[k], true))
						{
							while (sr.Peek()>=0)
							{
								//将符号\t改为两个空格
								string tempStrXX=sr.ReadLine();
								tempStrXX=tempStrXX.Replace("\t","  ");
								// GO lines are blanked because the buffers are sent as single
								// commands.
								if(tempStrXX=="GO")//去GO符号
									tempStrXX="";
								// Lines are joined with spaces, so a "--" comment would swallow
								// everything after it. It is rewritten as a block comment closed
								// at the end of the line.
								if(tempStrXX.IndexOf("--")!=-1)//将"--"符号改为"/*      */"
									tempStrXX=tempStrXX.Replace("--","/*")+"*/";
								if(tempStrXX=="WUXIANGPRO")
								{
									Forexecsql=true;
									Fordrop=false;
									Forinsert=false;
									tempStrXX="";
								}
								if(tempStrXX=="WUXIANGINSERT")
								{
									Forinsert=true;
									Forexecsql=false;
									Fordrop=false;
									tempStrXX="";
								}
								if(tempStrXX=="WUXIANGDROP")
								{
									Fordrop=true;
									Forinsert=false;
									Forexecsql=false;
									tempStrXX="";
								}
								// WUXIANGFILE stops reading the file.
								if(tempStrXX=="WUXIANGFILE")
								{
									break;
								}
								// Blanked lines, including the marker lines themselves, are never
								// added to a buffer.
								if(Forexecsql==true && tempStrXX!="")
									execsql=execsql+"    "+tempStrXX;
								if(Forinsert==true && tempStrXX!="")
									insert=insert+" "+tempStrXX;
								if(Fordrop==true && tempStrXX!="")
									drop=drop+" "+tempStrXX;
							}
						}
                       
						// The scripts run only for files that have markers, in order: inserts,
						// then drop, then the procedure body.
						if(parameter[0]>=0)
						{
						WebServicesLayer.ExecSqlCommand(insert);
						WebServicesLayer.ExecSqlCommand(drop);
 						WebServicesLayer.ExecSqlCommand(execsql);
						}
						// If a save fails, the remaining selected files are not processed.
						if(!WebServicesLayer.SaveTemplate(ref findRecord))
						{	
							Helper.MsgInformation(fileName+"模版添加失败!");
							return;
						}
				}
				Helper.MsgInformation("模版添加完成!");
			}
			catch(Exception ex)
			{
				// The error is reported with the operator ID and then rethrown.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		//写文件
		private void SaveFile(string name)
		{
		}
		private void UGModel_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Uses the value list that InitUGModel added under the key "TemplateType".
			e.Layout.Bands[0].Columns["TemplateTypeID"].ValueList=e.Layout.ValueLists["TemplateType"];
		}

	}
}
