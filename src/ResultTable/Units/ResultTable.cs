/*
 * Starts the runtime unit, then SyleDorFCompRes, SyleDorInputs, FuelComposition and UGaspropLib in
 * that order. A unit already started by an earlier call is not started again.
 */
using System.Runtime.CompilerServices;
namespace ResultTable.Units
{
	public sealed class ResultTable {
		static ResultTable() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SyleDorFCompRes.Units.SyleDorFCompRes.SystemInstaller();
			SyleDorInputs.Units.SyleDorInputs.SystemInstaller();
			FuelComposition.Units.FuelComposition.SystemInstaller();
			UGaspropLib.Units.UGaspropLib.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
