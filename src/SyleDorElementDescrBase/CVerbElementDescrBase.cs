using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace SyleDorElementDescrBase
{
    /// <summary>
    /// One substance, given by its name and its elemental mass fractions in kg/kg. The amounts
    /// per kg of substance are worked out once in the constructor.
    /// </summary>
    [TUnitName("SyleDorElementDescrBase")]
    [Serializable()]
    public class CVerbElementDescrBase
    {
        private string _Name;
        private double _uLoT;
        private double _uCO2;
        private double _uSO2;
        private double _uN2o;
        private double _uH2Ob;
        private double _SigmaM;

        static CVerbElementDescrBase()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SyleDorElementDescrBase.Units.SyleDorElementDescrBase).TypeHandle);
        }

        /// <summary>
        /// c, h, s, o, n and w are the mass fractions of carbon, hydrogen, sulphur, oxygen,
        /// nitrogen and water in kg/kg.
        /// </summary>
        public CVerbElementDescrBase(string Name, double c, double h, double s, double o, double n, double w)
        {
            _Name = Name;
            // The oxygen needed for complete burning, less the oxygen the substance brings.
            double oMin = 2.664 * c + 7.937 * h + 0.998 * s - o;
            // 0.2321 is the O2 mass fraction of dry air and 0.7679 its N2 fraction.
            _uLoT = oMin / 0.2321;
            _uCO2 = 3.664 * c;
            _uSO2 = 1.998 * s;
            _uN2o = n + 0.7679 * _uLoT;
            _uH2Ob = 8.937 * h + w;
            // Moles of O2 needed per mole of carbon; 0 without carbon.
            if (c != 0)
                _SigmaM = (c / 12.011 + h / 4.032 + s / 32.06 - o / 32.00) / (c / 12.011);
        }

        [Browsable(true)]
        public string Name
        {
            get { return _Name; }
        }

        /// <summary>
        /// Minimum dry air in kg per kg of substance.
        /// </summary>
        [Browsable(true)]
        public double uLoT
        {
            get { return _uLoT; }
        }

        [Browsable(true)]
        public double uCO2
        {
            get { return _uCO2; }
        }

        [Browsable(true)]
        public double uSO2
        {
            get { return _uSO2; }
        }

        /// <summary>
        /// Nitrogen in the flue gas at the minimum air.
        /// </summary>
        [Browsable(true)]
        public double uN2o
        {
            get { return _uN2o; }
        }

        /// <summary>
        /// Water from the burning and the substance's own water.
        /// </summary>
        [Browsable(true)]
        public double uH2Ob
        {
            get { return _uH2Ob; }
        }

        [Browsable(true)]
        public double SigmaM
        {
            get { return _SigmaM; }
        }
    }
}
