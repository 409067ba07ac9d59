/*
 * Stores fixed numeric tables in static readonly fields of an empty struct and fills them once, in
 * its static constructor. That constructor first makes sure UGaspropLib.Units.UGaspropLib is
 * initialized, then builds three 6-by-5 double tables and two 7-entry arrays for other code to
 * read.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#region Others

namespace UGaspropLib
{
    /// <summary>
    /// The struct has no instance fields, so Size = 1 gives it an explicit one-byte layout while
    /// its statics carry all the data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
    internal struct GasCoefficients
    {
        #region Variables

        internal static readonly double[,] bk1;
        internal static readonly double[,] lk;
        internal static readonly double[,] nk1;
        internal static readonly int[] mol;
        internal static readonly double[] rho;

        #endregion

        static GasCoefficients()
        {
            // RunClassConstructor runs that type's static constructor if it has not already run,
            // so that initialization finishes before any table here is assigned.
            RuntimeHelpers.RunClassConstructor(typeof(UGaspropLib.Units.UGaspropLib).TypeHandle);

            // bk1, lk and nk1 each have six rows of five values, so row indices run 0 to 5 and
            // column indices 0 to 4.
            bk1 = new double[,]
            {
                { 1.00186, 7.22153E-05, 3.48066E-07, -3.21086E-10, 9.30682E-14 },
                { 1.03693, 2.78472E-05, 3.92958E-07, -3.13739E-10, 7.20044E-14 },
                { 0.90243, 0.000361332, -1.64362E-07, 2.16244E-11, 3.54211E-15 },
                { 0.828204, 0.000981404, -7.90052E-07, 3.28413E-10, -5.46602E-14 },
                { 1.85042, 0.000288423, 7.14063E-07, -4.87786E-10, 9.43951E-14 },
                { 0.592914, 0.000638217, -6.18659E-07, 2.83124E-10, -4.91597E-14 }
            };

            lk = new double[,]
            {
                { 0.0240954, 7.79734E-05, -3.94144E-08, 2.41407E-11, -6.9318E-15 },
                { 0.0242362, 6.75179E-05, -3.01456E-08, 1.68347E-11, -4.75435E-15 },
                { 0.0245662, 7.35218E-05, -1.73951E-08, 8.21291E-12, -2.61576E-15 },
                { 0.0144153, 7.79242E-05, -5.95206E-09, -7.54376E-12, 1.89975E-15 },
                { 0.015127, 8.93329E-05, 2.58382E-08, -1.76029E-11, 5.30991E-15 },
                { 0.00870293, 4.92717E-05, 1.70773E-08, -2.78989E-11, 7.78854E-15 }
            };

            nk1 = new double[,]
            {
                { 1.72115E-05, 4.71071E-08, -2.33271E-11, 8.51696E-15, -1.23091E-18 },
                { 1.66491E-05, 4.38522E-08, -2.17973E-11, 9.06502E-15, -1.62384E-18 },
                { 1.9495E-05, 4.94604E-08, -1.75948E-11, 6.04725E-15, -1.10837E-18 },
                { 1.36329E-05, 4.94988E-08, -2.73651E-11, 1.34596E-14, -2.89031E-18 },
                { 8.5901E-06, 3.58189E-08, 1.57541E-11, -1.92169E-14, 5.05944E-18 },
                { 1.16205E-05, 5.01855E-08, -2.79278E-11, 1.4802E-14, -2.99759E-18 }
            };

            // mol and rho have seven entries each, one more than the 2D tables have rows, so index
            // 6 is valid only for these two arrays.
            mol = new int[] { 29, 28, 32, 44, 18, 64, 80 };

            rho = new double[] { 1.2931, 1.2585, 1.42895, 1.977, 0.804, 2.9267, 3.5718 };
        }
    }
}
#endregion
