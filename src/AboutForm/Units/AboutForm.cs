/*
 * Runs the runtime unit's static initialization first whenever this unit's class is initialized.
 */
using System.Runtime.CompilerServices;
namespace AboutForm.Units
{
	public sealed class AboutForm {
		static AboutForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
