/*
 * Builds empty, schema-only DataSets for the client. Each public class adds one table through
 * TypedData.AddTable, whose comma-separated spec decides the column names, types and order.
 * AddTable never sets a primary key or constraint. Forms fill these sets from service results and
 * pass them back to the WebServicesLayer save methods, where the table name picks the target
 * table.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
	/// <summary>
	/// Builds the tables of the typed DataSets. A column is "Name" (string) or "Name:type" with type
	/// bool, decimal, int, date or bytes; every column takes an empty value, since the service gives the keys.
	/// </summary>
	internal class TypedData
	{
		/// <summary>
		/// Adds the table to ds and returns it. A second table with the same name, or a column
		/// repeated in one spec, makes ADO.NET throw DuplicateNameException. Columns keep the
		/// spec's order, which is also the order ItemArray uses.
		/// </summary>
		internal static DataTable AddTable(DataSet ds, string tableName, string columns)
		{
			DataTable dt = ds.Tables.Add(tableName);
			// Each entry is trimmed before it is split at ':', so " BranchName" becomes BranchName
			// and "IsPublic:bool" becomes IsPublic of type bool. Spaces around the colon itself
			// are not trimmed and would stay in the name and in the type word.
			foreach (string column in columns.Split(','))
			{
				string[] part = column.Trim().Split(':');
				Type type = typeof(string);
				if (part.Length > 1)
				{
					// An unknown type word, or an empty one as in "Memo:", matches no case and
					// leaves the column as string, so a misspelled type gives a string column
					// rather than an error.
					switch (part[1])
					{
						case "bool": type = typeof(bool); break;
						case "decimal": type = typeof(decimal); break;
						case "int": type = typeof(int); break;
						case "date": type = typeof(DateTime); break;
						case "bytes": type = typeof(byte[]); break;
					}
				}
				// An empty entry, as from a trailing comma, adds a column with an empty name,
				// which ADO.NET replaces with a generated name such as Column1.
				dt.Columns.Add(part[0], type);
			}
			return dt;
		}
	}

	public class BranchData : DataSet
	{
		public BranchData() { TypedData.AddTable(this, "Branch", "BranchID, BranchName, Address, BranchManager, TEL, FAX, Mobile, Email, Memo, BranchShort, BranchNameEN, AddressEN, CoagentID, AccountBranchID, FSID"); }
	}

	public class BranchBankData : DataSet
	{
		public BranchBankData() { TypedData.AddTable(this, "BranchBank", "BranchBankID, BranchID, BankName, BankMoneyType, BankAccount, Memo, FSID, AccountName, DisplayName, IsPublic:bool, BankNameEN, BankAddress, BankCode, GroupCode"); }
	}

	public class BranchPropertyData : DataSet
	{
		public BranchPropertyData() { TypedData.AddTable(this, "BranchProperty", "BranchPropertyID, BranchID, PropertyTypeID, PropertyValue, Memo"); }
	}

	public class BranchVoucherConfigData : DataSet
	{
		/// <summary>
		/// Only the three SettleItem flags are typed; the subject numbers and group codes stay
		/// strings.
		/// </summary>
		public BranchVoucherConfigData() { TypedData.AddTable(this, "BranchVoucherConfig", "BranchVoucherConfigID, BranchID, FinanceSystemTypeID, Prepare, SettleItemManner, SettleItemBranch:bool, SettleItemCoagent:bool, SettleItemSales:bool, GroupCodeAccount, GroupCodeFundIncome, GroupCodeFundPayment, IncomeDebitSubjectNo, IncomeCreditSubjectNo, PaymentDebitSubjectNo, PaymentCreditSubjectNo, FundIncomeCreditSubjectNo, FundPaymentDebitSubjectNo, IncomeMoreSubjectNo, IncomeLessSubjectNo, PayMoreSubjectNo, PayLessSubjectNo, PrepaySubjectNo, BankCommisionSubjectNo"); }
	}

	public class PortData : DataSet
	{
		public PortData() { TypedData.AddTable(this, "Port", "PortID, PortName, CountryID, RegionID, IsBase:bool, Memo"); }
	}

	public class StackData : DataSet
	{
		public StackData() { TypedData.AddTable(this, "Stack", "StackID, StackName, BranchID, StackAddress, StackTel, StackFax, StackMobile, StackPIC, Memo"); }
	}

	public class ContainerSizeData : DataSet
	{
		public ContainerSizeData() { TypedData.AddTable(this, "ContainerSize", "ContainerSizeID, ContainerSizeDefCN, ContainerSizeDefEN, ContainerSizeDefBIG, TUnit:decimal, Memo"); }
	}

	public class CoagentData : DataSet
	{
		/// <summary>
		/// TimeStamp is a byte array; the partner form reads the same column of the cached Coagent
		/// rows to find the newest row when it refreshes the cache.
		/// </summary>
		public CoagentData() { TypedData.AddTable(this, "Coagent", "CoagentID, CoagentShort, CoagentNameCN, CoagentNameEN, CoagentAddressCN, CoagentAddressEN, CoagentCustomAddressCN, CoagentStatusID, BranchID, CountryID, Region, ProductInfo, FSID, CreditAmount:decimal, ContractNo, ContractCreditDays:decimal, ContractExpDate:date, PayConditionID, PaySettleDays:decimal, PaySettleNoticeDays:decimal, IsCustomer:bool, IsShipper:bool, IsConsignee:bool, IsAgent:bool, IsCarrier:bool, IsCargo:bool, IsCustomsBroker:bool, IsTruck:bool, IsExpressCompany:bool, IsSpecial:bool, IsCommission:bool, IsWarehouse:bool, IsHKECustomer:bool, IsBranch:bool, IsOther:bool, Creator, CreateTime:date, UpdateID, UpdateTime:date, Memo, TimeStamp:bytes"); }
	}

	public class CoagentContactData : DataSet
	{
		public CoagentContactData() { TypedData.AddTable(this, "CoagentContact", "CoagentContactID, CoagentID, IsDefault:bool, FuncDesc, ContactName, ContactPhone, ContactFax, ContactMobile, ContactEmail, ContactMsn, Memo"); }
	}

	public class CoagentFactoryData : DataSet
	{
		public CoagentFactoryData() { TypedData.AddTable(this, "CoagentFactory", "CoagentFactoryID, CoagentID, FactoryName, FactoryAddress, ContactName, ContactPhone, ContactMobile, ContactFax, ContactEmail, ContactMsn, Memo"); }
	}

	public class CoagentPortData : DataSet
	{
		public CoagentPortData() { TypedData.AddTable(this, "CoagentPort", "CoagentPortID, CoagentID, PortID, Memo"); }
	}

	public class CoagentInterfaceData : DataSet
	{
		public CoagentInterfaceData() { TypedData.AddTable(this, "CoagentInterface", "CoagentInterfaceID, CoagentID, InterfaceTypeID, InterfaceURL, InterfaceApplySN, InterfaceStatusID, Memo"); }
	}

	public class CoagentBankAccountData : DataSet
	{
		public CoagentBankAccountData() { TypedData.AddTable(this, "CoagentBankAccount", "CoagentBankAccountID, CoagentID, BankAccountMoneyTypeID, BankAccountName, BankAccountNo, BankAccountBank, Memo"); }
	}

	public class CoagentSalesData : DataSet
	{
		public CoagentSalesData() { TypedData.AddTable(this, "CoagentSales", "CoagentSalesID, SalesID, CoagentID, Memo"); }
	}

	public class CoagentInvoiceHeaderData : DataSet
	{
		public CoagentInvoiceHeaderData() { TypedData.AddTable(this, "CoagentInvoiceHeader", "CoagentInvoiceHeaderID, InvoiceHeader, CoagentID, Memo"); }
	}

	/// <summary>A code table in the cached layout: ID, DefCN, DefEN, DefBIG, Memo.</summary>
	public class CodeTableData : DataSet
	{
		/// <summary>
		/// WebServicesLayer.SaveCodeTable looks for exactly this table name and these short column
		/// names, and renames them to the real code table's names for the save.
		/// </summary>
		public CodeTableData() { TypedData.AddTable(this, "CodeTable", "ID, DefCN, DefEN, DefBIG, Memo"); }
	}

	public class OperatorData : DataSet
	{
		/// <summary>
		/// PasswdHash and PasswdSalt are plain strings; the login compares PasswdHash with the hash
		/// of PasswdSalt followed by the typed password.
		/// </summary>
		public OperatorData() { TypedData.AddTable(this, "Operator", "OperatorID, BranchID, OperatorTypeID, PasswdHash, RoleID, CoagentID, OperatorName, Phone, Fax, Mobile, EMail, EffTime:date, ExpTime:date, Memo, Msn, PasswdSalt, IsOP:bool, IsSales:bool, OperatorNameEN, FSID"); }
	}

	public class OperatorRoleData : DataSet
	{
		public OperatorRoleData() { TypedData.AddTable(this, "OperatorRole", "OperatorRoleID, OperatorID, RoleID, Memo"); }
	}

	public class OperatorDefaultWindowData : DataSet
	{
		/// <summary>
		/// Two ID columns and no key column of its own: each row only pairs an operator with a
		/// SecuObj whose window opens at startup.
		/// </summary>
		public OperatorDefaultWindowData() { TypedData.AddTable(this, "OperatorDefaultWindow", "OperatorID, SecuObjID"); }
	}

	public class SecuObjData : DataSet
	{
		/// <summary>
		/// SN is an int, so a Select or DataView sorted on SN puts 10 after 9 rather than after 1.
		/// </summary>
		public SecuObjData() { TypedData.AddTable(this, "SecuObj", "SecuObjID, BusiTypeID, SecuObjCatalogID, SecuObjType, ParentID, SecuObjKey, SecuObjNameCN, IsUsed:bool, SecuObjNameEN, SecuObjNameBIG, SecuObjDesc, Attribute1, Attribute2, Attribute3, Attribute4, Attribute5, IsFirstInGroupOfToolBar:bool, IsFirstInGroup:bool, IsInToolBar:bool, ShortCut, DllName, ModuleName, SN:int, Memo, Checked:bool"); }
	}

	public class RoleData : DataSet
	{
		public RoleData() { TypedData.AddTable(this, "Role", "RoleID, RoleNameCN, RoleNameEN, RoleNameBIG, RoleDesc"); }
	}

	public class RoleDefData : DataSet
	{
		public RoleDefData() { TypedData.AddTable(this, "RoleDef", "RoleID, SecuObjID"); }
	}

	public class TemplateData : DataSet
	{
		public TemplateData() { TypedData.AddTable(this, "Template", "TemplateID, TemplateTypeID, SecuObjID, IsDefault:bool, CoagentID, TemplateDesc, TemplateContent:bytes, VersionNumber, Memo"); }
	}

	public class ReportData : DataSet
	{
		/// <summary>
		/// The table is named Template, like TemplateData's, so its rows go to the Template table
		/// when saved. It adds an IsChecked column to the same columns.
		/// </summary>
		public ReportData() { TypedData.AddTable(this, "Template", "TemplateID, TemplateTypeID, SecuObjID, IsDefault:bool, CoagentID, TemplateDesc, TemplateContent:bytes, VersionNumber, Memo, IsChecked:bool"); }
	}
}
