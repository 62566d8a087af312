/*
 * Tests frmExchangeRateMng, which lists the rates of the currency picked in UCMoneyType, newest
 * first. Rates are added and modified through frmExchangeRateEnter, and the changes are held until
 * UBSave writes them. Adding a newer rate sets the old newest rate's expiry time to the new rate's
 * effective time. Changing an already saved rate asks for confirmation first. The dialog handlers
 * are taken in order, one for each frmExchangeRateEnter the form opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
	public class ExchangeRateTests
	{
		/// <summary>
		/// Opens the form with US dollars picked; the fixture holds two USD rates.
		/// </summary>
		static frmExchangeRateMng OpenUsd()
		{
			frmExchangeRateMng f = Ui.Show<frmExchangeRateMng>();
			Ui.Type(f, "UCMoneyType", "美元");
			return f;
		}

		/// <summary>Types the rate, ticks the date's box and, given one, picks that date.</summary>
		static void Enter(frmExchangeRateEnter enter, string rate, DateTime? eff)
		{
			Ui.Type(enter, "UNEExchangeRate", rate);
			UltraDateTimeEditor date = Ui.Field<UltraDateTimeEditor>(enter, "UDTEEffTime");
			// The click lands 8 pixels from the left edge at mid-height, where the editor's check
			// box sits.
			Ui.ClickAt(date, 8, date.Height / 2);
			if (eff != null) date.DateTime = eff.Value;
			Ui.Click(enter, "UBAdd");
		}

		[Fact]
		public void PickingACurrencyListsItsRatesNewestFirst()
		{
			Ui.Run(delegate
			{
				UltraGrid grid = Ui.Field<UltraGrid>(OpenUsd(), "UGExchangeRate");
				Assert.Equal(2, grid.Rows.Count);
				// 7.10 is the newest USD rate, so it heads the list.
				Assert.Equal(7.10m, grid.Rows[0].Cells["ExchangeRate"].Value);
				// UpdateID is shown as the operator's name.
				Assert.Equal("系统管理员", grid.Rows[0].view.Cells["UpdateID"].FormattedValue);
			});
		}

		[Fact]
		public void AddsARateAfterTheDateMessageAndExpiresTheOldOne()
		{
			Ui.Run(delegate
			{
				frmExchangeRateMng f = OpenUsd();
				DateTime eff = new DateTime(2027, 6, 1);
				using (Dialogs d = new Dialogs().On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter)
				{
					// Adding with nothing entered raises the date message, and the dialog stays
					// open for the second attempt.
					Ui.Click(enter, "UBAdd");
					// With no date given, the ticked box keeps the editor's own date, which sorts
					// older than eff.
					Enter(enter, "7.25", null);
				}).On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter) { Enter(enter, "7.30", eff); }))
				{
					Ui.Click(f, "UBAdd");
					Ui.Click(f, "UBAdd");
					Ui.Click(f, "UBSave");
					// Only two messages appear: the date message and the single save for both
					// added rates.
					Assert.Equal(new[] { "生效时间不能为空!", "汇率保存成功!" }, d.Messages.ToArray());
				}
				DataRow[] usd = frmMain.memoryDB.Tables["ExchangeRate"].Select("MoneyTypeID='USD'", "EffTime DESC");
				// Two fixture rates and two added ones make four.
				Assert.Equal(4, usd.Length);
				Assert.Equal(7.30m, usd[0]["ExchangeRate"]);
				// Sorted newest first, index 1 is the rate that was newest before eff, so it now
				// expires at eff.
				Assert.Equal(eff, usd[1]["ExpTime"]);
				// Each rate expires when the next newer one takes effect.
				Assert.Equal(usd[1]["EffTime"], usd[2]["ExpTime"]);

				// A currency with no rate yet gets its first.
				WebServicesLayer.ExecSqlCommand("INSERT INTO MoneyType (MoneyTypeID, MoneyTypeDefCN) VALUES ('EUR', '欧元')");
				// The cache is reloaded so that the new currency appears in the picker.
				frmMain.LoadMemoryDB();
				frmExchangeRateMng euro = Ui.Show<frmExchangeRateMng>();
				Ui.Type(euro, "UCMoneyType", "欧元");
				using (Dialogs d = new Dialogs().On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter) { Enter(enter, "7.80", eff); }))
				{
					Ui.Click(euro, "UBAdd");
					Ui.Click(euro, "UBSave");
				}
				// A currency with no rates gets one rate and nothing to expire.
				Assert.Equal(7.80m, frmMain.memoryDB.Tables["ExchangeRate"].Select("MoneyTypeID='EUR'").Single()["ExchangeRate"]);
			});
		}

		[Fact]
		public void ModifiesTheSelectedRateAfterTheWarning()
		{
			Ui.Run(delegate
			{
				frmExchangeRateMng f = OpenUsd();
				UltraGrid grid = Ui.Field<UltraGrid>(f, "UGExchangeRate");
				// The second row is the older rate, 6.90, whose ID is '4'.
				grid.ActiveRow = grid.Rows[1];
				using (Dialogs d = new Dialogs().Reply(DialogResult.Yes).On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter)
				{
					Assert.Equal(6.90m, Convert.ToDecimal(enter.UNEExchangeRate.Value));
					Ui.Type(enter, "UNEExchangeRate", "6.95");
					Ui.Click(enter, "UBAdd");
				}))
				{
					Ui.Click(f, "UBModify");
					Ui.Click(f, "UBSave");
					// The first message is the warning before changing a saved rate, which the Yes
					// reply accepts.
					Assert.Equal("修改已有的汇率回影响到以前的价格,是否继续?", d.Messages[0]);
				}
				Assert.Equal(6.95m, frmMain.memoryDB.Tables["ExchangeRate"].Select("ExchangeRateID='4'")[0]["ExchangeRate"]);

				// A rate added and not yet saved is modified in place.
				using (Dialogs d = new Dialogs().On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter) { Enter(enter, "7.20", new DateTime(2027, 6, 1)); })
					.Reply(DialogResult.Yes).On<frmExchangeRateEnter>(delegate (frmExchangeRateEnter enter)
					{
						Ui.Type(enter, "UNEExchangeRate", "7.22");
						Ui.Click(enter, "UBAdd");
					}))
				{
					Ui.Click(f, "UBAdd");
					// The newly added rate is the last grid row.
					grid.ActiveRow = grid.Rows[grid.Rows.Count - 1];
					Ui.Click(f, "UBModify");
					Ui.Click(f, "UBSave");
				}
				// The unsaved rate is changed where it stands rather than added again, so the
				// newest USD rate is 7.22.
				Assert.Equal(7.22m, frmMain.memoryDB.Tables["ExchangeRate"].Select("MoneyTypeID='USD'", "EffTime DESC")[0]["ExchangeRate"]);
			});
		}
	}
}
