using System.Runtime.CompilerServices;
namespace SyleDorElementRslt.Units
{
	public sealed class SyleDorElementRslt {
		static SyleDorElementRslt() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			// Order: the runtime unit, then SyleDorElementDescrBase, then this unit.
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
