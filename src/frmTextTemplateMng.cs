/*
 * Lets the user pick a text template and edit its keyword list and template body. The combo box is
 * bound to a name-sorted view of the shared in-memory "TextTemplate" table, but edits go only into
 * a private copy held in dsTextTemplate. Each editor's ValueChanged handler writes its text into
 * the copy's row whose ID matches textTemplateID. Clicking Save, or confirming the prompt that
 * closing shows when edits are pending, sends the copy through WebServicesLayer.SaveTextTemplate.
 * On Closed, the shared table is replaced with the copy. Load must run InitControl first, because
 * the handlers look up a table that only InitControl adds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	public class frmTextTemplateMng : DormeVan.WinMain.frmBaseMng
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETextTemplateDesc;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEKeywordDesc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private LHHComLib.ComboBoxHz2Py UCTextTemplateID;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Working copy holding a single table, "TextTemplate", which InitControl adds. Every edit
		/// and save goes through this copy, never through the shared table.
		/// </summary>
		private System.Data.DataSet dsTextTemplate = new DataSet();
		/// <summary>
		/// ID of the selected template. Empty means none is selected, and the editor handlers then
		/// treat typing as an error instead of an edit.
		/// </summary>
		private string textTemplateID = string.Empty;

		public frmTextTemplateMng()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTETextTemplateDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UTEKeywordDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UCTextTemplateID = new LHHComLib.ComboBoxHz2Py();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTETextTemplateDesc)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEKeywordDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCTextTemplateID)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(616, 8);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(76, 27);
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(708, 8);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(76, 27);
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTETextTemplateDesc);
			this.groupBox2.Location = new System.Drawing.Point(250, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(534, 452);
			this.groupBox2.TabIndex = 85;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "定义模版";
			// 
			// UTETextTemplateDesc
			// 
			this.UTETextTemplateDesc.AcceptsReturn = true;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Microsoft Sans Serif";
			appearance1.FontData.SizeInPoints = 8F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			this.UTETextTemplateDesc.Appearance = appearance1;
			this.UTETextTemplateDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTETextTemplateDesc.Location = new System.Drawing.Point(16, 26);
			this.UTETextTemplateDesc.Multiline = true;
			this.UTETextTemplateDesc.Name = "UTETextTemplateDesc";
			this.UTETextTemplateDesc.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.UTETextTemplateDesc.Size = new System.Drawing.Size(505, 410);
			this.UTETextTemplateDesc.TabIndex = 75;
			this.UTETextTemplateDesc.ValueChanged += new System.EventHandler(this.UTETextTemplateDesc_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UTEKeywordDesc);
			this.groupBox1.Controls.Add(this.ultraLabel8);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.UCTextTemplateID);
			this.groupBox1.Location = new System.Drawing.Point(10, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(230, 452);
			this.groupBox1.TabIndex = 84;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "选择模版";
			// 
			// UTEKeywordDesc
			// 
			this.UTEKeywordDesc.AcceptsReturn = true;
			appearance2.FontData.BoldAsString = "False";
			appearance2.FontData.ItalicAsString = "False";
			appearance2.FontData.Name = "Microsoft Sans Serif";
			appearance2.FontData.StrikeoutAsString = "False";
			appearance2.FontData.UnderlineAsString = "False";
			this.UTEKeywordDesc.Appearance = appearance2;
			this.UTEKeywordDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEKeywordDesc.Location = new System.Drawing.Point(19, 95);
			this.UTEKeywordDesc.Multiline = true;
			this.UTEKeywordDesc.Name = "UTEKeywordDesc";
			this.UTEKeywordDesc.Size = new System.Drawing.Size(192, 341);
			this.UTEKeywordDesc.TabIndex = 79;
			this.UTEKeywordDesc.ValueChanged += new System.EventHandler(this.UTEKeywordDesc_ValueChanged);
			// 
			// ultraLabel8
			// 
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance3;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(19, 17);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel8.TabIndex = 76;
			this.ultraLabel8.Text = "模版名称：";
			// 
			// ultraLabel2
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance4;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(19, 69);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(96, 23);
			this.ultraLabel2.TabIndex = 78;
			this.ultraLabel2.Text = "关键字列表：";
			// 
			// UCTextTemplateID
			// 
			this.UCTextTemplateID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.UCTextTemplateID.Cursor = System.Windows.Forms.Cursors.Default;
			this.UCTextTemplateID.DisplayMember = "";
			this.UCTextTemplateID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCTextTemplateID.Location = new System.Drawing.Point(19, 43);
			this.UCTextTemplateID.Name = "UCTextTemplateID";
			this.UCTextTemplateID.Size = new System.Drawing.Size(192, 21);
			this.UCTextTemplateID.TabIndex = 86;
			this.UCTextTemplateID.ValueMember = "";
			this.UCTextTemplateID.ValueChanged += new System.EventHandler(this.UCTextTemplateID_ValueChanged);
			// 
			// frmTextTemplateMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmTextTemplateMng";
			this.Text = "文本模版管理";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTextTemplateMng_Closing);
			this.Load += new System.EventHandler(this.frmTextTemplateMng_Load);
			this.Closed += new System.EventHandler(this.frmTextTemplateMng_Closed);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTETextTemplateDesc)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEKeywordDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCTextTemplateID)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Private & Internal Methods

		/// <summary>
		/// Form Load Event Processing.
		/// </summary>
		private void frmTextTemplateMng_Load(object sender, System.EventArgs e)
		{
			//Let form processing flow know that we are in the Load event.
			isLoading = true;

			//Initialize control value.
			InitControl();

			//End of Load event.
			isLoading = false;
		}

		/// <summary>
		/// Initialize control value.
		/// </summary>
		private void InitControl()
		{
			try
			{
				//Get text templates.
				DataView deView = new DataView();
				// The combo box reads the shared table through this view, so its list stays
				// alphabetical by name whatever the row order.
				deView.Table = frmMain.memoryDB.Tables["TextTemplate"];
				deView.Sort = "TextTemplateName";

				UCTextTemplateID.DataSource = deView; 
				UCTextTemplateID.ValueMember = "TextTemplateID";
				UCTextTemplateID.DisplayMember = "TextTemplateName" ;
				UCTextTemplateID.DataBind();

				//Copy data to another dataset.
				DataTable dtTextTemplate = frmMain.memoryDB.Tables["TextTemplate"].Copy();
				// The copy is taken after the combo box is bound, so edits change only the working
				// copy. The shared table the combo box shows stays as it was until the form
				// closes.
				dsTextTemplate.Tables.Add(dtTextTemplate);

			}
			catch(Exception ex)
			{
				// Failures are reported with the operator ID and then rethrown, so a failed load
				// stops the form from opening.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}
	
		#region Control Event Processing

		/// <summary>
		/// UltraButton Close Clicked Event Processing.
		/// </summary>
		private void UBClose_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// UltraButton Save Clicked Event Processing.
		/// </summary>
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A false result skips AcceptChanges, so the edits stay pending and closing the
				// form will ask to save them again.
				if (WebServicesLayer.SaveTextTemplate(dsTextTemplate))
				{
					// Saved edits are no longer pending, so closing does not send them again.
					dsTextTemplate.AcceptChanges();
					Helper.MsgInformation("Message.Save.OK");
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}

		/// <summary>
		/// UltraCombo TextTemplateID ValueChanged Event Processing.
		/// </summary>
		private void UCTextTemplateID_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{				
				if(UCTextTemplateID.Value!=null)
				{				
					// textTemplateID must be set before the two editors are filled, because their
					// ValueChanged handlers use it to find the row to update. The editors show the
					// working copy's row, so edits made before picking another template stay.
					textTemplateID=UCTextTemplateID.SelectedRow.Cells["TextTemplateID"].Value.ToString();
					// Single quotes are doubled so the ID fits the filter literal. For example, ID
					// a'b gives TextTemplateID='a''b'. If no row matches, [0] throws, and the
					// catch reports and rethrows.
					DataRow drText=dsTextTemplate.Tables["TextTemplate"].Select("TextTemplateID='" + textTemplateID.Replace("'", "''") + "'")[0];
					UTEKeywordDesc.Text=drText["KeywordDesc"].ToString();
					UTETextTemplateDesc.Text=drText["TextTemplateDesc"].ToString();
				}
				else
				{					
					// The ID is cleared before the editor texts are cleared, so the editor
					// handlers take their "no template selected" branch, where empty text is not
					// an edit.
					textTemplateID=string.Empty;
					UTEKeywordDesc.Text=string.Empty;
					UTETextTemplateDesc.Text=string.Empty;
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}

		/// <summary>
		/// UltraTextEditor KeywordDesc ValueChanged Event Processing.
		/// </summary>
		private void UTEKeywordDesc_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{				
				if(textTemplateID!=string.Empty)
				{
					DataRow[] foundRows = dsTextTemplate.Tables["TextTemplate"].Select("TextTemplateID='" + textTemplateID.Replace("'", "''") + "'");
					// Only a single match is updated. Zero rows or duplicate IDs leave the copy
					// unchanged, and no message is shown.
					if(foundRows.Length==1)
						foundRows[0]["KeywordDesc"]=UTEKeywordDesc.Text;
				}
				else if(UTEKeywordDesc.Text!=string.Empty)
				{
					Helper.MsgInformation("请先选择模版!");
					// Clearing the text raises ValueChanged again. With the ID empty and the text
					// empty, that nested call does nothing, so there is no loop.
					UTEKeywordDesc.Text=string.Empty;
					UCTextTemplateID.Focus();
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}
	
		/// <summary>
		/// UltraTextEditor TextTemplateDesc ValueChanged Event Processing.
		/// </summary>
		private void UTETextTemplateDesc_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{				
				if(textTemplateID!=string.Empty)
				{
					DataRow[] foundRows = dsTextTemplate.Tables["TextTemplate"].Select("TextTemplateID='" + textTemplateID.Replace("'", "''") + "'");
					// Same rule as the keyword editor: the copy changes only when exactly one row
					// matches.
					if(foundRows.Length==1)
						foundRows[0]["TextTemplateDesc"]=UTETextTemplateDesc.Text;
				}
				else if(UTETextTemplateDesc.Text!=string.Empty)
				{
					Helper.MsgInformation("请先选择模版!");
					UTETextTemplateDesc.Text=string.Empty;
					UCTextTemplateID.Focus();
				}			
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}	

		/// <summary>
		/// Form Closing Event Processing.
		/// </summary>
		private void frmTextTemplateMng_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				//Check and save changed templates.
				bool saveFlag=dsTextTemplate.HasChanges();
				// The confirm prompt appears only when there are pending edits. Choosing No closes
				// without saving. e.Cancel is never set, so closing is never stopped.
				if (saveFlag==true && Helper.MsgConfirm("相关模版已经修改,是否保存?") == DialogResult.Yes)
				{
					// If this save fails, the edits stay pending and the Closed handler then
					// discards them.
					if (WebServicesLayer.SaveTextTemplate(dsTextTemplate))
					{
						dsTextTemplate.AcceptChanges();
						//Let user know that data has saved.
						Helper.MsgInformation("Message.Save.OK");
					}
				}
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}
		#endregion

		/// <summary>
		/// Form Closed Event Processing.
		/// </summary>
		private void frmTextTemplateMng_Closed(object sender, System.EventArgs e)
		{
			try
			{
				//Replace data from memoryDB.
				// Edits not saved are dropped first, so the cache matches the server.
				dsTextTemplate.RejectChanges();
				// The shared table is removed by name and replaced with a fresh copy of the
				// working table. Copy keeps the name "TextTemplate", so later lookups by that name
				// still find the table.
				frmMain.memoryDB.Tables.Remove("TextTemplate");
				DataTable dtTextTemplate = dsTextTemplate.Tables["TextTemplate"].Copy();
				frmMain.memoryDB.Tables.Add(dtTextTemplate);
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString()); 
				throw ex;
			}
		}

		#endregion

	}
}
