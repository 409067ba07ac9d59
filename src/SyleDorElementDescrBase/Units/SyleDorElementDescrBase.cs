/*
 * A leaf among the units: it starts only the runtime unit, then calls its own empty installer.
 */
using System.Runtime.CompilerServices;
namespace SyleDorElementDescrBase.Units
{
	public sealed class SyleDorElementDescrBase {
		static SyleDorElementDescrBase() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
