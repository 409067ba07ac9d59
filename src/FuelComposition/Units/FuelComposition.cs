/*
 * Starts the runtime unit, then SyleDorElementDescrBase, SyleDorElementRslt, SyleDorFCompRes and
 * elementareVerbrennung. Each installer call is empty, but it first runs that class's static
 * constructor if it has not yet run.
 */
using System.Runtime.CompilerServices;
namespace FuelComposition.Units
{
	public sealed class FuelComposition {
		static FuelComposition() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SyleDorElementRslt.Units.SyleDorElementRslt.SystemInstaller();
			SyleDorFCompRes.Units.SyleDorFCompRes.SystemInstaller();
			elementareVerbrennung.Units.elementareVerbrennung.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
