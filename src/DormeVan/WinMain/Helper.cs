using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DormeVan.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using LHHComLib;

namespace DormeVan.WinMain
{
	/// <summary>
	/// The client's helpers that every form shares: messages, rights, control values, grid setup and combo binding.
	/// </summary>
	public class Helper
	{
		private static ResourceManager strings = new ResourceManager("DormeVan.WinMain.Strings", typeof(Helper).Assembly);

		#region Messages and resources
		/// <summary>The text of a string resource of WinUI; any other key is its own text.</summary>
		public static string GetResString(string key)
		{
			string text = strings.GetString(key);
			return text == null ? key : text;
		}

		public static void MsgInformation(string message)
		{
			MessageBox.Show(GetResString(message), frmMain.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void MsgError(string message)
		{
			MessageBox.Show(GetResString(message), frmMain.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult MsgConfirm(string message)
		{
			return MessageBox.Show(GetResString(message), frmMain.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
		#endregion

		#region Session, rights and this machine
		/// <summary>Loads a form by the file name of its assembly in the start folder and its full type name.</summary>
		public static Form CreateForm(string dllName, string typeName)
		{
			Assembly assembly = Assembly.LoadFrom(Path.Combine(frmMain.startupPath, dllName));
			return (Form)assembly.CreateInstance(typeName, false);
		}

		public static DateTime GetSysTime()
		{
			return WebServicesLayer.GetSysTime();
		}

		public static string NewSalt()
		{
			byte[] salt = new byte[8];
			new RNGCryptoServiceProvider().GetBytes(salt);
			return Convert.ToBase64String(salt);
		}

		public static string HashString(string text)
		{
			return Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(text)));
		}

		/// <summary>This machine's id: the processor id where Windows gives it, else the machine id the system keeps, else the host name.</summary>
		public static string GetMachineID()
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				using (System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
					foreach (System.Management.ManagementObject cpu in searcher.Get())
						if (cpu["ProcessorId"] != null) return cpu["ProcessorId"].ToString();
			foreach (string file in new string[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
				if (File.Exists(file)) return File.ReadAllText(file).Trim().ToUpper();
			return Environment.MachineName;
		}

		/// <summary>True when one of the operator's roles holds the SecuObj in RoleDef.</summary>
		public static bool IsAuthorizedByID(string secuObjID)
		{
			DataTable roleDef = frmMain.memoryDB.Tables["RoleDef"];
			foreach (DataRow dr in frmMain.memoryDB.Tables["OperatorRole"].Select("OperatorID='" + frmMain.operatorID.Replace("'", "''") + "'"))
				if (roleDef.Select("RoleID='" + GetDBString(dr["RoleID"]).Replace("'", "''") + "' AND SecuObjID='" + secuObjID.Replace("'", "''") + "'").Length > 0)
					return true;
			return false;
		}

		/// <summary>Looks the right up by SecuObjKey, then checks its SecuObjID.</summary>
		public static bool IsAuthorized(string secuObjKey)
		{
			DataRow[] rows = frmMain.secuObjData.Tables["SecuObj"].Select("SecuObjKey='" + secuObjKey.Replace("'", "''") + "'");
			return rows.Length > 0 && IsAuthorizedByID(GetDBString(rows[0]["SecuObjID"]));
		}

		/// <summary>True when this machine is authorized in AuthorizedMachine.</summary>
		public static bool IsVIPClient()
		{
			DataSet ds = WebServicesLayer.GetAuthorizedMachineByCondition("WHERE CPUProcessorId=@p0", GetMachineID());
			return ds.Tables[0].Rows.Count > 0 && GetDBBool(ds.Tables[0].Rows[0]["IsAuthorized"]);
		}
		#endregion

		#region Values
		public static string GetDBString(object obj) { return GHelper.GetDBString(obj); }
		public static bool GetDBBool(object obj) { return GHelper.GetDBBool(obj); }
		public static decimal GetDBDecimal(object obj) { return GHelper.GetDBDecimal(obj); }

		public static bool IsHasForbidChar(string text)
		{
			return text.IndexOf("'") >= 0 || text.IndexOf("%") >= 0;
		}

		public static string ByteArrayToHexString(byte[] bytes)
		{
			return BitConverter.ToString(bytes).Replace("-", "");
		}

		/// <summary>The control's value for a DataRow: DBNull when empty.</summary>
		public static object GetControlValue(Control control)
		{
			object value;
			if (control is UltraCheckEditor) value = ((UltraCheckEditor)control).CheckedValue;
			else if (control is UltraCombo) value = ((UltraCombo)control).Value;
			else if (control is UltraDateTimeEditor) value = ((UltraDateTimeEditor)control).Value;
			else if (control is UltraNumericEditor) value = ((UltraNumericEditor)control).Value;
			else value = control.Text;
			return value == null || value.ToString() == "" ? DBNull.Value : value;
		}

		/// <summary>When the control is empty: shows the message, focuses the control and returns true.</summary>
		public static bool IsEmpty(Control control, string message)
		{
			if (GetControlValue(control) != DBNull.Value) return false;
			MsgInformation(message);
			control.Focus();
			return true;
		}

		public static byte[] ZipFileToByte(string fileName)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
				{
					byte[] data = File.ReadAllBytes(fileName);
					zip.Write(data, 0, data.Length);
				}
				return ms.ToArray();
			}
		}

		public static void UpZipByteToFile(byte[] bytes, string fileName)
		{
			using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
			using (FileStream fs = new FileStream(fileName, FileMode.Create))
				zip.CopyTo(fs);
		}
		#endregion

		#region Grids
		/// <summary>The standard read-only grid.</summary>
		public static void InitUltraGrid(UltraGrid grid, string caption)
		{
			grid.ResetDisplayLayout();
			grid.Text = caption;
			grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
		}

		public static void InitUltraGrid(UltraGrid grid, string caption, string groupByPrompt)
		{
			InitUltraGrid(grid, caption);
		}

		/// <summary>The standard editable grid: rows can be added, changed and deleted.</summary>
		public static void InitUltraGridWithEdit(UltraGrid grid, string caption)
		{
			InitUltraGridWithEdit(grid, caption, true);
		}

		/// <summary>The editable grid; allowAddDelete false keeps its rows to editing.</summary>
		public static void InitUltraGridWithEdit(UltraGrid grid, string caption, bool allowAddDelete)
		{
			grid.ResetDisplayLayout();
			grid.Text = caption;
			grid.DisplayLayout.Override.AllowAddNew = allowAddDelete ? AllowAddNew.TabRepeat : AllowAddNew.No;
			grid.DisplayLayout.Override.AllowDelete = allowAddDelete ? DefaultableBoolean.True : DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
		}

		/// <summary>Lets the user choose which of the grid's columns show; the choice is kept in settings by column key.</summary>
		public static void DoUGSet(UltraGrid grid, Hashtable settings)
		{
			using (Form form = new Form())
			{
				CheckedListBox list = new CheckedListBox();
				list.Dock = DockStyle.Fill;
				list.CheckOnClick = true;
				ArrayList columns = new ArrayList();
				foreach (UltraGridColumn col in grid.DisplayLayout.Bands[0].Columns)
				{
					columns.Add(col);
					list.Items.Add(col.Header.Caption, !col.Hidden);
				}
				Button ok = new Button();
				ok.Text = "确定";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Bottom;
				form.Text = "设置显示列";
				form.Controls.Add(list);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				form.StartPosition = FormStartPosition.CenterParent;
				if (form.ShowDialog() != DialogResult.OK) return;
				for (int i = 0; i < columns.Count; i++)
				{
					UltraGridColumn col = (UltraGridColumn)columns[i];
					col.Hidden = !list.GetItemChecked(i);
					settings[col.Key] = !col.Hidden;
				}
			}
		}

		/// <summary>Asks for a file and exports the grid to it as an Excel workbook.</summary>
		public static void DoUGExport(UltraGrid grid)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Excel (*.xls)|*.xls";
				dialog.FileName = grid.Text + ".xls";
				if (dialog.ShowDialog() != DialogResult.OK) return;
				new UltraGridExcelExporter().Export(grid, dialog.FileName);
				MsgInformation("导出成功!");
			}
		}
		#endregion

		#region Combos
		private static void BindUC(ComboBoxHz2Py combo, DataTable table, string valueMember, string displayMember)
		{
			combo.Hz2HeadPyDataBind(new DataView(table), valueMember, displayMember);
		}

		/// <summary>Binds a standard code table of memoryDB: value ID, text DefCN.</summary>
		public static void BindUCCode(ComboBoxHz2Py combo, string codeTable)
		{
			BindUC(combo, frmMain.memoryDB.Tables[codeTable], "ID", "DefCN");
		}

		public static void BindUCBranch(UltraCombo combo)
		{
			combo.DataSource = new DataView(frmMain.memoryDB.Tables["Branch"]);
			combo.ValueMember = "BranchID";
			combo.DisplayMember = "BranchShort";
			combo.DataBind();
		}

		public static void BindUCMoneyType(ComboBoxHz2Py combo)
		{
			BindUC(combo, frmMain.memoryDB.Tables["MoneyType"], "MoneyTypeID", "MoneyTypeDefCN");
		}

		public static void BindUCOperator(ComboBoxHz2Py combo)
		{
			BindUC(combo, frmMain.memoryDB.Tables["Operator"], "OperatorID", "OperatorName");
		}

		public static void BindUCCoagent(ComboBoxHz2Py combo)
		{
			BindUC(combo, frmMain.memoryDB.Tables["Coagent"], "CoagentID", "CoagentShort");
		}

		public static void BindUCContainerSize(ComboBoxHz2Py combo)
		{
			BindUC(combo, frmMain.memoryDB.Tables["ContainerSize"], "ContainerSizeID", "ContainerSizeDefCN");
		}
		#endregion
	}
}
