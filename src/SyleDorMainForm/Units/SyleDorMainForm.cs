/*
 * Starts the runtime unit, then ten units in the listed order, from the inputs, fuel-definition
 * and element units through results, about, gas-property and fuel composition. SyleDorInputs comes
 * first, so the element, result and composition units it pulls in are already initialized when
 * their own calls come later. The order matters because each class's static constructor runs at
 * the first call that reaches it.
 */
using System.Runtime.CompilerServices;
namespace SyleDorMainForm.Units
{
	public sealed class SyleDorMainForm {
		static SyleDorMainForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SyleDorInputs.Units.SyleDorInputs.SystemInstaller();
			FuelDefMainForm.Units.FuelDefMainForm.SystemInstaller();
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SyleDorFCompRes.Units.SyleDorFCompRes.SystemInstaller();
			elementareVerbrennung.Units.elementareVerbrennung.SystemInstaller();
			ResultTable.Units.ResultTable.SystemInstaller();
			AboutForm.Units.AboutForm.SystemInstaller();
			UGasPropDlg.Units.UGasPropDlg.SystemInstaller();
			UGaspropLib.Units.UGaspropLib.SystemInstaller();
			FuelComposition.Units.FuelComposition.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
