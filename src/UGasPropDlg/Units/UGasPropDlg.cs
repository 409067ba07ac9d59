/*
 * Starts the runtime unit and then UGaspropLib, so the property library is initialized before this
 * dialog unit.
 */
using System.Runtime.CompilerServices;
namespace UGasPropDlg.Units
{
	public sealed class UGasPropDlg {
		static UGasPropDlg() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			UGaspropLib.Units.UGaspropLib.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
