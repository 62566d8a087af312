/*
 * Runs the session. Login checks the operator and the machine, then LoadMemoryDB caches the shared
 * tables in the static memoryDB and secuObjData, which every form reads. frmMain must be built
 * only after a successful Login, because its constructor builds the menu from secuObjData. Its
 * Load event then opens the operator's default windows. MemoryDB lets a form that changed a cached
 * table tell the other windows through omdb.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.Common;

namespace DormeVan.WinMain
{
	public delegate void MemoryDBChangedEventHandler(string tableName);

	/// <summary>Tells the open windows that a cached table of memoryDB changed.</summary>
	public class MemoryDB
	{
		public event MemoryDBChangedEventHandler MemoryDBChanged;

		public void RaiseMemoryDBChanged(string tableName)
		{
			if (MemoryDBChanged != null) MemoryDBChanged(tableName);
		}
	}

	/// <summary>
	/// The main window: an MDI parent whose menu holds the screens the operator's roles allow.
	/// Its static members are what every form reads of the session.
	/// </summary>
	public class frmMain : Form
	{
		public static string operatorID = "";
		public static string branchID = "";
		public static string productName = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(typeof(frmMain).Assembly, typeof(AssemblyProductAttribute))).Product;
		public static string manufacturer = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(typeof(frmMain).Assembly, typeof(AssemblyCompanyAttribute))).Company;
		public static string startupPath = DormeVan.SystemFrameworks.ApplicationConfiguration.StartupPath;
		public static DataSet memoryDB;
		public static DataSet secuObjData;
		public static MemoryDB omdb = new MemoryDB();

		/// <summary>The tables the forms read from the cache; the standard code tables (CodeTableMng) come besides.</summary>
		private static readonly string[] cachedTables = {
			"Operator", "Branch", "BranchBank", "BranchProperty", "Port", "Stack", "Coagent", "MoneyType", "ExchangeRate",
			"Role", "RoleDef", "OperatorRole", "SecuObj", "TemplateType", "TextTemplate", "ContainerSize", "CFeeType", "LineDef",
			"JobLogType", "CJobTypeFeeType" };

		/// <summary>Logs the operator in and fills the session; returns the reason when the start is refused, else null.</summary>
		public static string Login(string operatorId, string password)
		{
			DataSet dsOperator = WebServicesLayer.GetOperatorByOperatorID(operatorId);
			if (dsOperator.Tables["Operator"].Rows.Count != 1) return Helper.GetResString("Login.Failed");
			DataRow op = dsOperator.Tables["Operator"].Rows[0];
			// The stored hash must equal Helper.HashString of the salt followed by the password.
			// An unknown ID and a wrong password both give the same Login.Failed text.
			if (GHelper.GetDBString(op["PasswdHash"]) != Helper.HashString(GHelper.GetDBString(op["PasswdSalt"]) + password))
				return Helper.GetResString("Login.Failed");
			// The session IDs are set here, before the machine check, and every form reads them
			// through these static fields.
			operatorID = GHelper.GetDBString(op["OperatorID"]);
			branchID = GHelper.GetDBString(op["BranchID"]);

			DataSet dsMachine = WebServicesLayer.GetAuthorizedMachineByCondition("WHERE CPUProcessorId=@p0", Helper.GetMachineID());
			DataTable machines = dsMachine.Tables["AuthorizedMachine"];
			// A machine not seen before is added as unauthorised, with an empty
			// AuthorizedMachineID.
			if (machines.Rows.Count == 0)
			{
				DataRow row = machines.NewRow();
				row["AuthorizedMachineID"] = "";
				row["CPUProcessorId"] = Helper.GetMachineID();
				row["FirstLoginTime"] = Helper.GetSysTime();
				row["IsAuthorized"] = false;
				machines.Rows.Add(row);
			}
			// Host name and IP are refreshed for new and known machines alike, and the row is
			// saved before the switch is read, so a refused machine is still recorded.
			machines.Rows[0]["HostName"] = Dns.GetHostName();
			machines.Rows[0]["LastAccessIP"] = GetLocalIP();
			WebServicesLayer.SaveAuthorizedMachine(dsMachine);
			// Only the value "1" of parameter AuthoriedSwitch turns the check on. In that case an
			// unauthorised machine gets the warning text back, and LoadMemoryDB is not run.
			if (WebServicesLayer.GetSysParmValueBySysParmID("AuthoriedSwitch") == "1" && !GHelper.GetDBBool(machines.Rows[0]["IsAuthorized"]))
				return "注意！开启了客户端授权登录以后，所有未授权的机器都将不能登录！请给需要登录的客户机授权！";

			LoadMemoryDB();
			return null;
		}

		private static string GetLocalIP()
		{
			// Returns the first IPv4 address of this host, or "" when it has none.
			foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
				if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) return ip.ToString();
			return "";
		}

		/// <summary>Fills memoryDB; standard code tables get the columns ID, DefCN, DefEN, DefBIG.</summary>
		public static void LoadMemoryDB()
		{
			memoryDB = new DataSet("memoryDB");
			foreach (string table in cachedTables)
				memoryDB.Merge(WebServicesLayer.GetDataSetBySQLCmd("SELECT * FROM " + table, table));
			DataSet dsCodeTable = WebServicesLayer.GetDataSetBySQLCmd("SELECT DBTableName FROM CodeTableMng WHERE IsSTDCodeTable=1", "CodeTableMng");
			foreach (DataRow dr in dsCodeTable.Tables[0].Rows)
			{
				string table = GHelper.GetDBString(dr["DBTableName"]);
				// A table already loaded by the loop above is skipped and keeps its own column
				// names.
				if (memoryDB.Tables.Contains(table)) continue;
				DataTable dt = WebServicesLayer.GetDataSetBySQLCmd("SELECT * FROM " + table, table).Tables[0];
				foreach (string suffix in new string[] { "ID", "DefCN", "DefEN", "DefBIG" })
					if (dt.Columns.Contains(table + suffix)) dt.Columns[table + suffix].ColumnName = suffix;
				// A DataTable can belong to only one DataSet, so it is removed from its result set
				// before being added to memoryDB.
				dt.DataSet.Tables.Remove(dt);
				memoryDB.Tables.Add(dt);
			}
			secuObjData = new DataSet();
			// secuObjData gets a copy of SecuObj, so it does not follow later changes to memoryDB.
			secuObjData.Merge(memoryDB.Tables["SecuObj"]);
		}

		public frmMain()
		{
			Text = productName == "" ? "DormeVan" : productName;
			IsMdiContainer = true;
			Size = new System.Drawing.Size(1024, 768);
			WindowState = FormWindowState.Maximized;
			MainMenuStrip = new MenuStrip();
			Controls.Add(MainMenuStrip);
			AddMenuItems(MainMenuStrip.Items, "");
			Load += new EventHandler(frmMain_Load);
		}

		private void AddMenuItems(ToolStripItemCollection items, string parentID)
		{
			// Picks menu entries whose ParentID equals parentID, reading NULL as '' for the top
			// level, ordered by SN. Doubling quotes keeps an ID that contains ' valid in the
			// filter.
			DataRow[] rows = secuObjData.Tables["SecuObj"].Select("SecuObjCatalogID='Menu' AND ISNULL(ParentID,'')='" + parentID.Replace("'", "''") + "'", "SN");
			foreach (DataRow dr in rows)
			{
				string secuObjID = GHelper.GetDBString(dr["SecuObjID"]);
				// A refused entry is skipped together with its whole subtree, since the recursion
				// below only runs for added items.
				if (!Helper.IsAuthorizedByID(secuObjID)) continue;
				ToolStripMenuItem item = new ToolStripMenuItem(GHelper.GetDBString(dr["SecuObjNameCN"]));
				item.Tag = dr;
				item.Name = secuObjID;
				if (GHelper.GetDBString(dr["ModuleName"]) != "") item.Click += new EventHandler(MenuItem_Click);
				items.Add(item);
				AddMenuItems(item.DropDownItems, secuObjID);
			}
		}

		private void MenuItem_Click(object sender, EventArgs e)
		{
			OpenWindow((DataRow)((ToolStripItem)sender).Tag);
		}

		/// <summary>Opens a SecuObj's screen: as a dialog when Attribute2 is set, else as an MDI child.</summary>
		public Form OpenWindow(DataRow secuObj)
		{
			Form form = Helper.CreateForm(GHelper.GetDBString(secuObj["DllName"]), GHelper.GetDBString(secuObj["ModuleName"]));
			// A non-empty Attribute2 shows the form modally, so this returns only after the form
			// is closed.
			if (GHelper.GetDBString(secuObj["Attribute2"]) != "")
			{
				form.ShowDialog(this);
				return form;
			}
			form.MdiParent = this;
			form.Show();
			return form;
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			DataSet ds = WebServicesLayer.GetDataSetBySQLCmd("SELECT SecuObjID FROM OperatorDefaultWindow WHERE OperatorID=@p0", "OperatorDefaultWindow", operatorID);
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				DataRow[] rows = secuObjData.Tables["SecuObj"].Select("SecuObjID='" + GHelper.GetDBString(dr["SecuObjID"]).Replace("'", "''") + "'");
				// A window opens at startup only if it has exactly one SecuObj row, a ModuleName
				// and no Attribute2, so no modal dialog blocks the load.
				if (rows.Length == 1 && GHelper.GetDBString(rows[0]["ModuleName"]) != "" && GHelper.GetDBString(rows[0]["Attribute2"]) == "") OpenWindow(rows[0]);
			}
		}
	}
}
