/*
 * A form page built on a common base page that shows three reference-date pickers and derives an
 * age in weeks and days, plus an expected date, from the exam date held by the base page's Opis
 * control. The radio buttons pick the reference date. Last-period mode uses the picked date as is,
 * transfer mode uses it minus 14 days, and due-date mode uses it minus 280 days. Date and radio
 * handlers call ObliczWiek and then OstatniaMiesiaczka_ValueChanged, which write to WiekCiazowy,
 * NaegelTermin and Weeks. Listeners are told through the events this page raises.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;
using System.Resources;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// Summary description for Page1.
	/// </summary>
	public class Page1 : Lormebex.Common.Page1
	{
		private System.ComponentModel.IContainer components;
		public NumericUpDown CiazaNumer;
		public DateTimePicker OstatniaMiesiaczka;
		private System.Windows.Forms.Label label2;
		public TextBox WiekCiazowy;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		public TextBox NaegelTermin;
		public Label CiazaNumerLabel;
		public CheckBox DataNieznana;
		/// <summary>
		/// Fractional weeks from the last valid computation, for example 45 days gives 6 + 3/7,
		/// about 6.43. It keeps its old value when the result is negative or the date is unknown.
		/// </summary>
		public double Weeks;
		public DateTimePicker DataTransferu;
		private Label label4;
		public RadioButton radioButtonMiesiaczka;
		public RadioButton radioButtonTransfer;
		public CheckBox checkBoxCiazaMnoga;
		public Hashtable nrCiazy2DataMiesiaczki;
		public DateTimePicker dataZnanaPorodu;
		public Label label5;
		public RadioButton radioButtonPorod;
		public Hashtable nrCiazy2DataTransferu;
		public Hashtable nrCiazy2DataPorodu;
		public Hashtable nrCiazy2WybranyTypDaty;
		/// <summary>
		/// OnObliczWiek is raised after every computation that is not skipped for an unknown
		/// last-period date.
		/// </summary>
		public event OnObliczWiek OnObliczWiek;
		public event CiazaNumerChanged CiazaNumerChanged;
		public event NieznanaDataChanged NieznanaDataChanged;
		public event PlodIloscChanged PlodIloscChanged;

		public Page1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Recomputes whenever the exam date on the base page changes.
			this.Opis.DataBadaniaChanged += new Lormebex.Common.DataBadaniaChanged(Opis_DataBadaniaChanged);
			// The new value differs from the designer value, so it fires
			// DataTransferu_ValueChanged and fills both result boxes at construction.
			this.DataTransferu.Value = DateTime.Now;
		}
		/// <summary>
		/// The setter shows and enables the number selector together and shows its label.
		/// </summary>
		public bool NumerCiazy
		{
			get
			{
				return CiazaNumer.Visible;
			}
			set
			{
				CiazaNumer.Visible = CiazaNumer.Enabled = value;
				CiazaNumerLabel.Visible = value;
			}
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CiazaNumer = new System.Windows.Forms.NumericUpDown();
			this.CiazaNumerLabel = new System.Windows.Forms.Label();
			this.OstatniaMiesiaczka = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.WiekCiazowy = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.NaegelTermin = new System.Windows.Forms.TextBox();
			this.DataNieznana = new System.Windows.Forms.CheckBox();
			this.radioButtonMiesiaczka = new System.Windows.Forms.RadioButton();
			this.radioButtonTransfer = new System.Windows.Forms.RadioButton();
			this.DataTransferu = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBoxCiazaMnoga = new System.Windows.Forms.CheckBox();
			this.dataZnanaPorodu = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButtonPorod = new System.Windows.Forms.RadioButton();
			this.OpisGroup.SuspendLayout();
			this.AparatGroup.SuspendLayout();
			this.groupBoxOpcjeBadania.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).BeginInit();
			this.SuspendLayout();
			// 
			// Opis
			// 
			this.Opis.Size = new System.Drawing.Size(319, 136);
			// 
			// OpisGroup
			// 
			this.OpisGroup.Size = new System.Drawing.Size(341, 160);
			// 
			// AparatGroup
			// 
			this.AparatGroup.Size = new System.Drawing.Size(341, 96);
			// 
			// CiazaNumer
			// 
			this.CiazaNumer.Location = new System.Drawing.Point(208, 580);
			this.CiazaNumer.Minimum = new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
			this.CiazaNumer.Name = "CiazaNumer";
			this.CiazaNumer.Size = new System.Drawing.Size(48, 20);
			this.CiazaNumer.TabIndex = 15;
			this.CiazaNumer.Value = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.CiazaNumer.ValueChanged += new System.EventHandler(this.CiazaNumer_ValueChanged);
			// 
			// CiazaNumerLabel
			// 
			this.CiazaNumerLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CiazaNumerLabel.Location = new System.Drawing.Point(160, 580);
			this.CiazaNumerLabel.Name = "CiazaNumerLabel";
			this.CiazaNumerLabel.Size = new System.Drawing.Size(48, 23);
			this.CiazaNumerLabel.TabIndex = 14;
			this.CiazaNumerLabel.Text = "Ciąża";
			this.CiazaNumerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OstatniaMiesiaczka
			// 
			this.OstatniaMiesiaczka.Location = new System.Drawing.Point(292, 393);
			this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
			this.OstatniaMiesiaczka.Size = new System.Drawing.Size(229, 20);
			this.OstatniaMiesiaczka.TabIndex = 4;
			this.OstatniaMiesiaczka.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
			this.OstatniaMiesiaczka.ValueChanged += new System.EventHandler(this.OstatniaMiesiaczka_ValueChanged);
			this.OstatniaMiesiaczka.Leave += new System.EventHandler(this.OstatniaMiesiaczka_Leave);
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(160, 473);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 23);
			this.label2.TabIndex = 8;
			this.label2.Text = "Wiek ciążowy";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WiekCiazowy
			// 
			this.WiekCiazowy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WiekCiazowy.Location = new System.Drawing.Point(437, 500);
			this.WiekCiazowy.Name = "WiekCiazowy";
			this.WiekCiazowy.ReadOnly = true;
			this.WiekCiazowy.Size = new System.Drawing.Size(80, 20);
			this.WiekCiazowy.TabIndex = 11;
			this.WiekCiazowy.TabStop = false;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(160, 392);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Ostatnia miesiączka";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(160, 548);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 23);
			this.label3.TabIndex = 13;
			this.label3.Text = "Termin porodu wg Naegelego";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NaegelTermin
			// 
			this.NaegelTermin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NaegelTermin.Location = new System.Drawing.Point(381, 548);
			this.NaegelTermin.Name = "NaegelTermin";
			this.NaegelTermin.ReadOnly = true;
			this.NaegelTermin.Size = new System.Drawing.Size(80, 20);
			this.NaegelTermin.TabIndex = 12;
			this.NaegelTermin.TabStop = false;
			// 
			// DataNieznana
			// 
			this.DataNieznana.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.DataNieznana.Location = new System.Drawing.Point(527, 391);
			this.DataNieznana.Name = "DataNieznana";
			this.DataNieznana.Size = new System.Drawing.Size(104, 24);
			this.DataNieznana.TabIndex = 5;
			this.DataNieznana.Text = "Data nieznana";
			this.DataNieznana.CheckedChanged += new System.EventHandler(this.DataNieznana_CheckedChanged);
			// 
			// radioButtonMiesiaczka
			// 
			this.radioButtonMiesiaczka.Checked = true;
			this.radioButtonMiesiaczka.Location = new System.Drawing.Point(248, 473);
			this.radioButtonMiesiaczka.Name = "radioButtonMiesiaczka";
			this.radioButtonMiesiaczka.Size = new System.Drawing.Size(144, 24);
			this.radioButtonMiesiaczka.TabIndex = 9;
			this.radioButtonMiesiaczka.TabStop = true;
			this.radioButtonMiesiaczka.Text = "wg ostatniej miesiączki";
			this.radioButtonMiesiaczka.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
			// 
			// radioButtonTransfer
			// 
			this.radioButtonTransfer.Location = new System.Drawing.Point(248, 497);
			this.radioButtonTransfer.Name = "radioButtonTransfer";
			this.radioButtonTransfer.Size = new System.Drawing.Size(112, 24);
			this.radioButtonTransfer.TabIndex = 10;
			this.radioButtonTransfer.Text = "wg daty transferu";
			this.radioButtonTransfer.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
			// 
			// DataTransferu
			// 
			this.DataTransferu.Location = new System.Drawing.Point(292, 416);
			this.DataTransferu.Name = "DataTransferu";
			this.DataTransferu.Size = new System.Drawing.Size(229, 20);
			this.DataTransferu.TabIndex = 7;
			this.DataTransferu.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
			this.DataTransferu.ValueChanged += new System.EventHandler(this.DataTransferu_ValueChanged);
			this.DataTransferu.Leave += new System.EventHandler(this.DataTransferu_Leave);
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(160, 415);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 23);
			this.label4.TabIndex = 6;
			this.label4.Text = "Data transferu";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkBoxCiazaMnoga
			// 
			this.checkBoxCiazaMnoga.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxCiazaMnoga.Location = new System.Drawing.Point(160, 621);
			this.checkBoxCiazaMnoga.Name = "checkBoxCiazaMnoga";
			this.checkBoxCiazaMnoga.Size = new System.Drawing.Size(104, 19);
			this.checkBoxCiazaMnoga.TabIndex = 16;
			this.checkBoxCiazaMnoga.Text = "ciąża mnoga";
			this.checkBoxCiazaMnoga.CheckedChanged += new System.EventHandler(this.checkBoxCiazaMnoga_CheckedChanged);
			// 
			// dataZnanaPorodu
			// 
			this.dataZnanaPorodu.Location = new System.Drawing.Point(292, 439);
			this.dataZnanaPorodu.Name = "dataZnanaPorodu";
			this.dataZnanaPorodu.Size = new System.Drawing.Size(229, 20);
			this.dataZnanaPorodu.TabIndex = 18;
			this.dataZnanaPorodu.Value = new System.DateTime(2004, 2, 17, 21, 0, 16, 42);
			this.dataZnanaPorodu.ValueChanged += new System.EventHandler(this.DataTransferu_ValueChanged);
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(160, 438);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 32);
			this.label5.TabIndex = 17;
			this.label5.Text = "Przewidywana data porodu";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButtonPorod
			// 
			this.radioButtonPorod.Location = new System.Drawing.Point(248, 521);
			this.radioButtonPorod.Name = "radioButtonPorod";
			this.radioButtonPorod.Size = new System.Drawing.Size(112, 24);
			this.radioButtonPorod.TabIndex = 19;
			this.radioButtonPorod.Text = "wg daty porodu";
			this.radioButtonPorod.CheckedChanged += new System.EventHandler(this.radioButtonTransfer_CheckedChanged);
			// 
			// Page1
			// 
			this.Controls.Add(this.radioButtonPorod);
			this.Controls.Add(this.dataZnanaPorodu);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.checkBoxCiazaMnoga);
			this.Controls.Add(this.DataTransferu);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.radioButtonMiesiaczka);
			this.Controls.Add(this.DataNieznana);
			this.Controls.Add(this.NaegelTermin);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.OstatniaMiesiaczka);
			this.Controls.Add(this.WiekCiazowy);
			this.Controls.Add(this.CiazaNumerLabel);
			this.Controls.Add(this.CiazaNumer);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radioButtonTransfer);
			this.Name = "Page1";
			this.Size = new System.Drawing.Size(648, 664);
			this.Controls.SetChildIndex(this.groupBoxOpcjeBadania, 0);
			this.Controls.SetChildIndex(this.radioButtonTransfer, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.CiazaNumer, 0);
			this.Controls.SetChildIndex(this.CiazaNumerLabel, 0);
			this.Controls.SetChildIndex(this.WiekCiazowy, 0);
			this.Controls.SetChildIndex(this.OstatniaMiesiaczka, 0);
			this.Controls.SetChildIndex(this.DaneFirmy, 0);
			this.Controls.SetChildIndex(this.AparatGroup, 0);
			this.Controls.SetChildIndex(this.OpisGroup, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.NaegelTermin, 0);
			this.Controls.SetChildIndex(this.DataNieznana, 0);
			this.Controls.SetChildIndex(this.radioButtonMiesiaczka, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.DataTransferu, 0);
			this.Controls.SetChildIndex(this.checkBoxCiazaMnoga, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.dataZnanaPorodu, 0);
			this.Controls.SetChildIndex(this.radioButtonPorod, 0);
			this.OpisGroup.ResumeLayout(false);
			this.AparatGroup.ResumeLayout(false);
			this.groupBoxOpcjeBadania.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public void ObliczWiek()
		{
			// An unknown date only matters in last-period mode, and then no event is raised.
			if (this.DataNieznana.Checked && this.radioButtonMiesiaczka.Checked)
			{
				this.WiekCiazowy.Text = "";
				this.NaegelTermin.Text = "";
			}
			else
			{
				DateTime dataBadania = this.Opis.DataBadania.Value.Date;
				DateTime dataMiesiaczki = this.OstatniaMiesiaczka.Value.Date;
				DateTime dataTransferu = this.DataTransferu.Value.Date;
				DateTime dataPorodu = this.dataZnanaPorodu.Value.Date;
				// Shifting the transfer back 14 days lets it be counted like a last-period date. A
				// transfer 10 days before the exam gives 24 days, shown as "3 + 3".
				dataTransferu = dataTransferu.AddDays(-14);
				// This placeholder is always overwritten by one of the three branches below.
				TimeSpan timeSpan = new TimeSpan(1, 0, 0); /* Ustawienie na nieprawidlowa wartosc */
				if (this.radioButtonMiesiaczka.Checked)
				{
					timeSpan = dataBadania.Subtract(dataMiesiaczki);
					int days = timeSpan.Days;
					// A reference date after the exam date gives negative days, so the text is
					// cleared but Weeks is left as it was.
					if (days >= 0)
					{
						int weeks = days / 7;
						days = days % 7;
						this.WiekCiazowy.Text = weeks.ToString() + " + " + days.ToString();
						this.Weeks = weeks + days / 7.0;
					}
					else
					{
						this.WiekCiazowy.Text = "";
					}
				}
				else if (this.radioButtonTransfer.Checked)
				{
					timeSpan = dataBadania.Subtract(dataTransferu);
					int days = timeSpan.Days;
					if (days >= 0)
					{
						int weeks = days / 7;
						days = days % 7;
						this.WiekCiazowy.Text = weeks.ToString() + " + " + days.ToString();
						this.Weeks = weeks + days / 7.0;
					}
					else
					{
						this.WiekCiazowy.Text = "";
					}
				}
				else
				{
					timeSpan = dataBadania.Subtract(dataPorodu);
					// The reference date is the due date minus 280 days. An exam 70 days before
					// the due date gives 210 days, shown as "30 + 0".
					int days = timeSpan.Days + 280;
					if (days >= 0)
					{
						int weeks = days / 7;
						days = days % 7;
						this.WiekCiazowy.Text = weeks.ToString() + " + " + days.ToString();
						this.Weeks = weeks + days / 7.0;
					}
					else
					{
						this.WiekCiazowy.Text = "";
					}
				}
				// The event is raised even when the text was cleared for a negative span.
				if (this.OnObliczWiek != null)
				{
					this.OnObliczWiek(this);
				}
			}
		}
		private void OstatniaMiesiaczka_ValueChanged(object sender, System.EventArgs e)
		{
			// ObliczWiek fills the age first, and this method then repeats the unknown-date check
			// so that the expected date is cleared too.
			this.ObliczWiek();
			if (this.DataNieznana.Checked && this.radioButtonMiesiaczka.Checked)
			{
				this.WiekCiazowy.Text = "";
				this.NaegelTermin.Text = "";
				return;
			}
			DateTime miesiaczka;
			if (this.radioButtonMiesiaczka.Checked)
			{
				miesiaczka = this.OstatniaMiesiaczka.Value;
			}
			else if (this.radioButtonTransfer.Checked)
			{
				miesiaczka = this.DataTransferu.Value.AddDays(-14.0);
			}
			else
			{
				miesiaczka = this.dataZnanaPorodu.Value.AddDays(-280.0);
			}
			// Adds 280 days to the reference date. In due-date mode the two offsets cancel, so the
			// chosen due date is shown unchanged.
			miesiaczka = miesiaczka.AddDays(280.0);
			this.NaegelTermin.Text = miesiaczka.ToString("yyyy/MM/dd");
		}
		public void DataBadania_ValueChanged(object sender, System.EventArgs e)
		{
			this.ObliczWiek();
		}
		private void CiazaNumer_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.CiazaNumerChanged != null)
			{
				this.CiazaNumerChanged(this);
			}
		}

		private void Opis_DataBadaniaChanged(Opis opis)
		{
			this.DataBadania_ValueChanged(this, null);
		}

		private void DataNieznana_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.DataNieznana.Checked)
			{
				this.OstatniaMiesiaczka.Enabled = false;
				if (this.radioButtonMiesiaczka.Checked)
				{
					this.WiekCiazowy.Text = "";
					this.NaegelTermin.Text = "";
				}
			}
			else
			{
				this.OstatniaMiesiaczka.Enabled = true;
				// Stepping forward and back makes ValueChanged fire, because re-assigning the same
				// value would not, so the results are recomputed once the date is known again.
				this.OstatniaMiesiaczka.Value = this.OstatniaMiesiaczka.Value.AddDays(1);
				this.OstatniaMiesiaczka.Value = this.OstatniaMiesiaczka.Value.AddDays(-1);
			}
			if (this.NieznanaDataChanged != null)
			{
				this.NieznanaDataChanged(this);
			}
		}

		/// <summary>
		/// Also handles dataZnanaPorodu, so a change to either picker recomputes both result boxes.
		/// </summary>
		private void DataTransferu_ValueChanged(object sender, System.EventArgs e)
		{
			this.ObliczWiek();
			this.OstatniaMiesiaczka_ValueChanged(null, null);
		}

		/// <summary>
		/// All three radio buttons share this handler, so one switch runs it twice, once for the
		/// button losing its check and once for the button gaining it.
		/// </summary>
		private void radioButtonTransfer_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonTransfer.Checked)
			{
				label3.Text = "Termin porodu wg daty transferu";
			}
			else if (radioButtonMiesiaczka.Checked)
			{
				label3.Text = "Termin porodu wg Naegelego";
			}
			else
			{
				label3.Text = "Termin porodu";
			}
			this.OstatniaMiesiaczka_ValueChanged(null, null);
			this.ObliczWiek();
		}

		private void checkBoxCiazaMnoga_CheckedChanged(object sender, EventArgs e)
		{
			if (PlodIloscChanged != null)
			{
				PlodIloscChanged(this);
			}
		}

		private void OstatniaMiesiaczka_Leave(object sender, EventArgs e)
		{
			this.checkDateAndCorrectFutureDate(this.OstatniaMiesiaczka);
		}

		private void DataTransferu_Leave(object sender, EventArgs e)
		{
			this.checkDateAndCorrectFutureDate(this.DataTransferu);
		}

		private void checkDateAndCorrectFutureDate (DateTimePicker datePicker)
		{
			Boolean noFutureDate = true;
			// Moves the date back one whole year at a time until it is not after the exam date. A
			// date four months past the exam date goes back one year, and one fourteen months past
			// goes back two. Each step fires ValueChanged, and the message is shown once.
			while (datePicker.Value.Date > this.Opis.DataBadania.Value.Date)
			{
				noFutureDate = false;
				datePicker.Value = datePicker.Value.Date.AddYears(-1);
			}
			if (!noFutureDate)
			{
				MessageBox.Show("Ustawiona data była datą z przyszłości. Rok został ustawiony na datę przeszłą", "Zmieniono datę");
			}
		}
	}
	/// <summary>
	/// Each delegate passes the page that raised it, so handlers can read its public controls and
	/// Weeks.
	/// </summary>
	public delegate void OnObliczWiek(Page1 page1);
	public delegate void CiazaNumerChanged(Page1 page1);
	public delegate void NieznanaDataChanged(Page1 page1);
	public delegate void PlodIloscChanged(Page1 page1);
}
