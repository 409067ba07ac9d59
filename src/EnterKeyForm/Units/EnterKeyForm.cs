/*
 * Starts the runtime unit's static initialization when this class initializes; nothing else
 * happens.
 */
using System.Runtime.CompilerServices;
namespace EnterKeyForm.Units
{
	public sealed class EnterKeyForm {
		static EnterKeyForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
