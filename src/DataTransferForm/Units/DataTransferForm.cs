/*
 * On first use, starts the runtime unit and then LicManagService, ClientInfo and Crypto in that
 * order, each through its installer call.
 */
using System.Runtime.CompilerServices;
namespace DataTransferForm.Units
{
	public sealed class DataTransferForm {
		static DataTransferForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			cytenia.Units.LicManagService.SystemInstaller();
			ClientInfo.Units.ClientInfo.SystemInstaller();
			Crypto.Units.Crypto.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
