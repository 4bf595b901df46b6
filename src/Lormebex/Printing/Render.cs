/*
 * Print document that collects report text in memory and draws all of it on one page inside the
 * margins; ToString exposes the collected text, which the tests read instead of printing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
namespace Lormebex.Printing {
	/// <summary>
	/// Raport z badania: tekst pisany wierszami, drukowany jako dokument.
	/// </summary>
	public class Render : PrintDocument {

		private StringBuilder tekst = new StringBuilder();

		public void Write(string s) {
			tekst.Append(s);
		}

		public void NewLine() {
			tekst.Append(Environment.NewLine);
		}

		public override string ToString() {
			return tekst.ToString();
		}

		protected override void OnPrintPage(PrintPageEventArgs e) {
			base.OnPrintPage(e);
			using (Font czcionka = new Font(FontFamily.GenericSansSerif, 11)) {
				e.Graphics.DrawString(tekst.ToString(), czcionka, Brushes.Black, e.MarginBounds);
			}
		}
	}
}
