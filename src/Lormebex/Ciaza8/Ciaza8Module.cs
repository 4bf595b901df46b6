using System.Windows.Forms;
using Lormebex.Ciaza;
namespace Lormebex.Ciaza8 {
	/// <summary>
	/// Moduł badania ciąży: strona ciąży w kontenerze i jej moduł danych.
	/// </summary>
	public class Ciaza8Module : CiazaModule {

		public Ciaza8Module() {
			// Initialize runs before SetData so the page receives the defaults.
			data = new Ciaza8DataModule();
			data.Initialize();
			Page1 page = new Page1();
			// Subscribed before SetData so a checkbox change made there also updates CiazaMnoga.
			page.PlodIloscChanged += new PlodIloscChanged(page_PlodIloscChanged);
			Panel panel = new Panel();
			panel.AutoScroll = true;
			panel.Controls.Add(page);
			control = panel;
			data.SetData(page);
		}

		private void page_PlodIloscChanged(Page1 page) {
			SetProperty(CiazaDataModule.CIAZA_MNOGA, page.checkBoxCiazaMnoga.Checked);
		}
	}
}
