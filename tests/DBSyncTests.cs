/*
 * Tests frmDBSync, which moves data between the database and files. It exports a table to XML, and
 * it turns an XML file into a SQL script of Update, Insert and Delete lines by comparing the file
 * with the database. It also exports the report templates to a folder and imports them back, and
 * it opens frmReportMng to list, search, export and import templates. Files go to unique temp
 * paths and are read after the form run ends. The template test needs a folder reachable both as
 * c:/RPT3 and as c:\RPT3.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
	public class DBSyncTests
	{
		/// <summary>
		/// The C library's symlink, used only to make a link named c:\RPT3 point to the folder
		/// c:/RPT3.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("libc")]
		static extern int symlink(string target, string link);

		/// <summary>
		/// Returns a path in the temp folder with a unique name, for example a random 32-hex-digit
		/// name with ".xml" appended.
		/// </summary>
		static string TempFile(string extension) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension); }

		[Fact]
		public void ListsTheTablesAndExportsATableToXml()
		{
			string xml = TempFile(".xml");
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				ComboBox tables = Ui.Field<ComboBox>(f, "CBTable");
				Assert.Contains("Port", tables.Items.Cast<string>());
				Assert.Contains("Coagent", tables.Items.Cast<string>());
				tables.Text = "Port";
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form dialog) { Ui.AnswerFileDialog(dialog, xml); }))
					Ui.Click(f, "UTExport");
			});
			DataSet ds = new DataSet();
			ds.ReadXml(xml);
			// The export keeps the database's row order, with 盐田 before 洛杉矶.
			Assert.Equal(new[] { "盐田", "洛杉矶" }, ds.Tables["Port"].Rows.Cast<DataRow>().Select(r => (string)r["PortName"]).ToArray());
		}

		[Fact]
		public void ImportsAnXmlIntoASyncScript()
		{
			string xml = TempFile(".xml"), script = TempFile(".sql");
			Ui.Run(delegate
			{
				// The file is built from the current Port rows and then changed: one memo edited,
				// one row deleted and one row added.
				DataSet ds = WebServicesLayer.GetDataSetBySQLCmd("select * from Port");
				ds.Tables[0].TableName = "Port";
				ds.Tables[0].Rows[0]["Memo"] = "深圳东";
				ds.Tables[0].Rows[1].Delete();
				ds.Tables[0].Rows.Add("9", "釜山", "KR", null, false, null);
				// AcceptChanges removes the deleted row and clears the row states, so the file
				// holds only final rows; the script must come from comparing the file with the
				// database.
				ds.AcceptChanges();
				// Writing the schema keeps the column types, so IsBase reads back as a boolean.
				ds.WriteXml(xml, XmlWriteMode.WriteSchema);
				frmDBSync f = Ui.Show<frmDBSync>();
				// The handlers answer the dialogs in order: the open dialog gets the XML, Yes
				// answers the prompt, and the save dialog gets the script path.
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form open) { Ui.AnswerFileDialog(open, xml); })
					.Reply(DialogResult.Yes).On<Form>(delegate (Form save) { Ui.AnswerFileDialog(save, script); }))
					Ui.Click(f, "UBImport");
			});
			string[] lines = File.ReadAllLines(script);
			// An update sets every non-key column, writing the boolean true as 1.
			Assert.Contains("Update Port set PortName='盐田',CountryID='CN',RegionID='SC',IsBase=1,Memo='深圳东' where PortID='1';", lines);
			// The insert names only the non-null columns, leaving out RegionID and Memo, and
			// writes false as 0.
			Assert.Contains("Insert into Port (PortID,PortName,CountryID,IsBase) values ('9','釜山','KR',0);", lines);
			// A row in the database but missing from the file becomes a delete by its key.
			Assert.Contains("Delete from Port where PortID='2';", lines);
		}

		[Fact]
		public void TheScriptForATableWithDatesRunsOnTheDatabase()
		{
			string xml = TempFile(".xml"), script = TempFile(".sql");
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				Ui.Field<ComboBox>(f, "CBTable").Text = "ExchangeRate";
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form dialog) { Ui.AnswerFileDialog(dialog, xml); }))
					Ui.Click(f, "UTExport");
				DataSet ds = new DataSet();
				ds.ReadXml(xml);
				DataTable rates = ds.Tables["ExchangeRate"];
				rates.Rows[0]["ExchangeRate"] = 7.3456m;
				rates.Rows[0]["EffTime"] = new DateTime(2021, 2, 3);
				// ExpTime is set to null so that the script must write a null back for a date
				// column.
				rates.Rows[0]["ExpTime"] = DBNull.Value;
				// Values are given in column order: ID, money type, rate, effective time.
				rates.Rows.Add("5", "HKD", 0.92m, new DateTime(2027, 1, 1, 8, 30, 0));
				ds.WriteXml(xml, XmlWriteMode.WriteSchema);
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form open) { Ui.AnswerFileDialog(open, xml); })
					.Reply(DialogResult.Yes).On<Form>(delegate (Form save) { Ui.AnswerFileDialog(save, script); }))
					Ui.Click(f, "UBImport");
				// Each line is run as one statement, so the script must keep every statement on
				// one line.
				foreach (string statement in File.ReadAllLines(script))
					WebServicesLayer.ExecSqlCommand(statement);
				// EffTime is cast to text and compared with DateTime.ToString(), so the script's
				// date literals must store in that same text form.
				DataTable saved = WebServicesLayer.GetDataSetBySQLCmd("select ExchangeRateID, ExchangeRate, CAST(EffTime AS TEXT) AS EffTime from ExchangeRate where ExchangeRateID in ('1','5') order by ExchangeRateID").Tables[0];
				Assert.Equal(new object[] { "1", 7.3456m, new DateTime(2021, 2, 3).ToString() }, saved.Rows[0].ItemArray);
				Assert.Equal(new object[] { "5", 0.92m, new DateTime(2027, 1, 1, 8, 30, 0).ToString() }, saved.Rows[1].ItemArray);
				Assert.Equal(DBNull.Value, WebServicesLayer.GetDataSetBySQLCmd("select ExpTime from ExchangeRate where ExchangeRateID='1'").Tables[0].Rows[0][0]);
			});
		}

		[Fact]
		public void CancellingTheOpenDialogImportsNothing()
		{
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				// Cancelling the open dialog of either import button must end without any message.
				foreach (string button in new[] { "UBImport", "UBImportScheme" })
					using (Dialogs d = new Dialogs().On<Form>(delegate (Form open) { open.DialogResult = DialogResult.Cancel; }))
					{
						Ui.Click(f, button);
						Assert.Empty(d.Messages);
					}
			});
		}

		[Fact]
		public void TheSchemeStepsStopWithTheDatabasesError()
		{
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				// The exception comes out of the button's click, and the database's own error text
				// must be in it.
				Exception e = Assert.ThrowsAny<Exception>(delegate { Ui.Click(f, "UBExportScheme"); });
				Assert.Contains("syntax error", e.ToString());
			});
		}

		[Fact]
		public void ExportsAnEmptyReportProcedureScript()
		{
			string script = TempFile(".sql");
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form save) { Ui.AnswerFileDialog(save, script); }))
					Ui.Click(f, "UBExportRptSP");
			});
			Assert.Equal("", File.ReadAllText(script));
		}

		[Fact]
		public void ExportsAndImportsTheTemplatesThroughTheTemplatesFolder()
		{
			// Creates the folder by its forward-slash path before the form reads it under the
			// backslash name.
			Directory.CreateDirectory("c:/RPT3");
			// The working folder as the README sets it up: Directory.GetFiles("c:\RPT3") reads the link of that name.
			if (!Directory.Exists("c:\\RPT3")) symlink("c:/RPT3", "c:\\RPT3");
			Ui.Run(delegate
			{
				frmDBSync f = Ui.Show<frmDBSync>();
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBExportTemplate");
					Assert.Equal(new[] { "模版保存完成!" }, d.Messages.ToArray());
				}
				// The exported file is named from the template's ID and description plus ".rpx",
				// hence the doubled extension.
				Assert.True(File.Exists("c:/RPT3/RPT01_月度统计.rpx.rpx"));
				File.WriteAllText("c:/RPT3/RPT01_月度统计.rpx.rpx", "<ActiveReportsLayout Version=\"3.1\"/>");
				// The copy under the RPT03 prefix becomes a new template; the rewritten RPT01 file
				// updates the existing one.
				File.Copy("c:/RPT3/RPT02_应收账款.rpx.rpx", "c:/RPT3/RPT03_库存.rpx.rpx", true);
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBImportTemplate");
					Assert.Equal(new[] { "模版添加完成!" }, d.Messages.ToArray());
				}
				// Template content is stored as bytes; decoding them as UTF-8 gives back the
				// rewritten file text.
				Assert.Equal("<ActiveReportsLayout Version=\"3.1\"/>", System.Text.Encoding.UTF8.GetString((byte[])WebServicesLayer.GetTemplateByTemplateID("1").Tables[0].Rows[0]["TemplateContent"]));
				// The description comes from the file name after the ID prefix and underscore,
				// with the last extension dropped.
				Assert.Equal("库存.rpx", WebServicesLayer.GetTemplateByCondition("WHERE SecuObjID='RPT03'").Tables[0].Rows[0]["TemplateDesc"]);
			});
			// Removes the folder and then the link, so the next run creates both again.
			Directory.Delete("c:/RPT3", true);
			File.Delete("c:\\RPT3");
		}

		[Fact]
		public void ReportManagementListsSearchesAndExportsCheckedTemplates()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			Ui.Run(delegate
			{
				// UBImportRptSP opens frmReportMng next to frmDBSync, so it is found among the
				// open forms.
				Ui.Click(Ui.Show<frmDBSync>(), "UBImportRptSP");
				frmReportMng f = Ui.OpenForms().OfType<frmReportMng>().Single();
				Ui.Pump();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGModel");
				Assert.Equal(2, grid.Rows.Count);
				// The template type is shown by its name, not by its ID.
				Assert.Equal("统计报表", grid.Rows[0].view.Cells["TemplateTypeID"].FormattedValue);
				Ui.Type(f, "UTETemplateDesc", "应收");
				// UBPICSave filters the list by the typed description, leaving only the 应收
				// template.
				Ui.Click(f, "UBPICSave");
				Assert.Equal(1, grid.Rows.Count);
				Ui.EditCell(grid, 0, "IsChecked", true);
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form dialog)
				{
					// The shown form holds the FolderBrowserDialog in a non-public field named
					// owner; setting its SelectedPath before OK picks the export folder.
					FolderBrowserDialog browser = (FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
					browser.SelectedPath = folder;
					dialog.DialogResult = DialogResult.OK;
				}))
				{
					Ui.Click(f, "UBExportTemplate");
					Assert.Equal(new[] { "模板导出完成!" }, d.Messages.ToArray());
				}

				// A file of a template with no procedure imports as the template alone.
				string edited = Path.Combine(Directory.CreateDirectory(folder + "2").FullName, "RPT02_应收账款.rpx.txt");
				File.WriteAllText(edited, "<ActiveReportsLayout Version=\"2\"/>");
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form open) { Ui.AnswerFileDialog(open, edited); }))
				{
					Ui.Click(f, "UBImportTemplate");
					Assert.Equal(new[] { "模版添加完成!" }, d.Messages.ToArray());
				}
				DataRow template = WebServicesLayer.GetTemplateByCondition("WHERE SecuObjID='RPT02'").Tables[0].Rows.Cast<DataRow>().Single();
				Assert.Equal("<ActiveReportsLayout Version=\"2\"/>", System.Text.Encoding.UTF8.GetString((byte[])template["TemplateContent"]));

				// More than twenty files at once.
				string[] many = Enumerable.Range(1, 21).Select(i => Path.Combine(folder + "2", "T" + i + "_批量.rpx.txt")).ToArray();
				foreach (string file in many) File.WriteAllText(file, "<ActiveReportsLayout/>");
				// Many files are answered as one string of quoted paths separated by spaces, as a
				// multi-select open dialog gives them.
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form open) { Ui.AnswerFileDialog(open, string.Join(" ", many.Select(m => "\"" + m + "\""))); }))
				{
					Ui.Click(f, "UBImportTemplate");
					Assert.Equal(new[] { "模版添加完成!" }, d.Messages.ToArray());
				}
				// All 21 files become templates sharing the description 批量.rpx, their IDs coming
				// from the T1 to T21 prefixes.
				Assert.Equal(21, WebServicesLayer.GetTemplateByCondition("WHERE TemplateDesc='批量.rpx'").Tables[0].Rows.Count);
			});
			// The export wrote the checked template as it was before the later import, under its
			// ID and description with ".rpx.txt".
			Assert.Equal("<ActiveReportsLayout/>", File.ReadAllText(Path.Combine(folder, "RPT02_应收账款.rpx.txt")));
		}
	}
}
