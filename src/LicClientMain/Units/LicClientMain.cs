/*
 * Starts the runtime unit, then the client-info, data-transfer, user-data and crypto units, then
 * the key-entry, must-register and must-validate form units, each through its installer call in
 * that order, before its own installer runs.
 */
using System.Runtime.CompilerServices;
namespace LicClientMain.Units
{
	public sealed class LicClientMain {
		static LicClientMain() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			ClientInfo.Units.ClientInfo.SystemInstaller();
			DataTransferForm.Units.DataTransferForm.SystemInstaller();
			UserDataForm.Units.UserDataForm.SystemInstaller();
			Crypto.Units.Crypto.SystemInstaller();
			EnterKeyForm.Units.EnterKeyForm.SystemInstaller();
			MustRegForm.Units.MustRegForm.SystemInstaller();
			MustValidateForm.Units.MustValidateForm.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
