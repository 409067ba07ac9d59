/*
 * Forces the runtime unit to initialize first; its own installer is empty and does nothing.
 */
using System.Runtime.CompilerServices;
namespace SyleDorElementDescr.Units
{
	public sealed class SyleDorElementDescr {
		static SyleDorElementDescr() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
