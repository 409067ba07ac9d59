/*
 * Starts the runtime unit and then SyleDorElementDescrBase, so any unit that reaches this one
 * first also gets that base unit initialized.
 */
using System.Runtime.CompilerServices;
namespace elementareVerbrennung.Units
{
	public sealed class elementareVerbrennung {
		static elementareVerbrennung() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SyleDorElementDescrBase.Units.SyleDorElementDescrBase.SystemInstaller();
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
