using Borland.Delphi;
using elementareVerbrennung;
using SyleDorElementDescrBase;
using SyleDorElementRslt;
using SyleDorFCompRes;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FuelComposition
{
	/// <summary>
	/// Klasse zur Abbildung der Brennstoffkomposition. Hier lassen sich alle brennstoffvolumenbezogenen Werte setzen und abrufen.
	/// Um dies ermöglichen zu können, greift diese Klasse intern auf elementare Verbrennungsrechnungen zurück.
	/// </summary>
	[Serializable]
	[TUnitName("FuelComposition")]
	public class CFuelComposition
	{
		private string _Name;

		private double _Hu;

		private double _uGe;

		private double _yK;

		private double _PowerFrac;

		private double _AshFraction;

		private DataTable _dT;

        private ArrayList _aFBDsc = new ArrayList();
        private ArrayList _aFRDsc = new ArrayList();

		private CVerbFCompRes _FMixRslt = new CVerbFCompRes();

		/// <summary>
		/// Object-Container für Gemischkomponenten; Elementarer Part
		/// </summary>
		public CVerbElementDescrBase getComponent(int Idx)
		{
			// Idx is 1-based: Idx 1 maps to list slot 0. Idx 0 or below, like one past the list,
			// gives null.
			if (Idx > 0 && Idx - 1 < _aFBDsc.Count)
			{
				return (CVerbElementDescrBase)_aFBDsc[Idx - 1];
			}
			return null;
		}

		/// <summary>
		/// Ermittelt die Summe aller Komponenten des Brennstoffes.
		/// In idealer Weise beträgt die Summe aller Massenanteilen 1000 g/kg.
		/// </summary>
		public double get_FractionSum()
		{
			double sum = 0.0;
			// A copy of the rows is walked, so a deleted row can be removed from the table on the
			// way.
			foreach (DataRow dataRow in new ArrayList(_dT.Rows))
			{
				try
				{
					if (dataRow.RowState != DataRowState.Deleted)
					{
						// Rows whose share renders as an empty string (DBNull) are skipped rather
						// than converted, so a blank cell counts as zero.
						if (Borland.Delphi.Units.System.CompareStr(dataRow["Masse-Anteil [ g/kg]"].ToString(), "") != 0)
						{
							sum += Convert.ToDouble(dataRow["Masse-Anteil [ g/kg]"]);
						}
					}
					else
					{
						_dT.Rows.Remove(dataRow);
					}
				}
                catch (Exception ex)
				{
					// Exceptions per row are stored and cleared at once, so a bad row is silently
					// left out of the sum.
					Borland.Delphi.Units.System.ExceptionObject = ex;
					Borland.Delphi.Units.System.ExceptionObject = null;
				}
			}
			// Ash is not a table row, so it is added on top: rows 850 + 50 g/kg plus ash 100 gives
			// 1000.
			return sum + _AshFraction;
		}

		/// <summary>
		/// Prüft, ob der Brennstoff gültig ist.
		/// </summary>
		/// <remarks>
		/// Der Brennstoff gilt als gültig, wenn er aus 1000 g/kg besteht.
		/// </remarks>
		[Browsable(false)]
		public bool isValid
		{
			get
			{
				// Walks the rows from last to first and, unlike get_FractionSum, leaves deleted
				// rows in place.
				int i = _dT.Rows.Count;
				double sum = _AshFraction;
				if (i > 0)
				{
					do
					{
						i--;
						try
						{
							if (_dT.Rows[i].RowState != DataRowState.Deleted)
							{
								if (Borland.Delphi.Units.System.CompareStr(_dT.Rows[i]["Masse-Anteil [ g/kg]"].ToString(), "") != 0)
								{
									sum += Convert.ToDouble(_dT.Rows[i]["Masse-Anteil [ g/kg]"]);
								}
							}
						}
						catch (Exception ex)
						{
							Borland.Delphi.Units.System.ExceptionObject = ex;
							Borland.Delphi.Units.System.ExceptionObject = null;
						}
					}
					while (i > 0);
				}
				// Convert.ToInt32 rounds to nearest (banker's rounding at .5), so totals from
				// 999.5 up to 1000.5 both count as valid; 999.4 does not.
				return Convert.ToInt32(sum) == 1000;
			}
		}

		public CFuelComposition()
		{
			// The column names here must match the literal keys used in get_FractionSum, isValid
			// and calculateResults.
			_dT = new DataTable("FuelTable");
			_dT.Columns.Add("Bezeichner", Type.GetType("System.String"));
			_dT.Columns.Add("Masse-Anteil [ g/kg]", Type.GetType("System.Double"));
		}

		public CVerbFCompRes calculateResults(string Name, double Hu, double PFrac, double AschFrac, double ExceAir, double humidity, double uGe, CElementareVerbrennung ev)
		{
			// Both lists are emptied first so results from an earlier call do not mix into this
			// one; _aFBDsc and _aFRDsc stay index-aligned.
			while (_aFRDsc.Count > 0)
			{
				_aFRDsc.RemoveAt(0);
			}
			while (_aFBDsc.Count > 0)
			{
				_aFBDsc.RemoveAt(0);
			}
			// Only uGe, PFrac and ash are stored on the instance; Name and Hu are passed through
			// to the mixture result without updating _Name or _Hu.
			_uGe = uGe;
			_yK = PFrac;
			_AshFraction = AschFrac;
			for (int i = 0; i < _dT.Rows.Count; i++)
			{
				CVerbElementDescrBase cVerbElementDescrBase;
				try
				{
					// A row whose name the element catalogue cannot resolve yields null and is
					// left out of the mixture.
					cVerbElementDescrBase = ev.getElementByName(_dT.Rows[i]["Bezeichner"].ToString());
				}
				catch (Exception ex)
				{
					Borland.Delphi.Units.System.ExceptionObject = ex;
					cVerbElementDescrBase = null;
					Borland.Delphi.Units.System.ExceptionObject = null;
				}
				if (cVerbElementDescrBase != null)
				{
					try
					{
						// g/kg becomes a mass fraction: 120 g/kg gives 0.12.
						double fraction = Convert.ToDouble(_dT.Rows[i]["Masse-Anteil [ g/kg]"]) / 1000.0;
						// The result is built before either list is added to, so if the
						// constructor throws, _aFBDsc and _aFRDsc stay the same length.
						CEVerbElementRslt value = new CEVerbElementRslt(cVerbElementDescrBase, AschFrac, ExceAir, humidity, PFrac, fraction);
						_aFBDsc.Add(cVerbElementDescrBase);
						_aFRDsc.Add(value);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.ExceptionObject = ex;
						Borland.Delphi.Units.System.ExceptionObject = null;
					}
				}
			}
			// The same _FMixRslt instance is recalculated and returned on every call, so
			// callers holding an earlier result see it change.
			_FMixRslt.calculate(Name, Hu, _aFBDsc, _aFRDsc, uGe, PFrac, ExceAir);
			return _FMixRslt;
		}

		[Browsable(false)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		[Browsable(false)]
		public double FracSum => get_FractionSum();

		[Browsable(false)]
		public double Hu
		{
			get
			{
				return _Hu;
			}
			set
			{
				_Hu = value;
			}
		}

		[Browsable(false)]
		public double PFrac
		{
			get
			{
				return _PowerFrac;
			}
			set
			{
				_PowerFrac = value;
			}
		}

		[Browsable(false)]
		public double uGe
		{
			get
			{
				return _uGe;
			}
			set
			{
				_uGe = value;
			}
		}

		[Browsable(false)]
		public double AshFract
		{
			get
			{
				return _AshFraction;
			}
			set
			{
				_AshFraction = value;
			}
		}

		/// <summary>
		/// Array von Object-Containern zu den Gemischkomponenten; jede einzelne Komponente kann auf ihre Eigenschaften geprüft werden
		/// </summary>
		[IndexerName("Comp")]
		[Browsable(false)]
		public CVerbElementDescrBase this[int Idx]
		{
			get
			{
				return getComponent(Idx);
			}
		}

		/// <summary>
		/// Gibt die Zeilenquelle des Brennstoffes zurück.
		/// </summary>
		[Browsable(false)]
		public DataTable FuelTbl => _dT;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [TMethod(4u)]
        public static TClass ClassParent(MetaCFuelComposition Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(MetaCFuelComposition Self, string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static Type ClassInfo(MetaCFuelComposition Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(MetaCFuelComposition Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(MetaCFuelComposition Self, string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(MetaCFuelComposition Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(MetaCFuelComposition Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        public object FieldAddress(string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        static CFuelComposition()
        {
            // Runs the unit's class constructor first so its static state is set up before this
            // class is used.
            RuntimeHelpers.RunClassConstructor(typeof(FuelComposition.Units.FuelComposition).TypeHandle);
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MetaCFuelComposition : TClass
        {
            public static MetaCFuelComposition Instance;

            public MetaCFuelComposition()
            {
                FInstanceTypeHandle = typeof(CFuelComposition).TypeHandle;
            }

            static MetaCFuelComposition()
            {
                Instance = new MetaCFuelComposition();
                // Forces CFuelComposition's static constructor after the shared Instance
                // exists.
                RuntimeHelpers.RunClassConstructor(typeof(CFuelComposition).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new CFuelComposition();
            }
        }
    }
}
