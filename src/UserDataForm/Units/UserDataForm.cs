/*
 * Starts the runtime unit, then Crypto and NewUserValidationForm in that order, before running its
 * own empty installer.
 */
using System.Runtime.CompilerServices;
namespace UserDataForm.Units
{
	public sealed class UserDataForm {
		static UserDataForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			Crypto.Units.Crypto.SystemInstaller();
			NewUserValidationForm.Units.NewUserValidationForm.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
