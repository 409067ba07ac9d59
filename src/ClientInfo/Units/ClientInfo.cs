/*
 * Starts the runtime unit, then Crypto and Windows through their installer calls, then runs its
 * own empty installer.
 */
using System.Runtime.CompilerServices;
namespace ClientInfo.Units
{
	public sealed class ClientInfo {
		static ClientInfo() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			Crypto.Units.Crypto.SystemInstaller();
			Borland.Vcl.Units.Windows.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
