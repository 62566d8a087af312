/*
 * Lets the user pick a code table from a list bar and edit a copy of it in a grid, then writes the
 * edits back through the web-service layer and refreshes the shared copy in frmMain.memoryDB.
 * Selecting an item resets the grid layout, rebuilds the lookup value lists from memoryDB, copies
 * the chosen memoryDB table into a fresh DataSet and binds its DefaultView. It then sets captions
 * and hidden columns by column name and attaches value lists to ID columns. Saving picks a server
 * call from the name of the DataSet's first table, which is "CodeTable" for most items. Deleting
 * rows in the grid is always refused.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win;

using DormeVan.WinMain;
using DormeVan.Common.Data;


namespace DormeVan.WinSysMng
{
	/// <summary>
	/// frmCodeTableMng 的摘要说明。
	/// </summary>
	public class frmCodeTableMng : DormeVan.WinMain.frmBaseMng
	{
		/// <summary>
		/// List bar whose item Key strings are compared in ULBNavigator_ItemSelected to decide
		/// which memoryDB table is loaded.
		/// </summary>
		private Infragistics.Win.UltraWinListBar.UltraListBar ULBNavigator;
		/// <summary>
		/// Grid bound to the DefaultView of the table currently held in dsCodeTable.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid UGCodeTable;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set up in InitializeComponent to auto-resize the form's controls with ResizeFonts turned
		/// off.
		/// </summary>
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;

		/// <summary>
		/// Holds the copy being edited. Each successful item selection replaces it with a new
		/// DataSet. The name of its first table decides which save path UBSave_Click takes, and
		/// HasChanges on it gates switching tables.
		/// </summary>
		System.Data.DataSet dsCodeTable = new CodeTableData();
		/// <summary>
		/// Name of the memoryDB table behind a "CodeTable" copy, used both for the generic server
		/// save and for replacing the memoryDB table afterwards. Branches that keep the original
		/// table name, except CFeeType, do not set it, so it keeps whatever value it had before.
		/// </summary>
		string tableName = string.Empty;
		/// <summary>
		/// Row whose ItemArray is appended to the TRegion copy in "TR" mode. Its values must fit
		/// the TRegion columns in count and type, or Rows.Add throws.
		/// </summary>
		public DataRow drtregion;		
		public frmCodeTableMng()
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
				// components holds only the designer-created components such as the sizer. Grid
				// and list bar are disposed with the Controls collection by the base class.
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup1 = new Infragistics.Win.UltraWinListBar.Group(true);
			Infragistics.Win.UltraWinListBar.Item FeeType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item CFeeType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item TFeeType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item FTFeeType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item PackType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item TransitItem = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item FileType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item MoneyType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item Country代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item LogType = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup6 = new Infragistics.Win.UltraWinListBar.Group();
			Infragistics.Win.UltraWinListBar.Item Region代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item Line代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup2 = new Infragistics.Win.UltraWinListBar.Group();
			Infragistics.Win.UltraWinListBar.Item SActivityWay代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item SArea代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item SCustomerType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item SGoodsType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item SLevelType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item SResourceType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item STrade代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item OfficialFileType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup3 = new Infragistics.Win.UltraWinListBar.Group();
			Infragistics.Win.UltraWinListBar.Item CJobSite代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item CJobType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Item CJobTypeFeeType代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup4 = new Infragistics.Win.UltraWinListBar.Group();
			Infragistics.Win.UltraWinListBar.Item TRegion代码表 = new Infragistics.Win.UltraWinListBar.Item();
			Infragistics.Win.UltraWinListBar.Group calculatorGroup5 = new Infragistics.Win.UltraWinListBar.Group();
			Infragistics.Win.UltraWinListBar.Item HKERegion代码表 = new Infragistics.Win.UltraWinListBar.Item();
			this.UGCodeTable = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ULBNavigator = new Infragistics.Win.UltraWinListBar.UltraListBar();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			((System.ComponentModel.ISupportInitialize)(this.UGCodeTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(632, 16);
			this.UBSave.Name = "UBSave";
			this.UBSave.Size = new System.Drawing.Size(70, 26);
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(715, 16);
			this.UBClose.Name = "UBClose";
			this.UBClose.Size = new System.Drawing.Size(69, 26);
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UGCodeTable
			// 
			this.UGCodeTable.Location = new System.Drawing.Point(136, 56);
			this.UGCodeTable.Name = "UGCodeTable";
			this.UGCodeTable.Size = new System.Drawing.Size(650, 436);
			this.UGCodeTable.TabIndex = 75;
			this.UGCodeTable.Text = "联系人列表";
			this.UGCodeTable.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UGCodeTable_BeforeRowsDeleted);
			this.UGCodeTable.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGCodeTable_InitializeLayout);
			// 
			// ULBNavigator
			// 
			this.ULBNavigator.Groups.AddRange(new Infragistics.Win.UltraWinListBar.Group[] {
            calculatorGroup1,
            calculatorGroup6,
            calculatorGroup2,
            calculatorGroup3,
            calculatorGroup4,
            calculatorGroup5});
			this.ULBNavigator.Location = new System.Drawing.Point(8, 56);
			this.ULBNavigator.Name = "ULBNavigator";
			this.ULBNavigator.Size = new System.Drawing.Size(120, 436);
			this.ULBNavigator.ItemSelected += new Infragistics.Win.UltraWinListBar.ItemEventHandler(this.ULBNavigator_ItemSelected);
			// 
			// FeeType代码表
			// 
			FeeType代码表.Key = "FeeType";
			FeeType代码表.Tag = "M:Cargo";
			FeeType代码表.Text = "货代费用类型";
			// 
			// CFeeType代码表
			// 
			CFeeType代码表.Key = "CFeeType";
			CFeeType代码表.Tag = "M:Customs";
			CFeeType代码表.Text = "报关费用类型";
			// 
			// TFeeType代码表
			// 
			TFeeType代码表.Key = "TFeeType";
			TFeeType代码表.Text = "拖车费用类型";
			// 
			// FTFeeType代码表
			// 
			FTFeeType代码表.Key = "FTFeeType";
			FTFeeType代码表.Text = "外贸费用类型";
			// 
			// PackType代码表
			// 
			PackType代码表.Key = "PackType";
			PackType代码表.Tag = "M:Cargo";
			PackType代码表.Text = "包装类型";
			// 
			// TransitItem
			// 
			TransitItem.Key = "TransitItem";
			TransitItem.Tag = "M:Cargo";
			TransitItem.Text = "运输条款";
			// 
			// FileType代码表
			// 
			FileType代码表.Key = "FileType";
			FileType代码表.Tag = "M:Cargo";
			FileType代码表.Text = "文件类型";
			// 
			// MoneyType代码表
			// 
			MoneyType代码表.Key = "MoneyType";
			MoneyType代码表.Tag = "M:Cargo|Customs";
			MoneyType代码表.Text = "币种";
			// 
			// Country代码表
			// 
			Country代码表.Key = "Country";
			Country代码表.Tag = "M:Cargo";
			Country代码表.Text = "国家";
			// 
			// LogType
			// 
			LogType.Key = "JobLogType";
			LogType.Tag = "M:Cargo";
			LogType.Text = "作业日志定义";
			// 
			// calculatorGroup1
			// 
			calculatorGroup1.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            FeeType代码表,
            CFeeType代码表,
            TFeeType代码表,
            FTFeeType代码表,
            PackType代码表,
            TransitItem,
            FileType代码表,
            MoneyType代码表,
            Country代码表,
            LogType});
			calculatorGroup1.Key = "CodeTable";
			calculatorGroup1.Tag = "M:Cargo|Customs|Truck";
			calculatorGroup1.Text = "代码表";
			// 
			// Region代码表
			// 
			Region代码表.Key = "Region";
			Region代码表.Tag = "M:Cargo";
			Region代码表.Text = "区域";
			// 
			// Line代码表
			// 
			Line代码表.Key = "Line";
			Line代码表.Text = "航线";
			// 
			// calculatorGroup6
			// 
			calculatorGroup6.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            Region代码表,
            Line代码表});
			calculatorGroup6.Key = "LineAbout";
			calculatorGroup6.Tag = "M:Cargo";
			calculatorGroup6.Text = "航线相关";
			// 
			// SActivityWay代码表
			// 
			SActivityWay代码表.Key = "SActivityWay";
			SActivityWay代码表.Tag = "M:Cargo";
			SActivityWay代码表.Text = "联系方式";
			// 
			// SArea代码表
			// 
			SArea代码表.Key = "SArea";
			SArea代码表.Tag = "M:Cargo";
			SArea代码表.Text = "地区";
			// 
			// SCustomerType代码表
			// 
			SCustomerType代码表.Key = "SCustomerType";
			SCustomerType代码表.Tag = "M:Cargo";
			SCustomerType代码表.Text = "客户类型";
			// 
			// SGoodsType代码表
			// 
			SGoodsType代码表.Key = "SGoodsType";
			SGoodsType代码表.Tag = "M:Cargo";
			SGoodsType代码表.Text = "货物类型";
			// 
			// SLevelType代码表
			// 
			SLevelType代码表.Key = "SLevelType";
			SLevelType代码表.Tag = "M:Cargo";
			SLevelType代码表.Text = "客户规模";
			// 
			// SResourceType代码表
			// 
			SResourceType代码表.Key = "SResourceType";
			SResourceType代码表.Tag = "M:Cargo";
			SResourceType代码表.Text = "资源来源";
			// 
			// STrade代码表
			// 
			STrade代码表.Key = "STrade";
			STrade代码表.Tag = "M:Cargo";
			STrade代码表.Text = "相关行业";
			// 
			// OfficialFileType代码表
			// 
			OfficialFileType代码表.Key = "OfficialFile";
			OfficialFileType代码表.Text = "文件类型";
			// 
			// calculatorGroup2
			// 
			calculatorGroup2.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            SActivityWay代码表,
            SArea代码表,
            SCustomerType代码表,
            SGoodsType代码表,
            SLevelType代码表,
            SResourceType代码表,
            STrade代码表,
            OfficialFileType代码表});
			calculatorGroup2.Key = "CRM";
			calculatorGroup2.Tag = "M:Cargo";
			calculatorGroup2.Text = "销售相关";
			// 
			// CJobSite代码表
			// 
			CJobSite代码表.Key = "CJobSite";
			CJobSite代码表.Text = "口岸";
			// 
			// CJobType代码表
			// 
			CJobType代码表.Key = "CJobType";
			CJobType代码表.Text = "报关类型";
			// 
			// CJobTypeFeeType代码表
			// 
			CJobTypeFeeType代码表.Key = "CJobTypeFeeType";
			CJobTypeFeeType代码表.Text = "税费相关费";
			// 
			// calculatorGroup3
			// 
			calculatorGroup3.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            CJobSite代码表,
            CJobType代码表,
            CJobTypeFeeType代码表});
			calculatorGroup3.Key = "Customs";
			calculatorGroup3.Tag = "M:Customs";
			calculatorGroup3.Text = "报关相关";
			// 
			// TRegion代码表
			// 
			TRegion代码表.Key = "TRegion";
			TRegion代码表.Text = "地区";
			// 
			// calculatorGroup4
			// 
			calculatorGroup4.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            TRegion代码表});
			calculatorGroup4.Tag = "M:Truck";
			calculatorGroup4.Text = "拖车相关";
			// 
			// HKERegion代码表
			// 
			HKERegion代码表.Key = "HKERegion";
			HKERegion代码表.Text = "地区";
			// 
			// calculatorGroup5
			// 
			calculatorGroup5.Items.AddRange(new Infragistics.Win.UltraWinListBar.Item[] {
            HKERegion代码表});
			calculatorGroup5.Text = "快运相关";
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmCodeTableMng
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.ULBNavigator);
			this.Controls.Add(this.UGCodeTable);
			this.Name = "frmCodeTableMng";
			this.Text = "代码表维护";
			this.Load += new System.EventHandler(this.frmCodeTableMng_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UGCodeTable, 0);
			this.Controls.SetChildIndex(this.ULBNavigator, 0);
			((System.ComponentModel.ISupportInitialize)(this.UGCodeTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Function

		/// <summary>
		/// Builds the value lists before any table is bound, so the first InitializeLayout on the
		/// grid can already find them by key.
		/// </summary>
		private void frmCodeTableMng_Load(object sender, System.EventArgs e)
		{
			InitControl();

			SetDefaultValue();
		}

		#region 控件初始化
		/// <summary>
		/// The grid is the only control initialised here.
		/// </summary>
		private void InitControl()
		{
			InitUGCodeTalbe();
		}

		/// <summary>
		/// UGCodeTable初始化
		/// </summary>
		private void InitUGCodeTalbe()
		{
			// Fills one grid value list per lookup table in memoryDB. The keys added here
			// ("Country", "Region", "Line", "Branch", "CJobType", "CFeeType", "TFeeType",
			// "TRegion") are the names the layout methods later look up, so any rename must be
			// made in both places.
			try
			{
				DormeVan.WinMain.Helper.InitUltraGridWithEdit(UGCodeTable,"代码列表");

				// ItemSelected calls this method again right after ResetDisplayLayout, so the
				// lists are rebuilt from whatever memoryDB holds at that moment, including tables
				// replaced by a save.
				ValueListsCollection valueLists = this.UGCodeTable.DisplayLayout.ValueLists;
				ValueList ValueListCountry = valueLists.Add("Country");

				foreach (DataRow r in frmMain.memoryDB.Tables["Country"].Rows)
				{
					// The first argument is the stored data value and the second the display text.
					// A CountryID cell holding a row's ID shows that row's DefCN instead.
					ValueListCountry.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}

				ValueList ValueListRegion = valueLists.Add("Region");

				foreach (DataRow r in frmMain.memoryDB.Tables["Region"].Rows)
				{
					ValueListRegion.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}

				ValueList ValueListLine = valueLists.Add("Line");

				foreach (DataRow r in frmMain.memoryDB.Tables["Line"].Rows)
				{
					ValueListLine.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}
				
				//公司列表
				ValueList ValueListBranch = valueLists.Add("Branch");
				// Branch uses its own column names: BranchID is stored and BranchShort is shown.
				foreach (DataRow r in frmMain.memoryDB.Tables["Branch"].Rows)
				{
					ValueListBranch.ValueListItems.Add(r["BranchID"].ToString(),r["BranchShort"].ToString());
				}
			

				ValueList ValueListJobType = valueLists.Add("CJobType");

				foreach (DataRow r in frmMain.memoryDB.Tables["CJobType"].Rows)
				{
					ValueListJobType.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}

				//FeeType
				ValueList ValueListCFeeType = valueLists.Add("CFeeType");

				foreach (DataRow r in frmMain.memoryDB.Tables["CFeeType"].Rows)
				{
					// CFeeType also has table-specific columns: CFeeTypeID is stored and
					// CFeeTypeDefCN is shown.
					ValueListCFeeType.ValueListItems.Add(r["CFeeTypeID"].ToString(),r["CFeeTypeDefCN"].ToString());
				}

				//FeeType
				ValueList ValueListTFeeType = valueLists.Add("TFeeType");

				foreach (DataRow r in frmMain.memoryDB.Tables["TFeeType"].Rows)
				{
					ValueListTFeeType.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}

				ValueList ValueListTRegion = valueLists.Add("TRegion");

				foreach (DataRow r in frmMain.memoryDB.Tables["TRegion"].Rows)
				{
					ValueListTRegion.ValueListItems.Add(r["ID"].ToString(),r["DefCN"].ToString());
				}
				
			}		
			catch (Exception exp) 
			{
				// Sends the operator ID and the full exception text to the reporting service
				// before rethrowing. Every handler in this form follows this pattern.
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}
		#endregion

		#region 默认值

		private void SetDefaultValue()
		{
		}
		#endregion

		#region Function
		/// <summary>
		/// Loads the clicked code table only when the current copy has no pending changes.
		/// Otherwise it asks whether to save or discard, and the clicked table is not loaded on
		/// that click. The user has to click the item again once the changes are resolved.
		/// </summary>
		private void ULBNavigator_ItemSelected(object sender, Infragistics.Win.UltraWinListBar.ItemEventArgs e)
		{
			try
			{
				// IsModify reads HasChanges on dsCodeTable, so any added or edited row in the grid
				// sends control to the confirmation branch below.
				if (IsModify() == false)
				{
					// Resetting clears the column settings of the previous table. The next line
					// then rebuilds the value lists in the fresh layout.
					UGCodeTable.ResetDisplayLayout();
					InitUGCodeTalbe();
					// The branches are separate ifs rather than else-ifs. Each compares the
					// clicked Key, and at most one matches because the keys are distinct.
					if ("FeeType" == e.Item.Key)
					{
						// Copy takes structure and rows, so edits in the grid do not reach
						// memoryDB until a save succeeds. Renaming the copy to "CodeTable" routes
						// the save through the generic SaveCodeTable case, while tableName
						// remembers the real memoryDB name.
						DataTable dtFeeType = frmMain.memoryDB.Tables["FeeType"].Copy();
						dtFeeType.TableName = "CodeTable";
						tableName = "FeeType";
						// A new DataSet is needed because the copy cannot join one that already
						// holds a table called "CodeTable".
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtFeeType);

						this.UGCodeTable.Text = "费用类型";

						// Binding the DefaultView lets grid edits mark rows in the copy as
						// changed, which IsModify and UBSave_Click then detect.
						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("TFeeType" == e.Item.Key)
					{
						DataTable dtTFeeType = frmMain.memoryDB.Tables["TFeeType"].Copy();
						dtTFeeType.TableName = "CodeTable";
						tableName = "TFeeType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtTFeeType);

						this.UGCodeTable.Text = "拖车费用类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("FTFeeType" == e.Item.Key)
					{
						DataTable dtFTFeeType = frmMain.memoryDB.Tables["FTFeeType"].Copy();
						dtFTFeeType.TableName = "CodeTable";
						tableName = "FTFeeType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtFTFeeType);

						this.UGCodeTable.Text = "外贸费用类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}
					
					if ("PackType" == e.Item.Key)
					{
						DataTable dtPackType = frmMain.memoryDB.Tables["PackType"].Copy();
						dtPackType.TableName = "CodeTable";
						tableName = "PackType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtPackType);

						this.UGCodeTable.Text = "包装类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("TransitItem" == e.Item.Key)
					{
						DataTable dtTransitItem = frmMain.memoryDB.Tables["TransitItem"].Copy();
						dtTransitItem.TableName = "CodeTable";
						tableName = "TransitItem";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtTransitItem);

						this.UGCodeTable.Text = "运输条款";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("FileType" == e.Item.Key)
					{
						// The "FileType" item maps to the memoryDB table "JobFileType", so
						// tableName records that name for the save and the replacement.
						DataTable dtJobFileType = frmMain.memoryDB.Tables["JobFileType"].Copy();
						dtJobFileType.TableName = "CodeTable";
						tableName = "JobFileType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtJobFileType);

						this.UGCodeTable.Text = "文件类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("Region" == e.Item.Key)
					{
						DataTable dtRegion = frmMain.memoryDB.Tables["Region"].Copy();
						dtRegion.TableName = "CodeTable";
						tableName = "Region";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtRegion);

						this.UGCodeTable.Text = "区域";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("TRegion" == e.Item.Key)
					{
						DataTable dtTRegion = frmMain.memoryDB.Tables["TRegion"].Copy();
						// In "TR" mode the drtregion row's values are added to the copy only, so they show up
						// as a pending change and go to the server on the next save.
						if(mode == "TR")
						{
							dtTRegion.Rows.Add(drtregion.ItemArray);
						}
						dtTRegion.TableName = "CodeTable";
						tableName = "TRegion";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtTRegion);

						this.UGCodeTable.Text = "区域";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("HKERegion" == e.Item.Key)
					{
						DataTable dtHKERegion = frmMain.memoryDB.Tables["HKERegion"].Copy();
						dtHKERegion.TableName = "CodeTable";
						tableName = "HKERegion";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtHKERegion);

						this.UGCodeTable.Text = "地区";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("Line" == e.Item.Key)
					{
						DataTable dtLine = frmMain.memoryDB.Tables["Line"].Copy();
						dtLine.TableName = "CodeTable";
						tableName = "Line";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtLine);

						this.UGCodeTable.Text = "航线";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					// The copy keeps the name "JobLogType" and tableName is not set. UBSave_Click
					// therefore takes its "JobLogType" case, which calls SaveJobLogType.
					if ("JobLogType" == e.Item.Key)
					{
						DataTable dtJobLogType = frmMain.memoryDB.Tables["JobLogType"].Copy();
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtJobLogType);

						this.UGCodeTable.Text = "作业日志定义";

						UGCodeTable.DataSource = dsCodeTable.Tables["JobLogType"].DefaultView;
						UGCodeTable.DataBind();
					}

			
					if ("Country" == e.Item.Key)
					{
						DataTable dtCountry = frmMain.memoryDB.Tables["Country"].Copy();
						dtCountry.TableName = "CodeTable";
						tableName = "Country";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCountry);

						this.UGCodeTable.Text = "国家";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}


					if ("SActivityWay" == e.Item.Key)
					{
						DataTable dtCustomerActivityWay = frmMain.memoryDB.Tables["SActivityWay"].Copy();
						dtCustomerActivityWay.TableName = "CodeTable";
						tableName = "SActivityWay";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCustomerActivityWay);

						this.UGCodeTable.Text = "联系方式";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("SArea" == e.Item.Key)
					{
						DataTable dtArea = frmMain.memoryDB.Tables["SArea"].Copy();
						dtArea.TableName = "CodeTable";
						tableName = "SArea";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtArea);

						this.UGCodeTable.Text = "地区";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("SCustomerType" == e.Item.Key)
					{
						DataTable dtCustomerType = frmMain.memoryDB.Tables["SCustomerType"].Copy();
						dtCustomerType.TableName = "CodeTable";
						tableName = "SCustomerType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCustomerType);

						this.UGCodeTable.Text = "客户类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("SGoodsType" == e.Item.Key)
					{
						DataTable dtGoodsType = frmMain.memoryDB.Tables["SGoodsType"].Copy();
						dtGoodsType.TableName = "CodeTable";
						tableName = "SGoodsType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtGoodsType);

						this.UGCodeTable.Text = "货物类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("SLevelType" == e.Item.Key)
					{
						DataTable dtLevelType = frmMain.memoryDB.Tables["SLevelType"].Copy();
						dtLevelType.TableName = "CodeTable";
						tableName = "SLevelType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtLevelType);

						this.UGCodeTable.Text = "客户规模";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("SResourceType" == e.Item.Key)
					{
						DataTable dtResourceType = frmMain.memoryDB.Tables["SResourceType"].Copy();
						dtResourceType.TableName = "CodeTable";
						tableName = "SResourceType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtResourceType);

						this.UGCodeTable.Text = "资源类型";
						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("STrade" == e.Item.Key)
					{
						DataTable dtTrade = frmMain.memoryDB.Tables["STrade"].Copy();
						dtTrade.TableName = "CodeTable";
						tableName = "STrade";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtTrade);

						this.UGCodeTable.Text = "相关行业";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("OfficialFile" == e.Item.Key)
					{
						// The "OfficialFile" item key differs from its memoryDB table,
						// "OfficialFileType", which is the name saved in tableName.
						DataTable dtOfficalFile = frmMain.memoryDB.Tables["OfficialFileType"].Copy();
						dtOfficalFile.TableName = "CodeTable";
						tableName = "OfficialFileType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtOfficalFile);

						this.UGCodeTable.Text = "文件类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					// The copy keeps the name "CFeeType", so saving goes through the "CFeeType"
					// case, and the grid binds to that name rather than "CodeTable".
					if ("CFeeType" == e.Item.Key)
					{
						DataTable dtCFeeType = frmMain.memoryDB.Tables["CFeeType"].Copy();
						tableName = "CFeeType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCFeeType);

						this.UGCodeTable.Text = "报关费用类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CFeeType"].DefaultView;
						UGCodeTable.DataBind();
					}

					if ("CJobSite" == e.Item.Key)
					{
						DataTable dtCJobSite = frmMain.memoryDB.Tables["CJobSite"].Copy();
						dtCJobSite.TableName = "CodeTable";
						tableName = "CJobSite";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCJobSite);

						this.UGCodeTable.Text = "口岸";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}
				
					if ("CJobType" == e.Item.Key)
					{
						DataTable dtCJobType = frmMain.memoryDB.Tables["CJobType"].Copy();
						dtCJobType.TableName = "CodeTable";
						tableName = "CJobType";
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCJobType);

						this.UGCodeTable.Text = "报关类型";

						UGCodeTable.DataSource = dsCodeTable.Tables["CodeTable"].DefaultView;
						UGCodeTable.DataBind();
					}

					// Keeps the name "MoneyType" so UBSave_Click calls SaveMoneyType and replaces
					// memoryDB's "MoneyType" table.
					if ("MoneyType" == e.Item.Key)
					{
						DataTable dtMoneyType = frmMain.memoryDB.Tables["MoneyType"].Copy();
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtMoneyType);

						this.UGCodeTable.Text = "币种";

						UGCodeTable.DataSource = dsCodeTable.Tables["MoneyType"].DefaultView;
						UGCodeTable.DataBind();
					}

					// Keeps the name "LineDef", which matches the "LineDef" save case and the
					// memoryDB table that case replaces.
					if ("LineDef" == e.Item.Key)
					{
						DataTable dtLineDef = frmMain.memoryDB.Tables["LineDef"].Copy();
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtLineDef);

						this.UGCodeTable.Text = "航线";

						UGCodeTable.DataSource = dsCodeTable.Tables["LineDef"].DefaultView;
						UGCodeTable.DataBind();
					}

					// Keeps the name "CJobTypeFeeType", so saving goes through its own case.
					if ("CJobTypeFeeType" == e.Item.Key)
					{
						DataTable dtCJobFeeType = frmMain.memoryDB.Tables["CJobTypeFeeType"].Copy();
						dsCodeTable = new DataSet();
						dsCodeTable.Tables.Add(dtCJobFeeType);

						this.UGCodeTable.Text = "税费相关费";

						UGCodeTable.DataSource = dsCodeTable.Tables["CJobTypeFeeType"].DefaultView;
						UGCodeTable.DataBind();
					}

					//格式化GRID
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("ID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;

					// This formatting runs for whichever table was just bound. Each setting is
					// guarded by a column-name check, so tables lacking a column skip it, and one
					// setting can serve several tables that share a column name.
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("DefCN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["DefCN"].Header.Caption = "中文定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("DefEN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["DefEN"].Header.Caption = "英文定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("DefBIG"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["DefBIG"].Header.Caption = "繁体定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("Memo"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["Memo"].Header.Caption = "备注";

					//币种
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("MoneyTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["MoneyTypeID"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("Symbol"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["Symbol"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("LocaleID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["LocaleID"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("IsSettle"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["IsSettle"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("MoneyTypeCode"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["MoneyTypeCode"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("MoneyTypeDefCN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["MoneyTypeDefCN"].Header.Caption = "中文定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("MoneyTypeDefEN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["MoneyTypeDefEN"].Header.Caption = "英文定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("MoneyTypeDefBIG"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["MoneyTypeDefBIG"].Header.Caption = "繁体定义";

					// FSID gets a caption wherever it appears, not only in the currency table.
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("FSID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["FSID"].Header.Caption = "财务代码";

					//报关费用类型
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeID"].Header.Caption = "编号";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeDefBIG"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeDefBIG"].Header.Caption = "繁体定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeDefCN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeDefCN"].Header.Caption = "简体定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeDefEN"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeDefEN"].Header.Caption = "英文定义";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("IsDoFor"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["IsDoFor"].Header.Caption = "代垫费";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("IsUsed"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["IsUsed"].Header.Caption = "使用中";


					//航线定义
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("LineDefID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["LineDefID"].Hidden = true;

					// LineID is also given the Line value list in InitializeUGCodeTableLayout, so
					// the column shows line names under this caption.
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("LineID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["LineID"].Header.Caption = "航线名称";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("RegionID1"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["RegionID1"].Header.Caption = "起点";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("RegionID2"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["RegionID2"].Header.Caption = "终点";

					//作业日志类型
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("JobLogTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["JobLogTypeID"].Hidden = true;

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("JobLogDoDesc"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["JobLogDoDesc"].Header.Caption = "完成描述";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("JobLogUnDoDesc"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["JobLogUnDoDesc"].Header.Caption = "取消完成描述";

					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("JobLogTypeName"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["JobLogTypeName"].Header.Caption = "名称";

					//报关相关费类型
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CJobTypeFeeTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CJobTypeFeeTypeID"].Hidden = true;

			
					// This runs after the earlier CFeeTypeID caption, so any table with that
					// column ends up with this caption.
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeID"].Header.Caption = "相关费用编号";
			
					if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CJobTypeID"))
						UGCodeTable.DisplayLayout.Bands[0].Columns["CJobTypeID"].Header.Caption = "税费类型编号";

					//下拉列表框
					InitializeUGCodeTableLayout();
				}
				else
				{
					// Reached when the current copy has pending changes.
					DialogResult dr;
					dr = DormeVan.WinMain.Helper.MsgConfirm("数据已经修改！是否保存？");
					// Yes saves the current copy through UBSave_Click. Any other answer rolls the
					// copy back to its last accepted state with RejectChanges. Either way the grid
					// still shows the old table.
					if(dr == DialogResult.Yes)
						UBSave_Click(sender ,e);
					else dsCodeTable.RejectChanges();
				}


			}		
			catch (Exception exp) 
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}

		/// <summary>
		/// True when any row in the current copy has been added, modified or deleted since the last
		/// AcceptChanges.
		/// </summary>
		private bool IsModify()
		{
			return dsCodeTable.HasChanges();
		}

		#region 保存
		/// <summary>
		/// 保存方法
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void UBSave_Click(object sender, System.EventArgs e)
		{
			try
			{	
				// Nothing is sent when there are no pending changes, and no message is shown in
				// that case.
				if(IsModify() && dsCodeTable.HasChanges())
				{
					// Copies renamed to "CodeTable" take the generic path. Tables that keep their
					// memoryDB name are matched by that name.
					string boundTableName = dsCodeTable.Tables[0].TableName;
					bool flag = false;						

					switch(boundTableName)
					{
						case "CodeTable":
					
							// The server gets tableName together with the DataSet, whose single
							// table is named "CodeTable".
							flag = DormeVan.WinMain.WebServicesLayer.SaveCodeTable(tableName ,dsCodeTable);
							if(flag)
							{
								// Changes are accepted only after the server reports success, so a
								// failed save leaves them pending and the table-switch check still
								// sees them.
								dsCodeTable.AcceptChanges();
								// The old table is removed first because a DataTableCollection
								// rejects a second table with the same name. The copy is then
								// renamed back so later lookups such as the value lists find it
								// under its real name.
								frmMain.memoryDB.Tables.Remove(tableName);
								// A copy is added because the grid's table already belongs to
								// dsCodeTable and cannot be placed in memoryDB as well.
								DataTable changedt = dsCodeTable.Tables["CodeTable"].Copy();
								changedt.TableName = tableName;
								frmMain.memoryDB.Tables.Add(changedt);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						// This table already has its memoryDB name, so the copy is added without
						// renaming.
						case "MoneyType":
							flag = DormeVan.WinMain.WebServicesLayer.SaveMoneyType(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("MoneyType");
								DataTable moneydt = dsCodeTable.Tables["MoneyType"].Copy();
								frmMain.memoryDB.Tables.Add(moneydt);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						case "Port":
							flag = DormeVan.WinMain.WebServicesLayer.SaveMoneyType(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("MoneyType");
								DataTable moneydt = dsCodeTable.Tables["MoneyType"].Copy();
								frmMain.memoryDB.Tables.Add(moneydt);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						// This case and those below follow the same order: server save,
						// AcceptChanges, remove the memoryDB table, then add a copy under the same
						// name.
						case "LineDef":
							flag = DormeVan.WinMain.WebServicesLayer.SaveLineDef(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("LineDef");
								DataTable linedefdt = dsCodeTable.Tables["LineDef"].Copy();
								frmMain.memoryDB.Tables.Add(linedefdt);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						case "JobLogType":
							flag = DormeVan.WinMain.WebServicesLayer.SaveJobLogType(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("JobLogType");
								DataTable dtJobLogType = dsCodeTable.Tables["JobLogType"].Copy();
								frmMain.memoryDB.Tables.Add(dtJobLogType);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						// SaveCFeeType receives the whole DataSet, whose table is still named
						// "CFeeType".
						case "CFeeType"://报关费用
							flag = DormeVan.WinMain.WebServicesLayer.SaveCFeeType(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("CFeeType");
								DataTable cfeetypedt = dsCodeTable.Tables["CFeeType"].Copy();
								frmMain.memoryDB.Tables.Add(cfeetypedt);
								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;

						case "CJobTypeFeeType":
							// Saved through WSLayer instead of DormeVan.WinMain.WebServicesLayer.
							// The memoryDB refresh that follows works the same way.
							flag = WSLayer.SaveCJobTypeFeeType(dsCodeTable);
							if(flag)
							{
								dsCodeTable.AcceptChanges();
								frmMain.memoryDB.Tables.Remove("CJobTypeFeeType");
								DataTable cjobtypefeetypedt = dsCodeTable.Tables["CJobTypeFeeType"].Copy();
								frmMain.memoryDB.Tables.Add(cjobtypefeetypedt);

								WinMain.Helper.MsgInformation("Message.Save.OK");
							}
							break;
					}	
					

					// flag stays false both when the server call returns false and when no case
					// matches the table name. Both show this message and keep the changes pending.
					if(!flag)MessageBox.Show("Message.Save.Error");
				}
			}		
			catch (Exception exp) 
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}	

		#endregion

		#region 删除
		/// <summary>
		/// Rows are never deleted from a code table. The grid's own confirmation is turned off, a
		/// notice is shown instead, and the deletion is cancelled.
		/// </summary>
		private void UGCodeTable_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			try
			{     				
				e.DisplayPromptMsg = false;
				WinMain.Helper.MsgInformation("代码表不能删除！");
				e.Cancel =true;
			}		
			catch (Exception exp) 
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}
		#endregion

		/// <summary>
		/// Attaches value lists to lookup columns by name once the table is bound, so stored IDs
		/// are shown as text. If a column exists but its list key was not added in InitUGCodeTalbe,
		/// the indexer lookup fails and the exception is reported and rethrown.
		/// </summary>
		private void InitializeUGCodeTableLayout()
		{
			try
			{     				
				//Country
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("CountryID"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["CountryID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Country"];
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("RegionID"))
				UGCodeTable.DisplayLayout.Bands[0].Columns["RegionID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Region"];
				// Line copies have an LineID column, so they show line names from the "Line" list.
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("LineID"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["LineID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Line"];
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("RegionID1"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["RegionID1"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Region"];
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("RegionID2"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["RegionID2"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Region"];
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Contains("BranchID"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["BranchID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["Branch"];
				//报关类型
				if(UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CFeeTypeID"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["CFeeTypeID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["CFeeType"];
				// CJobTypeID cells show CJobType DefCN text through the "CJobType" list.
				if (UGCodeTable.DisplayLayout.Bands[0].Columns.Exists("CJobTypeID"))
					UGCodeTable.DisplayLayout.Bands[0].Columns["CJobTypeID"].ValueList = UGCodeTable.DisplayLayout.ValueLists["CJobType"];
			}		
			catch (Exception exp) 
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}

		/// <summary>
		/// Applies the same column-to-list mapping as InitializeUGCodeTableLayout, using the layout
		/// passed in the event arguments instead of the grid's DisplayLayout.
		/// </summary>
		private void UGCodeTable_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try
			{
				if (e.Layout.Bands[0].Columns.Contains("CountryID"))
					e.Layout.Bands[0].Columns["CountryID"].ValueList = e.Layout.ValueLists["Country"];
				if (e.Layout.Bands[0].Columns.Contains("RegionID"))
					e.Layout.Bands[0].Columns["RegionID"].ValueList = e.Layout.ValueLists["Region"];
				if (e.Layout.Bands[0].Columns.Contains("LineID"))
					e.Layout.Bands[0].Columns["LineID"].ValueList = e.Layout.ValueLists["Line"];
				if (e.Layout.Bands[0].Columns.Contains("RegionID1"))
					e.Layout.Bands[0].Columns["RegionID1"].ValueList = e.Layout.ValueLists["Region"];
				if (e.Layout.Bands[0].Columns.Contains("RegionID2"))
					e.Layout.Bands[0].Columns["RegionID2"].ValueList = e.Layout.ValueLists["Region"];
				if (e.Layout.Bands[0].Columns.Contains("BranchID"))
					e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
				//报关类型
				if (e.Layout.Bands[0].Columns.Contains("CJobTypeID"))
					e.Layout.Bands[0].Columns["CJobTypeID"].ValueList = e.Layout.ValueLists["CJobType"];
				//报关费用
				if(e.Layout.Bands[0].Columns.Contains("CFeeTypeID"))
					e.Layout.Bands[0].Columns["CFeeTypeID"].ValueList = e.Layout.ValueLists["CFeeType"];		
			}		
			catch (Exception exp) 
			{
				DormeVan.WinMain.WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + exp.ToString());
				throw(exp);
			}
		}
		#region 关闭窗口
		/// <summary>
		/// Wired to UBClose in InitializeComponent.
		/// </summary>
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#endregion



		#endregion


	}
}
