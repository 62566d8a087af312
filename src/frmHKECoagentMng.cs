/*
 * A WinForms dialog that creates or edits one coagent record flagged as IsHKECustomer, together
 * with its contact list. On load it binds the lookup combos and picks new or edit behaviour from
 * the inherited mode value ("N", "NP" or "M"). It then builds or fetches the Coagent and
 * CoagentContact datasets and shows them in the editors and the contact grid. Uniqueness of the
 * short name is checked when the field is left and with the check button, and a new record can't
 * be saved until that check has run. Saving copies the editors into the single Coagent row and
 * sends both datasets to the service. It then pulls every row newer than the largest cached
 * timestamp into frmMain.memoryDB and raises its change notice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using LHHComLib;
using DormeVan.WinSysMng;

namespace DormeVan.WinSysMng
{
    /// <summary>
    /// mode, id, isLoading, UBSave and UBClose are not declared here, so they come from frmBaseMng;
    /// callers set mode and id before the form loads.
    /// </summary>
    public class frmHKECoagentMng : DormeVan.WinMain.frmBaseMng
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentShort;
        private Infragistics.Win.Misc.UltraLabel ULCoagentStatus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentNameCN;
        private Infragistics.Win.Misc.UltraLabel ULBranch;
        private Infragistics.Win.Misc.UltraLabel ULCoagentNameCN;
        protected Infragistics.Win.Misc.UltraButton UBCheck;
        public LHHComLib.ComboBoxHz2Py UCBranch;
        private LHHComLib.ComboBoxHz2Py UCCoagentStatus;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel100;
        private Infragistics.Win.Misc.UltraLabel ultraLabel98;
        private Infragistics.Win.Misc.UltraLabel ULAddressEN;
        private Infragistics.Win.Misc.UltraLabel ULAddressCN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private LHHComLib.ComboBoxHz2Py UCCreator;
        private LHHComLib.ComboBoxHz2Py UCUpdateID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddressCN;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddressEN;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECreateTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEUpdateTime;
        /// <summary>
        /// 需要在新增或修改窗口传入的数据行
        /// </summary>
        public System.Data.DataRow drCoagentP;
        /// <summary>
        /// Read only in the new modes; when non-null, its contact fields seed the single starting
        /// contact row, otherwise the contact list starts empty.
        /// </summary>
        public System.Data.DataRow drCoagentContactP;
        /// <summary>
        /// Always holds exactly one Coagent row, because SetControlsValue, SetDataSetValue and the
        /// save path all work on Rows[0].
        /// </summary>
        private System.Data.DataSet dsCoagent;
        /// <summary>
        /// Source of the contact grid; it is replaced as a whole on load, after a check-and-switch,
        /// and on "save and add another".
        /// </summary>
        public System.Data.DataSet dsCoagentContact;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentCustomAddressCN;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGContact;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set true only by UBCheck_Click and reset by every change to the short name; it gates
        /// saving only in the new modes.
        /// </summary>
        bool IsCoagentShortChecked = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmHKECoagentMng()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentContactID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FuncDesc", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactName", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactPhone", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactFax", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEmail", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMsn", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UDTECreateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEUpdateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UCUpdateID = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCreator = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UTECoagentCustomAddressCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEAddressEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEAddressCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UTECoagentShort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECoagentNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULCoagentNameCN = new Infragistics.Win.Misc.UltraLabel();
            this.ULBranch = new Infragistics.Win.Misc.UltraLabel();
            this.UBCheck = new Infragistics.Win.Misc.UltraButton();
            this.UCCoagentStatus = new LHHComLib.ComboBoxHz2Py();
            this.ULCoagentStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
            this.ULAddressEN = new Infragistics.Win.Misc.UltraLabel();
            this.ULAddressCN = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UGContact = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEUpdateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCUpdateID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentCustomAddressCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressCN)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGContact)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(589, 9);
            this.UBSave.Name = "UBSave";
            this.UBSave.TabIndex = 5;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(669, 9);
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 6;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UTEMemo
            // 
            this.UTEMemo.AcceptsReturn = true;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "宋体";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            this.UTEMemo.Appearance = appearance1;
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEMemo.Location = new System.Drawing.Point(12, 16);
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(320, 69);
            this.UTEMemo.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UDTECreateTime);
            this.groupBox4.Controls.Add(this.UDTEUpdateTime);
            this.groupBox4.Controls.Add(this.ultraLabel12);
            this.groupBox4.Controls.Add(this.UCUpdateID);
            this.groupBox4.Controls.Add(this.ultraLabel13);
            this.groupBox4.Controls.Add(this.UCCreator);
            this.groupBox4.Controls.Add(this.ultraLabel14);
            this.groupBox4.Controls.Add(this.ultraLabel15);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(9, 440);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(726, 44);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通用信息";
            // 
            // UDTECreateTime
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UDTECreateTime.Appearance = appearance2;
            this.UDTECreateTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTECreateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTECreateTime.Location = new System.Drawing.Point(240, 16);
            this.UDTECreateTime.Name = "UDTECreateTime";
            this.UDTECreateTime.ReadOnly = true;
            this.UDTECreateTime.Size = new System.Drawing.Size(118, 23);
            this.UDTECreateTime.TabIndex = 1;
            this.UDTECreateTime.TabStop = false;
            this.UDTECreateTime.Tag = "";
            this.UDTECreateTime.Value = null;
            // 
            // UDTEUpdateTime
            // 
            appearance3.FontData.Name = "Microsoft Sans Serif";
            this.UDTEUpdateTime.Appearance = appearance3;
            this.UDTEUpdateTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEUpdateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UDTEUpdateTime.Location = new System.Drawing.Point(576, 16);
            this.UDTEUpdateTime.Name = "UDTEUpdateTime";
            this.UDTEUpdateTime.ReadOnly = true;
            this.UDTEUpdateTime.Size = new System.Drawing.Size(118, 23);
            this.UDTEUpdateTime.TabIndex = 3;
            this.UDTEUpdateTime.TabStop = false;
            this.UDTEUpdateTime.Tag = "";
            this.UDTEUpdateTime.Value = null;
            // 
            // ultraLabel12
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance4;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel12.Location = new System.Drawing.Point(520, 12);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel12.TabIndex = 90;
            this.ultraLabel12.Text = "修改时间：";
            // 
            // UCUpdateID
            // 
            this.UCUpdateID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCUpdateID.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn1.Header.Caption = "操作员简码";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "分公司简码";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "操作员姓名";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 86;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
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
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCUpdateID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCUpdateID.DisplayMember = "";
            this.UCUpdateID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCUpdateID.Location = new System.Drawing.Point(412, 16);
            this.UCUpdateID.Name = "UCUpdateID";
            this.UCUpdateID.ReadOnly = true;
            this.UCUpdateID.Size = new System.Drawing.Size(104, 21);
            this.UCUpdateID.TabIndex = 2;
            this.UCUpdateID.ValueMember = "";
            // 
            // ultraLabel13
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel13.Location = new System.Drawing.Point(364, 16);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel13.TabIndex = 89;
            this.ultraLabel13.Text = "修改人：";
            // 
            // UCCreator
            // 
            this.UCCreator.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCCreator.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn20.Header.Caption = "操作员简码";
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "分公司简码";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "操作员姓名";
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Width = 86;
            ultraGridColumn27.Header.VisiblePosition = 7;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 15;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn38.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38});
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCCreator.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCCreator.DisplayMember = "";
            this.UCCreator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCreator.Location = new System.Drawing.Point(72, 16);
            this.UCCreator.Name = "UCCreator";
            this.UCCreator.ReadOnly = true;
            this.UCCreator.Size = new System.Drawing.Size(104, 21);
            this.UCCreator.TabIndex = 0;
            this.UCCreator.ValueMember = "";
            // 
            // ultraLabel14
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance6;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel14.Location = new System.Drawing.Point(20, 16);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel14.TabIndex = 88;
            this.ultraLabel14.Text = "录入人：";
            // 
            // ultraLabel15
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance7;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel15.Location = new System.Drawing.Point(180, 12);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel15.TabIndex = 87;
            this.ultraLabel15.Text = "录入时间：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UTECoagentCustomAddressCN);
            this.groupBox5.Controls.Add(this.ultraLabel9);
            this.groupBox5.Controls.Add(this.UTEAddressEN);
            this.groupBox5.Controls.Add(this.ultraLabel7);
            this.groupBox5.Controls.Add(this.UTEAddressCN);
            this.groupBox5.Controls.Add(this.ultraLabel11);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox5.Location = new System.Drawing.Point(9, 125);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(376, 96);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "地址信息";
            // 
            // UTECoagentCustomAddressCN
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.ItalicAsString = "False";
            appearance8.FontData.Name = "Microsoft Sans Serif";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.FontData.StrikeoutAsString = "False";
            appearance8.FontData.UnderlineAsString = "False";
            this.UTECoagentCustomAddressCN.Appearance = appearance8;
            this.UTECoagentCustomAddressCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTECoagentCustomAddressCN.Location = new System.Drawing.Point(80, 68);
            this.UTECoagentCustomAddressCN.Name = "UTECoagentCustomAddressCN";
            this.UTECoagentCustomAddressCN.Size = new System.Drawing.Size(280, 21);
            this.UTECoagentCustomAddressCN.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(20, 68);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel9.TabIndex = 80;
            this.ultraLabel9.Text = "报关地址：";
            // 
            // UTEAddressEN
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Microsoft Sans Serif";
            appearance10.FontData.SizeInPoints = 8F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            this.UTEAddressEN.Appearance = appearance10;
            this.UTEAddressEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEAddressEN.Location = new System.Drawing.Point(80, 40);
            this.UTEAddressEN.Name = "UTEAddressEN";
            this.UTEAddressEN.Size = new System.Drawing.Size(280, 21);
            this.UTEAddressEN.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            appearance11.ForeColor = System.Drawing.Color.Blue;
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel7.HotTracking = true;
            this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel7.Location = new System.Drawing.Point(20, 40);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel7.TabIndex = 78;
            this.ultraLabel7.Text = "英文地址：";
            this.ultraLabel7.Click += new System.EventHandler(this.ULAddressEN_Click);
            // 
            // UTEAddressCN
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.ItalicAsString = "False";
            appearance12.FontData.Name = "Microsoft Sans Serif";
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.FontData.StrikeoutAsString = "False";
            appearance12.FontData.UnderlineAsString = "False";
            this.UTEAddressCN.Appearance = appearance12;
            this.UTEAddressCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTEAddressCN.Location = new System.Drawing.Point(80, 16);
            this.UTEAddressCN.Name = "UTEAddressCN";
            this.UTEAddressCN.Size = new System.Drawing.Size(280, 21);
            this.UTEAddressCN.TabIndex = 0;
            // 
            // ultraLabel11
            // 
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance13;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(20, 16);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel11.TabIndex = 77;
            this.ultraLabel11.Text = "中文地址：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.UTECoagentShort);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.UTECoagentNameCN);
            this.groupBox1.Controls.Add(this.ULCoagentNameCN);
            this.groupBox1.Controls.Add(this.ULBranch);
            this.groupBox1.Controls.Add(this.UBCheck);
            this.groupBox1.Controls.Add(this.UCCoagentStatus);
            this.groupBox1.Controls.Add(this.ULCoagentStatus);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(9, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(726, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBranch.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn40.Width = 208;
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 6;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 7;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 8;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 9;
            ultraGridColumn48.Width = 192;
            ultraGridColumn49.Header.VisiblePosition = 10;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 11;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 12;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 13;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 14;
            ultraGridColumn53.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCBranch.Location = new System.Drawing.Point(452, 48);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(260, 21);
            this.UCBranch.TabIndex = 3;
            this.UCBranch.ValueMember = "";
            // 
            // UTECoagentShort
            // 
            appearance14.FontData.BoldAsString = "False";
            appearance14.FontData.ItalicAsString = "False";
            appearance14.FontData.Name = "Microsoft Sans Serif";
            appearance14.FontData.StrikeoutAsString = "False";
            appearance14.FontData.UnderlineAsString = "False";
            this.UTECoagentShort.Appearance = appearance14;
            this.UTECoagentShort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTECoagentShort.Location = new System.Drawing.Point(100, 20);
            this.UTECoagentShort.Name = "UTECoagentShort";
            this.UTECoagentShort.Size = new System.Drawing.Size(228, 23);
            this.UTECoagentShort.TabIndex = 0;
            this.UTECoagentShort.Leave += new System.EventHandler(this.UTECoagentShort_Leave);
            this.UTECoagentShort.ValueChanged += new System.EventHandler(this.UTECoagentShort_ValueChanged);
            // 
            // ultraLabel8
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance15;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel8.TabIndex = 69;
            this.ultraLabel8.Text = "公   司  简  称：";
            // 
            // UTECoagentNameCN
            // 
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.ItalicAsString = "False";
            appearance16.FontData.Name = "Microsoft Sans Serif";
            appearance16.FontData.SizeInPoints = 8F;
            appearance16.FontData.StrikeoutAsString = "False";
            appearance16.FontData.UnderlineAsString = "False";
            this.UTECoagentNameCN.Appearance = appearance16;
            this.UTECoagentNameCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UTECoagentNameCN.Location = new System.Drawing.Point(100, 48);
            this.UTECoagentNameCN.Name = "UTECoagentNameCN";
            this.UTECoagentNameCN.Size = new System.Drawing.Size(288, 21);
            this.UTECoagentNameCN.TabIndex = 2;
            // 
            // ULCoagentNameCN
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentNameCN.Appearance = appearance17;
            this.ULCoagentNameCN.Cursor = System.Windows.Forms.Cursors.Default;
            this.ULCoagentNameCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentNameCN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentNameCN.Location = new System.Drawing.Point(12, 48);
            this.ULCoagentNameCN.Name = "ULCoagentNameCN";
            this.ULCoagentNameCN.Size = new System.Drawing.Size(88, 21);
            this.ULCoagentNameCN.TabIndex = 66;
            this.ULCoagentNameCN.Text = "中   文  名  称：";
            // 
            // ULBranch
            // 
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULBranch.Appearance = appearance18;
            this.ULBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULBranch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULBranch.Location = new System.Drawing.Point(396, 48);
            this.ULBranch.Name = "ULBranch";
            this.ULBranch.Size = new System.Drawing.Size(100, 21);
            this.ULBranch.TabIndex = 73;
            this.ULBranch.Text = "分 公 司：";
            // 
            // UBCheck
            // 
            appearance19.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCheck.Appearance = appearance19;
            this.UBCheck.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCheck.Location = new System.Drawing.Point(336, 20);
            this.UBCheck.Name = "UBCheck";
            this.UBCheck.Size = new System.Drawing.Size(52, 23);
            this.UBCheck.TabIndex = 1;
            this.UBCheck.Text = "检测";
            this.UBCheck.Click += new System.EventHandler(this.UBCheck_Click);
            // 
            // UCCoagentStatus
            // 
            this.UCCoagentStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCCoagentStatus.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.Width = 96;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn56.Width = 96;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.Width = 96;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn58.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagentStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCoagentStatus.DisplayMember = "";
            this.UCCoagentStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.UCCoagentStatus.Location = new System.Drawing.Point(612, 20);
            this.UCCoagentStatus.Name = "UCCoagentStatus";
            this.UCCoagentStatus.TabIndex = 4;
            this.UCCoagentStatus.ValueMember = "";
            // 
            // ULCoagentStatus
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentStatus.Appearance = appearance20;
            this.ULCoagentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentStatus.Location = new System.Drawing.Point(576, 20);
            this.ULCoagentStatus.Name = "ULCoagentStatus";
            this.ULCoagentStatus.Size = new System.Drawing.Size(42, 21);
            this.ULCoagentStatus.TabIndex = 72;
            this.ULCoagentStatus.Text = "状态：";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.AcceptsReturn = true;
            appearance21.FontData.BoldAsString = "False";
            appearance21.FontData.ItalicAsString = "False";
            appearance21.FontData.Name = "宋体";
            appearance21.FontData.SizeInPoints = 9F;
            appearance21.FontData.StrikeoutAsString = "False";
            appearance21.FontData.UnderlineAsString = "False";
            this.ultraTextEditor1.Appearance = appearance21;
            this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Flat;
            this.ultraTextEditor1.Location = new System.Drawing.Point(8, 20);
            this.ultraTextEditor1.Multiline = true;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(692, 84);
            this.ultraTextEditor1.TabIndex = 4;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.Location = new System.Drawing.Point(527, 14);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel4.TabIndex = 82;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(372, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel2.TabIndex = 80;
            // 
            // ultraLabel100
            // 
            this.ultraLabel100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel100.Location = new System.Drawing.Point(28, 16);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel100.TabIndex = 78;
            // 
            // ultraLabel98
            // 
            this.ultraLabel98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel98.Location = new System.Drawing.Point(186, 14);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel98.TabIndex = 77;
            // 
            // ULAddressEN
            // 
            this.ULAddressEN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ULAddressEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULAddressEN.HotTracking = true;
            this.ULAddressEN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULAddressEN.Location = new System.Drawing.Point(10, 40);
            this.ULAddressEN.Name = "ULAddressEN";
            this.ULAddressEN.Size = new System.Drawing.Size(96, 21);
            this.ULAddressEN.TabIndex = 74;
            this.ULAddressEN.Click += new System.EventHandler(this.ULAddressEN_Click);
            // 
            // ULAddressCN
            // 
            this.ULAddressCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULAddressCN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULAddressCN.Location = new System.Drawing.Point(10, 16);
            this.ULAddressCN.Name = "ULAddressCN";
            this.ULAddressCN.Size = new System.Drawing.Size(96, 21);
            this.ULAddressCN.TabIndex = 70;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(204, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(356, 21);
            this.ultraLabel6.TabIndex = 75;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel5.TabIndex = 74;
            // 
            // UGContact
            // 
            this.UGContact.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.DataType = typeof(bool);
            ultraGridColumn61.Header.Caption = "默认";
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn61.Width = 28;
            ultraGridColumn62.Header.Caption = "职务";
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn62.Width = 67;
            ultraGridColumn63.Header.Caption = "联系人";
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn63.Width = 79;
            ultraGridColumn64.Header.Caption = "电话";
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn65.Header.Caption = "传真";
            ultraGridColumn65.Header.VisiblePosition = 6;
            ultraGridColumn66.Header.Caption = "手机";
            ultraGridColumn66.Header.VisiblePosition = 7;
            ultraGridColumn67.Header.Caption = "邮箱";
            ultraGridColumn67.Header.VisiblePosition = 8;
            ultraGridColumn68.Header.Caption = "MSN";
            ultraGridColumn68.Header.VisiblePosition = 9;
            ultraGridColumn69.Header.Caption = "备注";
            ultraGridColumn69.Header.VisiblePosition = 10;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            this.UGContact.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UGContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGContact.Location = new System.Drawing.Point(9, 232);
            this.UGContact.Name = "UGContact";
            this.UGContact.Size = new System.Drawing.Size(726, 204);
            this.UGContact.TabIndex = 3;
            this.UGContact.Text = "ultraGrid1";
            this.UGContact.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGContact_InitializeLayout);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UTEMemo);
            this.groupBox2.Location = new System.Drawing.Point(391, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 96);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "备注";
            // 
            // frmHKECoagentMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(746, 495);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.UGContact);
            this.Name = "frmHKECoagentMng";
            this.ShowInTaskbar = true;
            this.Text = "中港快运客户管理";
            this.Load += new System.EventHandler(this.frmHKECoagentMng_Load);
            this.Controls.SetChildIndex(this.UGContact, 0);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEUpdateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCUpdateID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentCustomAddressCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressCN)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGContact)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 方法
        /// <summary>
        /// isLoading brackets the whole setup so code in the base form can tell programmatic value
        /// changes from user edits.
        /// </summary>
        private void frmHKECoagentMng_Load(object sender, System.EventArgs e)
        {
            this.isLoading = true;
            // Runs first so the lookup combos have their data sources before SetDefaultValue
            // assigns values to them.
            InitControl();
            SetDefaultValue();
            this.isLoading = false;
        }
        /// <summary>
        /// Also rerun by UBCheck_Click after it switches the form to "M", so every step here must
        /// be safe to repeat.
        /// </summary>
        private void InitControl()
        {
            try
            {
                InitUGContact();               
                Helper.BindUCCode(UCCoagentStatus, "CoagentStatus");//绑定状态
                Helper.BindUCBranch(UCBranch);
                Helper.BindUCOperator(this.UCCreator);//绑定用户
                Helper.BindUCOperator(this.UCUpdateID);//绑定用户
                //判断当前状态
                if ("N" == this.mode || "NP" == this.mode)
                {
                    this.Text = "新增中港快运客户";
                    // The status editor is hidden in the new modes because SetDefaultValue fixes a
                    // new record's status to "Normal".
                    this.ULCoagentStatus.Visible = false;
                    this.UCCoagentStatus.Visible = false;
                }
                if ("M" == this.mode)
                {
                    this.Text = "修改中港快运客户";
                    this.ULCoagentStatus.Visible = true;
                    this.UCCoagentStatus.Visible = true;
                }               
                SetSecuProperty();
            }
            catch (Exception ex)
            {
                // Every handler in this form follows the same pattern: report the exception with
                // the operator id, then rethrow it to the caller.
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        private void SetSecuProperty()
        {
            try
            {
                // Only edit mode changes the read-only state; in the new modes the short name and
                // Chinese name keep their designer setting, which is editable.
                if ("M" == mode)  //修改操作
                    if (Helper.IsAuthorized("CanModifyCoagentName"))//修改合作伙伴的简称和中文名称
                    {
                        this.UTECoagentShort.ReadOnly = false;
                        this.UTECoagentNameCN.ReadOnly = false;
                    }
                    else
                    {
                        this.UTECoagentShort.ReadOnly = true;
                        this.UTECoagentNameCN.ReadOnly = true;
                    }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        private void InitUGContact()
        {
            // Sets up UGContact with editing enabled, so users can add and change contact rows in
            // place.
            Helper.InitUltraGridWithEdit(UGContact, "联系人列表");
        }
        /// <summary>
        /// 初始化设置默认信息
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                //新增
                if ("N" == this.mode || "NP" == this.mode)
                {
                    // A new record starts as a typed CoagentData holding one blank row that
                    // SetDataSetValue fills in at save time.
                    this.dsCoagent = new CoagentData();
                    DataRow drCY = dsCoagent.Tables["Coagent"].NewRow();
                    dsCoagent.Tables["Coagent"].Rows.Add(drCY);
                    this.UCCoagentStatus.Value = "Normal";
                    this.UCCreator.Value = frmMain.operatorID;
                    this.UDTECreateTime.Value = Helper.GetSysTime();
                    this.UCUpdateID.Value = frmMain.operatorID;
                    this.UDTEUpdateTime.Value = Helper.GetSysTime();   
                    // "NP" pre-fills only the short name, Chinese name and both addresses from the
                    // parent row; branch, memo and customs address start blank.
                    if (mode == "NP") //如果父窗口传来父合作伙伴，用父合作伙伴的数据设置子合作伙伴
                    {                       
                        //合作伙伴的信息                                            
                        this.UTECoagentShort.Text = Helper.GetDBString(drCoagentP["CoagentShort"]);
                        this.UTECoagentNameCN.Text = Helper.GetDBString(drCoagentP["CoagentNameCN"]);
                        this.UTEAddressCN.Text = Helper.GetDBString(drCoagentP["CoagentAddressCN"]);
                        this.UTEAddressEN.Text = Helper.GetDBString(drCoagentP["CoagentAddressEN"]);
                    }
                    //初始化联系人表
                    if (drCoagentContactP != null) //在新增子合作伙伴（把父合作的信息带入子合作伙伴），又有选定的合作伙伴联系人信息时，设置子合作伙伴的联系人信息
                    {
                        // The copied contact gets no CoagentID or IsDefault value here; the save
                        // call and the grid's default cell value supply those later.
                        dsCoagentContact = new CoagentContactData();
                        DataRow drCoagentContact = dsCoagentContact.Tables["CoagentContact"].NewRow();
                        drCoagentContact["ContactName"] = drCoagentContactP["ContactName"];
                        drCoagentContact["ContactPhone"] = drCoagentContactP["ContactPhone"];
                        drCoagentContact["ContactFax"] = drCoagentContactP["ContactFax"];
                        drCoagentContact["ContactMobile"] = drCoagentContactP["ContactMobile"];
                        drCoagentContact["ContactEmail"] = drCoagentContactP["ContactEmail"];
                        drCoagentContact["ContactMsn"] = drCoagentContactP["ContactMsn"];
                        dsCoagentContact.Tables["CoagentContact"].Rows.Add(drCoagentContact);
                    }
                    else
                    {
                        dsCoagentContact = new CoagentContactData();
                    }
                }

                //修改
                if ("M" == this.mode)
                {
                    // An id that matches nothing gives an empty Coagent table, and
                    // SetControlsValue then fails on Rows[0].
                    using (DataSet dsCoagentTemp = WebServicesLayer.GetCoagentInfoByCoagentID(this.id))//获取合作伙伴信息
                    {
                        dsCoagent = new DataSet();
                        // Copy is needed because a DataTable can belong to only one DataSet;
                        // adding the original table from dsCoagentTemp would throw.
                        dsCoagent.Tables.Add(dsCoagentTemp.Tables["Coagent"].Copy());
                        dsCoagentContact = new DataSet();
                        dsCoagentContact.Tables.Add(dsCoagentTemp.Tables["CoagentContact"].Copy());
                    }
                    this.SetControlsValue();
                }
                // Runs in every mode so the grid is always bound to the dataset that was just
                // built.
                this.LoadUGContact();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 绑定控件的数据源
        /// </summary>
        private void SetControlsValue()
        {
            try
            {
                // Maps each column of the single row to its editor, the reverse of
                // SetDataSetValue, so any column added to one method must be added to the other.
                DataRow drCoagent = dsCoagent.Tables["Coagent"].Rows[0];
                this.UCCoagentStatus.Value = GHelper.GetDBString(drCoagent["CoagentStatusID"]);
                this.UTECoagentShort.Text = GHelper.GetDBString(drCoagent["CoagentShort"]);
                this.UCBranch.Value = GHelper.GetDBString(drCoagent["BranchID"]);
                this.UTECoagentNameCN.Text = GHelper.GetDBString(drCoagent["CoagentNameCN"]);
                this.UTEAddressCN.Text = GHelper.GetDBString(drCoagent["CoagentAddressCN"]);
                this.UTEAddressEN.Text = GHelper.GetDBString(drCoagent["CoagentAddressEN"]);
                this.UCCreator.Value = GHelper.GetDBString(drCoagent["Creator"]);
                this.UDTECreateTime.Value = GHelper.GetDBDateTime(drCoagent["CreateTime"]);
                this.UCUpdateID.Value = GHelper.GetDBString(drCoagent["UpdateID"]);
                this.UDTEUpdateTime.Value = GHelper.GetDBDateTime(drCoagent["UpdateTime"]);
                this.UTEMemo.Text = GHelper.GetDBString(drCoagent["Memo"]);
                this.UTECoagentCustomAddressCN.Text = GHelper.GetDBString(drCoagent["CoagentCustomAddressCN"]);

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 往数据集里填充数据
        /// </summary>
        private void SetDataSetValue()
        {
            try
            {
                // Every record saved through this form is marked IsHKECustomer, whatever it held
                // before.
                DataRow drCoagent = dsCoagent.Tables["Coagent"].Rows[0];
                drCoagent["IsHKECustomer"] = true;
                //公司简称唯一
                drCoagent["CoagentStatusID"] = Helper.GetControlValue(UCCoagentStatus);
                drCoagent["CoagentShort"] = Helper.GetControlValue(UTECoagentShort);
                drCoagent["BranchID"] = Helper.GetControlValue(UCBranch);
                drCoagent["CoagentNameCN"] = Helper.GetControlValue(UTECoagentNameCN);
                drCoagent["CoagentAddressCN"] = Helper.GetControlValue(UTEAddressCN);
                drCoagent["CoagentAddressEN"] = Helper.GetControlValue(UTEAddressEN);
                // Creator and the times come from read-only editors, so a new record keeps the
                // values set at load time and an edited one keeps its stored values.
                drCoagent["Creator"] = Helper.GetControlValue(UCCreator);
                drCoagent["CreateTime"] = Helper.GetControlValue(UDTECreateTime);
                drCoagent["UpdateID"] = Helper.GetControlValue(UCUpdateID);
                drCoagent["UpdateTime"] = Helper.GetControlValue(UDTEUpdateTime);
                drCoagent["Memo"] = Helper.GetControlValue(UTEMemo);
                drCoagent["CoagentCustomAddressCN"] = Helper.GetControlValue(UTECoagentCustomAddressCN);

            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        private void LoadUGContact()
        {
            try
            {
                // Binding to the table's DefaultView means grid edits land directly in the
                // CoagentContact table that UBSave_Click sends.
                UGContact.DataSource = dsCoagentContact.Tables["CoagentContact"].DefaultView;
                UGContact.DataBind();
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Wired to both ultraLabel7 and ULAddressEN; it fills the English address from the Chinese
        /// one only when the English box is empty and never overwrites it.
        /// </summary>
        private void ULAddressEN_Click(object sender, EventArgs e)
        {
            try
            {
                string English = UTEAddressEN.Text;
                if (English.Length == 0)
                    UTEAddressEN.Text = UTEAddressCN.Text;
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UBCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (Helper.IsEmpty(UTECoagentShort, "请输入公司简称")) return;
                // Single quotes are doubled so the text stays inside the SQL literal; for example
                // AB'C becomes AB''C, giving WHERE CoagentShort Like '%AB''C%' OR CoagentNameCN
                // Like '%AB''C%' OR CoagentNameEN Like '%AB''C%'.
                string coagentShort = this.UTECoagentShort.Text.Replace("'", "''");
                string condition = string.Empty;
                // This is a substring search over three name columns, so it also catches near
                // matches, unlike the exact test in UTECoagentShort_Leave.
                condition = "WHERE CoagentShort Like '%" + coagentShort + "%'";
                condition = condition + " OR CoagentNameCN Like '%" + coagentShort + "%'";
                condition = condition + " OR CoagentNameEN Like '%" + coagentShort + "%'";
                DataSet ds = WebServicesLayer.GetCoagentByCondition(condition);
                if (ds.Tables["Coagent"].Rows.Count == 0)
                    Helper.MsgInformation("恭喜！！该简称通过检测！");
                else
                {
                    DormeVan.WinSysMng.frmCoagentCheck frmCD = new DormeVan.WinSysMng.frmCoagentCheck();
                    frmCD.dsCoagent = ds;
                    frmCD.ShowDialog();
                    // Choosing an existing partner turns the form into an edit of that record:
                    // mode and id change, then the controls and data are rebuilt.
                    if (frmCD.DialogResult == DialogResult.OK)
                    {
                        //传回绑定的合作伙伴
                        string id = frmCD.coagentID;
                        this.mode = "M";
                        this.id = id;
                        this.InitControl();
                        this.SetDefaultValue();
                    }
                }
                // Runs whenever the query ran, whether there was no match, a cancelled dialog or a
                // switch to edit.
                IsCoagentShortChecked = true;
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UTECoagentShort_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty short name skips both the character check and the duplicate check.
                if (this.UTECoagentShort.Text != null && this.UTECoagentShort.Text != "")
                {
                    if (Helper.IsHasForbidChar(this.UTECoagentShort.Text))
                    {
                        Helper.MsgInformation("简称不能包含 ' % 字符！");
                        this.UTECoagentShort.Select();
                        return;
                    }
                    DataSet ds;
                    string condition = "";
                    // New records look for any row with exactly this short name; edit mode leaves
                    // out the record's own id so unchanged names pass.
                    if (mode == "N" || mode == "NP")
                        condition = " WHERE CoagentShort='" + this.UTECoagentShort.Text + "'";
                    else if (mode == "M")
                        condition = " WHERE CoagentShort='" + this.UTECoagentShort.Text + "' AND CoagentID<>'" + id + "'";
                    ds = WebServicesLayer.GetCoagentByCondition(condition);
                    // Any returned row counts as a duplicate; focus is pulled back, but leaving is
                    // not blocked and the check flag is not changed.
                    if (((mode == "N" || mode == "NP") && ds.Tables["Coagent"].Rows.Count > 0) ||
                        (mode == "M" && ds.Tables["Coagent"].Rows.Count > 0))
                    {
                        Helper.MsgInformation("该简称的合作伙伴已经存在！");
                        this.UTECoagentShort.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }

        private void UTECoagentShort_ValueChanged(object sender, EventArgs e)
        {
            //简称改了，须重新检测
            IsCoagentShortChecked = false;
        }

        private void UGContact_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // New contact rows start with IsDefault false instead of empty, so the boolean column
            // holds a value.
            e.Layout.Bands[0].Columns["IsDefault"].DefaultCellValue = false;
        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            try
            {
                //新增合作伙伴的时候，必须先检测公司简称是否有重复
                if (mode == "N" || mode == "NP")
                {
                    // Only the new modes need the check button to have run; edits rely on the
                    // exact test done when the short name field is left.
                    if (!IsCoagentShortChecked)
                    {
                        Helper.MsgInformation("请点击'检测'按钮检查系统是否存在该合作伙伴！");
                        return;
                    }
                }

                //UGContact的验证
                UGContact.UpdateData();
                //刷新数据
                this.UCUpdateID.Value = frmMain.operatorID;
                this.UDTEUpdateTime.Value = Helper.GetSysTime();

                // Copies the editors into the row before the required-field test, so the row is
                // filled even when that test returns early.
                SetDataSetValue();//有没填写条件处理

                //必须填写以下几项
                if (Helper.IsEmpty(this.UCCoagentStatus, Helper.GetResString("请选择状态")) ||
                    Helper.IsEmpty(this.UTECoagentShort, Helper.GetResString("请输入公司简称")) ||
                    Helper.IsEmpty(this.UTECoagentNameCN, Helper.GetResString("请输入中文名称")))
                {
                    return;
                }

                // An empty factory dataset is passed because the save call expects all three sets;
                // all three go by ref because the service may replace them, and the id read later
                // comes from the returned dsCoagent.
                DataSet dsCoagentFactory = new CoagentFactoryData();//无对应的联系人合作伙伴集
                bool retValue = WSLayer.SaveCoagentCF(ref this.dsCoagent, ref this.dsCoagentContact, ref dsCoagentFactory);

                if (retValue == true)
                {
                    //增量更新合作伙伴
                    long maxtime = 0;
                    // Finds the newest cached row by reading each TimeStamp byte array as hex text
                    // and parsing it in base 16; if that text were 07D1, the value would be 2001.
                    // An empty cache leaves maxtime at 0 and fetches every row.
                    foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
                    {
                        byte[] byteTimeStamp = (byte[])dr["TimeStamp"];
                        long lngTimeStamp = Convert.ToInt64(Helper.ByteArrayToHexString(byteTimeStamp), 16);
                        if (lngTimeStamp > maxtime)
                            maxtime = lngTimeStamp;
                    }
                    string strCondition = "WHERE TimeStamp>" + maxtime.ToString();
                    //根据条件刷新内存数据库
                    DataSet ds = WebServicesLayer.GetCoagentByCondition(strCondition);
                    // Each fetched row replaces its cached copy by id: a single match is deleted,
                    // then the row is added again through ItemArray, because a DataRow can't be
                    // added to a second table.
                    foreach (DataRow dr in ds.Tables["Coagent"].Rows)
                    {
                        string keyvalue = dr["CoagentID"].ToString();
                        DataRow[] findrows;
                        findrows = frmMain.memoryDB.Tables["Coagent"].Select("CoagentID='"+keyvalue+"'");
                        if(findrows.Length==1)
                            findrows[0].Delete();
                        frmMain.memoryDB.Tables["Coagent"].Rows.Add(dr.ItemArray);
                    }
                    // AcceptChanges removes the deleted rows and marks the added ones unchanged
                    // before listeners are told the Coagent table changed.
                    frmMain.memoryDB.AcceptChanges();
                    frmMain.omdb.RaiseMemoryDBChanged("Coagent");

                    //提示新增还是结束
                    if ("N" == mode)
                    {
                        // Answering yes resets the form for another new entry and returns without
                        // closing; branch is kept, and the status goes back to "Normal".
                        if (System.Windows.Forms.DialogResult.Yes == Helper.MsgConfirm("Message.Save.Query"))
                        {
                            this.dsCoagent = new CoagentData();
                            DataRow drCY = dsCoagent.Tables["Coagent"].NewRow();
                            dsCoagent.Tables["Coagent"].Rows.Add(drCY);
                            this.UCCoagentStatus.Value = "Normal";
                            this.UCCreator.Value = frmMain.operatorID;
                            this.UDTECreateTime.Value = Helper.GetSysTime();
                            this.UCUpdateID.Value = frmMain.operatorID;
                            this.UDTEUpdateTime.Value = Helper.GetSysTime();                               
                            this.UTECoagentShort.Text = "";
                            this.UTECoagentNameCN.Text = "";
                            this.UTEAddressCN.Text = "";
                            this.UTEAddressEN.Text = "";
                            this.UTECoagentCustomAddressCN.Text = "";
                            this.UTEMemo.Text = "";
                            
                            //初始化联系人表
                            dsCoagentContact = new CoagentContactData();
                            LoadUGContact();
                            this.UTECoagentShort.Select();
                            return;
                        }
                        else
                        {
                            //转入修改模式，以便可以关闭
                            this.mode = "M";
                        }
                    }
                    else if ("M" == mode)
                        Helper.MsgInformation("Message.Save.OK");

                    // The id comes from the dataset returned by the service, which lets the caller
                    // find the saved record; "NP" saves reach here directly without the prompt.
                    this.id = Helper.GetDBString(this.dsCoagent.Tables["Coagent"].Rows[0]["CoagentID"]);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                WebServicesLayer.ReportException("Operator:" + frmMain.operatorID + ex.ToString());
                throw ex;
            }
        }
        #endregion
    }
}
