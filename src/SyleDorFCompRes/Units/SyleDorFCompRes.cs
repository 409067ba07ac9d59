/*
 * Starts the runtime unit, then SyleDorElementRslt, which itself starts SyleDorElementDescrBase,
 * so the next call finds that unit already initialized.
 */
using System.Runtime.CompilerServices;
namespace SyleDorFCompRes.Units
{
	public sealed class SyleDorFCompRes {
		static SyleDorFCompRes() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SyleDorElementRslt.Units.SyleDorElementRslt.SystemInstaller();
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
