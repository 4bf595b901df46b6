/*
 * User control with the exam date picker; it republishes every change of the picked date as its
 * own event, so pages can recompute values that depend on the exam date.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Opis badania: data badania wspólna dla wszystkich stron badań.
	/// </summary>
	public class Opis : UserControl
	{
		private System.Windows.Forms.Label labelDataBadania;
		public DateTimePicker DataBadania;
		public event DataBadaniaChanged DataBadaniaChanged;

		public Opis()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.labelDataBadania = new System.Windows.Forms.Label();
			this.DataBadania = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// labelDataBadania
			// 
			this.labelDataBadania.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.labelDataBadania.Location = new System.Drawing.Point(0, 8);
			this.labelDataBadania.Name = "labelDataBadania";
			this.labelDataBadania.Size = new System.Drawing.Size(80, 23);
			this.labelDataBadania.TabIndex = 0;
			this.labelDataBadania.Text = "Data badania";
			this.labelDataBadania.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DataBadania
			// 
			this.DataBadania.Location = new System.Drawing.Point(88, 8);
			this.DataBadania.Name = "DataBadania";
			this.DataBadania.Size = new System.Drawing.Size(229, 20);
			this.DataBadania.TabIndex = 1;
			this.DataBadania.ValueChanged += new System.EventHandler(this.DataBadania_ValueChanged);
			// 
			// Opis
			// 
			this.Controls.Add(this.DataBadania);
			this.Controls.Add(this.labelDataBadania);
			this.Name = "Opis";
			this.Size = new System.Drawing.Size(319, 136);
			this.ResumeLayout(false);

		}
		#endregion

		private void DataBadania_ValueChanged(object sender, System.EventArgs e)
		{
			// Null while nothing has subscribed.
			if (this.DataBadaniaChanged != null)
			{
				this.DataBadaniaChanged(this);
			}
		}
	}
	public delegate void DataBadaniaChanged(Opis opis);
}
