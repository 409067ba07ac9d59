using System;

namespace Crypto
{
    /// <summary>
    /// Zustaende fuer Transaktion
    /// </summary>
    public enum TTransActionState : byte
    {
        /// <summary>
        /// Neuinstallation
        /// </summary>
        TA_New,

        /// <summary>
        /// Demo-Version
        /// </summary>
        TA_Demo,

        /// <summary>
        /// Registrierte Version
        /// </summary>
        TA_Registered,

        /// <summary>
        /// Lizenz angefordert
        /// </summary>
        TA_LicenceRequest,

        /// <summary>
        /// Lizenzschluessel wurde eingegeben
        /// </summary>
        TA_LKEntered,

        /// <summary>
        /// verifiziere Lizenz
        /// </summary>
        TA_LicVerify,

        /// <summary>
        /// Values follow declaration order in one byte, so this is 6 and TA_Exceeded is 7;
        /// reordering changes stored numbers.
        /// </summary>
        TA_Licencend,

        TA_Exceeded
        
    }
}
