using System.Runtime.CompilerServices;
namespace SyleDorLic.Units
{
	public sealed class SyleDorLic {
		static SyleDorLic() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			// The calculation side, SyleDorMainForm, starts before the licence client,
			// LicClientMain.
			SyleDorMainForm.Units.SyleDorMainForm.SystemInstaller();
			LicClientMain.Units.LicClientMain.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
