/*
 * Holds EmptyRect with all four edges at zero, and starts the runtime unit when this class
 * initializes.
 */
using System.Runtime.CompilerServices;
namespace Borland.Vcl.Units
{
	public sealed class Types {
		public static TRect EmptyRect;
		static Types() {
			EmptyRect.Left=0;
			EmptyRect.Right=0;
			EmptyRect.Top=0;
			EmptyRect.Bottom=0;
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		public static void SystemInstaller() {
		}
	}
}
