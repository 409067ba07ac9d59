/*
 * Starts the runtime unit, then elementareVerbrennung, SyleDorElementRslt, FuelComposition,
 * SyleDorElementDescrBase and SyleDorFCompRes. The earlier calls already start the base and result
 * units, so the later calls to those units find them initialized and do nothing more.
 */
using System.Runtime.CompilerServices;
namespace SyleDorInputs.Units
{
	public sealed class SyleDorInputs {
		static SyleDorInputs() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			elementareVerbrennung.Units.elementareVerbrennung.SystemInstaller();
			SyleDorElementRslt.Units.SyleDorElementRslt.SystemInstaller();
			FuelComposition.Units.FuelComposition.SystemInstaller();
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SyleDorFCompRes.Units.SyleDorFCompRes.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
