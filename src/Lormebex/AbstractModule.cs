using System.Windows.Forms;
namespace Lormebex {
	/// <summary>
	/// Podstawa modułu badania: kontener ze stroną badania (control.Controls[0]) i moduł danych.
	/// </summary>
	public abstract class AbstractModule {

		public Control control;
		public MainDataModule data;

		/// <summary>
		/// By default every property is ignored and reads back as null.
		/// </summary>
		public virtual void SetProperty(string propName, object val) {
		}

		public virtual object GetProperty(string propName) {
			return null;
		}

		public virtual void Dispose(bool disposing) {
		}
	}
}
