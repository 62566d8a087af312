/*
 * Edits one operator (user) record in a dialog that runs in "N" (new) or "M" (modify) mode, as set
 * by the base form. On load, InitControl fills the lookup lists and the role grid's value list.
 * SetDefaultValue then creates or fetches the operator, role and default-window datasets and binds
 * the top editors to the Operator table through a CurrencyManager. The default-window tab lists
 * menu windows reachable through the roles currently assigned. GetDefaultWindowList turns stored
 * rows into check marks, and BuildOperatorDefaultWindowDataSet turns check marks back into added
 * or deleted rows. UBSave_Click validates the input, salts and hashes a password when one is due,
 * and passes all three datasets to one SaveOperator call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DormeVan.WinMain;
using DormeVan.Common;
using Infragistics.Win.UltraWinTabControl;
using DormeVan.Common.Data;
using Infragistics.Win.Misc;

namespace DormeVan.WinSysMng
{
    public class frmOperatorMng : frmBaseMng
    {
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOperatorID;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEExpTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEffTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMSN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPhone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOperatorName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private UltraLabel ULDefaultPasswd;
        private UltraLabel ULLabel;
        protected UltraButton UBSetPasswd;
        private UltraLabel ultraLabel13;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGrid UGRole;
        private UltraTabControl UTCInfo;
        private UltraLabel ULLabel2;
        private GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsOP;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSales;
        private System.ComponentModel.IContainer components;
        private LHHComLib.ComboBoxHz2Py UCOperatorType;
        private LHHComLib.ComboBoxHz2Py UCBranch;
        public LHHComLib.ComboBoxHz2Py UCCRM;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOperatorNameEN;
        private UltraLabel ultraLabel2;
        private GroupBox groupBox4;
        private UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFSID;
        private UltraLabel ultraLabel16;
        public LHHComLib.ComboBoxHz2Py UCCoagent;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraGrid UGDefaultWindow;
        /// <summary>
        /// Holds the Operator table whose first row is bound to the editors. In "N" mode it is an
        /// empty OperatorData with one row added by cm.AddNew; in "M" mode it comes from the
        /// service.
        /// </summary>
        private DataSet dsOperator;
        /// <summary>
        /// Role rows for this operator, shown in UGRole. Its non-deleted rows feed both the
        /// one-role minimum on save and the role list in the default-window query.
        /// </summary>
        private DataSet dsOperatorRole;
        /// <summary>
        /// Menu windows allowed by the current roles. It is replaced on every GetDefaultWindowList
        /// call, so check marks in the grid never outlive a reload.
        /// </summary>
        private DataSet dsSecuObjDefaultWindow;
        //程序中先使用这个CurrencyManager实例
        private CurrencyManager cm;
        /// <summary>
        /// Becomes true only after the password dialog returns OK. On save in "N" mode it picks
        /// passwdSet over the default label text; in "M" mode it alone decides whether the stored
        /// hash is replaced.
        /// </summary>
        private bool isSetPasswd = false;
        /// <summary>
        /// The plain password chosen in frmSetPasswd. It is kept until save, when it is hashed with
        /// a fresh salt.
        /// </summary>
        private string passwdSet = string.Empty;
        /// <summary>
        /// Stored default windows, one row per SecuObjID. It is edited in place so that added and
        /// deleted row states reach SaveOperator.
        /// </summary>
        private DataSet dsOperatorDefaultWindow;

        public frmOperatorMng()
        {
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. UCBranch and UCCoagent sit at the same position and are switched by
        /// visibility, and UCBranch starts disabled. The tab keys Personal, Role and DefaultWindow
        /// are the strings UTCInfo_SelectedTabChanged compares against.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorRoleID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUsed", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DllName", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 24);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOperatorMng));
            Infragistics.Win.UltraWinTabControl.UltraTab Tab_Operator = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab Tab_Role = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab Tab_DefaultWindow = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UTEOperatorNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMSN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEOperatorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGRole = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGDefaultWindow = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCOperatorType = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ULDefaultPasswd = new Infragistics.Win.Misc.UltraLabel();
            this.ULLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UDTEExpTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEEffTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEOperatorID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.ULLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UBSetPasswd = new Infragistics.Win.Misc.UltraButton();
            this.UTCInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UCEIsSales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsOP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFSID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorNameEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGRole)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGDefaultWindow)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCOperatorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEExpTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEffTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).BeginInit();
            this.UTCInfo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(427, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Size = new System.Drawing.Size(70, 25);
            this.UBSave.TabIndex = 4;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(514, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(69, 25);
            this.UBClose.TabIndex = 5;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupBox2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(578, 185);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UTEOperatorNameEN);
            this.groupBox2.Controls.Add(this.ultraLabel2);
            this.groupBox2.Controls.Add(this.UTEMSN);
            this.groupBox2.Controls.Add(this.UTEMobile);
            this.groupBox2.Controls.Add(this.UTEEmail);
            this.groupBox2.Controls.Add(this.UTEFax);
            this.groupBox2.Controls.Add(this.UTEPhone);
            this.groupBox2.Controls.Add(this.ultraLabel10);
            this.groupBox2.Controls.Add(this.ultraLabel9);
            this.groupBox2.Controls.Add(this.ultraLabel8);
            this.groupBox2.Controls.Add(this.ultraLabel7);
            this.groupBox2.Controls.Add(this.ultraLabel6);
            this.groupBox2.Controls.Add(this.UTEOperatorName);
            this.groupBox2.Controls.Add(this.ultraLabel5);
            this.groupBox2.Controls.Add(this.UTEMemo);
            this.groupBox2.Controls.Add(this.ultraLabel3);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(558, 168);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "个人信息";
            // 
            // UTEOperatorNameEN
            // 
            this.UTEOperatorNameEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEOperatorNameEN.Location = new System.Drawing.Point(334, 23);
            this.UTEOperatorNameEN.Name = "UTEOperatorNameEN";
            this.UTEOperatorNameEN.Size = new System.Drawing.Size(152, 21);
            this.UTEOperatorNameEN.TabIndex = 44;
            // 
            // ultraLabel2
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(262, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel2.TabIndex = 45;
            this.ultraLabel2.Text = "英 文 名：";
            // 
            // UTEMSN
            // 
            this.UTEMSN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMSN.Location = new System.Drawing.Point(96, 102);
            this.UTEMSN.Name = "UTEMSN";
            this.UTEMSN.Size = new System.Drawing.Size(392, 21);
            this.UTEMSN.TabIndex = 5;
            // 
            // UTEMobile
            // 
            this.UTEMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMobile.Location = new System.Drawing.Point(96, 76);
            this.UTEMobile.Name = "UTEMobile";
            this.UTEMobile.Size = new System.Drawing.Size(152, 21);
            this.UTEMobile.TabIndex = 3;
            // 
            // UTEEmail
            // 
            this.UTEEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEEmail.Location = new System.Drawing.Point(335, 76);
            this.UTEEmail.Name = "UTEEmail";
            this.UTEEmail.Size = new System.Drawing.Size(152, 21);
            this.UTEEmail.TabIndex = 4;
            // 
            // UTEFax
            // 
            this.UTEFax.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFax.Location = new System.Drawing.Point(335, 50);
            this.UTEFax.Name = "UTEFax";
            this.UTEFax.Size = new System.Drawing.Size(152, 21);
            this.UTEFax.TabIndex = 2;
            // 
            // UTEPhone
            // 
            this.UTEPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEPhone.Location = new System.Drawing.Point(96, 50);
            this.UTEPhone.Name = "UTEPhone";
            this.UTEPhone.Size = new System.Drawing.Size(152, 21);
            this.UTEPhone.TabIndex = 1;
            // 
            // ultraLabel10
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance6;
            this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel10.Location = new System.Drawing.Point(24, 107);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel10.TabIndex = 43;
            this.ultraLabel10.Text = "  MSN  ：";
            // 
            // ultraLabel9
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(263, 76);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel9.TabIndex = 42;
            this.ultraLabel9.Text = "邮    箱：";
            // 
            // ultraLabel8
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(24, 84);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(80, 20);
            this.ultraLabel8.TabIndex = 41;
            this.ultraLabel8.Text = "手    机：";
            // 
            // ultraLabel7
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel7.Location = new System.Drawing.Point(263, 50);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel7.TabIndex = 40;
            this.ultraLabel7.Text = "传    真：";
            // 
            // ultraLabel6
            // 
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance11;
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 54);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel6.TabIndex = 39;
            this.ultraLabel6.Text = "电    话：";
            // 
            // UTEOperatorName
            // 
            this.UTEOperatorName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEOperatorName.Location = new System.Drawing.Point(96, 24);
            this.UTEOperatorName.Name = "UTEOperatorName";
            this.UTEOperatorName.Size = new System.Drawing.Size(152, 21);
            this.UTEOperatorName.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance12.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(24, 24);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel5.TabIndex = 38;
            this.ultraLabel5.Text = "姓    名：";
            // 
            // UTEMemo
            // 
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMemo.Location = new System.Drawing.Point(96, 128);
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(392, 21);
            this.UTEMemo.TabIndex = 6;
            // 
            // ultraLabel3
            // 
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 131);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel3.TabIndex = 42;
            this.ultraLabel3.Text = "备    注：";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.UGRole);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(578, 185);
            // 
            // UGRole
            // 
            this.UGRole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGRole.Location = new System.Drawing.Point(8, 8);
            this.UGRole.Name = "UGRole";
            this.UGRole.Size = new System.Drawing.Size(558, 168);
            this.UGRole.TabIndex = 0;
            this.UGRole.Text = "ultraGrid1";
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 1;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.Caption = "角色";
            ultraGridColumn57.Header.VisiblePosition = 2;
            ultraGridColumn58.Header.Caption = "备注";
            ultraGridColumn58.Header.VisiblePosition = 3;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UGRole.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGRole.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGRole_InitializeLayout);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.UGDefaultWindow);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(578, 185);
            // 
            // UGDefaultWindow
            // 
            this.UGDefaultWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGDefaultWindow.Location = new System.Drawing.Point(10, 9);
            this.UGDefaultWindow.Name = "UGDefaultWindow";
            this.UGDefaultWindow.Size = new System.Drawing.Size(558, 168);
            this.UGDefaultWindow.TabIndex = 1;
            this.UGDefaultWindow.Text = "窗口列表";
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 6;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn66.Header.Caption = "窗口名称";
            ultraGridColumn66.Header.VisiblePosition = 7;
            ultraGridColumn66.Width = 168;
            ultraGridColumn67.Header.VisiblePosition = 8;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 9;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 10;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn70.Header.Caption = "说明";
            ultraGridColumn70.Header.VisiblePosition = 11;
            ultraGridColumn70.Width = 274;
            ultraGridColumn71.Header.VisiblePosition = 12;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 13;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 14;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 15;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 16;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 17;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 18;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 19;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 20;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 21;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 22;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 23;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 24;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.DataType = typeof(bool);
            ultraGridColumn84.Header.Caption = "选中";
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn84.Width = 67;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UGDefaultWindow.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCOperatorType);
            this.groupBox1.Controls.Add(this.ultraLabel13);
            this.groupBox1.Controls.Add(this.ULDefaultPasswd);
            this.groupBox1.Controls.Add(this.ULLabel);
            this.groupBox1.Controls.Add(this.UDTEExpTime);
            this.groupBox1.Controls.Add(this.UDTEEffTime);
            this.groupBox1.Controls.Add(this.ultraLabel12);
            this.groupBox1.Controls.Add(this.ultraLabel11);
            this.groupBox1.Controls.Add(this.UTEOperatorID);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.UCCoagent);
            this.groupBox1.Controls.Add(this.ULLabel2);
            this.groupBox1.Location = new System.Drawing.Point(8, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(580, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // UCOperatorType
            // 
            this.UCOperatorType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCOperatorType.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn87.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCOperatorType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCOperatorType.DisplayMember = "";
            this.UCOperatorType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCOperatorType.Location = new System.Drawing.Point(96, 51);
            this.UCOperatorType.Name = "UCOperatorType";
            this.UCOperatorType.Size = new System.Drawing.Size(152, 21);
            this.UCOperatorType.TabIndex = 1;
            this.UCOperatorType.ValueMember = "";
            this.UCOperatorType.ValueChanged += new System.EventHandler(this.UCOperatorType_ValueChanged);
            // 
            // ultraLabel13
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance17;
            this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel13.Location = new System.Drawing.Point(24, 51);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel13.TabIndex = 49;
            this.ultraLabel13.Text = "用户类型：";
            // 
            // ULDefaultPasswd
            // 
            appearance18.ForeColor = System.Drawing.Color.Crimson;
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULDefaultPasswd.Appearance = appearance18;
            this.ULDefaultPasswd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.ULDefaultPasswd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULDefaultPasswd.Location = new System.Drawing.Point(426, 24);
            this.ULDefaultPasswd.Name = "ULDefaultPasswd";
            this.ULDefaultPasswd.Size = new System.Drawing.Size(96, 21);
            this.ULDefaultPasswd.TabIndex = 46;
            this.ULDefaultPasswd.Text = "123";
            // 
            // ULLabel
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULLabel.Appearance = appearance19;
            this.ULLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULLabel.Location = new System.Drawing.Point(264, 24);
            this.ULLabel.Name = "ULLabel";
            this.ULLabel.Size = new System.Drawing.Size(158, 21);
            this.ULLabel.TabIndex = 45;
            this.ULLabel.Text = "新增操作员缺省密码：";
            // 
            // UDTEExpTime
            // 
            this.UDTEExpTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEExpTime.Location = new System.Drawing.Point(335, 78);
            this.UDTEExpTime.Name = "UDTEExpTime";
            this.UDTEExpTime.Size = new System.Drawing.Size(109, 21);
            this.UDTEExpTime.TabIndex = 5;
            this.UDTEExpTime.Value = null;
            // 
            // UDTEEffTime
            // 
            this.UDTEEffTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEffTime.Location = new System.Drawing.Point(96, 78);
            this.UDTEEffTime.Name = "UDTEEffTime";
            this.UDTEEffTime.Size = new System.Drawing.Size(152, 21);
            this.UDTEEffTime.TabIndex = 4;
            this.UDTEEffTime.Value = null;
            // 
            // ultraLabel12
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance20;
            this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel12.Location = new System.Drawing.Point(264, 78);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel12.TabIndex = 39;
            this.ultraLabel12.Text = "失效日期：";
            // 
            // ultraLabel11
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance21;
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(24, 78);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel11.TabIndex = 38;
            this.ultraLabel11.Text = "生效日期：";
            // 
            // UTEOperatorID
            // 
            this.UTEOperatorID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEOperatorID.Location = new System.Drawing.Point(96, 24);
            this.UTEOperatorID.Name = "UTEOperatorID";
            this.UTEOperatorID.Size = new System.Drawing.Size(152, 21);
            this.UTEOperatorID.TabIndex = 0;
            this.UTEOperatorID.Leave += new System.EventHandler(this.UTEOperatorID_Leave);
            // 
            // ultraLabel1
            // 
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance22;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "用 户 名：";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBranch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.UCBranch.Enabled = false;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn97.Header.VisiblePosition = 0;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 1;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn98.Width = 208;
            ultraGridColumn99.Header.VisiblePosition = 2;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 3;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 4;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 5;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 6;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 7;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 8;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 9;
            ultraGridColumn106.Width = 192;
            ultraGridColumn107.Header.VisiblePosition = 10;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 11;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 12;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 13;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 14;
            ultraGridColumn111.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Location = new System.Drawing.Point(336, 51);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(212, 21);
            this.UCBranch.TabIndex = 2;
            this.UCBranch.ValueMember = "";
            // 
            // UCCoagent
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UCCoagent.Appearance = appearance2;
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn113.Header.VisiblePosition = 0;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.Caption = "简称";
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridColumn114.Width = 150;
            ultraGridColumn115.Header.Caption = "全称";
            ultraGridColumn115.Header.VisiblePosition = 2;
            ultraGridColumn115.Width = 250;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCoagent.Location = new System.Drawing.Point(336, 51);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.Size = new System.Drawing.Size(212, 21);
            this.UCCoagent.TabIndex = 3;
            this.UCCoagent.ValueMember = "CoagentID";
            // 
            // ULLabel2
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULLabel2.Appearance = appearance5;
            this.ULLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULLabel2.Location = new System.Drawing.Point(264, 51);
            this.ULLabel2.Name = "ULLabel2";
            this.ULLabel2.Size = new System.Drawing.Size(80, 21);
            this.ULLabel2.TabIndex = 52;
            this.ULLabel2.Text = "分 公 司：";
            // 
            // UBSetPasswd
            // 
            this.UBSetPasswd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = ((object)(resources.GetObject("appearance17.Image")));
            appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSetPasswd.Appearance = appearance4;
            this.UBSetPasswd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonGlassy;
            this.UBSetPasswd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSetPasswd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSetPasswd.Location = new System.Drawing.Point(312, 8);
            this.UBSetPasswd.Name = "UBSetPasswd";
            this.UBSetPasswd.Size = new System.Drawing.Size(96, 25);
            this.UBSetPasswd.TabIndex = 3;
            this.UBSetPasswd.Text = "密码设置";
            this.UBSetPasswd.Click += new System.EventHandler(this.UBSetPasswd_Click);
            // 
            // UTCInfo
            // 
            this.UTCInfo.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl1);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl2);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl3);
            this.UTCInfo.Location = new System.Drawing.Point(8, 207);
            this.UTCInfo.Name = "UTCInfo";
            this.UTCInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCInfo.Size = new System.Drawing.Size(582, 208);
            this.UTCInfo.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.UTCInfo.TabIndex = 3;
            Tab_Operator.Key = "Personal";
            Tab_Operator.TabPage = this.ultraTabPageControl1;
            Tab_Operator.Text = "个人信息(&P)";
            Tab_Role.Key = "Role";
            Tab_Role.TabPage = this.ultraTabPageControl2;
            Tab_Role.Text = "权限信息(&R)";
            Tab_DefaultWindow.Key = "DefaultWindow";
            Tab_DefaultWindow.TabPage = this.ultraTabPageControl3;
            Tab_DefaultWindow.Text = "默认打开窗口(&D)";
            this.UTCInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            Tab_Operator,
            Tab_Role,
            Tab_DefaultWindow});
            this.UTCInfo.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UTCInfo_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(578, 185);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UCEIsSales);
            this.groupBox3.Controls.Add(this.UCEIsOP);
            this.groupBox3.Location = new System.Drawing.Point(10, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(266, 43);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "用户身份";
            // 
            // UCEIsSales
            // 
            this.UCEIsSales.Location = new System.Drawing.Point(113, 15);
            this.UCEIsSales.Name = "UCEIsSales";
            this.UCEIsSales.Size = new System.Drawing.Size(72, 22);
            this.UCEIsSales.TabIndex = 1;
            this.UCEIsSales.Text = "业务员";
            // 
            // UCEIsOP
            // 
            this.UCEIsOP.Location = new System.Drawing.Point(29, 15);
            this.UCEIsOP.Name = "UCEIsOP";
            this.UCEIsOP.Size = new System.Drawing.Size(57, 22);
            this.UCEIsOP.TabIndex = 0;
            this.UCEIsOP.Text = "操作";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ultraLabel16);
            this.groupBox4.Controls.Add(this.UTEFSID);
            this.groupBox4.Controls.Add(this.ultraLabel4);
            this.groupBox4.Location = new System.Drawing.Point(284, 155);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(304, 43);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // ultraLabel16
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance15;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel16.Location = new System.Drawing.Point(164, 14);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(124, 21);
            this.ultraLabel16.TabIndex = 76;
            this.ultraLabel16.Text = "财务系统对应的代码";
            // 
            // UTEFSID
            // 
            this.UTEFSID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFSID.Location = new System.Drawing.Point(74, 14);
            this.UTEFSID.Name = "UTEFSID";
            this.UTEFSID.Size = new System.Drawing.Size(78, 21);
            this.UTEFSID.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 40;
            this.ultraLabel4.Text = "财务代码：";
            // 
            // frmOperatorMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(597, 421);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.UTCInfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.UBSetPasswd);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frmOperatorMng";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.frmOperatorMng_Load);
            this.Controls.SetChildIndex(this.UBSetPasswd, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UTCInfo, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorNameEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGRole)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGDefaultWindow)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCOperatorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEExpTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEffTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOperatorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).EndInit();
            this.UTCInfo.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Win Event
        private void frmOperatorMng_Load(object sender, System.EventArgs e)
        {
            // isLoading stays true while the controls are filled, so UTCInfo_SelectedTabChanged
            // ignores tab changes raised during setup. UCOperatorType_ValueChanged does not check
            // this flag.
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }
        #endregion
        
        #region InitControl
        private void InitControl()
        {
            try
            {
                // InitUGRole must run before LoadUGRole binds the grid, because
                // UGRole_InitializeLayout looks up the "Role" value list created here.
                InitUGRole();
                InitUGDefaultWindow();
                Helper.BindUCCode(UCOperatorType, "OperatorType");
                Helper.BindUCBranch(UCBranch);

                // Only "N" and "M" adjust the form. Any other mode keeps the designer title and
                // leaves the default-password labels visible.
                if ("N" == mode)
                {
                    this.Text = "新增用户";
                    UTEOperatorID.ReadOnly = false;
                    ULLabel.Visible = true;
                    ULDefaultPasswd.Visible = true;
                }

                if ("M" == mode)
                {
                    this.Text = "修改用户";
                    UTEOperatorID.ReadOnly = true;
                    ULLabel.Visible = false;
                    ULDefaultPasswd.Visible = false;
                }
            }
            catch(Exception ex)
            {
                // Reports the exception with the logged-in operator's ID in front, then rethrows
                // it; the same pattern is repeated through this form.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        
        private void InitUGRole()
        {
            try
            {
                // Builds a "Role" value list that maps RoleID to RoleNameCN. With the "MH41NC01"
                // authorization it uses every role cached in frmMain.memoryDB. Without it, the
                // service is asked for the roles that have no RoleDef entry for SecuObjID 'MH42'.
                Helper.InitUltraGridWithEdit(this.UGRole, "角色列表");
                ValueListsCollection vl = this.UGRole.DisplayLayout.ValueLists;
                DataRowCollection dc = null;
                if (Helper.IsAuthorizedByID("MH41NC01"))
                {
                    dc = frmMain.memoryDB.Tables["Role"].Rows;
                }
                else
                {
                    DataSet ds = WebServicesLayer.GetRoleByCondition(" WHERE RoleID NOT IN (SELECT RoleID FROM RoleDef WHERE SecuObjID='MH42')");
                    dc = ds.Tables["Role"].Rows;
                }
                ValueList l = vl.Add("Role");
                foreach (DataRow dr in dc)
                {
                    l.ValueListItems.Add(dr["RoleID"].ToString(), dr["RoleNameCN"].ToString());
                }
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void InitUGDefaultWindow()
        {
            try
            {
                // Unlike UGRole, this call passes a third argument, false.
                Helper.InitUltraGridWithEdit(this.UGDefaultWindow, "窗口列表", false);
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region SetDefaultValue
        private void SetDefaultValue()
        {
            try
            {
                //创建dataset，其中包括表结构，但没有具体数据行
                if ("N" == mode)
                {
                    // Runs on load and again after a new operator is saved and the user chooses to
                    // continue. Each run replaces every dataset, so nothing from the previous
                    // operator carries over.
                    dsOperator = new OperatorData();

                    // Bindings must point at the new table before the CurrencyManager is fetched.
                    // That way the row added by AddNew is the one the editors show and write into.
                    SetBindings();  
                    cm = (CurrencyManager)this.BindingContext[dsOperator.Tables["Operator"]];
                    cm.AddNew();//在dataset的表内增加新行

                    dsOperatorRole = new OperatorRoleData();
                    dsSecuObjDefaultWindow = new SecuObjData();
                    dsOperatorDefaultWindow = new OperatorDefaultWindowData();
                    
                    // Set after AddNew, so these values go through the bindings into the new row.
                    // Setting the type also raises UCOperatorType_ValueChanged, which sets the
                    // branch again.
                    UCOperatorType.Value = "Employee";
                    UCBranch.Value = frmMain.branchID;

                    UCEIsOP.Checked = true;
                    UCEIsSales.Checked = false;
                    
                    ULLabel2.Text = "分 公 司：";
                    UCBranch.Visible = true;
                    UCCoagent.Visible = false;

                    // The effective time is Helper.GetSysTime() and the expiry is the same moment
                    // one year later.
                    DateTime date = Helper.GetSysTime();
                    UDTEEffTime.Value = date;
                    UDTEExpTime.Value = date.AddYears(1);

                    // Binds the empty SecuObjData, so the window grid stays empty until the
                    // DefaultWindow tab is opened and GetDefaultWindowList queries by role.
                    LoadUGDefaultWindow();
                }

                if ("M" == mode)
                {
                    dsOperator = WebServicesLayer.GetOperatorByOperatorID(id);
                    
                    SetBindings();

                    cm = (CurrencyManager)this.BindingContext[dsOperator.Tables["Operator"]];
                    // The operator fetched by the base form's id is expected in row 0, the row all
                    // editors show.
                    cm.Position = 0;

                    dsOperatorRole = WebServicesLayer.GetOperatorRoleByOperatorID(id);

                    // Filters on the ID that the binding has just put in UTEOperatorID, with
                    // single quotes doubled. This call goes through WSLayer rather than
                    // WebServicesLayer.
                    dsOperatorDefaultWindow = WSLayer.GetOperatorDefaultWindowByCondition(
                        string.Format(" WHERE OperatorID='{0}'", DormeVan.Common.GHelper.GetDBString(UTEOperatorID.Value).Replace("'", "''")));
                    
                    // Builds the check marks right away in "M" mode. Without this, saving before
                    // the tab is opened would let BuildOperatorDefaultWindowDataSet walk an empty
                    // grid and change nothing.
                    GetDefaultWindowList();
                } 

                // Runs in both modes, after dsOperatorRole has been replaced.
                LoadUGRole();
                
                UTEOperatorID.Focus();
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据dsOperatorRole类型ＩＤ的属性combin　dsSecuObjDefaultWindow
        /// </summary>
        private void GetDefaultWindowList()
        {
            string roleidlist = "";
            // This builds a quoted SQL list with quotes doubled. For roles A and O'B it becomes
            // 'A','O''B'. Select() leaves out the role rows the user deleted.
            foreach (DataRow dr in dsOperatorRole.Tables[0].Select())
            {
                if (roleidlist != "")
                    roleidlist += ",";

                roleidlist += "'" + DormeVan.Common.GHelper.GetDBString(dr["RoleID"]).Replace("'", "''") + "'";
            }
            // With no roles the list becomes '', which keeps the IN clause valid SQL. It then
            // matches only roles whose ID is empty.
            if (roleidlist == "")
                roleidlist = "''";
            // Keeps menu-catalog objects that have no Attribute2, that have a ParentID and
            // DllName, and that are granted to any listed role, ordered by SecuObjID.
            dsSecuObjDefaultWindow = WebServicesLayer.GetSecuObjByCondition(string.Format(
                @" WHERE SecuObjCatalogID='Menu' AND Attribute2 IS NULL AND ParentID IS NOT NULL AND DllName IS NOT NULL AND
						SecuObjID IN (SELECT SecuObjID FROM RoleDef WHERE RoleID IN ({0})) ORDER BY SecuObjID", roleidlist));

            LoadUGDefaultWindow();
            string secucobjid;
            DataRow[] rows;
            // A window is checked when dsOperatorDefaultWindow has a row for its SecuObjID. Select
            // skips deleted rows, so a window unchecked by an earlier build stays unchecked after
            // the reload.
            foreach(UltraGridRow ur in UGDefaultWindow.Rows)
            {
                secucobjid = DormeVan.Common.GHelper.GetDBString(ur.Cells["SecuObjID"].Value);
                rows = dsOperatorDefaultWindow.Tables[0].Select(string.Format("SecuObjID='{0}'", secucobjid));
                if (rows.Length > 0)
                    ur.Cells["Checked"].Value = true;
                else
                    ur.Cells["Checked"].Value = false;
            }
            // Commits the Checked cell values into the grid's underlying rows.
            UGDefaultWindow.UpdateData();
        }
        #endregion

        #region LoadData
        private void LoadUGRole()
        {
            try
            {
                // Binds the table's DefaultView. Binding raises InitializeLayout, which attaches
                // the "Role" value list to the RoleID column.
                UGRole.DataSource = dsOperatorRole.Tables["OperatorRole"].DefaultView;
                UGRole.DataBind();
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void LoadUGDefaultWindow()
        {
            try
            {
                // Binds the first table of whichever dataset currently holds the window list, so
                // every reload must call this again.
                UGDefaultWindow.DataSource = dsSecuObjDefaultWindow.Tables[0].DefaultView;
                UGDefaultWindow.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion  

        #region SetBindings
        private void SetBindings()
        {
            //重新设置绑定
            UTEOperatorID.DataBindings.Clear(); 
            // Each binding is cleared before it is re-added, because SetDefaultValue can run again
            // with a new dsOperator. In WinForms, binding the same property twice throws, and a
            // leftover binding would still point at the old table.
            UTEOperatorID.DataBindings.Add("Text", dsOperator.Tables["Operator"], "OperatorID");
            UCOperatorType.DataBindings.Clear();
            UCOperatorType.DataBindings.Add("Value", dsOperator.Tables["Operator"], "OperatorTypeID");
            UCCoagent.DataBindings.Clear();
            UCCoagent.DataBindings.Add("Value", dsOperator.Tables["Operator"], "CoagentID");
            UCBranch.DataBindings.Clear();
            UCBranch.DataBindings.Add("Value", dsOperator.Tables["Operator"], "BranchID");
            UDTEEffTime.DataBindings.Clear();
            UDTEEffTime.DataBindings.Add("Value", dsOperator.Tables["Operator"], "EffTime");
            UDTEExpTime.DataBindings.Clear();
            UDTEExpTime.DataBindings.Add("Value", dsOperator.Tables["Operator"], "ExpTime");
            UCEIsOP.DataBindings.Clear();
            // The check boxes bind CheckedValue, not Checked, to the IsOP and IsSales columns.
            UCEIsOP.DataBindings.Add("CheckedValue", dsOperator.Tables["Operator"], "IsOP");
            UCEIsSales.DataBindings.Clear();
            UCEIsSales.DataBindings.Add("CheckedValue", dsOperator.Tables["Operator"], "IsSales");
            UTEOperatorName.DataBindings.Clear();
            UTEOperatorName.DataBindings.Add("Text", dsOperator.Tables["Operator"], "OperatorName");
            UTEOperatorNameEN.DataBindings.Clear();
            UTEOperatorNameEN.DataBindings.Add("Text", dsOperator.Tables["Operator"], "OperatorNameEN");
            UTEPhone.DataBindings.Clear();
            UTEPhone.DataBindings.Add("Text", dsOperator.Tables["Operator"], "Phone");
            UTEFax.DataBindings.Clear();
            UTEFax.DataBindings.Add("Text", dsOperator.Tables["Operator"], "Fax");
            UTEMobile.DataBindings.Clear();
            UTEMobile.DataBindings.Add("Text", dsOperator.Tables["Operator"], "Mobile");
            UTEEmail.DataBindings.Clear();
            UTEEmail.DataBindings.Add("Text", dsOperator.Tables["Operator"], "EMail");
            UTEMSN.DataBindings.Clear();
            UTEMSN.DataBindings.Add("Text", dsOperator.Tables["Operator"], "Msn");
            UTEMemo.DataBindings.Clear();
            UTEMemo.DataBindings.Add("Text", dsOperator.Tables["Operator"], "Memo");
            UTEFSID.DataBindings.Clear();
            UTEFSID.DataBindings.Add("Text", dsOperator.Tables["Operator"], "FSID");
        }
        #endregion

        #region Buttons
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Commits pending editor values into the bound Operator row before validation and
                // before the row is saved.
                cm.EndCurrentEdit(); 

                //验证有效性
                if (Helper.IsEmpty(this.UTEOperatorID, "请输入用户名！")
            || Helper.IsEmpty(this.UCOperatorType, "请选择用户类型！")
            || Helper.IsEmpty(this.UDTEEffTime, "请选择生效时间！")
            || Helper.IsEmpty(this.UDTEExpTime, "请选择失效时间！")
            || Helper.IsEmpty(this.UTEPhone, "请填写用户电话!")
            || Helper.IsEmpty(this.UTEFax, "请填写用户传真!"))
                {
                    // The || chain stops at the first field Helper.IsEmpty reports as empty, so
                    // the later fields are not checked on that click.
                    this.UTEOperatorID.Focus();
                    return;
                }

                // The extra required field depends on the type: Agent needs a related unit and
                // Employee needs a branch. Any other type needs neither.
                if (this.UCOperatorType.Value.ToString() == "Agent")
                {
                    if (Helper.IsEmpty(this.UCCoagent, "请选择相关单位！"))
                        return;
                }
                else if (this.UCOperatorType.Value.ToString() == "Employee")
                {
                    if (Helper.IsEmpty(this.UCBranch, "请选择分公司！"))
                        return;
                }

                //不同角色必须选择至少一个
                UGRole.UpdateData();
                // A grid edit still in progress is committed just above, so a role row the user is
                // still typing counts toward this minimum of one; a deleted one does not.
                if (dsOperatorRole.Tables["OperatorRole"].Select().Length < 1)
                {
                    Helper.MsgInformation("请选择用户权限！");
                    return;
                }

                // Only an effective time strictly after the expiry is rejected. Equal times pass.
                DateTime effTime = Convert.ToDateTime(this.UDTEEffTime.Value);
                DateTime expTime = Convert.ToDateTime(this.UDTEExpTime.Value);
                if (effTime > expTime)
                {
                    Helper.MsgInformation("生效时间不能大于失效时间！");
                    this.UDTEEffTime.Select();
                    return;
                }

                //设定密码
                object passwd = null;
                 
                // A fresh salt is drawn on every save but written only when a hash is written. In
                // "N" mode the hash is always set, either from the chosen password or from the
                // default label text. In "M" mode with no new password, PasswdSalt and PasswdHash
                // keep their loaded values.
                string salt = Helper.NewSalt(); 
                if(mode == "N")
                {
                    if (isSetPasswd)
                        passwd = Helper.HashString(salt + passwdSet);
                    else
                    {
                        passwd = Helper.HashString(salt + ULDefaultPasswd.Text);
                    }

                    dsOperator.Tables["Operator"].Rows[0]["PasswdSalt"] = salt; 
                    dsOperator.Tables["Operator"].Rows[0]["PasswdHash"] = passwd;
                }
 
                if (mode == "M" && isSetPasswd)
                {
                    passwd = Helper.HashString(salt + passwdSet);
                    dsOperator.Tables["Operator"].Rows[0]["PasswdSalt"] = salt;
                    dsOperator.Tables["Operator"].Rows[0]["PasswdHash"] = passwd;
                }

                // Turns the current check marks into added or deleted rows. The user may still be
                // on the DefaultWindow tab, whose leave handler is what normally does this.
                // Repeating it is harmless: existing rows are not added twice, and deleted rows
                // are no longer found.
                BuildOperatorDefaultWindowDataSet();

                // The cache is refreshed only when SaveOperator returns true. On false this
                // handler shows nothing and keeps the dialog open.
                if (WebServicesLayer.SaveOperator(dsOperator,dsOperatorRole,dsOperatorDefaultWindow))
                {
                    //保存用户信息后，memoryDB表内再把Operator表读出来，使修改不重新登录即可生效
                    DataSet dsAllOperators = WebServicesLayer.GetOperatorByCondition("WHERE 1=1");//没有使用的操作员也要显示，则去掉查询条件
                    // Swaps the cached Operator table for a copy of every operator. Copy is needed
                    // because a DataTable can belong to only one DataSet.
                    frmMain.memoryDB.Tables.Remove("Operator");
                    DataTable dt = dsAllOperators.Tables["Operator"].Copy();
                    frmMain.memoryDB.Tables.Add(dt);

                    //如果是添加方式，提示是否继续增加
                    if ("N" == mode && DialogResult.Yes == Helper.MsgConfirm("Message.Save.Query"))
                    {
                        // Answering yes rebuilds empty datasets and a new bound row, leaving the
                        // dialog open for the next user. The next user starts with no password
                        // chosen.
                        isSetPasswd = false;
                        passwdSet = string.Empty;
                        SetDefaultValue();
                        this.UTEOperatorID.Focus();
                        return;
                    }
                    //如果是修改方式，则给出提示
                    if ("M" == mode)
                        Helper.MsgInformation("Message.Save.OK");

                    // Setting DialogResult to OK ends the form when it was opened with ShowDialog.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBSetPasswd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the plain password is kept here; hashing waits for save. Cancelling the
                // dialog leaves any earlier choice as it was.
                frmSetPasswd frmPasswd = new frmSetPasswd();
                if (System.Windows.Forms.DialogResult.OK == frmPasswd.ShowDialog())
                {
                    isSetPasswd = true;
                    passwdSet = frmPasswd.passwd;          
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region Events
        //验证用户是否存在
        private void UTEOperatorID_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Checks only in "N" mode and only for a non-empty ID. When VerifyOperatorID
                // returns false, the ID is cleared and focus goes back to the field.
                if ("N" == mode)
                {                    
                    string operatorid = this.UTEOperatorID.Text;
                    if (operatorid != string.Empty)
                    {
                        if (!WebServicesLayer.VerifyOperatorID(operatorid))
                        {
                            Helper.MsgInformation("用户名：" + operatorid + " 已经被使用，请选择其他编号");
                            this.UTEOperatorID.Text = string.Empty;
                            this.UTEOperatorID.Focus(); 
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        
        //当用户类型改变时，自动设置相应的公司
        private void UCOperatorType_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A null SelectedRow, such as text that matches no list row, leaves the branch and
                // unit controls as they are.
                if (null != UCOperatorType.SelectedRow)
                {
                    string type = DormeVan.Common.GHelper.GetDBString(UCOperatorType.Value);
                    // Employee shows the branch box and sets it to frmMain.branchID. Any other
                    // type shows the related-unit box, clears BranchID to DBNull and rebinds the
                    // unit list on each change.
                    if (type == "Employee")
                    {
                        ULLabel2.Text = "分 公 司：";
                        UCBranch.Visible = true;
                        UCCoagent.Visible = false;
                        UCBranch.Value = frmMain.branchID;
                    }
                    else
                    {
                        ULLabel2.Text = "相关单位：";
                        UCBranch.Visible = false;
                        UCCoagent.Visible = true;
                        UCBranch.Value = DBNull.Value;
                        Helper.BindUCCoagent(this.UCCoagent);
                    } 
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UGRole_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // RoleID cells show RoleNameCN through the "Role" value list. That list must already
            // exist, which InitUGRole ensures.
            e.Layout.Bands[0].Columns["RoleID"].ValueList = e.Layout.ValueLists["Role"];
        }

        //由该事件触发是否要重新读取默认窗口数据
        private void UTCInfo_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Entering DefaultWindow commits role edits and reloads the windows for the current
            // roles. Leaving it writes the check marks back, and that write is what keeps them
            // across a reload. For example, check window X and open the Role tab: a row for X is
            // added. Then add a role and come back: X is still checked.
            if (!isLoading)
		    {
                if (e.Tab.Key == "DefaultWindow")
                {
                    UGRole.UpdateData();
                    GetDefaultWindowList(); 
                }
                else if (e.PreviousSelectedTab != null && e.PreviousSelectedTab.Key == "DefaultWindow")
                {
                    BuildOperatorDefaultWindowDataSet();
                }
            }
        }

        private void BuildOperatorDefaultWindowDataSet()
        {
            string secuobjid;
            DataRow[] rows;
            DataRow dr;
            // Only windows listed in the grid are touched. Stored rows for windows that are no
            // longer listed, for example after a role is removed, are left alone.
            foreach (UltraGridRow ur in UGDefaultWindow.Rows)
            {
                secuobjid = DormeVan.Common.GHelper.GetDBString(ur.Cells["SecuObjID"].Value);
                rows = dsOperatorDefaultWindow.Tables[0].Select(string.Format("SecuObjID='{0}'", secuobjid));
                if (DormeVan.Common.GHelper.GetDBBool(ur.Cells["Checked"].Value))
                {
                    if (rows.Length == 0)
                    {
                        // A checked window with no row gets a new row, tied to the ID currently in
                        // UTEOperatorID.
                        dr = dsOperatorDefaultWindow.Tables[0].NewRow();
                        dsOperatorDefaultWindow.Tables[0].Rows.Add(dr);
                        dr["OperatorID"] = this.UTEOperatorID.Value;
                        dr["SecuObjID"] = secuobjid;
                    }
                }
                else
                {
                    // An unchecked window loses only its first matching row.
                    if (rows.Length > 0)
                        rows[0].Delete(); 
                }
            }
        }
        #endregion
    }
}
