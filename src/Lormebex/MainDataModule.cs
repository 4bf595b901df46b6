/*
 * Base for exam data modules: keeps values in the inherited table, copies them between a page and
 * the table, and writes the report header. Initialize has to run before SetData or FillRender,
 * since both read the exam date key.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Lormebex.Printing;
namespace Lormebex {
	/// <summary>
	/// Podstawa modułu danych badania: wartości wspólnej strony (data badania),
	/// przenoszenie wartości strona &lt;-&gt; moduł i nagłówek raportu.
	/// </summary>
	public abstract class MainDataModule : AbstractDataModule {

		public static readonly string DATA_BADANIA_KEY = "data_badania";

		public virtual void Initialize() {
			values.Clear();
			// Without this entry GetDateTime would turn null into DateTime.MinValue, which a
			// DateTimePicker rejects in SetData.
			this[DATA_BADANIA_KEY] = DateTime.Now;
		}

		/// <summary>
		/// A missing key yields false, 0, an empty string or DateTime.MinValue through Convert's
		/// null handling.
		/// </summary>
		public bool GetBool(string key) {
			return Convert.ToBoolean(this[key]);
		}

		public int GetInt(string key) {
			return Convert.ToInt32(this[key]);
		}

		public string GetString(string key) {
			return Convert.ToString(this[key]);
		}

		public DateTime GetDateTime(string key) {
			return Convert.ToDateTime(this[key]);
		}

		public virtual void GetData(Control control) {
			if (control is Lormebex.Common.Page1) {
				this[DATA_BADANIA_KEY] = ((Lormebex.Common.Page1)control).Opis.DataBadania.Value;
			}
		}

		public virtual void SetData(Control control) {
			if (control is Lormebex.Common.Page1) {
				((Lormebex.Common.Page1)control).Opis.DataBadania.Value = GetDateTime(DATA_BADANIA_KEY);
			}
		}

		public virtual Render FillRender(Render render) {
			// Short date pattern of the current culture; no line break follows, so overrides
			// continue the text.
			render.Write("Data badania: " + GetDateTime(DATA_BADANIA_KEY).ToString("d"));
			return render;
		}

		/// <summary>
		/// Numer zaznaczonego RadioButtona wśród bezpośrednich dzieci kontrolki,
		/// licząc od 1 od ostatniego dziecka do pierwszego; 0 gdy żaden nie jest zaznaczony.
		/// </summary>
		public int GetRadioData(Control control) {
			// Example: radio buttons at child indices 0, 1 and 2 are listed as 2, 1, 0, so a
			// checked button at index 0 returns 3.
			ArrayList radio = RadioButtons(control);
			for (int i = 0; i < radio.Count; i++) {
				if (((RadioButton)radio[i]).Checked) {
					return i + 1;
				}
			}
			return 0;
		}

		public void SetRadioData(string key, Control control) {
			ArrayList radio = RadioButtons(control);
			int nr = GetInt(key);
			// Zero, a missing key or a number above the button count leaves the buttons unchanged;
			// the shared reversed order keeps the round trip with GetRadioData exact.
			if (nr > 0 && nr <= radio.Count) {
				((RadioButton)radio[nr - 1]).Checked = true;
			}
		}

		private ArrayList RadioButtons(Control control) {
			ArrayList radio = new ArrayList();
			// Only direct children count; buttons nested in another container are skipped.
			for (int i = control.Controls.Count - 1; i >= 0; i--) {
				if (control.Controls[i] is RadioButton) {
					radio.Add(control.Controls[i]);
				}
			}
			return radio;
		}
	}
}
