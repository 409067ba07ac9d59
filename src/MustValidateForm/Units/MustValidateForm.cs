/*
 * Only makes the runtime unit initialize first, then calls this class's own empty installer.
 */
using System.Runtime.CompilerServices;
namespace MustValidateForm.Units
{
	public sealed class MustValidateForm {
		static MustValidateForm() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
