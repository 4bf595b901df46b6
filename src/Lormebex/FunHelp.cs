namespace Lormebex {
	public class FunHelp {

		/// <summary>
		/// Wiek ciążowy "W + D" z jednostką tygodni; pusty wiek zostaje pusty.
		/// </summary>
		public static string appendWeeks(string wiek) {
			// A null argument throws; GetString never returns null.
			if (wiek.Length == 0) {
				return wiek;
			}
			return wiek + " tyg.";
		}
	}
}
