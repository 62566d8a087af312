/*
 * Tests the container-size list frmContainerSizeList and its editor frmContainerSizeMng. The list
 * searches all sizes or the one picked in UCContainerSize, and it opens the editor to add or
 * modify a size. It also chooses which grid columns are shown and exports the grid to an .xls
 * file. The fixture holds two sizes, 20尺普柜 and 40尺普柜, the latter with ID '2' and English name
 * 40GP. The editor opens alongside the list, not as a dialog, so the tests find it among the open
 * forms.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using DormeVan.WinSysMng;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LHHComLib;
using Xunit;

namespace DormeVan.Tests
{
	public class ContainerSizeTests
	{
		[Fact]
		public void SearchesAllSizesOrTheChosenOne()
		{
			Ui.Run(delegate
			{
				frmContainerSizeList f = Ui.Show<frmContainerSizeList>();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGContainerSize");
				Ui.Click(f, "UBSearch");
				// With nothing chosen in UCContainerSize, the search returns both sizes.
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("中文名称", grid.Columns["ContainerSizeDefCN"].HeaderText);
				Ui.Type(f, "UCContainerSize", "40尺普柜");
				Ui.Click(f, "UBSearch");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("40GP", grid.Rows[0].Cells["ContainerSizeDefEN"].Value);
				// Delete clears the chosen size, so the next search returns both rows again.
				Ui.Press(f, "UCContainerSize", Keys.Delete);
				Ui.Click(f, "UBSearch");
				Assert.Equal(2, grid.Rows.Count);
			});
		}

		[Fact]
		public void AddsASizeAfterTheRequiredFieldMessage()
		{
			Ui.Run(delegate
			{
				frmContainerSizeList list = Ui.Show<frmContainerSizeList>();
				Ui.Click(list, "UBAdd");
				// The add editor opens without blocking the list; Single also proves only one
				// editor is open.
				frmContainerSizeMng f = Ui.OpenForms().OfType<frmContainerSizeMng>().Single();
				Ui.Pump();
				using (Dialogs d = new Dialogs())
				{
					Ui.Type(f, "UTECN", "45尺高柜");
					// Saving with only the Chinese name filled raises the required-field message,
					// which names both the Chinese name and the T unit.
					Ui.Click(f, "UBSave");
					Ui.Type(f, "UNET", "2");
					Ui.Type(f, "UTEEN", "45HQ");
					// No is set just before the second save so that it answers the "saved,
					// continue?" prompt and the editor does not reset for another entry.
					d.Reply(DialogResult.No);
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "中文名称和T量不能为空!", "保存成功,是否继续?" }, d.Messages.ToArray());
				}
				DataRow row = WebServicesLayer.GetDataSetBySQLCmd("SELECT * FROM ContainerSize WHERE ContainerSizeDefEN='45HQ'").Tables[0].Rows[0];
				Assert.Equal("45尺高柜", row["ContainerSizeDefCN"]);
				// The T unit typed as "2" is stored as the decimal 2.
				Assert.Equal(2m, row["TUnit"]);
			});
		}

		[Fact]
		public void ModifiesTheSelectedSizeOrSaysNoneIsSelected()
		{
			Ui.Run(delegate
			{
				frmContainerSizeList list = Ui.Show<frmContainerSizeList>();
				using (Dialogs d = new Dialogs())
				{
					// No search has run yet, so the grid has no active row and modifying stops
					// with a message.
					Ui.Click(list, "UBModify");
					Assert.Equal(new[] { "没有修改的柜型!" }, d.Messages.ToArray());
				}
				Ui.Click(list, "UBSearch");
				UltraGrid grid = Ui.Field<UltraGrid>(list, "UGContainerSize");
				// After the search, the second row is 40尺普柜, the size whose ID is '2' in the final
				// check.
				grid.ActiveRow = grid.Rows[1];
				Ui.Click(list, "UBModify");
				frmContainerSizeMng f = Ui.OpenForms().OfType<frmContainerSizeMng>().Single();
				Ui.Pump();
				// The editor opened by UBModify has the modify title and is filled from the
				// selected row.
				Assert.Equal("修改柜型", f.Text);
				Assert.Equal("40尺普柜", Ui.Field<UltraTextEditor>(f, "UTECN").Text);
				Ui.Type(f, "UTEMemo", "高箱另计");
				using (Dialogs d = new Dialogs())
				{
					Ui.Click(f, "UBSave");
					Assert.Equal(new[] { "保存成功!" }, d.Messages.ToArray());
				}
				Assert.Equal("高箱另计", WebServicesLayer.GetDataSetBySQLCmd("SELECT Memo FROM ContainerSize WHERE ContainerSizeID='2'").Tables[0].Rows[0][0]);
			});
		}

		[Fact]
		public void ChoosesTheShownColumns()
		{
			Ui.Run(delegate
			{
				frmContainerSizeList list = Ui.Show<frmContainerSizeList>();
				Ui.Click(list, "UBSearch");
				UltraGrid grid = Ui.Field<UltraGrid>(list, "UGContainerSize");
				// The column chooser is a form with one CheckedListBox; the handler unticks the
				// English-name column and closes with OK, which applies the choice.
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form set)
				{
					CheckedListBox columns = set.Controls.OfType<CheckedListBox>().Single();
					columns.SetItemChecked(columns.Items.IndexOf("英文名称"), false);
					set.DialogResult = DialogResult.OK;
				}))
					Ui.Click(list, "UBSet");
				Assert.False(grid.Columns["ContainerSizeDefEN"].Visible);
				Assert.True(grid.Columns["ContainerSizeDefCN"].Visible);
			});
		}

		[Fact]
		public void ExportsTheGridToAnExcelFile()
		{
			// The file gets a unique name in the temp folder and is read after the form run ends.
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
			Ui.Run(delegate
			{
				frmContainerSizeList list = Ui.Show<frmContainerSizeList>();
				Ui.Click(list, "UBSearch");
				using (Dialogs d = new Dialogs().On<Form>(delegate (Form dialog) { Ui.AnswerFileDialog(dialog, file); }))
					Ui.Click(list, "UBExport");
			});
			using (FileStream fs = File.OpenRead(file))
			{
				NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
				// The header row holds the grid's header texts, not the column keys.
				Assert.Equal("中文名称", sheet.GetRow(0).Cells.Select(c => c.StringCellValue).First(v => v == "中文名称"));
				// LastRowNum is zero-based, so 2 means the header at row 0 plus the two sizes at
				// rows 1 and 2.
				Assert.Equal(2, sheet.LastRowNum);
				Assert.Contains("20尺普柜", sheet.GetRow(1).Cells.Select(c => c.StringCellValue));
			}
		}
	}
}
