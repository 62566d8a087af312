/*
 * Declares a Windows Forms form derived from frmBaseMng, with its controls (text, date and numeric
 * editors, check boxes, combo boxes, grids, group boxes and a tab control) and its data fields
 * (DataRow, DataSet, a string and a boolean flag). The constructor only calls InitializeComponent.
 * Dispose releases the components container when disposal is explicit, then always hands off to
 * the base class. Many controls and data fields are public or protected, so other classes and
 * derived forms read and write them directly.
 */
namespace DormeVan.WinSysMng
{
    /// <summary>
    /// 合作伙伴信息管理窗口
    /// </summary>
	public partial class frmCoagentMng : DormeVan.WinMain.frmBaseMng
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGContact;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Public controls like this one can be read or changed by code outside the form. Making
		/// one private or renaming it breaks those callers.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentShort;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAgent;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsExpressCompany;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCustomsBroker;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCargo;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSpecial;
		private Infragistics.Win.Misc.UltraLabel ULCoagentStatus;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCInfo;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCarrier;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsTruck;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentNameEN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECoagentNameCN;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddressCN;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddressEN;
		private Infragistics.Win.Misc.UltraLabel ULBranch;

		private Infragistics.Win.UltraWinGrid.UltraGrid UGFactory;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGPort;
		private Infragistics.Win.Misc.UltraLabel ULCountry;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsShipper;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsConsignee;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGInterface;
		private Infragistics.Win.Misc.UltraLabel ULCoagentNameCN;
		private Infragistics.Win.Misc.UltraLabel ULAddressCN;
		private Infragistics.Win.Misc.UltraLabel ULAddressEN;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECreateTime;
		private Infragistics.Win.Misc.UltraLabel ultraLabel100;
		private Infragistics.Win.Misc.UltraLabel ultraLabel98;
        /// <summary>
        /// Protected buttons such as UBCheck, UTBToCustomer and UTBJoinCustomer can be reached by
        /// forms derived from this one, not only by this class.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton UBCheck;
		/// <summary>
		/// UCBranch is public while the other ComboBoxHz2Py fields (country, status, creator,
		/// updater, customer aside) are private. Only the public ones can be reached from outside
		/// the form.
		/// </summary>
		public LHHComLib.ComboBoxHz2Py UCBranch;
		private LHHComLib.ComboBoxHz2Py UCCountry;
		private LHHComLib.ComboBoxHz2Py UCCoagentStatus;
		private LHHComLib.ComboBoxHz2Py UCCreator;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private LHHComLib.ComboBoxHz2Py UCUpdateID;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEUpdateTime;

        /// <summary>
        /// Public and unset in the code here, so it stays null until some caller or member assigns
        /// it. Code reading it must allow for null.
        /// </summary>
        public string coagentTypeP;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEFSID;
	
		/// <summary>
		/// Both public rows start as null. Nothing in this class assigns them, so a caller must set
		/// them before any use that dereferences them.
		/// </summary>
		public System.Data.DataRow drCoagentP;
		public System.Data.DataRow drCoagentContactP;
		/// <summary>
		/// The customer row and every DataSet below start as null until assigned. Each must be
		/// filled before its tables or rows are read.
		/// </summary>
		private System.Data.DataRow drcustomer;
		private System.Data.DataSet dscustomer;
		private System.Data.DataSet dsCoagent;
		/// <summary>
		/// dsCoagentContact is the only public DataSet here, so outside code can reach it directly.
		/// The rest can be reached only from inside the class.
		/// </summary>
		public System.Data.DataSet dsCoagentContact;
		private System.Data.DataSet dsCoagentFactory;
		private System.Data.DataSet dsCoagentPort;
		private System.Data.DataSet dsCoagentInterface;
        private System.Data.DataSet dsCoagentBankAccount;
        private System.Data.DataSet dsCoagentSales;
		private System.Data.DataSet dsCoagentInvoiceHeader;


        /// <summary>
        /// Starts false on every new form instance. Nothing shown here ever sets it to true.
        /// </summary>
        private bool IsCoagentShortChecked = false;		





		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTERegion;
		private Infragistics.Win.Misc.UltraLabel ULRegion;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor UTEProductInfo;
		private Infragistics.Win.Misc.UltraLabel ULProductInfo;
		

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAddFactory;

		private System.Windows.Forms.GroupBox GBRole;

		/// <summary>
		/// A flow layout manager arranges the controls it manages by itself, so moving one by hand
		/// may be overridden when the layout runs again.
		/// </summary>
		private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCustomer;
		private System.Windows.Forms.GroupBox groupBox2;
		public LHHComLib.ComboBoxHz2Py UCCustomer;
        protected Infragistics.Win.Misc.UltraButton UTBToCustomer;
        protected Infragistics.Win.Misc.UltraButton UTBJoinCustomer;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGBankAccount;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCommission;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGCoagentInvoiceHeader;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsFromCustomer;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
		private System.Windows.Forms.GroupBox GBCreditInfo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private LHHComLib.ComboBoxHz2Py UCPayCondition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEContractCreditDays;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEContractExpDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContractNo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNECreditAmount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private System.Windows.Forms.Panel PNLPayCondition;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEPaySettleNoticeDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEPaySettleDays;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		public Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsWarehouse;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGCoagentSales;
        /// <summary>
        /// Starts as null. Dispose tests it before use, so a form whose components were never
        /// assigned can still be disposed without a NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		


		/// <summary>
		/// The only work is the InitializeComponent call. Code added to this constructor should go
		/// after that call if it relies on what the call sets up.
		/// </summary>
		public frmCoagentMng()
		{
			InitializeComponent();

		}

	
		/// <summary>
		/// disposing is true when Dispose() is called explicitly and false when called from a
		/// finalizer. Managed objects like the container are released only in the true case,
		/// because during finalization they may already be gone.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Without this check, disposing a form whose container was never assigned would
				// throw.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether disposing is true or false, and after the container is released, so the
			// base form always gets to clean up its own resources last.
			base.Dispose( disposing );
		}
	}
}
