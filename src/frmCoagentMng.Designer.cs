namespace DormeVan.WinSysMng
{
	public partial class frmCoagentMng : DormeVan.WinMain.frmBaseMng
	{

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentSalesID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorNameEN", 18);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentContactID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FuncDesc", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactName", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactPhone", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactFax", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEmail", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMsn", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentInvoiceHeaderID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBankAccountID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccountMoneyTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccountName", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccountNo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccountBank", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentFactoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FactoryName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FactoryAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactName");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactPhone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMobile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactFax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactEmail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContactMsn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentPortID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentInterfaceID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterfaceTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterfaceURL", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterfaceApplySN", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InterfaceStatusID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAreaID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerTypeID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLevelTypeID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerShort", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerWebSite", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerAddress", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerPost", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerDesc", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerContact", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerTel", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerFax", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerEmail", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsDesc", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POLDesc", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PODDesc", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionDesc", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierDesc", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitItemDesc", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherDesc", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SaleID", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SNextCallTime", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerStatusID", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AgentID", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerNameEN", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerStageID", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCustomerPrincipal", 32);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrincipalJob", 33);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrincipalDesc", 34);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SLastCallTime", 35);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 14);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCoagentMng));
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116__ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGCoagentSales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UDTECreateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTEUpdateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UCUpdateID = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCreator = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UTEAddressEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULAddressEN = new Infragistics.Win.Misc.UltraLabel();
            this.UTEAddressCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULAddressCN = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEFSID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGContact = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.GBCreditInfo = new System.Windows.Forms.GroupBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPayCondition = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEContractCreditDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UDTEContractExpDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEContractNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UNECreditAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.PNLPayCondition = new System.Windows.Forms.Panel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEPaySettleNoticeDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEPaySettleDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGCoagentInvoiceHeader = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGBankAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGFactory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGPort = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGInterface = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UTECoagentNameEN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEProductInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCCustomer = new LHHComLib.ComboBoxHz2Py();
            this.UCEIsFromCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UTERegion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULRegion = new Infragistics.Win.Misc.UltraLabel();
            this.UCCountry = new LHHComLib.ComboBoxHz2Py();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UTECoagentShort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECoagentNameCN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULCoagentNameCN = new Infragistics.Win.Misc.UltraLabel();
            this.ULBranch = new Infragistics.Win.Misc.UltraLabel();
            this.ULCountry = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsAddFactory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UBCheck = new Infragistics.Win.Misc.UltraButton();
            this.ULProductInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ULCoagentStatus = new Infragistics.Win.Misc.UltraLabel();
            this.UTCInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UCEIsAgent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.GBRole = new System.Windows.Forms.GroupBox();
            this.UCEIsCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsShipper = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsConsignee = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsCarrier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsCargo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsCustomsBroker = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsTruck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsExpressCompany = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsCommission = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsSpecial = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCCoagentStatus = new LHHComLib.ComboBoxHz2Py();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UTBToCustomer = new Infragistics.Win.Misc.UltraButton();
            this.UTBJoinCustomer = new Infragistics.Win.Misc.UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGCoagentSales)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEUpdateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCUpdateID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressCN)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGContact)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            this.GBCreditInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCPayCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEContractCreditDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEContractExpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).BeginInit();
            this.PNLPayCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEPaySettleNoticeDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEPaySettleDays)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGCoagentInvoiceHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGBankAccount)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGFactory)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGPort)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGInterface)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameEN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEProductInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).BeginInit();
            this.UTCInfo.SuspendLayout();
            this.GBRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Enabled = false;
            this.UBSave.Location = new System.Drawing.Point(637, 7);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(718, 7);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.UGCoagentSales);
            this.ultraTabPageControl1.Controls.Add(this.groupBox4);
            this.ultraTabPageControl1.Controls.Add(this.groupBox5);
            this.ultraTabPageControl1.Controls.Add(this.groupBox3);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(774, 233);
            // 
            // UGCoagentSales
            // 
            this.UGCoagentSales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn2.Width = 130;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn14,
            ultraGridColumn15});
            this.UGCoagentSales.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGCoagentSales.Location = new System.Drawing.Point(592, 9);
            this.UGCoagentSales.Name = "UGCoagentSales";
            this.UGCoagentSales.Size = new System.Drawing.Size(168, 163);
            this.UGCoagentSales.TabIndex = 2;
            this.UGCoagentSales.Text = "业务员";
            this.UGCoagentSales.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGCoagentSales_InitializeLayout);
            this.UGCoagentSales.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGCoagentSales_AfterRowInsert);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UDTECreateTime);
            this.groupBox4.Controls.Add(this.UDTEUpdateTime);
            this.groupBox4.Controls.Add(this.ultraLabel4);
            this.groupBox4.Controls.Add(this.UCUpdateID);
            this.groupBox4.Controls.Add(this.ultraLabel2);
            this.groupBox4.Controls.Add(this.UCCreator);
            this.groupBox4.Controls.Add(this.ultraLabel100);
            this.groupBox4.Controls.Add(this.ultraLabel98);
            this.groupBox4.Location = new System.Drawing.Point(6, 182);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(754, 44);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通用信息";
            // 
            // UDTECreateTime
            // 
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.UDTECreateTime.Appearance = appearance2;
            this.UDTECreateTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTECreateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTECreateTime.Location = new System.Drawing.Point(254, 15);
            this.UDTECreateTime.Name = "UDTECreateTime";
            this.UDTECreateTime.ReadOnly = true;
            this.UDTECreateTime.Size = new System.Drawing.Size(118, 23);
            this.UDTECreateTime.TabIndex = 2;
            this.UDTECreateTime.TabStop = false;
            this.UDTECreateTime.Tag = "";
            this.UDTECreateTime.Value = null;
            // 
            // UDTEUpdateTime
            // 
            appearance11.FontData.Name = "Microsoft Sans Serif";
            this.UDTEUpdateTime.Appearance = appearance11;
            this.UDTEUpdateTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEUpdateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEUpdateTime.Location = new System.Drawing.Point(620, 15);
            this.UDTEUpdateTime.Name = "UDTEUpdateTime";
            this.UDTEUpdateTime.ReadOnly = true;
            this.UDTEUpdateTime.Size = new System.Drawing.Size(118, 23);
            this.UDTEUpdateTime.TabIndex = 4;
            this.UDTEUpdateTime.TabStop = false;
            this.UDTEUpdateTime.Tag = "";
            this.UDTEUpdateTime.Value = null;
            // 
            // ultraLabel4
            // 
            appearance46.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance46;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel4.Location = new System.Drawing.Point(560, 14);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel4.TabIndex = 82;
            this.ultraLabel4.Text = "修改时间：";
            // 
            // UCUpdateID
            // 
            this.UCUpdateID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCUpdateID.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn3.Header.Caption = "操作员简码";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "分公司简码";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "操作员姓名";
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.Width = 86;
            ultraGridColumn29.Header.VisiblePosition = 7;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 8;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 9;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 10;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 11;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 12;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 13;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 14;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 15;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 16;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 17;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 18;
            ultraGridColumn40.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn16,
            ultraGridColumn17,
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
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCUpdateID.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCUpdateID.DisplayMember = "";
            this.UCUpdateID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCUpdateID.Location = new System.Drawing.Point(444, 16);
            this.UCUpdateID.Name = "UCUpdateID";
            this.UCUpdateID.ReadOnly = true;
            this.UCUpdateID.Size = new System.Drawing.Size(104, 21);
            this.UCUpdateID.TabIndex = 3;
            this.UCUpdateID.ValueMember = "";
            // 
            // ultraLabel2
            // 
            appearance47.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance47;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel2.Location = new System.Drawing.Point(396, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel2.TabIndex = 80;
            this.ultraLabel2.Text = "修改人：";
            // 
            // UCCreator
            // 
            this.UCCreator.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCCreator.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn5.Header.Caption = "操作员简码";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "分公司简码";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 5;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.Caption = "操作员姓名";
            ultraGridColumn46.Header.VisiblePosition = 6;
            ultraGridColumn46.Width = 86;
            ultraGridColumn47.Header.VisiblePosition = 7;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 8;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 9;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 10;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 11;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 12;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 13;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 14;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 15;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 16;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 17;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 18;
            ultraGridColumn82.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn57,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn64,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn82});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCCreator.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCCreator.DisplayMember = "";
            this.UCCreator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCreator.Location = new System.Drawing.Point(78, 16);
            this.UCCreator.Name = "UCCreator";
            this.UCCreator.ReadOnly = true;
            this.UCCreator.Size = new System.Drawing.Size(104, 21);
            this.UCCreator.TabIndex = 1;
            this.UCCreator.ValueMember = "";
            // 
            // ultraLabel100
            // 
            appearance48.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel100.Appearance = appearance48;
            this.ultraLabel100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel100.Location = new System.Drawing.Point(28, 16);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel100.TabIndex = 78;
            this.ultraLabel100.Text = "录入人：";
            // 
            // ultraLabel98
            // 
            appearance49.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel98.Appearance = appearance49;
            this.ultraLabel98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel98.Location = new System.Drawing.Point(195, 14);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel98.TabIndex = 77;
            this.ultraLabel98.Text = "录入时间：";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.UTEAddressEN);
            this.groupBox5.Controls.Add(this.ULAddressEN);
            this.groupBox5.Controls.Add(this.UTEAddressCN);
            this.groupBox5.Controls.Add(this.ULAddressCN);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox5.Location = new System.Drawing.Point(8, 76);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(576, 96);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "地址信息";
            // 
            // UTEAddressEN
            // 
            appearance50.FontData.BoldAsString = "False";
            appearance50.FontData.ItalicAsString = "False";
            appearance50.FontData.Name = "Microsoft Sans Serif";
            appearance50.FontData.SizeInPoints = 8F;
            appearance50.FontData.StrikeoutAsString = "False";
            appearance50.FontData.UnderlineAsString = "False";
            this.UTEAddressEN.Appearance = appearance50;
            this.UTEAddressEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEAddressEN.Location = new System.Drawing.Point(72, 56);
            this.UTEAddressEN.Name = "UTEAddressEN";
            this.UTEAddressEN.Size = new System.Drawing.Size(484, 21);
            this.UTEAddressEN.TabIndex = 1;
            // 
            // ULAddressEN
            // 
            appearance51.ForeColor = System.Drawing.Color.Blue;
            appearance51.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULAddressEN.Appearance = appearance51;
            this.ULAddressEN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ULAddressEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULAddressEN.HotTracking = true;
            this.ULAddressEN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULAddressEN.Location = new System.Drawing.Point(10, 56);
            this.ULAddressEN.Name = "ULAddressEN";
            this.ULAddressEN.Size = new System.Drawing.Size(96, 21);
            this.ULAddressEN.TabIndex = 74;
            this.ULAddressEN.Text = "英文地址：";
            this.ULAddressEN.Click += new System.EventHandler(this.ULAddressEN_Click);
            // 
            // UTEAddressCN
            // 
            appearance52.FontData.BoldAsString = "False";
            appearance52.FontData.ItalicAsString = "False";
            appearance52.FontData.Name = "Microsoft Sans Serif";
            appearance52.FontData.SizeInPoints = 8F;
            appearance52.FontData.StrikeoutAsString = "False";
            appearance52.FontData.UnderlineAsString = "False";
            this.UTEAddressCN.Appearance = appearance52;
            this.UTEAddressCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEAddressCN.Location = new System.Drawing.Point(72, 24);
            this.UTEAddressCN.Name = "UTEAddressCN";
            this.UTEAddressCN.Size = new System.Drawing.Size(484, 21);
            this.UTEAddressCN.TabIndex = 0;
            // 
            // ULAddressCN
            // 
            appearance58.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULAddressCN.Appearance = appearance58;
            this.ULAddressCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULAddressCN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULAddressCN.Location = new System.Drawing.Point(10, 24);
            this.ULAddressCN.Name = "ULAddressCN";
            this.ULAddressCN.Size = new System.Drawing.Size(96, 21);
            this.ULAddressCN.TabIndex = 70;
            this.ULAddressCN.Text = "中文地址：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultraLabel16);
            this.groupBox3.Controls.Add(this.UTEFSID);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.groupBox3.Location = new System.Drawing.Point(8, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(576, 64);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "财务信息";
            // 
            // ultraLabel16
            // 
            appearance65.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance65;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel16.Location = new System.Drawing.Point(244, 24);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(320, 21);
            this.ultraLabel16.TabIndex = 75;
            this.ultraLabel16.Text = "说明：财务系统对应的代码";
            // 
            // UTEFSID
            // 
            appearance66.FontData.BoldAsString = "False";
            appearance66.FontData.ItalicAsString = "False";
            appearance66.FontData.Name = "Microsoft Sans Serif";
            appearance66.FontData.StrikeoutAsString = "False";
            appearance66.FontData.UnderlineAsString = "False";
            this.UTEFSID.Appearance = appearance66;
            this.UTEFSID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEFSID.Location = new System.Drawing.Point(72, 24);
            this.UTEFSID.Name = "UTEFSID";
            this.UTEFSID.Size = new System.Drawing.Size(168, 21);
            this.UTEFSID.TabIndex = 2;
            this.UTEFSID.Leave += new System.EventHandler(this.UTEFSID_Leave);
            // 
            // ultraLabel5
            // 
            appearance67.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance67;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 24);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel5.TabIndex = 74;
            this.ultraLabel5.Text = "财务代码：";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.UGContact);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(774, 233);
            // 
            // UGContact
            // 
            this.UGContact.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn50.DataType = typeof(bool);
            ultraGridColumn50.Header.Caption = "默认";
            ultraGridColumn50.Header.VisiblePosition = 2;
            ultraGridColumn50.Width = 28;
            ultraGridColumn51.Header.Caption = "职务";
            ultraGridColumn51.Header.VisiblePosition = 3;
            ultraGridColumn51.Width = 67;
            ultraGridColumn52.Header.Caption = "联系人";
            ultraGridColumn52.Header.VisiblePosition = 4;
            ultraGridColumn52.Width = 79;
            ultraGridColumn53.Header.Caption = "电话";
            ultraGridColumn53.Header.VisiblePosition = 5;
            ultraGridColumn53.Width = 91;
            ultraGridColumn54.Header.Caption = "传真";
            ultraGridColumn54.Header.VisiblePosition = 6;
            ultraGridColumn54.Width = 87;
            ultraGridColumn55.Header.Caption = "手机";
            ultraGridColumn55.Header.VisiblePosition = 7;
            ultraGridColumn55.Width = 86;
            ultraGridColumn62.Header.Caption = "邮箱";
            ultraGridColumn62.Header.VisiblePosition = 8;
            ultraGridColumn63.Header.Caption = "MSN";
            ultraGridColumn63.Header.VisiblePosition = 9;
            ultraGridColumn63.Width = 83;
            ultraGridColumn65.Header.Caption = "备注";
            ultraGridColumn65.Header.VisiblePosition = 10;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn19,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn65});
            this.UGContact.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UGContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGContact.Location = new System.Drawing.Point(7, 9);
            this.UGContact.Name = "UGContact";
            this.UGContact.Size = new System.Drawing.Size(753, 215);
            this.UGContact.TabIndex = 0;
            this.UGContact.Text = "ultraGrid1";
            this.UGContact.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGContact_InitializeLayout);
            this.UGContact.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGContact_AfterRowInsert);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.GBCreditInfo);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(774, 233);
            // 
            // GBCreditInfo
            // 
            this.GBCreditInfo.Controls.Add(this.ultraLabel17);
            this.GBCreditInfo.Controls.Add(this.ultraLabel15);
            this.GBCreditInfo.Controls.Add(this.UCPayCondition);
            this.GBCreditInfo.Controls.Add(this.ultraLabel6);
            this.GBCreditInfo.Controls.Add(this.UNEContractCreditDays);
            this.GBCreditInfo.Controls.Add(this.UDTEContractExpDate);
            this.GBCreditInfo.Controls.Add(this.ultraLabel1);
            this.GBCreditInfo.Controls.Add(this.UTEContractNo);
            this.GBCreditInfo.Controls.Add(this.ultraLabel3);
            this.GBCreditInfo.Controls.Add(this.ultraLabel11);
            this.GBCreditInfo.Controls.Add(this.UNECreditAmount);
            this.GBCreditInfo.Controls.Add(this.ultraLabel7);
            this.GBCreditInfo.Controls.Add(this.PNLPayCondition);
            this.GBCreditInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GBCreditInfo.Location = new System.Drawing.Point(12, 8);
            this.GBCreditInfo.Name = "GBCreditInfo";
            this.GBCreditInfo.Size = new System.Drawing.Size(748, 216);
            this.GBCreditInfo.TabIndex = 0;
            this.GBCreditInfo.TabStop = false;
            this.GBCreditInfo.Text = "信用控制信息";
            // 
            // ultraLabel17
            // 
            appearance53.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel17.Appearance = appearance53;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel17.Location = new System.Drawing.Point(216, 81);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(392, 21);
            this.ultraLabel17.TabIndex = 90;
            this.ultraLabel17.Text = "说明：指合作伙伴允许欠费时长,欠费时长超过该值会有相应的提醒!";
            // 
            // ultraLabel15
            // 
            appearance59.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance59;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel15.Location = new System.Drawing.Point(216, 32);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(392, 21);
            this.ultraLabel15.TabIndex = 89;
            this.ultraLabel15.Text = "说明：指合作伙伴允许欠费金额,欠费金额超过该值会有相应的提醒!";
            // 
            // UCPayCondition
            // 
            this.UCPayCondition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCPayCondition.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 96;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 96;
            ultraGridColumn105.Header.VisiblePosition = 3;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn105.Width = 96;
            ultraGridColumn114.Header.VisiblePosition = 4;
            ultraGridColumn114.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn105,
            ultraGridColumn114});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCPayCondition.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCPayCondition.DisplayMember = "";
            this.UCPayCondition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPayCondition.Location = new System.Drawing.Point(108, 130);
            this.UCPayCondition.Name = "UCPayCondition";
            this.UCPayCondition.Size = new System.Drawing.Size(104, 21);
            this.UCPayCondition.TabIndex = 2;
            this.UCPayCondition.ValueMember = "";
            this.UCPayCondition.ValueChanged += new System.EventHandler(this.UCPayCondition_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance60.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance60;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(46, 130);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel6.TabIndex = 86;
            this.ultraLabel6.Text = "付款条件：";
            // 
            // UNEContractCreditDays
            // 
            this.UNEContractCreditDays.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEContractCreditDays.Location = new System.Drawing.Point(108, 81);
            this.UNEContractCreditDays.MaskInput = "nnnnn";
            this.UNEContractCreditDays.Name = "UNEContractCreditDays";
            this.UNEContractCreditDays.Nullable = true;
            this.UNEContractCreditDays.Size = new System.Drawing.Size(104, 21);
            this.UNEContractCreditDays.TabIndex = 1;
            this.UNEContractCreditDays.Click += new System.EventHandler(this.UNEContractCreditDays_Enter);
            this.UNEContractCreditDays.Enter += new System.EventHandler(this.UNEContractCreditDays_Click);
            // 
            // UDTEContractExpDate
            // 
            appearance68.FontData.Name = "Microsoft Sans Serif";
            this.UDTEContractExpDate.Appearance = appearance68;
            this.UDTEContractExpDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEContractExpDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEContractExpDate.Location = new System.Drawing.Point(308, 179);
            this.UDTEContractExpDate.Name = "UDTEContractExpDate";
            this.UDTEContractExpDate.Size = new System.Drawing.Size(108, 21);
            this.UDTEContractExpDate.TabIndex = 5;
            this.UDTEContractExpDate.Tag = "";
            this.UDTEContractExpDate.Value = null;
            // 
            // ultraLabel1
            // 
            appearance69.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance69;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel1.Location = new System.Drawing.Point(248, 177);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(87, 24);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "失效时间：";
            // 
            // UTEContractNo
            // 
            appearance70.FontData.BoldAsString = "False";
            appearance70.FontData.ItalicAsString = "False";
            appearance70.FontData.Name = "Microsoft Sans Serif";
            appearance70.FontData.SizeInPoints = 8F;
            appearance70.FontData.StrikeoutAsString = "False";
            appearance70.FontData.UnderlineAsString = "False";
            this.UTEContractNo.Appearance = appearance70;
            this.UTEContractNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEContractNo.Location = new System.Drawing.Point(108, 179);
            this.UTEContractNo.Name = "UTEContractNo";
            this.UTEContractNo.Size = new System.Drawing.Size(104, 21);
            this.UTEContractNo.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance71.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance71;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(47, 179);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel3.TabIndex = 70;
            this.ultraLabel3.Text = "合同编号：";
            // 
            // ultraLabel11
            // 
            appearance77.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance77;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel11.Location = new System.Drawing.Point(19, 81);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel11.TabIndex = 81;
            this.ultraLabel11.Text = "付款期限 ( 天 )：";
            // 
            // UNECreditAmount
            // 
            this.UNECreditAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNECreditAmount.Location = new System.Drawing.Point(108, 32);
            this.UNECreditAmount.Name = "UNECreditAmount";
            this.UNECreditAmount.Nullable = true;
            this.UNECreditAmount.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNECreditAmount.Size = new System.Drawing.Size(104, 21);
            this.UNECreditAmount.TabIndex = 0;
            this.UNECreditAmount.Click += new System.EventHandler(this.UNECreditAmount_Click);
            this.UNECreditAmount.Enter += new System.EventHandler(this.UNECreditAmount_Enter);
            // 
            // ultraLabel7
            // 
            appearance85.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance85;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel7.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel7.TabIndex = 85;
            this.ultraLabel7.Text = "信用额度(RMB)：";
            // 
            // PNLPayCondition
            // 
            this.PNLPayCondition.Controls.Add(this.ultraLabel14);
            this.PNLPayCondition.Controls.Add(this.UNEPaySettleNoticeDays);
            this.PNLPayCondition.Controls.Add(this.ultraLabel12);
            this.PNLPayCondition.Controls.Add(this.UNEPaySettleDays);
            this.PNLPayCondition.Controls.Add(this.ultraLabel13);
            this.PNLPayCondition.Location = new System.Drawing.Point(216, 127);
            this.PNLPayCondition.Name = "PNLPayCondition";
            this.PNLPayCondition.Size = new System.Drawing.Size(383, 26);
            this.PNLPayCondition.TabIndex = 3;
            this.PNLPayCondition.Visible = false;
            // 
            // ultraLabel14
            // 
            appearance89.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance89;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel14.Location = new System.Drawing.Point(196, 3);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel14.TabIndex = 3;
            this.ultraLabel14.Text = "天提醒";
            // 
            // UNEPaySettleNoticeDays
            // 
            this.UNEPaySettleNoticeDays.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEPaySettleNoticeDays.Location = new System.Drawing.Point(144, 3);
            this.UNEPaySettleNoticeDays.MaskInput = "nn";
            this.UNEPaySettleNoticeDays.Name = "UNEPaySettleNoticeDays";
            this.UNEPaySettleNoticeDays.Nullable = true;
            this.UNEPaySettleNoticeDays.Size = new System.Drawing.Size(51, 21);
            this.UNEPaySettleNoticeDays.TabIndex = 1;
            this.UNEPaySettleNoticeDays.Value = 3;
            this.UNEPaySettleNoticeDays.Click += new System.EventHandler(this.UNEPaySettleNoticeDays_Click);
            this.UNEPaySettleNoticeDays.Enter += new System.EventHandler(this.UNEPaySettleNoticeDays_Enter);
            // 
            // ultraLabel12
            // 
            appearance81.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance81;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel12.Location = new System.Drawing.Point(56, 3);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel12.TabIndex = 1;
            this.ultraLabel12.Text = "天结款";
            // 
            // UNEPaySettleDays
            // 
            this.UNEPaySettleDays.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEPaySettleDays.Location = new System.Drawing.Point(4, 3);
            this.UNEPaySettleDays.MaskInput = "nnn";
            this.UNEPaySettleDays.Name = "UNEPaySettleDays";
            this.UNEPaySettleDays.Nullable = true;
            this.UNEPaySettleDays.Size = new System.Drawing.Size(51, 21);
            this.UNEPaySettleDays.TabIndex = 0;
            this.UNEPaySettleDays.Click += new System.EventHandler(this.UNEPaySettleDays_Click);
            this.UNEPaySettleDays.Enter += new System.EventHandler(this.UNEPaySettleDays_Enter);
            // 
            // ultraLabel13
            // 
            appearance83.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance83;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel13.Location = new System.Drawing.Point(116, 3);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(32, 21);
            this.ultraLabel13.TabIndex = 84;
            this.ultraLabel13.Text = "提前";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.UGCoagentInvoiceHeader);
            this.ultraTabPageControl7.Controls.Add(this.UGBankAccount);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(774, 233);
            // 
            // UGCoagentInvoiceHeader
            // 
            this.UGCoagentInvoiceHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 1;
            ultraGridColumn68.Width = 160;
            ultraGridColumn69.Header.VisiblePosition = 2;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 3;
            ultraGridColumn70.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            this.UGCoagentInvoiceHeader.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.UGCoagentInvoiceHeader.Location = new System.Drawing.Point(9, 12);
            this.UGCoagentInvoiceHeader.Name = "UGCoagentInvoiceHeader";
            this.UGCoagentInvoiceHeader.Size = new System.Drawing.Size(191, 212);
            this.UGCoagentInvoiceHeader.TabIndex = 11;
            this.UGCoagentInvoiceHeader.Text = "税票抬头";
            this.UGCoagentInvoiceHeader.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGCoagentInvoiceHeader_AfterRowInsert);
            // 
            // UGBankAccount
            // 
            this.UGBankAccount.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "币种";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Width = 51;
            ultraGridColumn25.Header.Caption = "户名";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 94;
            ultraGridColumn71.Header.Caption = "帐号";
            ultraGridColumn71.Header.VisiblePosition = 4;
            ultraGridColumn71.Width = 108;
            ultraGridColumn75.Header.Caption = "开户银行";
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn75.Width = 102;
            ultraGridColumn76.Header.Caption = "备注";
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn76.Width = 108;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn71,
            ultraGridColumn75,
            ultraGridColumn76});
            this.UGBankAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.UGBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGBankAccount.Location = new System.Drawing.Point(200, 12);
            this.UGBankAccount.Name = "UGBankAccount";
            this.UGBankAccount.Size = new System.Drawing.Size(560, 212);
            this.UGBankAccount.TabIndex = 1;
            this.UGBankAccount.Text = "银行帐户";
            this.UGBankAccount.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGBankAccount_InitializeLayout);
            this.UGBankAccount.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGBankAccount_AfterRowInsert);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.UGFactory);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(774, 233);
            // 
            // UGFactory
            // 
            this.UGFactory.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn43.Header.Caption = "工厂名称";
            ultraGridColumn43.Header.VisiblePosition = 2;
            ultraGridColumn72.Header.Caption = "工厂地址";
            ultraGridColumn72.Header.VisiblePosition = 3;
            appearance91.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn77.CellAppearance = appearance91;
            ultraGridColumn77.Header.Caption = "联系人";
            ultraGridColumn77.Header.VisiblePosition = 4;
            ultraGridColumn77.Width = 62;
            ultraGridColumn84.Header.Caption = "电话";
            ultraGridColumn84.Header.VisiblePosition = 5;
            ultraGridColumn138.Header.Caption = "手机";
            ultraGridColumn138.Header.VisiblePosition = 6;
            ultraGridColumn139.Header.Caption = "传真";
            ultraGridColumn139.Header.VisiblePosition = 7;
            ultraGridColumn140.Header.Caption = "Email";
            ultraGridColumn140.Header.VisiblePosition = 8;
            ultraGridColumn141.Header.Caption = "MSN";
            ultraGridColumn141.Header.VisiblePosition = 9;
            ultraGridColumn116.Header.Caption = "备注";
            ultraGridColumn116.Header.VisiblePosition = 10;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn21,
            ultraGridColumn43,
            ultraGridColumn72,
            ultraGridColumn77,
            ultraGridColumn84,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn116});
            this.UGFactory.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.UGFactory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGFactory.Location = new System.Drawing.Point(8, 9);
            this.UGFactory.Name = "UGFactory";
            this.UGFactory.Size = new System.Drawing.Size(752, 215);
            this.UGFactory.TabIndex = 1;
            this.UGFactory.Text = "ultraGrid1";
            this.UGFactory.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGFactory_AfterRowInsert);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.UGPort);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(774, 233);
            // 
            // UGPort
            // 
            this.UGPort.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridColumn56.Header.Caption = "港口标识";
            ultraGridColumn56.Header.VisiblePosition = 0;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn58.Header.Caption = "合作伙伴标识";
            ultraGridColumn58.Header.VisiblePosition = 1;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn66.Header.Caption = "港口名称";
            ultraGridColumn66.Header.VisiblePosition = 2;
            ultraGridColumn66.NullText = "E";
            ultraGridColumn66.Width = 148;
            ultraGridColumn73.Header.Caption = "备注";
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn73.Width = 319;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn56,
            ultraGridColumn58,
            ultraGridColumn66,
            ultraGridColumn73});
            ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
            this.UGPort.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.UGPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGPort.Location = new System.Drawing.Point(10, 11);
            this.UGPort.Name = "UGPort";
            this.UGPort.Size = new System.Drawing.Size(746, 213);
            this.UGPort.TabIndex = 1;
            this.UGPort.Text = "ultraGrid1";
            this.UGPort.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGPort_InitializeLayout);
            this.UGPort.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGPort_AfterRowInsert);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.UGInterface);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(774, 233);
            // 
            // UGInterface
            // 
            ultraGridColumn112.Header.VisiblePosition = 0;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 1;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn115.Header.Caption = "接口类型";
            ultraGridColumn115.Header.VisiblePosition = 2;
            ultraGridColumn115.Width = 52;
            ultraGridColumn117.Header.Caption = "接口地址";
            ultraGridColumn117.Header.VisiblePosition = 3;
            ultraGridColumn118.Header.Caption = "接口申请序列";
            ultraGridColumn118.Header.VisiblePosition = 4;
            ultraGridColumn118.Width = 123;
            ultraGridColumn119.Header.Caption = "接口状态";
            ultraGridColumn119.Header.VisiblePosition = 5;
            ultraGridColumn119.Width = 71;
            ultraGridColumn120.Header.Caption = "备注";
            ultraGridColumn120.Header.VisiblePosition = 6;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn115,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
            this.UGInterface.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.UGInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UGInterface.Location = new System.Drawing.Point(10, 13);
            this.UGInterface.Name = "UGInterface";
            this.UGInterface.Size = new System.Drawing.Size(750, 211);
            this.UGInterface.TabIndex = 2;
            this.UGInterface.Text = "ultraGrid1";
            this.UGInterface.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGInterface_InitializeLayout);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.UTEMemo);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(774, 233);
            // 
            // UTEMemo
            // 
            this.UTEMemo.AcceptsReturn = true;
            appearance92.FontData.BoldAsString = "False";
            appearance92.FontData.ItalicAsString = "False";
            appearance92.FontData.Name = "宋体";
            appearance92.FontData.SizeInPoints = 9F;
            appearance92.FontData.StrikeoutAsString = "False";
            appearance92.FontData.UnderlineAsString = "False";
            this.UTEMemo.Appearance = appearance92;
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMemo.Location = new System.Drawing.Point(10, 16);
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(750, 207);
            this.UTEMemo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UTECoagentNameEN);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.UTEProductInfo);
            this.groupBox1.Controls.Add(this.UCCustomer);
            this.groupBox1.Controls.Add(this.UCEIsFromCustomer);
            this.groupBox1.Controls.Add(this.UTERegion);
            this.groupBox1.Controls.Add(this.ULRegion);
            this.groupBox1.Controls.Add(this.UCCountry);
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.UTECoagentShort);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.UTECoagentNameCN);
            this.groupBox1.Controls.Add(this.ULCoagentNameCN);
            this.groupBox1.Controls.Add(this.ULBranch);
            this.groupBox1.Controls.Add(this.ULCountry);
            this.groupBox1.Controls.Add(this.UCEIsAddFactory);
            this.groupBox1.Controls.Add(this.UBCheck);
            this.groupBox1.Controls.Add(this.ULProductInfo);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(8, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 132);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // UTECoagentNameEN
            // 
            appearance93.FontData.BoldAsString = "False";
            appearance93.FontData.ItalicAsString = "False";
            appearance93.FontData.Name = "Microsoft Sans Serif";
            appearance93.FontData.SizeInPoints = 8F;
            appearance93.FontData.StrikeoutAsString = "False";
            appearance93.FontData.UnderlineAsString = "False";
            this.UTECoagentNameEN.Appearance = appearance93;
            this.UTECoagentNameEN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTECoagentNameEN.Location = new System.Drawing.Point(424, 104);
            this.UTECoagentNameEN.Name = "UTECoagentNameEN";
            this.UTECoagentNameEN.Size = new System.Drawing.Size(316, 21);
            this.UTECoagentNameEN.TabIndex = 8;
            // 
            // ultraLabel10
            // 
            appearance94.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance94;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel10.Location = new System.Drawing.Point(364, 104);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel10.TabIndex = 80;
            this.ultraLabel10.Text = "英文名称：";
            // 
            // ultraLabel9
            // 
            appearance95.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance95;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel9.Location = new System.Drawing.Point(364, 20);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(372, 21);
            this.ultraLabel9.TabIndex = 79;
            this.ultraLabel9.Text = "<--（客户转合作伙伴时勾选）";
            // 
            // UTEProductInfo
            // 
            appearance96.FontData.BoldAsString = "False";
            appearance96.FontData.ItalicAsString = "False";
            appearance96.FontData.Name = "Microsoft Sans Serif";
            appearance96.FontData.StrikeoutAsString = "False";
            appearance96.FontData.UnderlineAsString = "False";
            this.UTEProductInfo.Appearance = appearance96;
            this.UTEProductInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEProductInfo.Location = new System.Drawing.Point(108, 76);
            this.UTEProductInfo.Name = "UTEProductInfo";
            this.UTEProductInfo.Size = new System.Drawing.Size(232, 23);
            this.UTEProductInfo.TabIndex = 6;
            // 
            // UCCustomer
            // 
            this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn67.Header.VisiblePosition = 0;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn79_.Header.VisiblePosition = 2;
            ultraGridColumn79_.Hidden = true;
            ultraGridColumn80_.Header.VisiblePosition = 3;
            ultraGridColumn80_.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 4;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn83.Header.Caption = "简称";
            ultraGridColumn83.Header.VisiblePosition = 5;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn85.Header.Caption = "全称";
            ultraGridColumn85.Header.VisiblePosition = 6;
            ultraGridColumn85.Width = 232;
            ultraGridColumn87.Header.VisiblePosition = 7;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 8;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 9;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 10;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 11;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 12;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 13;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 14;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 15;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 16;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 17;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 18;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 19;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 20;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 21;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 22;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 23;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 24;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 25;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 26;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 27;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 28;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn41_.Header.Caption = "代理人";
            ultraGridColumn41_.Header.VisiblePosition = 29;
            ultraGridColumn41_.Hidden = true;
            ultraGridColumn42_.Header.Caption = "客户英文名";
            ultraGridColumn42_.Header.VisiblePosition = 30;
            ultraGridColumn43_.Header.VisiblePosition = 31;
            ultraGridColumn43_.Hidden = true;
            ultraGridColumn71_.Header.VisiblePosition = 32;
            ultraGridColumn71_.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 33;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 34;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 35;
            ultraGridColumn106.Hidden = true;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn67,
            ultraGridColumn74,
            ultraGridColumn79_,
            ultraGridColumn80_,
            ultraGridColumn81,
            ultraGridColumn83,
            ultraGridColumn85,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn41_,
            ultraGridColumn42_,
            ultraGridColumn43_,
            ultraGridColumn71_,
            ultraGridColumn86,
            ultraGridColumn89,
            ultraGridColumn106});
            ultraGridBand11.SummaryFooterCaption = "Grand Summaries";
            this.UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.UCCustomer.DisplayMember = "";
            this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCustomer.Location = new System.Drawing.Point(108, 20);
            this.UCCustomer.Name = "UCCustomer";
            this.UCCustomer.Size = new System.Drawing.Size(232, 21);
            this.UCCustomer.TabIndex = 76;
            this.UCCustomer.ValueMember = "";
            this.UCCustomer.ValueChanged += new System.EventHandler(this.UCCustomer_ValueChanged);
            // 
            // UCEIsFromCustomer
            // 
            this.UCEIsFromCustomer.Location = new System.Drawing.Point(24, 20);
            this.UCEIsFromCustomer.Name = "UCEIsFromCustomer";
            this.UCEIsFromCustomer.Size = new System.Drawing.Size(88, 20);
            this.UCEIsFromCustomer.TabIndex = 78;
            this.UCEIsFromCustomer.Text = "搜索客户：";
            this.UCEIsFromCustomer.CheckedChanged += new System.EventHandler(this.UCEIsFromCustomer_CheckedChanged);
            // 
            // UTERegion
            // 
            appearance32.FontData.BoldAsString = "False";
            appearance32.FontData.ItalicAsString = "False";
            appearance32.FontData.Name = "Microsoft Sans Serif";
            appearance32.FontData.StrikeoutAsString = "False";
            appearance32.FontData.UnderlineAsString = "False";
            this.UTERegion.Appearance = appearance32;
            this.UTERegion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTERegion.Location = new System.Drawing.Point(544, 76);
            this.UTERegion.Name = "UTERegion";
            this.UTERegion.Size = new System.Drawing.Size(92, 23);
            this.UTERegion.TabIndex = 3;
            // 
            // ULRegion
            // 
            appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULRegion.Appearance = appearance33;
            this.ULRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULRegion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULRegion.Location = new System.Drawing.Point(508, 76);
            this.ULRegion.Name = "ULRegion";
            this.ULRegion.Size = new System.Drawing.Size(44, 21);
            this.ULRegion.TabIndex = 74;
            this.ULRegion.Text = "区域：";
            // 
            // UCCountry
            // 
            this.UCCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCCountry.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn110.Header.VisiblePosition = 0;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 1;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn111.Width = 96;
            ultraGridColumn116_.Header.VisiblePosition = 2;
            ultraGridColumn116_.Hidden = true;
            ultraGridColumn116_.Width = 96;
            ultraGridColumn117_.Header.VisiblePosition = 3;
            ultraGridColumn117_.Hidden = true;
            ultraGridColumn117_.Width = 96;
            ultraGridColumn118_.Header.VisiblePosition = 4;
            ultraGridColumn118_.Hidden = true;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn116_,
            ultraGridColumn117_,
            ultraGridColumn118_});
            ultraGridBand12.SummaryFooterCaption = "Grand Summaries";
            this.UCCountry.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.UCCountry.DisplayMember = "";
            this.UCCountry.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCountry.Location = new System.Drawing.Point(424, 76);
            this.UCCountry.Name = "UCCountry";
            this.UCCountry.Size = new System.Drawing.Size(80, 21);
            this.UCCountry.TabIndex = 2;
            this.UCCountry.ValueMember = "";
            // 
            // UCBranch
            // 
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCBranch.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand13.ColHeadersVisible = false;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn48_.Header.VisiblePosition = 1;
            ultraGridColumn48_.Hidden = true;
            ultraGridColumn48_.Width = 208;
            ultraGridColumn49_.Header.VisiblePosition = 2;
            ultraGridColumn49_.Hidden = true;
            ultraGridColumn50_.Header.VisiblePosition = 3;
            ultraGridColumn50_.Hidden = true;
            ultraGridColumn53_.Header.VisiblePosition = 4;
            ultraGridColumn53_.Hidden = true;
            ultraGridColumn55_.Header.VisiblePosition = 5;
            ultraGridColumn55_.Hidden = true;
            ultraGridColumn60_.Header.VisiblePosition = 6;
            ultraGridColumn60_.Hidden = true;
            ultraGridColumn62_.Header.VisiblePosition = 7;
            ultraGridColumn62_.Hidden = true;
            ultraGridColumn64_.Header.VisiblePosition = 8;
            ultraGridColumn64_.Hidden = true;
            ultraGridColumn66_.Header.VisiblePosition = 9;
            ultraGridColumn66_.Width = 192;
            ultraGridColumn68_.Header.VisiblePosition = 10;
            ultraGridColumn68_.Hidden = true;
            ultraGridColumn70_.Header.VisiblePosition = 11;
            ultraGridColumn70_.Hidden = true;
            ultraGridColumn72_.Header.VisiblePosition = 12;
            ultraGridColumn72_.Hidden = true;
            ultraGridColumn74_.Header.VisiblePosition = 13;
            ultraGridColumn74_.Hidden = true;
            ultraGridColumn76_.Header.VisiblePosition = 14;
            ultraGridColumn76_.Hidden = true;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn48_,
            ultraGridColumn49_,
            ultraGridColumn50_,
            ultraGridColumn53_,
            ultraGridColumn55_,
            ultraGridColumn60_,
            ultraGridColumn62_,
            ultraGridColumn64_,
            ultraGridColumn66_,
            ultraGridColumn68_,
            ultraGridColumn70_,
            ultraGridColumn72_,
            ultraGridColumn74_,
            ultraGridColumn76_});
            ultraGridBand13.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Location = new System.Drawing.Point(424, 48);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(316, 21);
            this.UCBranch.TabIndex = 5;
            this.UCBranch.ValueMember = "";
            // 
            // UTECoagentShort
            // 
            appearance34.FontData.BoldAsString = "False";
            appearance34.FontData.ItalicAsString = "False";
            appearance34.FontData.Name = "Microsoft Sans Serif";
            appearance34.FontData.StrikeoutAsString = "False";
            appearance34.FontData.UnderlineAsString = "False";
            this.UTECoagentShort.Appearance = appearance34;
            this.UTECoagentShort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTECoagentShort.Location = new System.Drawing.Point(108, 48);
            this.UTECoagentShort.Name = "UTECoagentShort";
            this.UTECoagentShort.Size = new System.Drawing.Size(168, 23);
            this.UTECoagentShort.TabIndex = 0;
            this.UTECoagentShort.Leave += new System.EventHandler(this.UTECoagentShort_Leave);
            this.UTECoagentShort.ValueChanged += new System.EventHandler(this.UTECoagentShort_ValueChanged);
            // 
            // ultraLabel8
            // 
            appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance35;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel8.Location = new System.Drawing.Point(20, 48);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel8.TabIndex = 69;
            this.ultraLabel8.Text = "公   司  简  称：";
            // 
            // UTECoagentNameCN
            // 
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.ItalicAsString = "False";
            appearance36.FontData.Name = "Microsoft Sans Serif";
            appearance36.FontData.SizeInPoints = 8F;
            appearance36.FontData.StrikeoutAsString = "False";
            appearance36.FontData.UnderlineAsString = "False";
            this.UTECoagentNameCN.Appearance = appearance36;
            this.UTECoagentNameCN.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTECoagentNameCN.Location = new System.Drawing.Point(108, 104);
            this.UTECoagentNameCN.Name = "UTECoagentNameCN";
            this.UTECoagentNameCN.Size = new System.Drawing.Size(232, 21);
            this.UTECoagentNameCN.TabIndex = 7;
            // 
            // ULCoagentNameCN
            // 
            appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentNameCN.Appearance = appearance37;
            this.ULCoagentNameCN.Cursor = System.Windows.Forms.Cursors.Default;
            this.ULCoagentNameCN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentNameCN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentNameCN.Location = new System.Drawing.Point(20, 104);
            this.ULCoagentNameCN.Name = "ULCoagentNameCN";
            this.ULCoagentNameCN.Size = new System.Drawing.Size(88, 21);
            this.ULCoagentNameCN.TabIndex = 66;
            this.ULCoagentNameCN.Text = "中   文  名  称：";
            // 
            // ULBranch
            // 
            appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULBranch.Appearance = appearance38;
            this.ULBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULBranch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULBranch.Location = new System.Drawing.Point(340, 48);
            this.ULBranch.Name = "ULBranch";
            this.ULBranch.Size = new System.Drawing.Size(104, 21);
            this.ULBranch.TabIndex = 73;
            this.ULBranch.Text = "业务归属分公司：";
            // 
            // ULCountry
            // 
            appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCountry.Appearance = appearance39;
            this.ULCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCountry.Location = new System.Drawing.Point(364, 76);
            this.ULCountry.Name = "ULCountry";
            this.ULCountry.Size = new System.Drawing.Size(68, 21);
            this.ULCountry.TabIndex = 73;
            this.ULCountry.Text = "国        家：";
            // 
            // UCEIsAddFactory
            // 
            this.UCEIsAddFactory.Location = new System.Drawing.Point(640, 76);
            this.UCEIsAddFactory.Name = "UCEIsAddFactory";
            this.UCEIsAddFactory.Size = new System.Drawing.Size(100, 21);
            this.UCEIsAddFactory.TabIndex = 4;
            this.UCEIsAddFactory.Text = "增加同名工厂";
            this.UCEIsAddFactory.Visible = false;
            // 
            // UBCheck
            // 
            appearance40.Image = resources.GetObject("appearance40.Image");
            appearance40.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBCheck.Appearance = appearance40;
            this.UBCheck.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBCheck.Location = new System.Drawing.Point(284, 48);
            this.UBCheck.Name = "UBCheck";
            this.UBCheck.Size = new System.Drawing.Size(56, 23);
            this.UBCheck.TabIndex = 1;
            this.UBCheck.Text = "检测";
            this.UBCheck.Click += new System.EventHandler(this.UBCheck_Click);
            // 
            // ULProductInfo
            // 
            appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULProductInfo.Appearance = appearance41;
            this.ULProductInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULProductInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULProductInfo.Location = new System.Drawing.Point(20, 76);
            this.ULProductInfo.Name = "ULProductInfo";
            this.ULProductInfo.Size = new System.Drawing.Size(96, 21);
            this.ULProductInfo.TabIndex = 76;
            this.ULProductInfo.Text = "产   品  信  息：";
            // 
            // ULCoagentStatus
            // 
            appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ULCoagentStatus.Appearance = appearance42;
            this.ULCoagentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ULCoagentStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ULCoagentStatus.Location = new System.Drawing.Point(12, 20);
            this.ULCoagentStatus.Name = "ULCoagentStatus";
            this.ULCoagentStatus.Size = new System.Drawing.Size(42, 21);
            this.ULCoagentStatus.TabIndex = 72;
            this.ULCoagentStatus.Text = "状态：";
            // 
            // UTCInfo
            // 
            this.UTCInfo.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl1);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl2);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl3);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl5);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl6);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl4);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl7);
            this.UTCInfo.Controls.Add(this.ultraTabPageControl8);
            this.UTCInfo.Location = new System.Drawing.Point(9, 236);
            this.UTCInfo.Name = "UTCInfo";
            this.UTCInfo.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCInfo.Size = new System.Drawing.Size(778, 256);
            this.UTCInfo.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.UTCInfo.TabIndex = 3;
            ultraTab1.Key = "Base";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "基本信息(&B)";
            ultraTab2.Key = "Contact";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "联系信息(&C)";
            ultraTab3.Key = "CreditInfo";
            ultraTab3.TabPage = this.ultraTabPageControl8;
            ultraTab3.Text = "信用信息";
            ultraTab3.Visible = false;
            ultraTab4.Key = "BankAccount";
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = "财务信息(&A)";
            ultraTab5.Key = "Factory";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "工厂信息(&F)";
            ultraTab5.Visible = false;
            ultraTab6.Key = "Port";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "负责港口(&P)";
            ultraTab6.Visible = false;
            ultraTab7.Key = "Interface";
            ultraTab7.TabPage = this.ultraTabPageControl4;
            ultraTab7.Text = "接口信息(&I)";
            ultraTab7.Visible = false;
            ultraTab8.Key = "Memo";
            ultraTab8.TabPage = this.ultraTabPageControl3;
            ultraTab8.Text = "备注(&M)";
            this.UTCInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(774, 233);
            // 
            // UCEIsAgent
            // 
            this.UCEIsAgent.Location = new System.Drawing.Point(160, 33);
            this.UCEIsAgent.Name = "UCEIsAgent";
            this.UCEIsAgent.Size = new System.Drawing.Size(71, 16);
            this.UCEIsAgent.TabIndex = 5;
            this.UCEIsAgent.Tag = "M:Cargo";
            this.UCEIsAgent.Text = "海外代理";
            this.UCEIsAgent.CheckedChanged += new System.EventHandler(this.UCEIsAgent_CheckedChanged);
            // 
            // GBRole
            // 
            this.GBRole.Controls.Add(this.UCEIsCustomer);
            this.GBRole.Controls.Add(this.UCEIsShipper);
            this.GBRole.Controls.Add(this.UCEIsConsignee);
            this.GBRole.Controls.Add(this.UCEIsCarrier);
            this.GBRole.Controls.Add(this.UCEIsCargo);
            this.GBRole.Controls.Add(this.UCEIsAgent);
            this.GBRole.Controls.Add(this.UCEIsCustomsBroker);
            this.GBRole.Controls.Add(this.UCEIsTruck);
            this.GBRole.Controls.Add(this.UCEIsExpressCompany);
            this.GBRole.Controls.Add(this.UCEIsWarehouse);
            this.GBRole.Controls.Add(this.UCEIsCommission);
            this.GBRole.Controls.Add(this.UCEIsSpecial);
            this.GBRole.Location = new System.Drawing.Point(8, 36);
            this.GBRole.Name = "GBRole";
            this.GBRole.Size = new System.Drawing.Size(574, 53);
            this.GBRole.TabIndex = 0;
            this.GBRole.TabStop = false;
            this.GBRole.Text = "角色信息";
            // 
            // UCEIsCustomer
            // 
            this.UCEIsCustomer.Location = new System.Drawing.Point(8, 17);
            this.UCEIsCustomer.Name = "UCEIsCustomer";
            this.UCEIsCustomer.Size = new System.Drawing.Size(71, 16);
            this.UCEIsCustomer.TabIndex = 0;
            this.UCEIsCustomer.Tag = "";
            this.UCEIsCustomer.Text = "客户";
            // 
            // UCEIsShipper
            // 
            this.UCEIsShipper.Location = new System.Drawing.Point(8, 33);
            this.UCEIsShipper.Name = "UCEIsShipper";
            this.UCEIsShipper.Size = new System.Drawing.Size(71, 16);
            this.UCEIsShipper.TabIndex = 1;
            this.UCEIsShipper.Tag = "M:Cargo";
            this.UCEIsShipper.Text = "发货人";
            this.UCEIsShipper.CheckedChanged += new System.EventHandler(this.UCEIsShipper_CheckedChanged);
            // 
            // UCEIsConsignee
            // 
            this.UCEIsConsignee.Location = new System.Drawing.Point(84, 17);
            this.UCEIsConsignee.Name = "UCEIsConsignee";
            this.UCEIsConsignee.Size = new System.Drawing.Size(71, 16);
            this.UCEIsConsignee.TabIndex = 2;
            this.UCEIsConsignee.Tag = "M:Cargo";
            this.UCEIsConsignee.Text = "收货人";
            this.UCEIsConsignee.CheckedChanged += new System.EventHandler(this.UCEIsConsignee_CheckedChanged);
            // 
            // UCEIsCarrier
            // 
            this.UCEIsCarrier.Location = new System.Drawing.Point(84, 33);
            this.UCEIsCarrier.Name = "UCEIsCarrier";
            this.UCEIsCarrier.Size = new System.Drawing.Size(71, 16);
            this.UCEIsCarrier.TabIndex = 3;
            this.UCEIsCarrier.Tag = "M:Cargo|Customs";
            this.UCEIsCarrier.Text = "船公司";
            this.UCEIsCarrier.CheckedChanged += new System.EventHandler(this.UCEIsCarrier_CheckedChanged);
            // 
            // UCEIsCargo
            // 
            this.UCEIsCargo.Location = new System.Drawing.Point(160, 17);
            this.UCEIsCargo.Name = "UCEIsCargo";
            this.UCEIsCargo.Size = new System.Drawing.Size(71, 16);
            this.UCEIsCargo.TabIndex = 4;
            this.UCEIsCargo.Tag = "M:Cargo";
            this.UCEIsCargo.Text = "订舱代理";
            // 
            // UCEIsCustomsBroker
            // 
            this.UCEIsCustomsBroker.Location = new System.Drawing.Point(236, 17);
            this.UCEIsCustomsBroker.Name = "UCEIsCustomsBroker";
            this.UCEIsCustomsBroker.Size = new System.Drawing.Size(71, 16);
            this.UCEIsCustomsBroker.TabIndex = 6;
            this.UCEIsCustomsBroker.Tag = "M:Cargo";
            this.UCEIsCustomsBroker.Text = "报关行";
            // 
            // UCEIsTruck
            // 
            this.UCEIsTruck.Location = new System.Drawing.Point(236, 33);
            this.UCEIsTruck.Name = "UCEIsTruck";
            this.UCEIsTruck.Size = new System.Drawing.Size(71, 16);
            this.UCEIsTruck.TabIndex = 7;
            this.UCEIsTruck.Tag = "M:Cargo";
            this.UCEIsTruck.Text = "拖车行";
            // 
            // UCEIsExpressCompany
            // 
            this.UCEIsExpressCompany.Location = new System.Drawing.Point(312, 17);
            this.UCEIsExpressCompany.Name = "UCEIsExpressCompany";
            this.UCEIsExpressCompany.Size = new System.Drawing.Size(71, 16);
            this.UCEIsExpressCompany.TabIndex = 8;
            this.UCEIsExpressCompany.Tag = "M:Cargo";
            this.UCEIsExpressCompany.Text = "快递";
            // 
            // UCEIsWarehouse
            // 
            this.UCEIsWarehouse.Location = new System.Drawing.Point(312, 33);
            this.UCEIsWarehouse.Name = "UCEIsWarehouse";
            this.UCEIsWarehouse.Size = new System.Drawing.Size(71, 16);
            this.UCEIsWarehouse.TabIndex = 9;
            this.UCEIsWarehouse.Tag = "M:Cargo";
            this.UCEIsWarehouse.Text = "仓库";
            // 
            // UCEIsCommission
            // 
            this.UCEIsCommission.Location = new System.Drawing.Point(388, 17);
            this.UCEIsCommission.Name = "UCEIsCommission";
            this.UCEIsCommission.Size = new System.Drawing.Size(71, 16);
            this.UCEIsCommission.TabIndex = 10;
            this.UCEIsCommission.Tag = "M:Cargo";
            this.UCEIsCommission.Text = "退佣";
            // 
            // UCEIsSpecial
            // 
            this.UCEIsSpecial.Location = new System.Drawing.Point(388, 33);
            this.UCEIsSpecial.Name = "UCEIsSpecial";
            this.UCEIsSpecial.Size = new System.Drawing.Size(71, 16);
            this.UCEIsSpecial.TabIndex = 11;
            this.UCEIsSpecial.Tag = "M:Cargo|Customs";
            this.UCEIsSpecial.Text = "特殊单位";
            // 
            // UCCoagentStatus
            // 
            this.UCCoagentStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.UCCoagentStatus.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand14.ColHeadersVisible = false;
            ultraGridColumn108.Header.VisiblePosition = 0;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 1;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn109.Width = 96;
            ultraGridColumn114_.Header.VisiblePosition = 2;
            ultraGridColumn114_.Hidden = true;
            ultraGridColumn114_.Width = 96;
            ultraGridColumn115_.Header.VisiblePosition = 3;
            ultraGridColumn115_.Hidden = true;
            ultraGridColumn115_.Width = 96;
            ultraGridColumn116__.Header.VisiblePosition = 4;
            ultraGridColumn116__.Hidden = true;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn114_,
            ultraGridColumn115_,
            ultraGridColumn116__});
            ultraGridBand14.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagentStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.UCCoagentStatus.DisplayMember = "";
            this.UCCoagentStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagentStatus.Location = new System.Drawing.Point(56, 20);
            this.UCCoagentStatus.Name = "UCCoagentStatus";
            this.UCCoagentStatus.Size = new System.Drawing.Size(120, 21);
            this.UCCoagentStatus.TabIndex = 10;
            this.UCCoagentStatus.ValueMember = "";
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.GBRole;
            this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager1.VerticalGap = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCCoagentStatus);
            this.groupBox2.Controls.Add(this.ULCoagentStatus);
            this.groupBox2.Location = new System.Drawing.Point(594, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(192, 53);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "状态信息";
            // 
            // UTBToCustomer
            // 
            this.UTBToCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.Image = resources.GetObject("appearance43.Image");
            appearance30.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UTBToCustomer.Appearance = appearance30;
            this.UTBToCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UTBToCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UTBToCustomer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UTBToCustomer.Location = new System.Drawing.Point(460, 7);
            this.UTBToCustomer.Name = "UTBToCustomer";
            this.UTBToCustomer.Size = new System.Drawing.Size(69, 24);
            this.UTBToCustomer.TabIndex = 74;
            this.UTBToCustomer.Text = "转客户";
            this.UTBToCustomer.Click += new System.EventHandler(this.UTBToCustomer_Click);
            // 
            // UTBJoinCustomer
            // 
            this.UTBJoinCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.Image = resources.GetObject("appearance44.Image");
            appearance31.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UTBJoinCustomer.Appearance = appearance31;
            this.UTBJoinCustomer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UTBJoinCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UTBJoinCustomer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UTBJoinCustomer.Location = new System.Drawing.Point(543, 7);
            this.UTBJoinCustomer.Name = "UTBJoinCustomer";
            this.UTBJoinCustomer.Size = new System.Drawing.Size(80, 24);
            this.UTBJoinCustomer.TabIndex = 75;
            this.UTBJoinCustomer.Text = "关联客户";
            this.UTBJoinCustomer.Click += new System.EventHandler(this.UTBJoinCustomer_Click);
            // 
            // frmCoagentMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.c1SizerLight1.SetAutoResize(this, true);
            this.c1SizerLight1.ResizeFonts = false;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(794, 500);
            this.Controls.Add(this.UTBJoinCustomer);
            this.Controls.Add(this.UTBToCustomer);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GBRole);
            this.Controls.Add(this.UTCInfo);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCoagentMng";
            this.Text = "合作伙伴管理";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCoagentMng_Closing);
            this.Load += new System.EventHandler(this.frmCoagentMng_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.UTCInfo, 0);
            this.Controls.SetChildIndex(this.GBRole, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.UTBToCustomer, 0);
            this.Controls.SetChildIndex(this.UTBJoinCustomer, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGCoagentSales)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEUpdateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCUpdateID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddressCN)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEFSID)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGContact)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.GBCreditInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCPayCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEContractCreditDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEContractExpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNECreditAmount)).EndInit();
            this.PNLPayCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEPaySettleNoticeDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEPaySettleDays)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGCoagentInvoiceHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGBankAccount)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGFactory)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGPort)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGInterface)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameEN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEProductInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTERegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECoagentNameCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCInfo)).EndInit();
            this.UTCInfo.ResumeLayout(false);
            this.GBRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


    }
}
