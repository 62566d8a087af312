/*
 * Edits one role: its description, its three names and the set of security objects granted to it,
 * shown as a check tree. On load the tree is built from the in-memory SecuObj table: menu rows
 * nest by ParentID, and each menu with no child menus gets category subnodes for rows whose IDs
 * start with its key. Mode "N" then starts a blank Role row and an empty RoleDef set, while mode
 * "M" fetches both by id and ticks the nodes found in RoleDef. Save copies the text boxes into the
 * Role row, syncs RoleDef from the check states and sends both sets through WebServicesLayer.
 * Copying from another role replaces RoleDef and re-ticks the tree, and the context menu ticks or
 * clears a subtree.
 */
namespace DormeVan.WinSysMng
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Resources;

	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using DormeVan.WinMain;
	using DormeVan.Common;
	using DormeVan.Common.Data;

	public class frmRoleMng2 : DormeVan.WinMain.frmBaseMng
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTERoleNameBIG;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTERoleNameEN;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTERoleDesc;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTERoleNameCN;
		private Infragistics.Win.Misc.UltraLabel ULBranch;
		private Infragistics.Win.Misc.UltraLabel ULCountry;
		private Infragistics.Win.UltraWinTree.UltraTree UTMenu;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ULDesc;
		protected Infragistics.Win.Misc.UltraButton UBCopyFrom;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Data.DataSet dsRole;
		private System.Data.DataSet dsRoleDef;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Read from frmMain.memoryDB when the field is initialised, so the table must already be
		/// loaded when the form is constructed. Tree building, the description panel and the
		/// option-button rule all query it.
		/// </summary>
		private System.Data.DataTable dtSecuObj = frmMain.memoryDB.Tables["SecuObj"]; 

		public frmRoleMng2()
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRoleMng2));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTERoleNameBIG = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTERoleNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTERoleDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UTERoleNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULBranch = new Infragistics.Win.Misc.UltraLabel();
            this.ULCountry = new Infragistics.Win.Misc.UltraLabel();
            this.UTMenu = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ULDesc = new Infragistics.Win.Misc.UltraLabel();
            this.UBCopyFrom = new Infragistics.Win.Misc.UltraButton();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameBIG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(637, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(67, 26);
            this.UBSave.TabIndex = 4;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(716, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(67, 26);
            this.UBClose.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.UTERoleNameBIG);
            this.groupBox1.Controls.Add(this.UTERoleNameEN);
            this.groupBox1.Controls.Add(this.UTERoleDesc);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.UTERoleNameCN);
            this.groupBox1.Controls.Add(this.ULBranch);
            this.groupBox1.Controls.Add(this.ULCountry);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(773, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // ultraLabel4
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(692, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel4.TabIndex = 77;
            this.ultraLabel4.Text = "(繁体)";
            // 
            // ultraLabel2
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(484, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel2.TabIndex = 76;
            this.ultraLabel2.Text = "(英文)";
            // 
            // UTERoleNameBIG
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Microsoft Sans Serif";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            this.UTERoleNameBIG.Appearance = appearance8;
            this.UTERoleNameBIG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTERoleNameBIG.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTERoleNameBIG.Location = new System.Drawing.Point(540, 40);
            this.UTERoleNameBIG.Name = "UTERoleNameBIG";
            this.UTERoleNameBIG.Size = new System.Drawing.Size(153, 21);
            this.UTERoleNameBIG.TabIndex = 3;
            // 
            // UTERoleNameEN
            // 
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Microsoft Sans Serif";
            appearance11.FontData.SizeInPoints = 8F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            this.UTERoleNameEN.Appearance = appearance11;
            this.UTERoleNameEN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTERoleNameEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTERoleNameEN.Location = new System.Drawing.Point(324, 40);
            this.UTERoleNameEN.Name = "UTERoleNameEN";
            this.UTERoleNameEN.Size = new System.Drawing.Size(154, 21);
            this.UTERoleNameEN.TabIndex = 2;
            // 
            // UTERoleDesc
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.UTERoleDesc.Appearance = appearance1;
            this.UTERoleDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTERoleDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTERoleDesc.Location = new System.Drawing.Point(96, 16);
            this.UTERoleDesc.Name = "UTERoleDesc";
            this.UTERoleDesc.Size = new System.Drawing.Size(664, 23);
            this.UTERoleDesc.TabIndex = 0;
            // 
            // ultraLabel8
            // 
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance25;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(10, 16);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 22);
            this.ultraLabel8.TabIndex = 69;
            this.ultraLabel8.Text = "角色描述：";
            // 
            // UTERoleNameCN
            // 
            appearance27.FontData.BoldAsString = "False";
            appearance27.FontData.ItalicAsString = "False";
            appearance27.FontData.Name = "Microsoft Sans Serif";
            appearance27.FontData.SizeInPoints = 8F;
            appearance27.FontData.StrikeoutAsString = "False";
            appearance27.FontData.UnderlineAsString = "False";
            this.UTERoleNameCN.Appearance = appearance27;
            this.UTERoleNameCN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UTERoleNameCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.UTERoleNameCN.Location = new System.Drawing.Point(96, 40);
            this.UTERoleNameCN.Name = "UTERoleNameCN";
            this.UTERoleNameCN.Size = new System.Drawing.Size(154, 21);
            this.UTERoleNameCN.TabIndex = 1;
            // 
            // ULBranch
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULBranch.Appearance = appearance10;
            this.ULBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULBranch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULBranch.Location = new System.Drawing.Point(10, 40);
            this.ULBranch.Name = "ULBranch";
            this.ULBranch.Size = new System.Drawing.Size(96, 22);
            this.ULBranch.TabIndex = 73;
            this.ULBranch.Text = "角色简称：";
            // 
            // ULCountry
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCountry.Appearance = appearance3;
            this.ULCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCountry.Location = new System.Drawing.Point(259, 40);
            this.ULCountry.Name = "ULCountry";
            this.ULCountry.Size = new System.Drawing.Size(48, 21);
            this.ULCountry.TabIndex = 73;
            this.ULCountry.Text = "(中文)";
            // 
            // UTMenu
            // 
            this.UTMenu.ContextMenu = this.contextMenu1;
            this.UTMenu.Location = new System.Drawing.Point(10, 122);
            this.UTMenu.Name = "UTMenu";
            this.UTMenu.Size = new System.Drawing.Size(362, 364);
            this.UTMenu.TabIndex = 1;
            this.UTMenu.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.UTMenu_AfterSelect);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "选择全部子节点";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ULDesc);
            this.ultraGroupBox1.Location = new System.Drawing.Point(384, 112);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(396, 376);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "说明";
            // 
            // ULDesc
            // 
            this.ULDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULDesc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULDesc.Location = new System.Drawing.Point(28, 44);
            this.ULDesc.Name = "ULDesc";
            this.ULDesc.Size = new System.Drawing.Size(344, 272);
            this.ULDesc.TabIndex = 77;
            // 
            // UBCopyFrom
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance10.Image")));
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCopyFrom.Appearance = appearance4;
            this.UBCopyFrom.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBCopyFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCopyFrom.Location = new System.Drawing.Point(501, 8);
            this.UBCopyFrom.Name = "UBCopyFrom";
            this.UBCopyFrom.Size = new System.Drawing.Size(124, 26);
            this.UBCopyFrom.TabIndex = 3;
            this.UBCopyFrom.Text = "从其他角色复制";
            this.UBCopyFrom.Click += new System.EventHandler(this.UBCopyFrom_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "取消选择全部子节点";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // frmRoleMng2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.UBCopyFrom);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.UTMenu);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmRoleMng2";
            this.Text = "角色管理";
            this.Load += new System.EventHandler(this.frmRoleMng2_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UTMenu, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.UBCopyFrom, 0);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameBIG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERoleNameCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The tree must be built first: in "M" mode SetDefaultValue ends with SetNodeValue, which
		/// walks UTMenu.Nodes, so with an empty tree no grant would be ticked.
		/// </summary>
		private void frmRoleMng2_Load(object sender, System.EventArgs e)
		{
			InitControl();
			SetDefaultValue();
		}

		private void InitControl()
		{
			BuildSecuObjTree();
		}

		private void SetDefaultValue()
		{
			try
			{
				// Any mode other than "N" or "M" leaves dsRole null, and Save then reports
				// failure.
				if (this.mode == "N")
				{
					// A blank row is added so Save always has a row 0 to fill; its RoleID is read
					// back after a successful save.
					dsRole = new RoleData();
					DataRow drRole = dsRole.Tables["Role"].NewRow();
					dsRole.Tables["Role"].Rows.Add(drRole);
					dsRoleDef = new RoleDefData();
				}
				else if (this.mode == "M")
				{
					dsRole = WebServicesLayer.GetRoleByRoleID(this.id);
					// If the role row is missing, the text boxes stay empty, but RoleDef is still
					// fetched and applied to the tree.
					if (dsRole != null && dsRole.Tables["Role"].Rows.Count > 0)
					{
						DataRow drRole = dsRole.Tables["Role"].Rows[0];
						this.UTERoleDesc.Text = GHelper.GetDBString(drRole["RoleDesc"]);
						this.UTERoleNameBIG.Text = GHelper.GetDBString(drRole["RoleNameBIG"]);
						this.UTERoleNameCN.Text = GHelper.GetDBString(drRole["RoleNameCN"]);
						this.UTERoleNameEN.Text = GHelper.GetDBString(drRole["RoleNameEN"]);
					}
					dsRoleDef =WebServicesLayer.GetRoleDefByRoleID(this.id);
					SetNodeValue(null);
				}
			}
			catch (Exception ex) 
			{
				// The operator ID is logged with the exception text, and the exception is rethrown
				// so the failure reaches the Load handler's caller.
				WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
				throw ex;
			}
		}

		/// <summary>
		/// Starts at the roots when aNode is null and recurses into every node that has children.
		/// Every node, branch or leaf, ends up checked exactly when a RoleDef row has SecuObjID
		/// equal to its key, and unchecked otherwise. Category nodes carry built keys such as
		/// "CtrlItem" plus the menu key, so they are ticked only if a row with that exact ID
		/// exists.
		/// </summary>
		private void SetNodeValue(UltraTreeNode aNode)
		{
			TreeNodesCollection nodes = null;
			if (aNode == null) nodes = this.UTMenu.Nodes;
			else 
			{
				nodes = aNode.Nodes;
				DataRow[] foundRow = dsRoleDef.Tables["RoleDef"].Select("SecuObjID='" + aNode.Key + "'");
				if (foundRow.Length > 0)
					aNode.CheckedState = CheckState.Checked;
				else
					aNode.CheckedState = CheckState.Unchecked;
			}

			foreach (UltraTreeNode node in nodes)
			{
				if (node.Nodes.Count > 0)
				{
					SetNodeValue(node);
				}
				else 
				{
					DataRow[] foundRow = dsRoleDef.Tables["RoleDef"].Select("SecuObjID='" + node.Key + "'");
					if (foundRow.Length > 0)
						node.CheckedState = CheckState.Checked;
					else
						node.CheckedState = CheckState.Unchecked;
				}
			}
		}

		/// <summary>
		/// Mirrors SetNodeValue over the same nodes, turning check states into RoleDef edits. A
		/// checked node with no row gets a new row (RoleID = id, SecuObjID = key), an unchecked
		/// node with a row has its first match deleted, and unchanged nodes are left alone.
		/// Example: ticking "A" adds an Added row, and unticking "B" marks B's row Deleted.
		/// </summary>
		private void GetNodeValue(UltraTreeNode aNode)
		{
			TreeNodesCollection nodes = null;
			if (aNode == null) nodes = this.UTMenu.Nodes;
			else 
			{
				nodes = aNode.Nodes;
				DataRow[] foundRow = dsRoleDef.Tables["RoleDef"].Select("SecuObjID='" + aNode.Key + "'");
				if (foundRow.Length > 0)
				{
					// A row marked Deleted is no longer returned by DataTable.Select, so later
					// lookups in this pass treat the grant as absent.
					if (aNode.CheckedState != CheckState.Checked) foundRow[0].Delete();
				}
				else
				{
					if (aNode.CheckedState == CheckState.Checked)
					{
						DataRow dr = dsRoleDef.Tables["RoleDef"].NewRow();
						dsRoleDef.Tables["RoleDef"].Rows.Add(dr);
						dr["RoleID"] = this.id;
						dr["SecuObjID"] = aNode.Key;					
					}
				}
			}
			
			foreach (UltraTreeNode node in nodes)
			{
				if (node.Nodes.Count > 0)
				{
					GetNodeValue(node);
				}
				else 
				{
					DataRow[] foundRow = dsRoleDef.Tables["RoleDef"].Select("SecuObjID='" + node.Key + "'");
					if (foundRow.Length > 0)
					{
						if (node.CheckedState != CheckState.Checked) foundRow[0].Delete();
					}
					else
					{
						if (node.CheckedState == CheckState.Checked)
						{
							DataRow dr = dsRoleDef.Tables["RoleDef"].NewRow();
							dsRoleDef.Tables["RoleDef"].Rows.Add(dr);
							dr["RoleID"] = this.id;
							dr["SecuObjID"] = node.Key;					
						}
					}
				}
			}
		}

		/// <summary>
		/// Roots are Menu rows with no ParentID. Each becomes a checkbox node and is expanded
		/// depth-first by AddMenu.
		/// </summary>
		private void BuildSecuObjTree()
		{
			DataView view = new DataView();
			view.Table = dtSecuObj;
			view.RowFilter = "SecuObjCatalogID='Menu' AND ParentID IS NULL";
			foreach (DataRowView drv in view)
			{
				UltraTreeNode node = new UltraTreeNode();
				node.Key = GHelper.GetDBString(drv["SecuObjID"]);
				node.Text = GHelper.GetDBString(drv["SecuObjNameCN"]);
				node.Override.NodeStyle = NodeStyle.CheckBox;
				UTMenu.Nodes.Add(node);
				AddMenu(node);
			}
		}

		/// <summary>
		/// Only fills a node that has no children yet. Every query matches rows by prefix:
		/// "SecuObjID like 'K*'" takes any ID beginning with the menu key, so key "M1" matches
		/// "M1A" and "M1B2". Each category that has rows gets one plain grouping node, keyed by the
		/// category name plus the menu key, and the matching rows sit beneath it.
		/// </summary>
		private void AddSecuCatalog(UltraTreeNode aNode)
		{
			if (aNode.Nodes.Count == 0)
			{
				// This first query only decides whether the control-item group node is created.
				// Its members are fetched below by ParentID.
				DataRow[] foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='CtrlItem'");
				
				if (foundRows.Length > 0)
				{
					UltraTreeNode ctrlItemNode = new UltraTreeNode();
					ctrlItemNode.Key = "CtrlItem" + aNode.Key;
					ctrlItemNode.Text = "控件包含项";
					aNode.Nodes.Add(ctrlItemNode);
                   
					// Top-level control items (no ParentID) become checkboxes, and each one's
					// children are rows whose ParentID is that control item's ID.
					DataRow[] dctrl = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='CtrlItem' AND ParentID IS NULL");
					foreach (DataRow drctrl in dctrl)
					{
						UltraTreeNode nctrl = new UltraTreeNode();
						nctrl.Key = GHelper.GetDBString(drctrl["SecuObjID"]);
						nctrl.Text = GHelper.GetDBString(drctrl["SecuObjNameCN"]);
						nctrl.Override.NodeStyle = NodeStyle.CheckBox;
						ctrlItemNode.Nodes.Add(nctrl);

						DataRow[] ditems = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='CtrlItem' AND ParentID='" + GHelper.GetDBString(drctrl["SecuObjID"]) + "'");
						foreach (DataRow ditem in ditems)
						{
							UltraTreeNode nitem = new UltraTreeNode();
							nitem.Key = GHelper.GetDBString(ditem["SecuObjID"]);
							nitem.Text = GHelper.GetDBString(ditem["SecuObjNameCN"]);
							nitem.Override.NodeStyle = NodeStyle.CheckBox;
							nctrl.Nodes.Add(nitem);

							// Scope strings are matched by the item's own key prefix. If none of
							// them has a ParentID they are listed flat as option buttons, and
							// otherwise they are grouped under one node per distinct ParentID.
							DataRow[] dstring = dtSecuObj.Select("SecuObjID like '" + nitem.Key + "*' and SecuObjCatalogID='SecuString'");
							if (dstring.Length > 0)
							{
								UltraTreeNode nstring = new UltraTreeNode();
								nstring.Key = "SecuString" + nitem.Key;
								nstring.Text = "权限范围";
								nitem.Nodes.Add(nstring);

								DataRow[] dsgstring = dtSecuObj.Select("SecuObjID like '" + nitem.Key + "*' and SecuObjCatalogID='SecuString' AND ParentID IS NOT NULL");
								if (dsgstring.Length == 0)
								{
									foreach (DataRow drstring in dstring)
									{
										UltraTreeNode nstv = new UltraTreeNode();
										nstv.Key = GHelper.GetDBString(drstring["SecuObjID"]);
										nstv.Text = GHelper.GetDBString(drstring["SecuObjNameCN"]);
										nstv.Override.NodeStyle = NodeStyle.OptionButton;
										nstring.Nodes.Add(nstv);											
									}
								}
								else
								{
									// Keeps the distinct group names in first-seen order, which
									// sets the order of the group nodes.
									ArrayList arrayGroup = new ArrayList();
									foreach (DataRow drstring in dsgstring)
									{
										string gname = GHelper.GetDBString(drstring["ParentID"]);
										if (!arrayGroup.Contains(gname)) arrayGroup.Add(gname);
									}
									foreach (string gname in arrayGroup)
									{
										UltraTreeNode ngstr = new UltraTreeNode();
										ngstr.Key = "SecuString" + nitem.Key + gname;
										ngstr.Text = gname;
										nstring.Nodes.Add(ngstr);
										// Rows in a group are matched by the control item key, so a
										// group holds this control item's scope rows only.
										dsgstring = dtSecuObj.Select("SecuObjID like '" + nitem.Key + "*' and SecuObjCatalogID='SecuString' AND ParentID='" + gname + "'");
										foreach (DataRow drstring in dsgstring)
										{
											UltraTreeNode nstv = new UltraTreeNode();
											nstv.Key = GHelper.GetDBString(drstring["SecuObjID"]);
											nstv.Text = GHelper.GetDBString(drstring["SecuObjNameCN"]);
											nstv.Override.NodeStyle = NodeStyle.OptionButton;
											ngstr.Nodes.Add(nstv);											
										}
									}
								}
							}
						}
					}
				}

				// Non-control rows are one level deep: each becomes a checkbox under the group
				// node.
				foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='NoControl'");

				if (foundRows.Length > 0)
				{
					UltraTreeNode noctrlNode = new UltraTreeNode();
					noctrlNode.Key = "NoControl" + aNode.Key;
					noctrlNode.Text = "非控件";
					aNode.Nodes.Add(noctrlNode);

					foreach (DataRow dritems in foundRows)
					{
						UltraTreeNode nitems = new UltraTreeNode();
						nitems.Key = GHelper.GetDBString(dritems["SecuObjID"]);
						nitems.Text = GHelper.GetDBString(dritems["SecuObjNameCN"]);
						nitems.Override.NodeStyle = NodeStyle.CheckBox;
						noctrlNode.Nodes.Add(nitems);
					}
				}

				// Notices follow the same one-level layout as the non-control rows.
				foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='Notice'");

				if (foundRows.Length > 0)
				{
					UltraTreeNode noticeNode = new UltraTreeNode();
					noticeNode.Key = "Notice" + aNode.Key;
					noticeNode.Text = "通知";
					aNode.Nodes.Add(noticeNode);

					foreach (DataRow dritems in foundRows)
					{
						UltraTreeNode nitems = new UltraTreeNode();
						nitems.Key = GHelper.GetDBString(dritems["SecuObjID"]);
						nitems.Text = GHelper.GetDBString(dritems["SecuObjNameCN"]);
						nitems.Override.NodeStyle = NodeStyle.CheckBox;
						noticeNode.Nodes.Add(nitems);
					}
				}

				// Query schemes follow the same one-level layout.
				foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='QueryScheme'");
				if (foundRows.Length > 0)
				{
					UltraTreeNode queryNode = new UltraTreeNode();
					queryNode.Key = "QueryScheme" + aNode.Key;
					queryNode.Text = "查询方案";
					aNode.Nodes.Add(queryNode);
					foreach (DataRow dritems in foundRows)
					{
						UltraTreeNode nitems = new UltraTreeNode();
						nitems.Key = GHelper.GetDBString(dritems["SecuObjID"]);
						nitems.Text = GHelper.GetDBString(dritems["SecuObjNameCN"]);
						nitems.Override.NodeStyle = NodeStyle.CheckBox;
						queryNode.Nodes.Add(nitems);
					}
				}

				// Menu-level scope strings are limited to IDs shorter than 10 characters, here and
				// in both grouped queries below, so a 9-character ID is listed and a 10-character
				// one is not.
				foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='SecuString' AND LEN(SecuObjID)<10");
				if (foundRows.Length > 0)
				{
					UltraTreeNode nstring = new UltraTreeNode();
					nstring.Key = "SecuString" + aNode.Key;
					nstring.Text = "权限范围";
					aNode.Nodes.Add(nstring);

					// The rows without a ParentID decide between the flat and grouped layouts, as
					// at item level. Here the group names come from foundRows, and each group
					// node's key is "SecuString" plus the group name.
					DataRow[] dsgstring = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='SecuString' AND LEN(SecuObjID)<10 AND ParentID IS NOT NULL");
					if (dsgstring.Length == 0)
					{
						foreach (DataRow drstring in foundRows)
						{
							UltraTreeNode nstv = new UltraTreeNode();
							nstv.Key = GHelper.GetDBString(drstring["SecuObjID"]);
							nstv.Text = GHelper.GetDBString(drstring["SecuObjNameCN"]);
							nstv.Override.NodeStyle = NodeStyle.OptionButton;
							nstring.Nodes.Add(nstv);											
						}
					}
					else
					{
						ArrayList arrayGroup = new ArrayList();
						foreach (DataRow drstring in foundRows)
						{
							string gname = GHelper.GetDBString(drstring["ParentID"]);
							if (!arrayGroup.Contains(gname)) arrayGroup.Add(gname);
						}
						foreach (string gname in arrayGroup)
						{
							UltraTreeNode ngstr = new UltraTreeNode();
							ngstr.Key = "SecuString" + gname;
							ngstr.Text = gname;
							nstring.Nodes.Add(ngstr);
							dsgstring = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='SecuString' AND LEN(SecuObjID)<10 AND ParentID='" + gname + "'");
							foreach (DataRow drstring in dsgstring)
							{
								UltraTreeNode nstv = new UltraTreeNode();
								nstv.Key = GHelper.GetDBString(drstring["SecuObjID"]);
								nstv.Text = GHelper.GetDBString(drstring["SecuObjNameCN"]);
								nstv.Override.NodeStyle = NodeStyle.OptionButton;
								ngstr.Nodes.Add(nstv);											
							}
						}
					}
				}

				// UI controls follow the same one-level layout as the non-control rows.
				foundRows = dtSecuObj.Select("SecuObjID like '" + aNode.Key + "*' and SecuObjCatalogID='UIControl'");

				if (foundRows.Length > 0)
				{
					UltraTreeNode uicNode = new UltraTreeNode();
					uicNode.Key = "UIControl" + aNode.Key;
					uicNode.Text = "界面控件";
					aNode.Nodes.Add(uicNode);

					foreach (DataRow dritems in foundRows)
					{
						UltraTreeNode nitems = new UltraTreeNode();
						nitems.Key = GHelper.GetDBString(dritems["SecuObjID"]);
						nitems.Text = GHelper.GetDBString(dritems["SecuObjNameCN"]);
						nitems.Override.NodeStyle = NodeStyle.CheckBox;
						uicNode.Nodes.Add(nitems);
					}
				}
			}

		}

		/// <summary>
		/// Child menus are Menu rows whose ParentID equals this node's key, and each is expanded
		/// recursively before the next one is added. Only a menu with no child menus gets the
		/// category subnodes, so permission items appear only under leaf menus.
		/// </summary>
		private void AddMenu(UltraTreeNode aNode)
		{
			DataRow[] foundRows = dtSecuObj.Select("SecuObjCatalogID='Menu' AND ParentID='" + aNode.Key + "'");
			bool isLeaf = true;
			foreach (DataRow drv in foundRows)
			{
				UltraTreeNode node = new UltraTreeNode();
				node.Key = GHelper.GetDBString(drv["SecuObjID"]);
				node.Text = GHelper.GetDBString(drv["SecuObjNameCN"]);
				node.Override.NodeStyle = NodeStyle.CheckBox;
				aNode.Nodes.Add(node);
				AddMenu(node);
				isLeaf = false;
			}
			if (isLeaf) AddSecuCatalog(aNode);
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			// Role holds exactly one row here: a new row in "N" mode or the fetched row in "M"
			// mode, unless the role is no longer there.
			if (dsRole == null || dsRole.Tables["Role"].Rows.Count == 0)
			{
				Helper.MsgError("保存失败！");
				return;
			}
			// Text boxes overwrite the row's fields on every save, whether or not they were
			// edited.
			DataRow dr = dsRole.Tables["Role"].Rows[0];
			dr["RoleDesc"] = this.UTERoleDesc.Text;
			dr["RoleNameBIG"] = this.UTERoleNameBIG.Text;
			dr["RoleNameCN"] = this.UTERoleNameCN.Text;
			dr["RoleNameEN"] = this.UTERoleNameEN.Text;
			// Must run before SaveRole so that RoleDef carries the tree's current ticks as Added
			// and Deleted rows.
			GetNodeValue(null);
			// Both sets are passed by ref, and after success row 0 of the returned dsRole supplies
			// the RoleID that this form uses from then on.
			if (WebServicesLayer.SaveRole(ref dsRole, ref dsRoleDef))
			{
				Helper.MsgInformation("保存成功！");
				if (this.mode == "N")
				{
					// After the first save the form is in "M" mode with the saved ID, so later
					// GetNodeValue calls stamp new grant rows with that RoleID.
					this.mode = "M";
					this.id = GHelper.GetDBString(dsRole.Tables["Role"].Rows[0]["RoleID"]);
				}
			}
			else
				Helper.MsgError("保存失败！");
		}

		/// <summary>
		/// Shows SecuObjDesc only when exactly one node is selected and its key is a SecuObj row.
		/// Category nodes with built keys match no row, so they clear the panel, as does an empty
		/// or multiple selection.
		/// </summary>
		private void UTMenu_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			if (e.NewSelections.Count == 1)
			{
				DataRow[] foundRow = dtSecuObj.Select("SecuObjID='" + e.NewSelections[0].Key + "'");
				if (foundRow.Length > 0) 
				{
					this.ULDesc.Text = GHelper.GetDBString(foundRow[0]["SecuObjDesc"]);
					return;
				}
			}
			this.ULDesc.Text = "";
		}

		/// <summary>
		/// An empty ID from the dialog changes nothing.
		/// </summary>
		private void UBCopyFrom_Click(object sender, System.EventArgs e)
		{
			frmRoleMngCopyFrom frmCopyFrom = new frmRoleMngCopyFrom();
			if (DialogResult.OK==frmCopyFrom.ShowDialog())
			{
				string copyFromRoleID = GHelper.GetDBString(frmCopyFrom.parm1);
				if (copyFromRoleID!="")
				{
					// Select() returns an array snapshot, so rows can be marked Deleted while
					// looping. Existing grants are kept as Deleted rows rather than removed, so
					// the save can send them as deletions.
					foreach (DataRow dr in dsRoleDef.Tables[0].Select())
						dr.Delete();
					DataRow[] foundRows;
					// Permissions are fetched from the web service, so a role saved since the login is copied too.
					foundRows = WebServicesLayer.GetRoleDefByRoleID(copyFromRoleID).Tables["RoleDef"].Select();
					foreach (DataRow dr in foundRows)
						dsRoleDef.Tables[0].LoadDataRow(dr.ItemArray, false);
					// The copied rows still hold the source role's ID, so RoleID is reassigned on
					// every row that is not Deleted, since a Deleted row's fields cannot be
					// written.
					foreach (DataRow dr in dsRoleDef.Tables[0].Rows)
						if (dr.RowState != DataRowState.Deleted)
							dr["RoleID"] = this.id;
					// The tree is re-ticked from the merged set, and the Deleted rows are ignored
					// because Select skips them.
					SetNodeValue(null);
				}
			}
		}

		/// <summary>
		/// ActiveNode can be null when no node is active, and SetSubTreeValue ignores null.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			SetSubTreeValue(this.UTMenu.ActiveNode, CheckState.Checked);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			SetSubTreeValue(this.UTMenu.ActiveNode, CheckState.Unchecked);		
		}

		/// <summary>
		/// Checkbox nodes take the given state and recurse into their children, while plain
		/// grouping nodes only recurse. Option-button nodes are leaves: when unticking they are all
		/// cleared, and when ticking only the one that IsMaxSecuStringInGroup picks is checked. So
		/// ticking a subtree chooses one scope per group instead of every option.
		/// </summary>
		private void SetSubTreeValue(UltraTreeNode node, CheckState checkState)
		{
			if (node != null)
				if (node.Override.NodeStyle == NodeStyle.OptionButton)	//GroupString
				{
					if (checkState == CheckState.Checked)
					{
						string secuObjID = node.Key;
						if (IsMaxSecuStringInGroup(secuObjID)) node.CheckedState = CheckState.Checked;
					}
					else
						node.CheckedState = CheckState.Unchecked;
				}
				else 
				{
					if (node.Override.NodeStyle == NodeStyle.CheckBox) node.CheckedState = checkState;
					foreach (UltraTreeNode childNode in node.Nodes)
						SetSubTreeValue(childNode, checkState);
				}
		}

		/// <summary>
		/// Looks up the row's SecuObjType and ParentID, then selects every row of that type
		/// (narrowed to the same ParentID when one is set) sorted by SN descending. It returns true
		/// only when this ID is the first row. Example: options with SN 1, 2 and 3 in the same
		/// group give true only for SN 3. An ID with no SecuObj row gives false.
		/// </summary>
		private bool IsMaxSecuStringInGroup(string secuObjID) 
		{
			DataRow[] SecuObjRows = dtSecuObj.Select("SecuObjID='" + secuObjID + "'");	
			if (SecuObjRows.Length > 0)
			{
				string secuObjType = GHelper.GetDBString(SecuObjRows[0]["SecuObjType"]);
				string parentID = GHelper.GetDBString(SecuObjRows[0]["ParentID"]);
				string filter = "";
				if (parentID != "") filter = "SecuObjType='" + secuObjType + "' AND ParentID='" + parentID + "'";
				else filter = "SecuObjType='" + secuObjType + "'";
				SecuObjRows = dtSecuObj.Select(filter, "SN DESC");
				if (SecuObjRows.Length > 0)
				{
					string maxSecuObjID = GHelper.GetDBString(SecuObjRows[0]["SecuObjID"]);
					if (secuObjID == maxSecuObjID) return true;
				}
			}
			return false;
		}

	}
}
