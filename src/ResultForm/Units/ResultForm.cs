using System.Runtime.CompilerServices;
namespace ResultForm.Units
{
	public sealed class ResultForm {
		static ResultForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			// SyleDorInputs starts first, and its constructor has already started FuelComposition
			// and SyleDorFCompRes.
			SyleDorInputs.Units.SyleDorInputs.SystemInstaller();
			FuelComposition.Units.FuelComposition.SystemInstaller();
			SyleDorFCompRes.Units.SyleDorFCompRes.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
