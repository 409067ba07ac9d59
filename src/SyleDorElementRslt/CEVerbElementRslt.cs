/*
 * Turns a fuel's per-unit combustion figures, read from a CVerbElementDescrBase, into absolute
 * air, water and flue-gas amounts for a fuel quantity yK at a given excess air, then derives the
 * flue-gas component shares. All of the arithmetic runs once, in the constructor, and each result
 * is stored in a field. The properties only read or write those fields, so setting one value
 * recomputes nothing else. The remaining members follow the Delphi TObject pattern and pass class
 * queries to TObjectHelper, while the nested class-reference type MetaCEVerbElementRslt builds
 * instances through the same constructor.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using SyleDorElementDescrBase;

namespace SyleDorElementRslt
{
    [TUnitName("SyleDorElementRslt")]
    [Serializable()]
    public class CEVerbElementRslt
    {
        /// <summary>
        /// Holds the ash share as a fraction, but no other value in this class is derived from it.
        /// </summary>
        private double _AshContent;
        private double _XH2OL;
        /// <summary>
        /// The air ratio is 1 plus the excess-air share, so every (e - 1) term in the constructor
        /// adds only the excess part of the air.
        /// </summary>
        private double _n_Air;
        private double _uGE;
        private double _yK;
        private double _uLoT;
        private double _uLo;
        private double _uCo2;
        private double _uSO2;
        private double _uN2o;
        private double _uGoT;
        private double _uH2OLo;
        private double _uH2OL;
        private double _uH2OB;
        private double _uH2Oo;
        private double _uGo;
        private double _uB;
        private double _uLT;
        private double _uL;
        private double _uO2;
        private double _uN2;
        private double _uO2G;
        private double _uGT;
        private double _uH2O;
        private double _uG;
        /// <summary>
        /// The fractions ending in T are divided by the dry total _uGT, and the ones without T by
        /// the wet total _uG.
        /// </summary>
        private double _XCO2T;
        private double _XSO2T;
        private double _XO2T;
        private double _XN2T;
        private double _XH2OT;
        private double _XCO2;
        private double _XSO2;
        private double _XO2;
        private double _XN2;
        private double _XH2O;
        private CVerbElementDescrBase _cE;

        /// <summary>
        /// Forces the class constructor of the Units.SyleDorElementRslt type to run before this
        /// class is first used.
        /// </summary>
        static CEVerbElementRslt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SyleDorElementRslt.Units.SyleDorElementRslt).TypeHandle);
        }

        /// <summary>
        /// ashC is taken in g/kg and ExceAir in percent. hAir is used as a ratio as it stands, and yK is
        /// the fuel quantity every amount is scaled by. cE must not be null, because it is read at
        /// once.
        /// </summary>
        public CEVerbElementRslt(CVerbElementDescrBase cE, double ashC, double ExceAir, double hAir, double uGE, double yK)
        {
            _cE = cE;
            _yK = yK;
            // The ash share is given in g/kg and kept as a fraction, so 100 becomes 0.1.
            _AshContent = ashC / 1000;
            _XH2OL = hAir;
            // For example, 20 percent excess gives 1.2 and 0 percent gives 1, and at 1 all (e - 1)
            // terms vanish, so the results equal the stoichiometric ones.
            _n_Air = 1 + ExceAir / 100;
            double e = _n_Air;
            // uGE is taken in percent and stored as a fraction, so 5 becomes 0.05.
            _uGE = uGE / 100;
            // Each per-unit figure from cE is multiplied by yK. For example, yK = 2 and cE.uLoT =
            // 10 give _uLoT = 20.
            _uLoT = _yK * _cE.uLoT;
            // The stoichiometric dry air plus the water it carries at ratio hAir, so 20 at hAir
            // 0.01 gives 20.2.
            _uLo = _uLoT * (1 + _XH2OL);
            _uCo2 = _yK * _cE.uCO2;
            _uSO2 = _yK * _cE.uSO2;
            _uN2o = _yK * _cE.uN2o;
            // The dry flue gas at the stoichiometric air is the sum of the CO2, SO2 and N2
            // amounts.
            _uGoT = _uCo2 + _uSO2 + _uN2o;
            _uH2OLo = _XH2OL * _uLoT;
            // This is the water brought in by the actual air, which is e times _uH2OLo. With e =
            // 1.2, uLoT = 20 and hAir = 0.01 it gives 0.24.
            _uH2OL = _XH2OL * (e * _uLoT);
            _uH2OB = _yK * cE.uH2Ob;
            // Water at stoichiometric air is the fuel's own water plus the water of the
            // stoichiometric air.
            _uH2Oo = _uH2OB + _uH2OLo;
            _uGo = _uGoT;
            _uB = _yK;
            _uLT = e * _uLoT;
            // Reads the XH2OL property, which returns the _XH2OL set above, so the humidity factor
            // is the same one used for _uLo.
            _uL = _uLT * (1 + XH2OL);
            // 0.2321 and 0.7679 add up to 1, so the excess air is split completely between the
            // extra N2 here and the O2 in _uO2G.
            _uO2 = 0.2321 * _uLT;
            // The N2 from combustion gains 0.7679 of the excess air. For example, e = 1.2 and uLoT
            // = 20 give 4 of excess air, which adds 3.0716.
            _uN2 = _uN2o + (e - 1) * 0.7679 * _uLoT;
            // Only the excess air leaves O2 in the flue gas, so at e = 1 this is 0. With 4 of
            // excess air it is 0.9284.
            _uO2G = (e - 1) * 0.2321 * _uLoT;
            // The whole excess dry air is added, so with uGoT = 25 and 4 of excess air this gives
            // 29.
            _uGT = _uGoT + (e - 1) * _uLoT;
            // This comes to the fuel water plus e times _uH2OLo, the same total as _uH2OB +
            // _uH2OL.
            _uH2O = _uH2Oo + (e - 1) * _uH2OLo;
            // The wet flue gas is the dry flue gas at the actual air ratio plus all its water.
            _uG = _uGT + _uH2O;
            // If either total is zero, the ten fractions stay at their default 0 instead of
            // dividing by zero.
            if (_uGT != 0f && _uG != 0f)
            {
                _XCO2T = _uCo2 / _uGT;
                _XSO2T = _uSO2 / _uGT;
                _XO2T = _uO2G / _uGT;
                _XN2T = _uN2 / _uGT;
                // Unlike XH2O, this divides the water by the dry gas, which does not contain it,
                // so it is a ratio to uGT and not a share of it.
                _XH2OT = _uH2O / _uGT;
                _XCO2 = _uCo2 / _uG;
                _XSO2 = _uSO2 / _uG;
                _XO2 = _uO2G / _uG;
                _XN2 = _uN2 / _uG;
                _XH2O = _uH2O / _uG;
            }
        }

        /// <summary>
        /// Like every setter in this class, this one only stores the value. The fractions and the
        /// amounts derived from it keep the values the constructor computed.
        /// </summary>
        [Browsable(true)]
        public double AshContent
        {
            get
            {
                return _AshContent;
            }

            set
            {
                _AshContent = value;
            }
        }

        /// <summary>
        /// yK has no setter, so the fuel quantity that scaled every amount cannot change
        /// afterwards.
        /// </summary>
        [Browsable(true)]
        public double yK
        {
            get
            {
                return _yK;
            }
        }

        [Browsable(true)]
        public double XH2OL
        {
            get
            {
                return _XH2OL;
            }

            set
            {
                _XH2OL = value;
            }
        }

        [Browsable(true)]
        public double n_air
        {
            get
            {
                return _n_Air;
            }

            set
            {
                _n_Air = value;
            }
        }

        [Browsable(true)]
        public double uGE
        {
            get
            {
                return _uGE;
            }

            set
            {
                _uGE = value;
            }
        }

        [Browsable(true)]
        public double uLT
        {
            get
            {
                return _uLT;
            }

            set
            {
                _uLT = value;
            }
        }

        [Browsable(true)]
        public double uLoT
        {
            get
            {
                return _uLoT;
            }

            set
            {
                _uLoT = value;
            }
        }

        [Browsable(true)]
        public double uL
        {
            get
            {
                return _uL;
            }

            set
            {
                _uL = value;
            }
        }

        [Browsable(true)]
        public double uLo
        {
            get
            {
                return _uLo;
            }

            set
            {
                _uLo = value;
            }
        }

        [Browsable(true)]
        public double uO2
        {
            get
            {
                return _uO2;
            }

            set
            {
                _uO2 = value;
            }
        }

        [Browsable(true)]
        public double uSO2
        {
            get
            {
                return _uSO2;
            }

            set
            {
                _uSO2 = value;
            }
        }

        [Browsable(true)]
        public double uCO2
        {
            get
            {
                return _uCo2;
            }

            set
            {
                _uCo2 = value;
            }
        }

        [Browsable(true)]
        public double uN2
        {
            get
            {
                return _uN2;
            }

            set
            {
                _uN2 = value;
            }
        }

        [Browsable(true)]
        public double uN2o
        {
            get
            {
                return _uN2o;
            }

            set
            {
                _uN2o = value;
            }
        }

        [Browsable(true)]
        public double uO2G
        {
            get
            {
                return _uO2G;
            }

            set
            {
                _uO2G = value;
            }
        }

        [Browsable(true)]
        public double uGT
        {
            get
            {
                return _uGT;
            }

            set
            {
                _uGT = value;
            }
        }

        [Browsable(true)]
        public double uGoT
        {
            get
            {
                return _uGoT;
            }

            set
            {
                _uGoT = value;
            }
        }

        [Browsable(true)]
        public double uG
        {
            get
            {
                return _uG;
            }

            set
            {
                _uG = value;
            }
        }

        /// <summary>
        /// Both water-in-air amounts are read-only, unlike most other results.
        /// </summary>
        [Browsable(true)]
        public double uH2OLo
        {
            get
            {
                return _uH2OLo;
            }
        }

        [Browsable(true)]
        public double uH2OL
        {
            get
            {
                return _uH2OL;
            }
        }

        [Browsable(true)]
        public double uH2O
        {
            get
            {
                return _uH2O;
            }

            set
            {
                _uH2O = value;
            }
        }

        [Browsable(true)]
        public double uH2Oo
        {
            get
            {
                return _uH2Oo;
            }

            set
            {
                _uH2Oo = value;
            }
        }

        /// <summary>
        /// This property exposes the fuel-water field _uH2OB under the name uH2Ob.
        /// </summary>
        [Browsable(true)]
        public double uH2Ob
        {
            get
            {
                return _uH2OB;
            }

            set
            {
                _uH2OB = value;
            }
        }

        [Browsable(true)]
        public double XCO2T
        {
            get
            {
                return _XCO2T;
            }

            set
            {
                _XCO2T = value;
            }
        }

        [Browsable(true)]
        public double XSO2T
        {
            get
            {
                return _XSO2T;
            }

            set
            {
                _XSO2T = value;
            }
        }

        [Browsable(true)]
        public double XO2T
        {
            get
            {
                return _XO2T;
            }

            set
            {
                _XO2T = value;
            }
        }

        [Browsable(true)]
        public double XN2T
        {
            get
            {
                return _XN2T;
            }

            set
            {
                _XN2T = value;
            }
        }

        [Browsable(true)]
        public double XH2OT
        {
            get
            {
                return _XH2OT;
            }

            set
            {
                _XH2OT = value;
            }
        }

        [Browsable(true)]
        public double XCO2
        {
            get
            {
                return _XCO2;
            }

            set
            {
                _XCO2 = value;
            }
        }

        [Browsable(true)]
        public double XSO2
        {
            get
            {
                return _XSO2;
            }

            set
            {
                _XSO2 = value;
            }
        }

        [Browsable(true)]
        public double XO2
        {
            get
            {
                return _XO2;
            }

            set
            {
                _XO2 = value;
            }
        }

        [Browsable(true)]
        public double XN2
        {
            get
            {
                return _XN2;
            }

            set
            {
                _XN2 = value;
            }
        }

        [Browsable(true)]
        public double XH2O
        {
            get
            {
                return _XH2O;
            }

            set
            {
                _XH2O = value;
            }
        }

        /// <summary>
        /// Free and the instance members after it pass this object to the matching TObjectHelper
        /// method and return its result.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(Borland.Delphi.TClass))]
        public Borland.Delphi.TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// These static members take the class reference Self in place of an instance, so they
        /// answer for the class itself.
        /// </summary>
        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static string ClassName(MetaCEVerbElementRslt Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static bool ClassNameIs(MetaCEVerbElementRslt Self, [In()] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        [return: TAliasType(typeof(Borland.Delphi.TClass))]
        public static Borland.Delphi.TClass ClassParent(MetaCEVerbElementRslt Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static Type ClassInfo(MetaCEVerbElementRslt Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static bool InheritsFrom(MetaCEVerbElementRslt Self, Borland.Delphi.TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static MemberInfo MethodAddress(MetaCEVerbElementRslt Self, [In()] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(TMethodImplementationFlags.IsDynamicBase | TMethodImplementationFlags.IsInstance)]
        public static string MethodName(MetaCEVerbElementRslt Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In()] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// The class-reference type for CEVerbElementRslt, through which the object can be created
        /// without naming the class directly.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaCEVerbElementRslt : Borland.Delphi.TClass
        {
            /// <summary>
            /// This is the one shared reference, set by the static constructor below.
            /// </summary>
            public static MetaCEVerbElementRslt Instance;

            public MetaCEVerbElementRslt()
            {
                // Records the described type's handle in the inherited FInstanceTypeHandle field.
                FInstanceTypeHandle = typeof(CEVerbElementRslt).TypeHandle;
            }

            /// <summary>
            /// Instance is built first, and then this forces the outer class constructor to run, so the
            /// unit setup is done before the class reference is used.
            /// </summary>
            static MetaCEVerbElementRslt()
            {
                Instance = new MetaCEVerbElementRslt();
                RuntimeHelpers.RunClassConstructor(typeof(CEVerbElementRslt).TypeHandle);
            }

            /// <summary>
            /// The result is returned as object, so callers must cast it. It is virtual so a
            /// derived reference type can override how instances are built.
            /// </summary>
            public virtual object CreateInstance(CVerbElementDescrBase cE, double ashC, double ExceAir, double hAir, double uGE, double yK)
            {
                return new CEVerbElementRslt(cE, ashC, ExceAir, hAir, uGE, yK);
            }
        }
    }
}
