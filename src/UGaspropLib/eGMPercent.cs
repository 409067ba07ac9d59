/*
 * Byte-backed enum of seven gas components, Air=0 through SO3=6.
 */
namespace UGaspropLib
{
    public enum eGMPercent : byte
    {
        Air, N2, O2, CO2, H2O, SO2, SO3
    }
}
