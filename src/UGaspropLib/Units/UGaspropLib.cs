/*
 * Computes real powers, passing each intermediate result through CheckFinite so that NaN or
 * Infinity throws OverflowException. Pot builds X^Y from Exp and Ln of |X| and restores a negative
 * sign from the parity of Y.
 */
using System;
using System.Runtime.CompilerServices;
namespace UGaspropLib.Units
{
	public sealed class UGaspropLib {
		static UGaspropLib() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			SystemInstaller();
		}
		private static double CheckFinite(double AValue) {
			if (double.IsNaN(AValue) || double.IsInfinity(AValue)) {
				throw new OverflowException();
			}
			return AValue;
		}
		internal static double Pot(double X, double Y) {
			int S;
			if (X == 0) {
				return 0;
			}
			else {
				S = 1;
				// X = 0 gives 0 for any Y. Otherwise a negative X keeps its sign when Y/2 has a
				// fraction: Pot(-2, 3) is -exp(3 ln 2) = -8, while Pot(-2, 2) is 4.
				if (Borland.Delphi.Units.System.Frac(CheckFinite(Y / 2)) != 0 && X < 0) {
					S = -1;
				}
				return CheckFinite(Borland.Delphi.Units.System.Exp(CheckFinite(Y * Borland.Delphi.Units.System.Ln(CheckFinite(Math.Abs(X))))) * S);
			}
		}
		public static void SystemInstaller() {
		}
	}
}
