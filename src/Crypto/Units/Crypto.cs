/*
 * Holds a fixed table of eight status labels, looked up by position, and starts the runtime unit
 * before itself.
 */
using System.Runtime.CompilerServices;
namespace Crypto.Units
{
	public sealed class Crypto {
		public static readonly string[] sTAN={"New", "Demo", "Registered", "Licence Request", "LKEntered", "Lic_Verify", "Licencend", "Exceeded"};
		static Crypto() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
