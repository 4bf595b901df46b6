/*
 * Exercises the pregnancy page and its data module in a real window: age and due date by each
 * method, correction of future dates on leaving a field, copying values between pages, report text
 * and module disposal. Tests run one at a time because Application.OpenForms is shared by the
 * whole process.
 */
using System;
using System.Windows.Forms;
using Lormebex.Ciaza;
using Lormebex.Ciaza8;
using Lormebex.Printing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormebex.Tests {
	public class CiazaTests : IDisposable {

		private Form okno = new Form();
		private DateTime badanie = new DateTime(2026, 3, 10);

		/// <summary>
		/// The window is shown before the exam date is set, so focus changes made through
		/// ActiveControl reach the page.
		/// </summary>
		private Page1 Strona() {
			Page1 page = new Page1();
			okno.Controls.Add(page);
			okno.Show();
			page.Opis.DataBadania.Value = badanie;
			return page;
		}

		private static string Termin(int rok, int miesiac, int dzien) {
			// The slash stands for the current culture's date separator, so the expected text
			// follows the culture the tests run under.
			return new DateTime(rok, miesiac, dzien).ToString("yyyy/MM/dd");
		}

		public void Dispose() {
			okno.Dispose();
		}

		[Fact]
		public void WiekWgOstatniejMiesiaczkiLiczonyOdDatyBadania() {
			Page1 page = Strona();
			page.OstatniaMiesiaczka.Value = new DateTime(2026, 1, 1);
			// From 1 January to 10 March is 68 days, 9 weeks and 5 days; 1 January plus 280 days
			// is 8 October.
			Assert.Equal("9 + 5", page.WiekCiazowy.Text);
			Assert.Equal(Termin(2026, 10, 8), page.NaegelTermin.Text);
			// Moving only the exam date must refresh the age: 76 days gives 10 + 6.
			page.Opis.DataBadania.Value = badanie.AddDays(8);
			Assert.Equal("10 + 6", page.WiekCiazowy.Text);
		}

		[Fact]
		public void WiekWgDatyTransferu() {
			Page1 page = Strona();
			page.radioButtonTransfer.Checked = true;
			// The exam is 37 days after the transfer, yet the expected age is 51 days and the due
			// date lies 266 days after it; both fit a 14-day offset.
			page.DataTransferu.Value = new DateTime(2026, 2, 1);
			Assert.Equal("7 + 2", page.WiekCiazowy.Text);
			Assert.Equal(Termin(2026, 10, 25), page.NaegelTermin.Text);
		}

		[Fact]
		public void WiekWgDatyPorodu() {
			Page1 page = Strona();
			page.radioButtonPorod.Checked = true;
			// A delivery date of 8 October gives the same age as a period on 1 January.
			page.dataZnanaPorodu.Value = new DateTime(2026, 10, 8);
			Assert.Equal("9 + 5", page.WiekCiazowy.Text);
			Assert.Equal(Termin(2026, 10, 8), page.NaegelTermin.Text);
		}

		[Fact]
		public void MiesiaczkaPoDacieBadaniaNieDajeWieku() {
			Page1 page = Strona();
			page.OstatniaMiesiaczka.Value = new DateTime(2026, 1, 1);
			// A valid date is set first, so the test shows the age being cleared rather than
			// merely never filled.
			page.OstatniaMiesiaczka.Value = badanie.AddDays(3);
			Assert.Equal("", page.WiekCiazowy.Text);
		}

		[Fact]
		public void NieznanaDataCzysciWiekITermin() {
			Page1 page = Strona();
			page.OstatniaMiesiaczka.Value = new DateTime(2026, 1, 1);
			page.DataNieznana.Checked = true;
			Assert.False(page.OstatniaMiesiaczka.Enabled);
			Assert.Equal("", page.WiekCiazowy.Text);
			Assert.Equal("", page.NaegelTermin.Text);
			Ciaza8DataModule data = new Ciaza8DataModule();
			data.Initialize();
			data.GetData(page);
			Assert.Equal(CiazaDataModule.UnknownDate, data[CiazaDataModule.OM_KEY]);
		}

		[Fact]
		public void PrzyszlaDataCofanaORokPoWyjsciuZPola() {
			Page1 page = Strona();
			okno.ActiveControl = page.OstatniaMiesiaczka;
			page.OstatniaMiesiaczka.Value = badanie.AddYears(1).AddDays(10);
			string komunikat = null;
			// The correction dialog is modal and blocks the focus change; this timer ticks inside
			// its message loop, records the newest foreign form's title and closes it.
			Timer zegar = new Timer();
			zegar.Interval = 50;
			zegar.Tick += delegate {
				Form f = Application.OpenForms[Application.OpenForms.Count - 1];
				if (f != okno) {
					komunikat = f.Text;
					f.Close();
				}
			};
			zegar.Start();
			// Leaving the field triggers the check, which moves the date back by exactly one year.
			okno.ActiveControl = page.CiazaNumer;
			Assert.Equal("Zmieniono datę", komunikat);
			Assert.Equal(badanie.AddYears(-1).AddDays(10), page.OstatniaMiesiaczka.Value);

			komunikat = null;
			okno.ActiveControl = page.DataTransferu;
			// A later hour on the exam day is not treated as future, so no dialog appears and the
			// time is kept.
			page.DataTransferu.Value = badanie.AddHours(15);
			okno.ActiveControl = page.CiazaNumer;
			zegar.Dispose();
			Assert.Null(komunikat);
			Assert.Equal(badanie.AddHours(15), page.DataTransferu.Value);
		}

		[Fact]
		public void WartosciBadaniaWracajaNaNowaStrone() {
			Page1 page = Strona();
			page.OstatniaMiesiaczka.Value = new DateTime(2026, 1, 1);
			page.DataTransferu.Value = new DateTime(2026, 2, 1);
			page.dataZnanaPorodu.Value = new DateTime(2026, 10, 1);
			page.CiazaNumer.Value = 3;
			page.radioButtonPorod.Checked = true;
			Ciaza8DataModule data = new Ciaza8DataModule();
			data.Initialize();
			data.GetData(page);

			Page1 nowa = new Page1();
			okno.Controls.Add(nowa);
			data.SetData(nowa);
			Assert.Equal(badanie, nowa.Opis.DataBadania.Value);
			// Pickers may carry a time of day, so only dates are compared.
			Assert.Equal(new DateTime(2026, 1, 1), nowa.OstatniaMiesiaczka.Value.Date);
			Assert.Equal(new DateTime(2026, 2, 1), nowa.DataTransferu.Value.Date);
			Assert.Equal(3, (int)nowa.CiazaNumer.Value);
			Assert.True(nowa.radioButtonPorod.Checked);
			Assert.False(nowa.radioButtonMiesiaczka.Checked);
			// A delivery date 7 days before 8 October adds a week to 9 + 5.
			Assert.Equal("10 + 5", nowa.WiekCiazowy.Text);

			page.DataNieznana.Checked = true;
			page.radioButtonMiesiaczka.Checked = true;
			data.GetData(page);
			nowa = new Page1();
			okno.Controls.Add(nowa);
			data.SetData(nowa);
			Assert.True(nowa.DataNieznana.Checked);
			Assert.True(nowa.radioButtonMiesiaczka.Checked);
			Assert.Equal("", nowa.WiekCiazowy.Text);
		}

		[Fact]
		public void RaportPiszeSekcjeWybranejMetody() {
			Page1 page = Strona();
			page.OstatniaMiesiaczka.Value = new DateTime(2026, 1, 1);
			page.dataZnanaPorodu.Value = new DateTime(2026, 10, 8);
			page.DataTransferu.Value = badanie.AddDays(20);
			Ciaza8DataModule data = new Ciaza8DataModule();
			data.Initialize();

			string raport = Raport(data, page);
			Assert.StartsWith("Data badania: " + badanie.ToString("d"), raport);
			Assert.Contains("Aktualny wiek ciążowy wg ostatniej miesiączki: 9 + 5 tyg.", raport);
			Assert.Contains("Termin porodu wg Naegelego: " + Termin(2026, 10, 8), raport);
			page.radioButtonPorod.Checked = true;
			Assert.Contains("Aktualny wiek ciążowy wg daty porodu: 9 + 5 tyg.", Raport(data, page));
			page.radioButtonTransfer.Checked = true;
			raport = Raport(data, page);
			Assert.Contains("Data transferu: " + badanie.AddDays(20).ToString("d"), raport);
			// The transfer lies after the exam, so its age is empty and the line break follows the
			// colon directly.
			Assert.Contains("wg daty transferu: " + Environment.NewLine, raport);
			page.radioButtonMiesiaczka.Checked = true;
			page.DataNieznana.Checked = true;
			Assert.Contains("Data ostatniej miesiączki nieznana.", Raport(data, page));
		}

		private static string Raport(Ciaza8DataModule data, Page1 page) {
			data.GetData(page);
			return data.FillRender(new Render()).ToString();
		}

		[Fact]
		public void ModulPokazujeStroneZDomyslnymiDanymi() {
			Ciaza8Module modul = new Ciaza8Module();
			Page1 page = (Page1)modul.control.Controls[0];
			// The constructor fills the page from freshly initialized data, so these are the
			// starting values.
			Assert.Equal(DateTime.Today, page.OstatniaMiesiaczka.Value.Date);
			Assert.True(page.radioButtonMiesiaczka.Checked);
			Assert.Equal(1, (int)page.CiazaNumer.Value);
			modul.Dispose(true);
		}

		[Fact]
		public void CiazaMnogaTrafiaDoWartosciBadania() {
			Ciaza8Module modul = new Ciaza8Module();
			Page1 page = (Page1)modul.control.Controls[0];
			// The module learns of the box through the page's PlodIloscChanged event, whose
			// handler stores its state with SetProperty.
			page.checkBoxCiazaMnoga.Checked = true;
			Assert.Equal(true, modul.GetProperty(CiazaDataModule.CIAZA_MNOGA));
			Assert.True(((CiazaDataModule)modul.data).IsCiazaMnoga());
			Page1 nowa = new Page1();
			modul.data.SetData(nowa);
			Assert.True(nowa.checkBoxCiazaMnoga.Checked);
			nowa.Dispose();
			modul.Dispose(true);
		}

		[Fact]
		public void ZamkniecieZwalniaStroneIDane() {
			Ciaza8Module modul = new Ciaza8Module();
			Control page = modul.control.Controls[0];
			modul.Dispose(true);
			Assert.True(page.IsDisposed);
			Assert.Null(modul.data);
		}
	}
}
