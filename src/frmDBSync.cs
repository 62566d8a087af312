/*
 * Moves table data and schema between the database (queried through WebServicesLayer) and XML or
 * SQL script files, and also handles report stored procedures and report templates. On load, the
 * table combo box is filled with the user tables. Table data export writes one table, with its
 * schema, to XML. Table data import compares such a file with the live table on the key column
 * "<table>ID" and appends INSERT, UPDATE or DELETE statements from BuildSql to a chosen .sql file.
 * Schema export stores table, key and column lists as XML, and schema import appends CREATE or
 * DROP lines for tables present on only one side. Other buttons dump RPT procedure text, copy
 * StatReport templates to and from c:\RPT3, and open other forms.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;

namespace DormeVan.WinSysMng
{
	/// <summary>
	/// Summary description for frmDBSync.
	/// </summary>
	public class frmDBSync : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button UTExport;
		private System.Windows.Forms.Button UBImport;
		private System.Windows.Forms.Button UBExportScheme;
		private System.Windows.Forms.Button UBImportScheme;
		private System.Windows.Forms.Button UBExportRptSP;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Filled with table names on load; UTExport_Click reads its Text, so a typed name is used
		/// just like a picked one.
		/// </summary>
		private System.Windows.Forms.ComboBox CBTable;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button UBImportTemplate;
		private System.Windows.Forms.Button UBExportTemplate;
		private System.Windows.Forms.Button UBKB;
		private System.Windows.Forms.Button UBImportRptSP;
		private System.Windows.Forms.Button BTNColorPick;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		int num=1500;

		public frmDBSync()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.UTExport = new System.Windows.Forms.Button();
			this.UBImport = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UBImportRptSP = new System.Windows.Forms.Button();
			this.UBImportTemplate = new System.Windows.Forms.Button();
			this.UBExportTemplate = new System.Windows.Forms.Button();
			this.UBExportRptSP = new System.Windows.Forms.Button();
			this.UBImportScheme = new System.Windows.Forms.Button();
			this.UBExportScheme = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.CBTable = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.UBKB = new System.Windows.Forms.Button();
			this.BTNColorPick = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// UTExport
			// 
			this.UTExport.Location = new System.Drawing.Point(148, 23);
			this.UTExport.Name = "UTExport";
			this.UTExport.Size = new System.Drawing.Size(48, 23);
			this.UTExport.TabIndex = 0;
			this.UTExport.Text = "导出";
			this.UTExport.Click += new System.EventHandler(this.UTExport_Click);
			// 
			// UBImport
			// 
			this.UBImport.Location = new System.Drawing.Point(216, 23);
			this.UBImport.Name = "UBImport";
			this.UBImport.Size = new System.Drawing.Size(48, 23);
			this.UBImport.TabIndex = 1;
			this.UBImport.Text = "导入";
			this.UBImport.Click += new System.EventHandler(this.UBImport_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UBImportRptSP);
			this.groupBox1.Controls.Add(this.UBImportTemplate);
			this.groupBox1.Controls.Add(this.UBExportTemplate);
			this.groupBox1.Controls.Add(this.UBExportRptSP);
			this.groupBox1.Controls.Add(this.UBImportScheme);
			this.groupBox1.Controls.Add(this.UBExportScheme);
			this.groupBox1.Location = new System.Drawing.Point(8, 73);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(164, 163);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// UBImportRptSP
			// 
			this.UBImportRptSP.Location = new System.Drawing.Point(12, 132);
			this.UBImportRptSP.Name = "UBImportRptSP";
			this.UBImportRptSP.Size = new System.Drawing.Size(140, 23);
			this.UBImportRptSP.TabIndex = 7;
			this.UBImportRptSP.Text = "导入报表模板存储过程";
			this.UBImportRptSP.Click += new System.EventHandler(this.UBImportRptSP_Click);
			// 
			// UBImportTemplate
			// 
			this.UBImportTemplate.Location = new System.Drawing.Point(88, 60);
			this.UBImportTemplate.Name = "UBImportTemplate";
			this.UBImportTemplate.Size = new System.Drawing.Size(64, 23);
			this.UBImportTemplate.TabIndex = 6;
			this.UBImportTemplate.Text = "导入模版";
			this.UBImportTemplate.Click += new System.EventHandler(this.UBImportTemplate_Click);
			// 
			// UBExportTemplate
			// 
			this.UBExportTemplate.Location = new System.Drawing.Point(88, 24);
			this.UBExportTemplate.Name = "UBExportTemplate";
			this.UBExportTemplate.Size = new System.Drawing.Size(64, 23);
			this.UBExportTemplate.TabIndex = 5;
			this.UBExportTemplate.Text = "导出模版";
			this.UBExportTemplate.Click += new System.EventHandler(this.UBExportTemplate_Click);
			// 
			// UBExportRptSP
			// 
			this.UBExportRptSP.Location = new System.Drawing.Point(12, 96);
			this.UBExportRptSP.Name = "UBExportRptSP";
			this.UBExportRptSP.Size = new System.Drawing.Size(140, 23);
			this.UBExportRptSP.TabIndex = 4;
			this.UBExportRptSP.Text = "导出报表存储过程";
			this.UBExportRptSP.Click += new System.EventHandler(this.UBExportRptSP_Click);
			// 
			// UBImportScheme
			// 
			this.UBImportScheme.Location = new System.Drawing.Point(12, 60);
			this.UBImportScheme.Name = "UBImportScheme";
			this.UBImportScheme.Size = new System.Drawing.Size(64, 23);
			this.UBImportScheme.TabIndex = 3;
			this.UBImportScheme.Text = "导入结构";
			this.UBImportScheme.Click += new System.EventHandler(this.UBImportScheme_Click);
			// 
			// UBExportScheme
			// 
			this.UBExportScheme.Location = new System.Drawing.Point(12, 24);
			this.UBExportScheme.Name = "UBExportScheme";
			this.UBExportScheme.Size = new System.Drawing.Size(64, 23);
			this.UBExportScheme.TabIndex = 2;
			this.UBExportScheme.Text = "导出结构";
			this.UBExportScheme.Click += new System.EventHandler(this.UBExportScheme_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Controls.Add(this.CBTable);
			this.groupBox2.Controls.Add(this.UBImport);
			this.groupBox2.Controls.Add(this.UTExport);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(8, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(272, 56);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "数据同步";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(204, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(4, 40);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			// 
			// CBTable
			// 
			this.CBTable.Location = new System.Drawing.Point(44, 24);
			this.CBTable.Name = "CBTable";
			this.CBTable.Size = new System.Drawing.Size(96, 20);
			this.CBTable.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 16);
			this.label1.TabIndex = 16;
			this.label1.Text = "表名：";
			// 
			// UBKB
			// 
			this.UBKB.Location = new System.Drawing.Point(192, 84);
			this.UBKB.Name = "UBKB";
			this.UBKB.Size = new System.Drawing.Size(64, 23);
			this.UBKB.TabIndex = 7;
			this.UBKB.Text = "知识管理";
			this.UBKB.Click += new System.EventHandler(this.UBKB_Click);
			// 
			// BTNColorPick
			// 
			this.BTNColorPick.Location = new System.Drawing.Point(192, 120);
			this.BTNColorPick.Name = "BTNColorPick";
			this.BTNColorPick.Size = new System.Drawing.Size(64, 23);
			this.BTNColorPick.TabIndex = 8;
			this.BTNColorPick.Text = "颜色参考";
			this.BTNColorPick.Click += new System.EventHandler(this.BTNColorPick_Click);
			// 
			// frmDBSync
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(288, 243);
			this.Controls.Add(this.BTNColorPick);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UBKB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDBSync";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "数据库同步";
			this.Load += new System.EventHandler(this.frmDBSync_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds the "name" of each row from GetTables, so the list holds user tables in name order.
		/// </summary>
		private void frmDBSync_Load(object sender, System.EventArgs e)
		{
			DataSet ds=GetTables();
			foreach(DataRow dr in ds.Tables[0].Rows)
				this.CBTable.Items.Add(GHelper.GetDBString(dr["name"]));
		}

		private void UTExport_Click(object sender, System.EventArgs e)
		{
			// The whole table is loaded and renamed to the typed name, which becomes both the XML
			// root table name and the suggested file name.
			DataSet ds=GetTableDataFromDB(this.CBTable.Text);
			WriteDs2XmlFile(ds);
		}

		/// <summary>
		/// Builds a SQL script that makes the live table match the XML file. A file row whose key
		/// is missing in the database gives an INSERT, and a matched row that IsRowChanged reports
		/// as different gives an UPDATE. A database row whose key is absent from the file gives a
		/// DELETE. The confirmation comes after the live table is loaded and before the script file
		/// is chosen, so cancelling either one writes nothing.
		/// </summary>
		private void UBImport_Click(object sender, System.EventArgs e)
		{
			DataSet dsSource=ReadXmlFile2Ds();
			if(dsSource.Tables.Count==0)
				return;
			// The file's first table name selects both the database table and the DataTable looked
			// up below; GetTableDataFromDB gives exports exactly that name, so a round trip lines
			// up.
			string tableName=dsSource.Tables[0].TableName;
			DataSet dsTarget=GetTableDataFromDB(tableName);
			if(DialogResult.Yes!=Helper.MsgConfirm(string.Format("导入表{0}数据",tableName)))
				return;
			string sqlFileName="";

			SaveFileDialog fileDialog=new SaveFileDialog();
			fileDialog.Filter="Sql脚本(*.sql)|*.sql|所有文件(*.*)|*.*";
			fileDialog.FileName="Sync.sql";
			if(DialogResult.OK==fileDialog.ShowDialog())
			{
				sqlFileName=fileDialog.FileName;
				// The key column is assumed to be the table name plus "ID", e.g. table Room is
				// matched on RoomID.
				string tablePK=tableName+"ID";
				// The writer opens in append mode, so picking an existing Sync.sql adds the new
				// statements after its old content.
				using (StreamWriter sw = new StreamWriter(sqlFileName,true)) 
				{
					string tablePKValue;
					DataRow[] matchRows;
					foreach(DataRow drSource in dsSource.Tables[tableName].Rows)
					{
						tablePKValue=GHelper.GetDBString(drSource[tablePK]);
						// Keys are compared as quoted string literals in the DataTable filter,
						// with single quotes doubled so a key like O'Brien stays one literal; only
						// the first match is compared.
						matchRows=dsTarget.Tables[tableName].Select(tablePK+"='"+tablePKValue.Replace("'","''")+"'");
						if(matchRows.Length>0)
						{
							if(IsRowChanged(drSource,matchRows[0]))
								sw.WriteLine(BuildSql(drSource,"U"));
						}
						else
							sw.WriteLine(BuildSql(drSource,"I"));
					}
					// The second pass finds deletions, i.e. live rows with no row of the same key
					// in the file.
					string tablePKTarget;
					DataRow[] matchRowsSource;
					foreach(DataRow drTarget in dsTarget.Tables[tableName].Rows)
					{
						tablePKTarget=GHelper.GetDBString(drTarget[tablePK]);
						matchRowsSource=dsSource.Tables[tableName].Select(tablePK+"='"+tablePKTarget.Replace("'","''")+"'");
						if(matchRowsSource.Length==0)
							sw.WriteLine(BuildSql(drTarget,"D"));
					}

					sw.Close();
				}
			}
		}

		/// <summary>
		/// Returns the value as SQL literal text without surrounding quotes; callers add quotes
		/// where the type needs them.
		/// </summary>
		private string GetDBItemString(DataRow dr,string colName)
		{
			string res="";
			if(dr.Table.Columns[colName].DataType==typeof(byte[]))
			{
				// Binary values become a hex literal, e.g. bytes {0x1A, 0xFF} give "0x1AFF".
				res="0x";
				res+=HexEncoding.ToString((byte[])dr[colName]);
			}
			else
			{
				res=GHelper.GetDBString(dr[colName]);
				// Doubling single quotes keeps a value such as it's inside one quoted literal once
				// the caller wraps it.
				res=res.Replace("'","''");
			}
			return res;
		}

		/// <summary>
		/// Turns one row into a single-line statement for opMode "I" (insert), "U" (update by key)
		/// or "D" (delete by key); any other mode returns an empty string.
		/// </summary>
		private string BuildSql(DataRow dr,string opMode)
		{
			string sql="";

			string tablePK=dr.Table.TableName+"ID";
			if(opMode=="I")
			{
				string cols="";
				string values="";
				foreach(DataColumn dc in dr.Table.Columns)
				{
					// Null columns are left out of the insert, so the database fills them with
					// their default or NULL.
					if(dr[dc.ColumnName]!=DBNull.Value)
					{
						if(cols!="")
							cols+=",";
						cols+=dc.ColumnName;
						if(values!="")
							values+=",";
						string val=GetDBItemString(dr,dc.ColumnName);
						// Strings, dates and GUIDs are quoted, booleans written as 1 or 0, and
						// other types (numbers, binary hex) written bare. For example, RoomID
						// 'A1', Beds 4 and Active true give: Insert into Room (RoomID,Beds,Active)
						// values ('A1',4,1);
						if(dc.DataType==typeof(string) || dc.DataType==typeof(DateTime) || dc.DataType==typeof(Guid))
							values+="'"+val+"'";
						else if(dc.DataType==typeof(System.Boolean))
						{
							if(val.ToUpper()=="TRUE")
								values+="1";
							else if(val.ToUpper()=="FALSE")
								values+="0";
							else
								values+=val;
						}
						else
							values+=val;
					}
				}
				// A row whose columns are all null yields an empty string, which the caller still
				// writes as a blank line.
				if(cols!="")
					sql=string.Format("Insert into {0} ({1}) values ({2});",dr.Table.TableName,cols,values);
			}
			else if(opMode=="U")
			{
				string set="";
				string pk="";
				foreach(DataColumn dc in dr.Table.Columns)
				{
					// The key column is kept out of the SET list and used only in the WHERE
					// clause.
					if(dc.ColumnName==tablePK)
						pk=GHelper.GetDBString(dr[dc.ColumnName]);
					else if(dr[dc.ColumnName]!=DBNull.Value)
					{
						if(set!="")
							set+=",";
						string val=GetDBItemString(dr,dc.ColumnName);
						if(dc.DataType==typeof(string) || dc.DataType==typeof(DateTime) || dc.DataType==typeof(Guid))
							set+=dc.ColumnName+"='"+val+"'";
						else if(dc.DataType==typeof(System.Boolean))
						{
							if(val.ToUpper()=="TRUE")
								set+=dc.ColumnName+"=1";
							else if(val.ToUpper()=="FALSE")
								set+=dc.ColumnName+"=0";
							else
								set+=dc.ColumnName+"="+val;
						}
						else
							set+=dc.ColumnName+"="+val;
					}
					else
						set+=(set!=""?",":"")+dc.ColumnName+"=NULL";
				}
				// A null column is set to NULL, so the database's value is cleared. Only a row
				// with no column but its key produces no statement.
				if(set!="")
					sql=string.Format("Update {0} set {1} where {2}='{3}';",dr.Table.TableName,set,tablePK,pk.Replace("'","''"));
			}
			else if(opMode=="D")
			{
				// A delete needs only the key value, quoted as a string like the other key
				// comparisons.
				string pk=GHelper.GetDBString(dr[tablePK]);
				sql=string.Format("Delete from {0} where {1}='{2}';",dr.Table.TableName,tablePK,pk.Replace("'","''"));
			}

			return sql;
		}

		/// <summary>
		/// Compares the file row with the live row column by column on their string forms, ignoring
		/// case, so "abc" and "ABC" count as equal and give no UPDATE. Columns found only in the
		/// live row are not examined. It throws when the live table lacks a column of the file.
		/// </summary>
		private bool IsRowChanged(DataRow drSource,DataRow drTarget)
		{
			foreach(DataColumn dc in drSource.Table.Columns)
			{
				if(!drTarget.Table.Columns.Contains(dc.ColumnName))
					throw new Exception("表结构不一致");

				#region 二进制列不作比较，直接视为已变更
				// As a result, every matched row of a table with a binary column is reported as
				// changed, unless an earlier column already returned true.
				if(dc.DataType==typeof(byte[]))
					return true;
				#endregion

				string val=GHelper.GetDBString(drSource[dc.ColumnName]);
				string tmpVal=GHelper.GetDBString(drTarget[dc.ColumnName]);
				if(val.ToUpper()!=tmpVal.ToUpper())
					return true;
			}
			return false;
		}

		private DataSet GetTableDataFromDB(string tableName)
		{
			// The name is bracket-quoted with ] doubled, so names containing spaces or brackets
			// still form one identifier.
			DataSet ds=WebServicesLayer.GetDataSetBySQLCmd("select * from ["+tableName.Replace("]","]]")+"]");
			// The result table is renamed to the requested name because BuildSql and
			// UBImport_Click rely on TableName for the key column and the statements.
			ds.Tables[0].TableName=tableName;
			return ds;
		}

		/// <summary>
		/// WriteSchema stores the column types in the file, so a later ReadXml restores byte[],
		/// bool and DateTime columns that BuildSql formats by type.
		/// </summary>
		private void WriteDs2XmlFile(DataSet ds)
		{
			SaveFileDialog fileDialog=new SaveFileDialog();
			fileDialog.Filter="Xml文档(*.xml)|*.xml|所有文件(*.*)|*.*";
			fileDialog.FileName=ds.Tables[0].TableName+".xml";
			if(DialogResult.OK==fileDialog.ShowDialog())
				ds.WriteXml(fileDialog.FileName,XmlWriteMode.WriteSchema);
		}

		private DataSet ReadXmlFile2Ds()
		{
			OpenFileDialog fileDialog=new OpenFileDialog();
			fileDialog.Filter="Xml文档(*.xml)|*.xml|所有文件(*.*)|*.*";
			DataSet ds=new DataSet();
			// If the dialog is cancelled, an empty DataSet is returned, and the caller stops.
			if(DialogResult.OK==fileDialog.ShowDialog())
				ds.ReadXml(fileDialog.FileName);
			return ds;
		}

		private DataSet GetTables()
		{
			// Type 'U' in sysobjects selects user tables; both the combo box and the schema export
			// use this list.
			DataSet ds=WebServicesLayer.GetDataSetBySQLCmd("select name from sysobjects where type='U' order by name");
			return ds;
		}

		/// <summary>
		/// Builds a T-SQL batch that calls sp_columns with only the table name; GetSchemeFromDB
		/// reads the COLUMN_NAME, TYPE_NAME and PRECISION columns of its result.
		/// </summary>
		private DataSet GetTableColumns(string tableName)
		{
			string sqlStr="DECLARE @RC int\r\n";
			sqlStr+="DECLARE @table_name nvarchar(384)\r\n";
			sqlStr+="DECLARE @table_owner nvarchar(384)\r\n";
			sqlStr+="DECLARE @table_qualifier nvarchar(128)\r\n";
			sqlStr+="DECLARE @column_name nvarchar(384)\r\n";
			sqlStr+="DECLARE @ODBCVer int\r\n";
			sqlStr+=string.Format("SELECT @table_name = N'{0}'\r\n",tableName.Replace("'","''"));
			sqlStr+="EXEC @RC = [dbo].[sp_columns] @table_name, DEFAULT, DEFAULT, DEFAULT, DEFAULT";

			DataSet ds=WebServicesLayer.GetDataSetBySQLCmd(sqlStr);
			return ds;
		}

		/// <summary>
		/// Asks sp_pkeys for the table's key and stores the key name and column in the row; only
		/// the first result row is kept, so a composite key is recorded by its first column. A
		/// table without a key leaves both fields null.
		/// </summary>
		private void SetTablePK(ref DataRow drSchemeTable)
		{
			string tableName=GHelper.GetDBString(drSchemeTable["TableName"]);

			string sqlStr="DECLARE @RC int\r\n";
			sqlStr+="DECLARE @table_name nvarchar(128)\r\n";
			sqlStr+="DECLARE @table_owner nvarchar(128)\r\n";
			sqlStr+="DECLARE @table_qualifier nvarchar(128)\r\n";
			sqlStr+=string.Format("SELECT @table_name = N'{0}'\r\n",tableName.Replace("'","''"));
			sqlStr+="EXEC @RC = [dbo].[sp_pkeys] @table_name, default,default";

			DataSet ds=WebServicesLayer.GetDataSetBySQLCmd(sqlStr);
			if(ds!=null && ds.Tables[0].Rows.Count>0)
			{
				drSchemeTable["PKName"]=ds.Tables[0].Rows[0]["PK_NAME"];
				drSchemeTable["PKOnColumn"]=ds.Tables[0].Rows[0]["COLUMN_NAME"];
			}
		}
		
		/// <summary>
		/// Makes one key query and one column query per user table, so the number of calls grows
		/// with the table count. The length field holds the PRECISION value as a string.
		/// </summary>
		private DataSet GetSchemeFromDB()
		{
			DataSet retDs=BuildSchemeDataSet();
			DataSet dsTables=GetTables();
			foreach(DataRow drTable in dsTables.Tables[0].Rows)
			{
				string tableName=GHelper.GetDBString(drTable["name"]);
				DataRow drSchemeTable=retDs.Tables["DataTables"].NewRow();
				retDs.Tables["DataTables"].Rows.Add(drSchemeTable);
				drSchemeTable["TableName"]=tableName;
				SetTablePK(ref drSchemeTable);

				DataSet tmpDs=GetTableColumns(tableName);
				foreach(DataRow tmpDr in tmpDs.Tables[0].Rows)
				{
					DataRow drSchemeColumn=retDs.Tables["DataColumns"].NewRow();
					retDs.Tables["DataColumns"].Rows.Add(drSchemeColumn);
					drSchemeColumn["TableName"]=tableName;
					drSchemeColumn["ColName"]=tmpDr["COLUMN_NAME"];
					drSchemeColumn["ColType"]=tmpDr["TYPE_NAME"];
					drSchemeColumn["ColLength"]=tmpDr["PRECISION"];
				}
			}
			return retDs;
		}

		/// <summary>
		/// Written without schema; on reading back, every column is inferred as a string, which
		/// matches the all-string tables of BuildSchemeDataSet.
		/// </summary>
		private void SaveDataSet2XmlFile(DataSet ds)
		{
			SaveFileDialog fileDialog=new SaveFileDialog();
			fileDialog.Filter="Xml文档(*.xml)|*.xml|所有文件(*.*)|*.*";
			fileDialog.FileName="Scheme*.xml";
			if(DialogResult.OK==fileDialog.ShowDialog())
				ds.WriteXml(fileDialog.FileName);
		}

		private DataSet OpenXmlFile2DataSet()
		{
			OpenFileDialog fileDialog=new OpenFileDialog();
			fileDialog.Filter="Xml文档(*.xml)|*.xml|所有文件(*.*)|*.*";
			DataSet ds=new DataSet();
			if(DialogResult.OK==fileDialog.ShowDialog())
				ds.ReadXml(fileDialog.FileName);
			return ds;
		}

		/// <summary>
		/// Builds two string-only tables: DataColumns with one row per table column, and DataTables
		/// with one row per table holding its key name and key column. The two are linked by
		/// TableName.
		/// </summary>
		private DataSet BuildSchemeDataSet()
		{
			DataSet ds=new DataSet();

			DataTable dt=new DataTable("DataColumns");
			DataColumnCollection dcs=dt.Columns;
			dcs.Add("TableName",typeof(System.String));
			dcs.Add("ColName",typeof(System.String));
			dcs.Add("ColType",typeof(System.String));
			dcs.Add("ColLength",typeof(System.String));
			ds.Tables.Add(dt);

			dt=new DataTable("DataTables");
			dcs=dt.Columns;
			dcs.Add("TableName",typeof(System.String));
			dcs.Add("PKName",typeof(System.String));
			dcs.Add("PKOnColumn",typeof(System.String));
			ds.Tables.Add(dt);

			return ds;
		}


		private void UBExportScheme_Click(object sender, System.EventArgs e)
		{
			DataSet ds=GetSchemeFromDB();
			SaveDataSet2XmlFile(ds);
		}

		private void UBImportScheme_Click(object sender, System.EventArgs e)
		{
			ProcessImport();
		}

		/// <summary>
		/// Compares the file's table list with the live one by exact name and appends "CREATE TABLE
		/// name" for tables only in the file and "DROP TABLE name" for tables only in the database.
		/// Hashtable.Add throws if the file lists the same table twice.
		/// </summary>
		private void ProcessImport()
		{
			DataSet dsSource=OpenXmlFile2DataSet();
			// An empty DataSet means the open dialog was cancelled.
			if(dsSource.Tables.Count==0)
				return;
			DataSet dsTarget=GetSchemeFromDB();

			DataTable dtSourceTables=dsSource.Tables["DataTables"];
			DataTable dtTargetTables=dsTarget.Tables["DataTables"];
			DataTable dtSourceColumns=dsSource.Tables["DataColumns"];
			DataTable dtTargetColumns=dsTarget.Tables["DataColumns"];

			Hashtable tablesOp=new Hashtable();
			Hashtable tablesColOp=new Hashtable();
			Hashtable tables=new Hashtable();
			string tableName="";

			foreach(DataRow drSourceTable in dtSourceTables.Rows)
			{
				tableName=GHelper.GetDBString(drSourceTable["TableName"]);

				#region if matchRow is null, that is new table
				DataRow[] matchRowArray=dtTargetTables.Select("TableName='"+tableName+"'");
				if(matchRowArray.Length==0)
				{
					tablesOp.Add(tableName,"CREATE");
					continue;
				}
				#endregion

				#region if pk is null, require to reset table pk
				DataRow[] matchRowsSourceCols=dtSourceColumns.Select("TableName='"+tableName+"'");
				DataRow[] matchRowsTargetCols=dtTargetColumns.Select("TableName='"+tableName+"'");
				tablesColOp.Add(tableName,DBNull.Value);
				foreach(DataRow matchRowsTargetCol in matchRowsTargetCols)
				{
					string colName=GHelper.GetDBString(matchRowsTargetCol["ColName"]);
					string colType=GHelper.GetDBString(matchRowsTargetCol["ColType"]);
					string colLength=GHelper.GetDBString(matchRowsTargetCol["ColLength"]);
				}
				#endregion
			}

			// Second pass: live tables that the file does not list are marked for dropping.
			foreach(DataRow drTargetTable in dtTargetTables.Rows)
			{
				tableName=GHelper.GetDBString(drTargetTable["TableName"]);

				DataRow[] matchRowArray=dtSourceTables.Select("TableName='"+tableName+"'");
				if(matchRowArray.Length==0)
					tablesOp.Add(tableName,"DROP");
			}

			
			string sqlFileName="";

			SaveFileDialog fileDialog=new SaveFileDialog();
			fileDialog.Filter="Sql脚本(*.sql)|*.sql|所有文件(*.*)|*.*";
			fileDialog.FileName="Sync.sql";
			if(DialogResult.OK==fileDialog.ShowDialog())
			{
				sqlFileName=fileDialog.FileName;
				using (StreamWriter sw = new StreamWriter(sqlFileName,true)) 
				{
					// Hashtable keys come in no set order, so CREATE and DROP lines may be mixed
					// in any order.
					foreach(string key in tablesOp.Keys)
					{
						if(GHelper.GetDBString(tablesOp[key])=="DROP")
							sw.WriteLine("DROP TABLE "+key);
						else if(GHelper.GetDBString(tablesOp[key])=="CREATE")
							sw.WriteLine("CREATE TABLE "+key);
					}
					sw.Close();
				}
			}
		}


		/// <summary>
		/// Writes the text of stored procedures matching RPT_% (in LIKE, _ matches any one
		/// character) to one script. Each procedure gets a conditional drop and then its body, each
		/// closed by GO, so the script can be run again.
		/// </summary>
		private void UBExportRptSP_Click(object sender, System.EventArgs e)
		{
			DataSet ds=WebServicesLayer.GetDataSetBySQLCmd("select name from sysobjects where type='P' and name like 'RPT_%' order by name");

			string sqlFileName="";

			SaveFileDialog fileDialog=new SaveFileDialog();
			fileDialog.Filter="Sql脚本(*.sql)|*.sql|所有文件(*.*)|*.*";
			fileDialog.FileName="SyncRPT_SP.sql";
			if(DialogResult.OK==fileDialog.ShowDialog())
			{
				sqlFileName=fileDialog.FileName;
				using (StreamWriter sw = new StreamWriter(sqlFileName,true)) 
				{
					foreach(DataRow dr in ds.Tables[0].Rows)
					{
						string tableName=GHelper.GetDBString(dr["name"]);
						// syscomments holds a procedure's text in chunks; ordering by colid and
						// joining them rebuilds the full definition.
						DataSet tmpDs=WebServicesLayer.GetDataSetBySQLCmd(string.Format("select text from syscomments where id=object_id('{0}') order by colid",tableName.Replace("'","''")));

						if(tmpDs!=null && tmpDs.Tables[0].Rows.Count>0)
						{
							string dropCmd="";
							dropCmd+=string.Format("if exists (select * from sysobjects where id = object_id(N'{0}'))\r\ndrop procedure {0}\r\nGO", tableName);
							sw.WriteLine(dropCmd);
						}

						string item="";
						foreach(DataRow tmpDr in tmpDs.Tables[0].Rows)
							item+=GHelper.GetDBString(tmpDr["text"]);
						sw.WriteLine(item);
						sw.WriteLine("GO");
					}

					sw.Close();
				}
			}
		}

		private void UBImportRptSP_Click(object sender, System.EventArgs e)
		{
			// The report management form is opened non-modally, so this form stays usable.
			Form frm=new frmReportMng();
			frm.Show();
		}

		/// <summary>
		/// Saves every StatReport template as c:\RPT3\&lt;SecuObjID&gt;_&lt;TemplateDesc&gt;.rpx,
		/// fetching each template's content by its ID. For example, S01 with description Daily.Sum
		/// gives S01_Daily.Sum.rpx. FileMode.Create overwrites an existing file. On error, the
		/// exception is reported to the service with the operator ID and then thrown again.
		/// </summary>
		private void UBExportTemplate_Click(object sender, System.EventArgs e)
		{
			try
			{
				string sqlStr = "WHERE TemplateTypeID='StatReport'";
				DataSet ds=WebServicesLayer.GetTemplateByCondition(sqlStr);

				string curTemplateID;
				DataSet dsContent;
				DataRow dr;

				string fileName;
				byte[] data;
				MemoryStream ms;
				FileStream fs;
				// The fixed folder is made where it does not exist yet.
				Directory.CreateDirectory("c:\\RPT3");
				
				foreach(DataRow dr1 in ds.Tables["Template"].Rows)
				{
					curTemplateID=GHelper.GetDBString(dr1["TemplateID"]);

					dsContent=WebServicesLayer.GetTemplateByTemplateID(curTemplateID);
					dr=dsContent.Tables["Template"].Rows[0];
					
					#region 将保存的Bytes转回Stream供客户端使用
					fileName ="c:\\RPT3\\"+GHelper.GetDBString(dr["SecuObjID"])+"_"+GHelper.GetDBString(dr["TemplateDesc"])+".rpx";
					data = (byte[])dr["TemplateContent"];
					ms=new MemoryStream(data);
					// Tabs are removed and angle brackets changed to parentheses so the
					// description can be part of a Windows file name.
					fileName=fileName.Replace("\t","");
					fileName=fileName.Replace("<","(");
					fileName=fileName.Replace(">",")");
					fs =new FileStream(fileName,FileMode.Create);
					ms.WriteTo(fs);
					ms.Close();
					fs.Close();
					#endregion
				}
				Helper.MsgInformation("模版保存完成!");	
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}

		}

		
		/// <summary>
		/// Loads every file in c:\RPT3 back as a StatReport template. An existing template with the
		/// same SecuObjID and description gets the new content; otherwise a new default template is
		/// added. A failed save is reported per file and the loop goes on.
		/// </summary>
		private void UBImportTemplate_Click(object sender, System.EventArgs e)
		{
			string fileDir="";
			fileDir="c:\\RPT3";

			string[] files = Directory.GetFiles(fileDir);
			foreach (string curfile in files)
			{
				string tmp=curfile;
				FileStream fs=new FileStream(tmp,FileMode.Open,FileAccess.Read);
				byte[] data=new byte[fs.Length];
				fs.Read(data,0,(int)fs.Length);
				fs.Close();

				// Removes the 8 characters of "c:\RPT3\", leaving only the file name.
				tmp=tmp.Remove(0,8);
				
				char[] delimiterChars=new char[]{'_','.'};
				string[] words = null;
				int Count=4;
				// Splits on '_' and '.' into at most four parts: "S01_Daily.Sum.rpx" gives S01,
				// Daily, Sum, rpx, and the description is rebuilt as "Daily.Sum". "S01_Daily.rpx"
				// would give the description "Daily.rpx", and a name with fewer than three parts
				// throws on words[2].
				words=tmp.Split(delimiterChars,Count);

				#region 将数据Bytes保存到数据库中
				string sqlstr;
				DataSet ds;
				DataRow dr;
				sqlstr="WHERE SecuObjID='"+words[0].Replace("'","''")+"' AND TemplateDesc='"+words[1].Replace("'","''")+"."+words[2].Replace("'","''")+"' AND TemplateTypeID='StatReport'";
				ds=WebServicesLayer.GetTemplateByCondition(sqlstr);
				if(ds.Tables["Template"].Rows.Count!=0)
				{
					dr=ds.Tables["Template"].Rows[0];
					dr["TemplateContent"]=data;
				}
				else
				{
					// A new template needs its own row set; the row is added before its fields are
					// set.
					ds=new TemplateData();
					dr=ds.Tables["Template"].NewRow();
					ds.Tables[0].Rows.Add(dr);
					dr["IsDefault"]=true;
					dr["SecuObjID"]=words[0];
					dr["TemplateDesc"]=words[1]+"."+words[2];
					dr["TemplateContent"]=data;
					dr["TemplateTypeID"]="StatReport";
				}
				if(!WebServicesLayer.SaveTemplate(ref ds))
					Helper.MsgInformation(tmp+"模版添加失败!");
				#endregion
			}
			Helper.MsgInformation("模版添加完成!");	
		}

		private void UBKB_Click(object sender, System.EventArgs e)
		{
			// The knowledge form is loaded by assembly file and type name and shown modally.
			Form frm=Helper.CreateForm("WinKB.dll","DormeVan.WinKB.frmKBViewer");
			frm.ShowDialog();
		}

		private void BTNColorPick_Click(object sender, System.EventArgs e)
		{
		}

		#region old HexEdit code

		/// <summary>
		/// Static helpers converting between byte arrays and hex digit strings; GetDBItemString
		/// uses ToString to write binary values.
		/// </summary>
		public class HexEncoding
		{
			public HexEncoding()
			{
			}
      
			/// <summary>
			/// Counts only hex digits and drops an odd last one, e.g. "1A-F" has 3 digits, so the
			/// result is 1 byte.
			/// </summary>
			public static int GetByteCount(string hexString)
			{
				int numHexChars=0;
				char c;
				// remove all none A-F, 0-9, characters
				for (int i=0;i<hexString.Length;i++)
				{
					c=hexString[i];
					if (IsHexDigit(c))
						numHexChars++;
				}
				// if odd number of characters, discard last character
				if (numHexChars%2 != 0)
				{
					numHexChars--;
				}
				return numHexChars/2; // 2 characters per byte
			}
        
			/// <summary>
			/// Creates a byte array from the hexadecimal string. Each two characters are combined
			/// to create one byte. First two hexadecimal characters become first byte in returned array.
			/// Non-hexadecimal characters are ignored. 
			/// </summary>
			/// <param name="hexString">string to convert to byte array</param>
			/// <param name="discarded">number of characters in string ignored</param>
			/// <returns>byte array, in the same left-to-right order as the hexString</returns>
			public static byte[] GetBytes(string hexString, out int discarded)
			{
				// Example: "1A-F" keeps "1AF" with 1 discarded; the odd F is also dropped, giving
				// 2 discarded and bytes {0x1A}.
				discarded = 0;
				string newString="";
				char c;
				// remove all none A-F, 0-9, characters
				for (int i=0;i<hexString.Length;i++)
				{
					c=hexString[i];
					if (IsHexDigit(c))
						newString+=c;
					else
						discarded++;
				}
				// if odd number of characters, discard last character
				if (newString.Length%2 != 0)
				{
					discarded++;
					newString = newString.Substring(0,newString.Length-1);
				}

				int byteLength = newString.Length/2;
				byte[] bytes = new byte[byteLength];
				string hex;
				int j=0;
				for (int i=0;i<bytes.Length;i++)
				{
					hex = new String(new Char[] {newString[j],newString[j+1]});
					bytes[i] = HexToByte(hex);
					j = j+2;
				}
				return bytes;
			}
        
			/// <summary>
			/// Converts an array of bytes into a string of hex digits (ex: E4CAB2)
			/// </summary>
			/// <param name="bytes">array of bytes</param>
			/// <returns>returns a string of hexadecimal characters (uppercase)</returns>
			public static string ToString(byte[] bytes)
			{
				string hexString="";
				for (int i=0;i<bytes.Length;i++)
				{
					// "X2" pads to two uppercase digits, e.g. 10 gives "0A", so every byte takes
					// exactly two characters.
					hexString += bytes[i].ToString("X2");
				}
				return hexString;
			}
        
			public static bool InHexFormat(string hexString)
			{
				// Returns true for an empty string, since no character fails the check.
				bool hexFormat=true;
				foreach (char digit in hexString)
				{
					if (!IsHexDigit(digit))
					{
						hexFormat = false;
						break;
					}
				}
				return hexFormat;
			}

			public static bool IsHexDigit(char c)
			{
				int numChar;
				int numA = Convert.ToInt32('A');
				int num1 = Convert.ToInt32('0');
				// Upper-casing first lets lowercase a-f pass the A-F range test.
				c = Char.ToUpper(c);
				numChar = Convert.ToInt32(c);
				if (numChar >= numA && numChar < (numA+6))
					return true;
				if (numChar >= num1 && numChar < (num1+10))
					return true;
				return false;
			}
			private static byte HexToByte(string hex)
			{
				// Accepts one or two characters and parses them as a hexadecimal number.
				if (hex.Length > 2 || hex.Length <= 0)
					throw new ArgumentException("hex must be 1 or 2 characters in length");
				byte newByte = byte.Parse(hex, NumberStyles.HexNumber);
				return newByte;

			}
		}
		#endregion

		
	}
}
