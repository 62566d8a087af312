/*
 * Gives the WinForms client one place to reach the data service. Each method either builds a table
 * name with an optional condition, or collects a list of DataSets, and forwards it to a single
 * shared Service object. Reads go through Get, which returns the DataSet the service builds for
 * that table. Writes go through Save, which sends all the passed sets in one call. Static and
 * instance methods differ only in how forms reach them; both use the same static Server.
 */
using System;
using System.Data;
using DormeVan.Server;
using DormeVan.SystemFrameworks;

namespace DormeVan.WinMain
{
	/// <summary>
	/// The client side of the web service: each method hands on to the server. The forms call the
	/// static methods on the class and the instance methods through frmBase.WSLayer.
	/// </summary>
	public class WebServicesLayer
	{
		/// <summary>
		/// Shared by every caller and every instance; serviceDataFile records the DataFile the
		/// current service was built for.
		/// </summary>
		private static Service service;
		private static string serviceDataFile;

		private static Service Server
		{
			get
			{
				// Rebuilt whenever the configured DataFile changes, so switching data files takes
				// effect on the next call; the old Service is simply dropped. The second argument
				// is the db folder under the startup path.
				if (service == null || serviceDataFile != ApplicationConfiguration.DataFile)
				{
					serviceDataFile = ApplicationConfiguration.DataFile;
					service = new Service(serviceDataFile, System.IO.Path.Combine(frmMain.startupPath, "db"));
				}
				return service;
			}
		}

		private static DataSet Get(string table, string condition, params object[] values)
		{
			return Server.GetByCondition(table, condition, values);
		}

		/// <summary>
		/// Always true once Server.Save returns; a failure can only reach the callers as an
		/// exception from that call.
		/// </summary>
		private static bool Save(params DataSet[] sets)
		{
			Server.Save(sets);
			return true;
		}

		#region Generic
		public static void ReportException(string message) { Server.ReportException(message); }
		public static DateTime GetSysTime() { return Server.GetSysTime(); }
		/// <summary>
		/// The one-argument form names the result table "Table", so callers read it through
		/// Tables[0].
		/// </summary>
		public static DataSet GetDataSetBySQLCmd(string sql) { return Server.GetDataSetBySQLCmd(sql, "Table"); }
		public static DataSet GetDataSetBySQLCmd(string sql, string tableName, params object[] values) { return Server.GetDataSetBySQLCmd(sql, tableName, values); }
		public static int ExecSqlCommand(string sql) { return Server.ExecSqlCommand(sql); }

		/// <summary>Saves the changes of Tables[0] to the table it is named after.</summary>
		public static bool UpdateDs2DB(DataSet ds) { return Save(ds); }
		#endregion

		#region SysParm and machines
		public static DataSet GetSysParmBySysParmID(string sysParmID) { return Get("SysParm", "WHERE SysParmID=@p0", sysParmID); }

		public static string GetSysParmValueBySysParmID(string sysParmID)
		{
			DataSet ds = GetSysParmBySysParmID(sysParmID);
			// An unknown parameter gives "", the same as a stored empty or NULL value; only the
			// first row is read.
			return ds.Tables[0].Rows.Count == 0 ? "" : Common.GHelper.GetDBString(ds.Tables[0].Rows[0]["SysParmValue"]);
		}

		public static bool SaveSysParm(DataSet ds) { return Save(ds); }
		public static DataSet GetAuthorizedMachineByCondition(string condition, params object[] values) { return Get("AuthorizedMachine", condition, values); }
		public static bool SaveAuthorizedMachine(DataSet ds) { return Save(ds); }
		#endregion

		#region Operators and roles
		public static DataSet GetOperatorByOperatorID(string operatorID) { return Get("Operator", "WHERE OperatorID=@p0", operatorID); }
		public static DataSet GetOperatorByCondition(string condition) { return Get("Operator", condition); }
		public static DataSet GetOperatorRoleByOperatorID(string operatorID) { return Get("OperatorRole", "WHERE OperatorID=@p0", operatorID); }
		/// <summary>
		/// True means no operator has this ID yet, that is, the ID is free; it does not mean the
		/// operator exists.
		/// </summary>
		public static bool VerifyOperatorID(string operatorID) { return GetOperatorByOperatorID(operatorID).Tables[0].Rows.Count == 0; }
		public static bool SaveOperator(DataSet op, DataSet opRole, DataSet opDefaultWindow) { return Save(op, opRole, opDefaultWindow); }
		public DataSet GetOperatorDefaultWindowByCondition(string condition) { return Get("OperatorDefaultWindow", condition); }
		public static DataSet GetRoleByCondition(string condition) { return Get("Role", condition); }
		public static DataSet GetRoleByRoleID(string roleID) { return Get("Role", "WHERE RoleID=@p0", roleID); }
		public static DataSet GetRoleDefByRoleID(string roleID) { return Get("RoleDef", "WHERE RoleID=@p0", roleID); }
		public static bool SaveRole(ref DataSet role, ref DataSet roleDef) { return Save(role, roleDef); }
		public static DataSet GetSecuObjByCondition(string condition) { return Get("SecuObj", condition); }
		#endregion

		#region Branches and bank accounts
		public static DataSet GetBranchByBranchID(string branchID) { return Get("Branch", "WHERE BranchID=@p0", branchID); }
		public static DataSet GetBranchByCondition(string condition) { return Get("Branch", condition); }
		/// <summary>
		/// Finds a branch's partner row through Branch.CoagentID; a branch with no partner gives no
		/// rows.
		/// </summary>
		public static DataSet GetCoagentByBranchID(string branchID) { return Get("Coagent", "WHERE CoagentID=(SELECT CoagentID FROM Branch WHERE BranchID=@p0)", branchID); }
		public static DataSet GetBranchBankByBranchID(string branchID) { return Get("BranchBank", "WHERE BranchID=@p0", branchID); }
		public static DataSet GetBranchBankByCondition(string condition) { return Get("BranchBank", condition); }
		public static DataSet GetBranchPropertyByBranchID(string branchID) { return Get("BranchProperty", "WHERE BranchID=@p0", branchID); }
		public static DataSet GetBranchPropertyByCondition(string condition) { return Get("BranchProperty", condition); }
		public static DataSet GetBranchVoucherConfigByBranchID(string branchID) { return Get("BranchVoucherConfig", "WHERE BranchID=@p0", branchID); }

		/// <summary>True when no branch has the code yet.</summary>
		public static bool VerifyBranchID(string branchID) { return GetBranchByBranchID(branchID).Tables[0].Rows.Count == 0; }

		/// <summary>Saves a branch with its partner row, banks, properties and voucher rules in one call.</summary>
		public static bool SaveBranch1(DataSet coagent, DataSet branch, DataSet bank, DataSet property, DataSet voucherConfig) { return Save(coagent, branch, bank, property, voucherConfig); }
		public DataSet GetBranchBankByBranchBankID(string branchBankID) { return Get("BranchBank", "WHERE BranchBankID=@p0", branchBankID); }
		public bool SaveBranchBank(DataSet ds) { return Save(ds); }
		public DataSet GetFinanceSystemTypeByCondition(string condition) { return Get("FinanceSystemType", condition); }
		#endregion

		#region Partners and customers
		public static DataSet GetCoagentByCondition(string condition) { return Get("Coagent", condition); }

		/// <summary>
		/// Merges the partner row and its lists, each queried by CoagentID, into one set whose
		/// tables keep their service names. Merge also copies a table's schema when that table has
		/// no rows.
		/// </summary>
		public static DataSet GetCoagentInfoByCoagentID(string coagentID)
		{
			DataSet ds = new DataSet();
			foreach (string table in new string[] { "Coagent", "CoagentBankAccount", "CoagentContact", "CoagentFactory", "CoagentPort", "CoagentInterface", "CoagentSales", "CoagentInvoiceHeader" })
				ds.Merge(Get(table, "WHERE CoagentID=@p0", coagentID));
			return ds;
		}

		/// <summary>Saves a partner and its lists; a new partner's CoagentID comes back in dsCoagent and goes into the lists' rows.</summary>
		public static bool SaveCoagent(ref DataSet dsCoagent, DataSet dsContact, DataSet dsBankAccount, DataSet dsFactory, DataSet dsPort, DataSet dsSales, DataSet dsInvoiceHeader)
		{
			return Save(dsCoagent, dsContact, dsBankAccount, dsFactory, dsPort, dsSales, dsInvoiceHeader);
		}

		public bool SaveCoagentCF(ref DataSet dsCoagent, ref DataSet dsContact, ref DataSet dsFactory) { return Save(dsCoagent, dsContact, dsFactory); }
		public DataSet GetSCustomerBySCustomerID(string sCustomerID) { return Get("SCustomer", "WHERE SCustomerID=@p0", sCustomerID); }
		public DataSet GetSCustomerByCondition(string condition) { return Get("SCustomer", condition); }
		public bool SaveSCustomer2(DataSet ds) { return Save(ds); }
		/// <summary>
		/// Each Next...ID call asks the service for a fresh key of that table; the partner form's
		/// grids call them as rows are inserted.
		/// </summary>
		public string NextCoagentContactID() { return Server.NextKey("CoagentContact"); }
		public string NextCoagentFactoryID() { return Server.NextKey("CoagentFactory"); }
		public string NextCoagentPortID() { return Server.NextKey("CoagentPort"); }
		public string NextCoagentBankAccountID() { return Server.NextKey("CoagentBankAccount"); }
		public string NextCoagentSalesID() { return Server.NextKey("CoagentSales"); }
		public string NextCoagentInvoiceHeaderID() { return Server.NextKey("CoagentInvoiceHeader"); }
		#endregion

		#region Code tables
		/// <summary>Saves the table "CodeTable" (cached layout ID, DefCN, DefEN, DefBIG) to the code table tableName; new rows get their keys.</summary>
		public static bool SaveCodeTable(string tableName, DataSet ds)
		{
			// ds must hold a table named CodeTable.
			DataTable dt = ds.Tables["CodeTable"];
			// Renames the cached short columns to the real ones for the save. For example, with
			// tableName "LineDef", ID becomes LineDefID, DefCN becomes LineDefDefCN and the table
			// becomes LineDef, while Memo keeps its name. This reverses what LoadMemoryDB does to
			// standard code tables.
			string[] suffixes = { "ID", "DefCN", "DefEN", "DefBIG" };
			foreach (string suffix in suffixes)
				if (dt.Columns.Contains(suffix)) dt.Columns[suffix].ColumnName = tableName + suffix;
			dt.TableName = tableName;
			// The finally block restores the short names even when Save throws, so the form's
			// bound set keeps the cached layout and can be saved again.
			try { return Save(ds); }
			finally
			{
				dt.TableName = "CodeTable";
				foreach (string suffix in suffixes)
					if (dt.Columns.Contains(tableName + suffix)) dt.Columns[tableName + suffix].ColumnName = suffix;
			}
		}

		public static bool SaveMoneyType(DataSet ds) { return Save(ds); }
		public static bool SaveLineDef(DataSet ds) { return Save(ds); }
		public static bool SaveJobLogType(DataSet ds) { return Save(ds); }
		public static bool SaveCFeeType(DataSet ds) { return Save(ds); }
		public bool SaveCJobTypeFeeType(DataSet ds) { return Save(ds); }

		public DataSet GetCodeTableMngInfo()
		{
			// CodeTableMng rows come ordered by SN; the detail rows are fetched with no condition
			// and merged in as a second table.
			DataSet ds = Get("CodeTableMng", "ORDER BY SN");
			ds.Merge(Get("CodeTableMngDetail", ""));
			return ds;
		}

		/// <summary>A new key for a row of any code table.</summary>
		public string NextCTID() { return "CT" + Server.NextKey("KeySeq"); }
		#endregion

		#region Ports, yards, container sizes
		public static DataSet GetPortByPortID(string portID) { return Get("Port", "WHERE PortID=@p0", portID); }
		public static DataSet GetPortByCondition(string condition) { return Get("Port", condition); }
		public static bool SavePort(DataSet ds) { return Save(ds); }
		public static DataSet GetStackByStackID(string stackID) { return Get("Stack", "WHERE StackID=@p0", stackID); }
		public static DataSet GetStackByCondition(string condition) { return Get("Stack", condition); }
		public static bool SaveStack(DataSet ds) { return Save(ds); }
		public DataSet GetContainerSizeByCondition(string condition) { return Get("ContainerSize", condition); }
		public DataSet GetContainerSizeByContainerSizeID(string containerSizeID) { return Get("ContainerSize", "WHERE ContainerSizeID=@p0", containerSizeID); }
		public bool SaveContainerSize(DataSet ds) { return Save(ds); }
		#endregion

		#region Exchange rates
		public static DataSet GetExchangeRateByExchangeRateID(string exchangeRateID) { return Get("ExchangeRate", "WHERE ExchangeRateID=@p0", exchangeRateID); }
		public static DataSet GetExchangeRateByCondition(string condition) { return Get("ExchangeRate", condition); }
		public static bool SaveExchangeRate(DataSet ds) { return Save(ds); }
		#endregion

		#region Templates
		public static DataSet GetTemplateByCondition(string condition) { return Get("Template", condition); }
		public static DataSet GetTemplateByTemplateID(string templateID) { return Get("Template", "WHERE TemplateID=@p0", templateID); }
		/// <summary>
		/// The ref parameter is never reassigned here, so the caller still holds the set it passed
		/// in; SaveRole and SaveCoagent behave the same way.
		/// </summary>
		public static bool SaveTemplate(ref DataSet ds) { return Save(ds); }
		public static bool SaveTextTemplate(DataSet ds) { return Save(ds); }
		#endregion
	}
}
