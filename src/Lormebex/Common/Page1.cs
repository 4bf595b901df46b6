/*
 * Base layout of an exam page: four group boxes, with the exam date control placed in the
 * description group. The groups are protected so derived pages can fill them, while Opis is public
 * because MainDataModule reads and writes its date.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Wspólna strona badania: opis (data badania), aparat, dane firmy i opcje badania.
	/// Strony poszczególnych badań dziedziczą po niej i dokładają swoje kontrolki poniżej.
	/// </summary>
	public class Page1 : UserControl
	{
		public Opis Opis;
		protected GroupBox OpisGroup;
		protected GroupBox AparatGroup;
		protected GroupBox groupBoxOpcjeBadania;
		protected GroupBox DaneFirmy;

		public Page1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.OpisGroup = new System.Windows.Forms.GroupBox();
			this.Opis = new Lormebex.Common.Opis();
			this.AparatGroup = new System.Windows.Forms.GroupBox();
			this.DaneFirmy = new System.Windows.Forms.GroupBox();
			this.groupBoxOpcjeBadania = new System.Windows.Forms.GroupBox();
			this.OpisGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// OpisGroup
			// 
			this.OpisGroup.Controls.Add(this.Opis);
			this.OpisGroup.Location = new System.Drawing.Point(8, 8);
			this.OpisGroup.Name = "OpisGroup";
			this.OpisGroup.Size = new System.Drawing.Size(341, 160);
			this.OpisGroup.TabIndex = 0;
			this.OpisGroup.TabStop = false;
			this.OpisGroup.Text = "Opis badania";
			// 
			// Opis
			// 
			this.Opis.Location = new System.Drawing.Point(11, 16);
			this.Opis.Name = "Opis";
			this.Opis.TabIndex = 0;
			// 
			// AparatGroup
			// 
			this.AparatGroup.Location = new System.Drawing.Point(8, 176);
			this.AparatGroup.Name = "AparatGroup";
			this.AparatGroup.Size = new System.Drawing.Size(341, 96);
			this.AparatGroup.TabIndex = 1;
			this.AparatGroup.TabStop = false;
			this.AparatGroup.Text = "Aparat";
			// 
			// DaneFirmy
			// 
			this.DaneFirmy.Location = new System.Drawing.Point(357, 8);
			this.DaneFirmy.Name = "DaneFirmy";
			this.DaneFirmy.Size = new System.Drawing.Size(283, 160);
			this.DaneFirmy.TabIndex = 2;
			this.DaneFirmy.TabStop = false;
			this.DaneFirmy.Text = "Dane firmy";
			// 
			// groupBoxOpcjeBadania
			// 
			this.groupBoxOpcjeBadania.Location = new System.Drawing.Point(357, 176);
			this.groupBoxOpcjeBadania.Name = "groupBoxOpcjeBadania";
			this.groupBoxOpcjeBadania.Size = new System.Drawing.Size(283, 96);
			this.groupBoxOpcjeBadania.TabIndex = 3;
			this.groupBoxOpcjeBadania.TabStop = false;
			this.groupBoxOpcjeBadania.Text = "Opcje badania";
			// 
			// Page1
			// 
			this.Controls.Add(this.groupBoxOpcjeBadania);
			this.Controls.Add(this.DaneFirmy);
			this.Controls.Add(this.AparatGroup);
			this.Controls.Add(this.OpisGroup);
			this.Name = "Page1";
			this.Size = new System.Drawing.Size(648, 664);
			this.OpisGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
