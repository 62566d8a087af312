/*
 * Covers the bill template form, which stores an ActiveReports layout, and the text template form
 * with its keyword list and body. Bill-template tests edit the Designer layout as XML text and
 * save it with UBSave. They verify the result in the .rpx file under startupPath/Templates and in
 * the service copy, which must be unzipped with Helper.UpZipByteToFile. Text-template tests check
 * that keywords need a chosen template and that an unsaved edit survives switching templates. They
 * also check that Delete clears it, declining the close prompt drops it, and accepting saves it.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Design;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Xunit;

namespace DormeVan.Tests
{
	public class TemplateTests
	{
		[Fact]
		public void AddsABillTemplateFromTheStockLayoutThenEditsIt()
		{
			Ui.Run(delegate
			{
				frmTemplateMng f = Ui.Open<frmTemplateMng>("N", "");
				Designer designer = Ui.Field<Designer>(f, "DTemplate");
				// Replies are used in order: OK for the missing-type warning from the first save,
				// then Yes for the continue question after the second.
				using (Dialogs d = new Dialogs().Reply(DialogResult.OK).Reply(DialogResult.Yes))
				{
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UCTemplateType", "提单");
					// Choosing the bill type loads the stock layout with DocumentName "BL". Its
					// height is doubled from 1440 to 2880 before saving.
					Assert.Contains("DocumentName=\"BL\"", designer.Text);
					designer.Text = designer.Text.Replace("Height=\"1440\"", "Height=\"2880\"");
					Ui.Type(f, "UTETemplateDesc", "标准提单");
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "请选择模版类型！", "保存成功，是否继续添加？" }, d.Messages.ToArray());
				}
				// Continuing to add resets the type combo to null.
				Assert.Null(Ui.Field<Infragistics.Win.UltraWinGrid.UltraCombo>(f, "UCTemplateType").Value);
				DataRow template = WebServicesLayer.GetTemplateByCondition("WHERE TemplateDesc='标准提单'").Tables[0].Rows[0];
				string id = (string)template["TemplateID"];
				// A saved template is also written to disk as the file named after its TemplateID
				// with the .rpx extension.
				Assert.Contains("Height=\"2880\"", File.ReadAllText(Path.Combine(frmMain.startupPath, "Templates", id + ".rpx")));

				// Reopening in M mode loads the 2880 layout. The change to 720 is then checked in
				// the stored TemplateContent, which is compressed and has to be unzipped to a temp
				// file before it can be read.
				frmTemplateMng edit = Ui.Open<frmTemplateMng>("M", id);
				Designer designer2 = Ui.Field<Designer>(edit, "DTemplate");
				Assert.Contains("Height=\"2880\"", designer2.Text);
				designer2.Text = designer2.Text.Replace("Height=\"2880\"", "Height=\"720\"");
				using (Dialogs d = new Dialogs()) Ui.Click(edit, "UBSave");
				string saved = Path.GetTempFileName();
				Helper.UpZipByteToFile((byte[])WebServicesLayer.GetTemplateByTemplateID(id).Tables[0].Rows[0]["TemplateContent"], saved);
				Assert.Contains("Height=\"720\"", File.ReadAllText(saved));
			});
		}

		[Fact]
		public void EditsATextTemplateAndAsksToSaveOnClose()
		{
			Ui.Run(delegate
			{
				frmTextTemplateMng f = Ui.Open<frmTextTemplateMng>("N", "");
				using (Dialogs d = new Dialogs())
				{
					// Typing keywords before any template is chosen shows a prompt and clears the
					// field.
					Ui.Type(f, "UTEKeywordDesc", "[客户]");
					Assert.Equal("请先选择模版!", d.Messages[0]);
				}
				Assert.Equal("", Ui.Field<Control>(f, "UTEKeywordDesc").Text);
				// Choosing this template by display text loads the keywords of TextTemplateID 2,
				// the row the later SQL reads.
				Ui.Type(f, "UCTextTemplateID", "放货通知");
				Assert.Equal("[客户]", Ui.Field<Control>(f, "UTEKeywordDesc").Text);
				Ui.Type(f, "UTEKeywordDesc", "[客户],[日期]");
				using (Dialogs d = new Dialogs()) Ui.Click(f, "UBSave");
				Assert.Equal("[客户],[日期]", WebServicesLayer.GetDataSetBySQLCmd("SELECT KeywordDesc FROM TextTemplate WHERE TextTemplateID='2'").Tables[0].Rows[0][0]);
				Ui.Type(f, "UTETextTemplateDesc", "尊敬的[客户]：您的货物已于[日期]放行。");
				using (Dialogs d = new Dialogs().Reply(DialogResult.Yes))
				{
					// Closing with an unsaved body change asks whether to save. Answering Yes
					// saves and reports success, so the new body reaches the database.
					f.Close();
					Assert.Equal(new[] { "相关模版已经修改,是否保存?", "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("尊敬的[客户]：您的货物已于[日期]放行。", WebServicesLayer.GetDataSetBySQLCmd("SELECT TextTemplateDesc FROM TextTemplate WHERE TextTemplateID='2'").Tables[0].Rows[0][0]);
			});
		}

		[Fact]
		public void AnEditStaysWhilePickingTemplatesAndIsDroppedWhenNotSaved()
		{
			Ui.Run(delegate
			{
				frmTextTemplateMng f = Ui.Open<frmTextTemplateMng>("N", "");
				Ui.Type(f, "UCTextTemplateID", "放货通知");
				Ui.Type(f, "UTEKeywordDesc", "[客户],[日期]");
				// Switching to another template and back keeps the unsaved keyword edit.
				Ui.Type(f, "UCTextTemplateID", "到货通知");
				Ui.Type(f, "UCTextTemplateID", "放货通知");
				Assert.Equal("[客户],[日期]", Ui.Field<Control>(f, "UTEKeywordDesc").Text);
				using (Dialogs d = new Dialogs())
				{
					// Delete on the combo clears the selection and the keywords without showing
					// any message.
					Ui.Press(f, "UCTextTemplateID", Keys.Delete);
					Assert.Equal("", Ui.Field<Control>(f, "UTEKeywordDesc").Text);
					Assert.Empty(d.Messages);
				}
				// With No as the reply to any prompt on close, the cached row for template 2 keeps
				// its original keywords.
				using (Dialogs d = new Dialogs().Reply(DialogResult.No)) f.Close();
				Assert.Equal("[客户]", frmMain.memoryDB.Tables["TextTemplate"].Select("TextTemplateID='2'")[0]["KeywordDesc"]);
			});
		}
	}
}
