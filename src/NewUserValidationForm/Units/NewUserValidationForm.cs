/*
 * Has no members of its own beyond an empty installer; it makes the runtime unit initialize before
 * itself.
 */
using System.Runtime.CompilerServices;
namespace NewUserValidationForm.Units
{
	public sealed class NewUserValidationForm {
		static NewUserValidationForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
