using Lormebex.Ciaza;
namespace Lormebex.Ciaza8 {
	/// <summary>
	/// Moduł danych badania ciąży; całą pracę wykonuje CiazaDataModule.
	/// </summary>
	public class Ciaza8DataModule : CiazaDataModule {
	}
}
