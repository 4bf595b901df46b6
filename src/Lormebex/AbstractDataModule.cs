using System.Collections;
namespace Lormebex {
	/// <summary>
	/// Wartości badania zapisane pod kluczami.
	/// </summary>
	public abstract class AbstractDataModule {

		protected Hashtable values = new Hashtable();

		/// <summary>
		/// A missing key reads as null; a null key throws ArgumentNullException.
		/// </summary>
		public object this[string key] {
			get {
				return values[key];
			}
			set {
				values[key] = value;
			}
		}
	}
}
