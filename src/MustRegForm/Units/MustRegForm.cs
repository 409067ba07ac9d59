/*
 * Only forces the runtime unit's static constructor to run before this class finishes
 * initializing.
 */
using System.Runtime.CompilerServices;
namespace MustRegForm.Units
{
	public sealed class MustRegForm {
		static MustRegForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
