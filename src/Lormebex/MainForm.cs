/*
 * Main window: hosts one pregnancy exam module below a print button, and on request copies the
 * page into the module's data and shows a print preview of the resulting report.
 */
using System;
using System.Windows.Forms;
using Lormebex.Ciaza8;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>
	/// Okno programu: moduł badania ciąży i drukowanie raportu.
	/// </summary>
	public class MainForm : Form
	{
		private System.Windows.Forms.Button buttonDrukuj;
		private AbstractModule modul;

		public MainForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.modul = new Ciaza8Module();
			this.modul.control.Dock = DockStyle.Fill;
			this.Controls.Add(this.modul.control);
			// Index 0 is docked last, so the Fill panel takes only the space left below the
			// Top-docked button.
			this.Controls.SetChildIndex(this.modul.control, 0);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.buttonDrukuj = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonDrukuj
			// 
			this.buttonDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonDrukuj.Name = "buttonDrukuj";
			this.buttonDrukuj.Size = new System.Drawing.Size(672, 28);
			this.buttonDrukuj.TabIndex = 1;
			this.buttonDrukuj.Text = "Drukuj";
			this.buttonDrukuj.Click += new System.EventHandler(this.buttonDrukuj_Click);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(672, 700);
			this.Controls.Add(this.buttonDrukuj);
			this.Name = "MainForm";
			this.Text = "Lormebex - ciąża";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}

		private void buttonDrukuj_Click(object sender, System.EventArgs e)
		{
			// The page is the panel's only child; reading it first puts current edits into the
			// report.
			this.modul.data.GetData(this.modul.control.Controls[0]);
			Render render = this.modul.data.FillRender(new Render());
			PrintPreviewDialog podglad = new PrintPreviewDialog();
			podglad.Document = render;
			podglad.ShowDialog(this);
			podglad.Dispose();
			render.Dispose();
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.modul.Dispose(true);
		}
	}
}
