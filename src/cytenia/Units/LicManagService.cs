/*
 * Does nothing except force the runtime unit's static initialization to run first.
 */
using System.Runtime.CompilerServices;
namespace cytenia.Units
{
	public sealed class LicManagService {
		static LicManagService() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
