using System.Runtime.CompilerServices;
namespace FuelDefMainForm.Units
{
	public sealed class FuelDefMainForm {
		static FuelDefMainForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			// elementareVerbrennung starts before SyleDorElementDescrBase, but its own constructor
			// has already started SyleDorElementDescrBase.
			elementareVerbrennung.Units.elementareVerbrennung.SystemInstaller();
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
