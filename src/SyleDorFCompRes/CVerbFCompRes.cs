/*
 * Sums a list of per-element result objects into totals held in this object's fields, then derives
 * a few ratios and a weighted average from those totals. A caller passes two parallel lists to
 * calculate: one of input descriptors and one of computed results, with matching indexes for each
 * element. The result list supplies every sum, while the descriptor list is read only for the
 * weighted average. Each value lands in a private field exposed through a plain read-write
 * property, so the properties carry meaningful values only after a successful calculate call. Any
 * intermediate infinity or NaN aborts the run with an OverflowException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Borland.Delphi;

namespace SyleDorFCompRes
{
	#region Public classes ---------------------------------------------------------------
	/// <summary>
	/// Serializable makes every private field below, including _uNg, part of the serialized state.
	/// </summary>
	[Serializable]
	[TUnitName("SyleDorFCompRes")]
	public class CVerbFCompRes
	{

		#region Private fields ------------------------------------------------
		private string _Name;

		private double _Hu;

		private double _yK;

		private double _uGe;

		private double _n_Air;

		private double _AshFrac;

		private double _uLoTg;

		private double _uLog;

		private double _uCO2g;

		private double _uSO2g;

		private double _uN2og;

		private double _uGoTg;

		private double _uH2OLo;

		private double _uH2OL;

		private double _uH2Olog;

		private double _uH2OBg;

		private double _uH2Oog;

		private double _uGog;

		/// <summary>
		/// Sum of the yK values of all element results, kept apart from _yK, which is stored
		/// straight from the caller's argument.
		/// </summary>
		private double _yBg;

		private double _uLTg;

		private double _uLg;

		private double _uO2g;

		private double _uN2g;

		private double _uGTg;

		private double _uO2Gg;

		private double _uH2Og;

		private double _uGg;

		private double _XmCO2Tg;

		private double _XmSO2Tg;

		private double _SigmaMg;

		private double _Phig;

		/// <summary>
		/// calculate never writes this field; it changes only through the uNg setter or
		/// deserialization.
		/// </summary>
		private double _uNg;

		private double _XmCO2g;

		private double _XmSO2g;

		private double _XmH2Og;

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
		#endregion

		#region Private methods -----------------------------------------------
		/// <summary>
		/// Guards every sum, product and quotient in calculate. A total that becomes infinite or
		/// NaN, such as a nonzero value divided by zero, raises OverflowException instead of being
		/// stored. Fields assigned before the throw keep their partial values.
		/// </summary>
		private static double CheckFinite(double value)
		{
			if (Double.IsInfinity(value) || Double.IsNaN(value))
				throw new System.OverflowException();
			return value;
		}
		#endregion

		#region Public methods ------------------------------------------------
		/// <summary>
		/// Returns false and changes nothing when the two lists differ in length; otherwise it
		/// returns true after filling the fields. Both lists must hold objects of the cast types at
		/// matching indexes, or a cast throws InvalidCastException. Two empty lists pass the length
		/// check, but the read of element 0 then throws ArgumentOutOfRangeException after the reset
		/// has already zeroed the fields.
		/// </summary>
		public bool calculate(string aName, double aHu, ArrayList cEInp, ArrayList cRCalc, double uGe, double yK, double nAir)
		{
			bool result;
			int j;
			SyleDorElementRslt.CEVerbElementRslt cElRes;
			SyleDorElementDescrBase.CVerbElementDescrBase cElInp;

			result = (cEInp.Count == cRCalc.Count);
			if (result)
			{
				// Most fields are reset here, but _uNg is not, so it keeps the value from an earlier
				// call.
				this._n_Air = nAir;
				this._uGe = uGe;
				this._yK = yK;
				this._AshFrac = 0.0;
				this._uLoTg = 0.0;
				this._uLog = 0.0;
				this._uCO2g = 0.0;
				this._uSO2g = 0.0;
				this._uN2og = 0.0;
				this._uGoTg = 0.0;
				this._uH2OLo = 0.0;
				this._uH2OL = 0.0;
				this._uH2Olog = 0.0;
				this._uH2OBg = 0.0;
				this._uH2Oog = 0.0;
				this._uGog = 0.0;
				this._yBg = 0.0;
				this._uLTg = 0.0;
				this._uLg = 0.0;
				this._uO2g = 0.0;
				this._uN2g = 0.0;
				this._uGTg = 0.0;
				this._uO2Gg = 0.0;
				this._uH2Og = 0.0;
				this._uGg = 0.0;
				this._XmCO2Tg = 0.0;
				this._XmSO2Tg = 0.0;
				this._XmCO2g = 0.0;
				this._XmSO2g = 0.0;
				this._XmH2Og = 0.0;
				this._Phig = 0.0;
				this._SigmaMg = 0.0;
				this._Name = aName;
				this._Hu = aHu;
				this._XCO2T = 0.0;
				this._XSO2T = 0.0;
				this._XO2T = 0.0;
				this._XN2T = 0.0;
				this._XH2OT = 0.0;
				this._XCO2 = 0.0;
				this._XSO2 = 0.0;
				this._XO2 = 0.0;
				this._XN2 = 0.0;
				this._XH2O = 0.0;
				// Accumulates each result's values into the matching total. _uH2Olog and _uH2OLo
				// both start as the same sum of uH2OLo; only _uH2OLo is scaled after the loop, so
				// _uH2Olog keeps the unscaled total.
				for (j = 0; j < cEInp.Count; j++)
				{
					cElRes = (SyleDorElementRslt.CEVerbElementRslt)cRCalc[j];
					this._uLoTg = CheckFinite(this._uLoTg + cElRes.uLoT);
					this._uLog = CheckFinite(this._uLog + cElRes.uLo);
					this._uCO2g = CheckFinite(this._uCO2g + cElRes.uCO2);
					this._uSO2g = CheckFinite(this._uSO2g + cElRes.uSO2);
					this._uN2og = CheckFinite(this._uN2og + cElRes.uN2o);
					this._uGoTg = CheckFinite(this._uGoTg + cElRes.uGoT);
					this._uH2Olog = CheckFinite(this._uH2Olog + cElRes.uH2OLo);
					this._uH2OLo = CheckFinite(this._uH2OLo + cElRes.uH2OLo);
					this._uH2OL = CheckFinite(this._uH2OL + cElRes.uH2OL);
					this._uH2OBg = CheckFinite(this._uH2OBg + cElRes.uH2Ob);
					this._uH2Oog = CheckFinite(this._uH2Oog + cElRes.uH2Oo);
					// This running value is replaced after the loop, so what the loop builds here
					// is not what the uGog property returns.
					this._uGog = CheckFinite(this._uGog + this._uGoTg);
					this._yBg = CheckFinite(this._yBg + cElRes.yK);
					this._uLTg = CheckFinite(this._uLTg + cElRes.uLT);
					this._uLg = CheckFinite(this._uLg + cElRes.uL);
					this._uO2g = CheckFinite(this._uO2g + cElRes.uO2);
					this._uN2g = CheckFinite(this._uN2g + cElRes.uN2);
					this._uGTg = CheckFinite(this._uGTg + cElRes.uGT);
					this._uO2Gg = CheckFinite(this._uO2Gg + cElRes.uO2G);
					this._uH2Og = CheckFinite(this._uH2Og + cElRes.uH2O);
					// Replaced after the loop by the sum of five gas totals.
					this._uGg = CheckFinite(this._uGg + cElRes.uG);
					this._XCO2T = CheckFinite(this._XCO2T + cElRes.XCO2T);
					this._XSO2T = CheckFinite(this._XSO2T + cElRes.XSO2T);
					this._XO2T = CheckFinite(this._XO2T + cElRes.XO2T);
					this._XN2T = CheckFinite(this._XN2T + cElRes.XN2T);
					this._XH2OT = CheckFinite(this._XH2OT + cElRes.XH2OT);
					this._XCO2 = CheckFinite(this._XCO2 + cElRes.XCO2);
					this._XSO2 = CheckFinite(this._XSO2 + cElRes.XSO2);
					this._XO2 = CheckFinite(this._XO2 + cElRes.XO2);
					this._XN2 = CheckFinite(this._XN2 + cElRes.XN2);
					this._XH2O = CheckFinite(this._XH2O + cElRes.XH2O);
				}
				// Ash content and the XH2OL factor come from the first element's result only, not
				// from a sum or average. Example: a uH2OLo total of 2.0 with a first-element XH2OL
				// of 0.5 gives _uH2OLo = 1.0, while _uH2Olog stays 2.0.
				cElRes = (SyleDorElementRslt.CEVerbElementRslt)cRCalc[0];
				this._AshFrac = cElRes.AshContent;
				this._uH2OLo = CheckFinite(this._uH2OLo * cElRes.XH2OL);
				this._uH2OL = CheckFinite(this._uH2OL * cElRes.XH2OL);
				// Example: _uGoTg 10.0 plus _uH2Oog 1.2 gives _uGog 11.2.
				this._uGog = CheckFinite(this._uGoTg + this._uH2Oog);
				// Only these five totals make up _uGg; _uLg, _uLTg, _uGTg and _uO2g do not enter
				// it.
				this._uGg = CheckFinite(this._uCO2g + this._uSO2g + this._uN2g + this._uO2Gg + this._uH2Og);
				// The guard tests _uGoTg, while three of the quotients divide by _uGog; those rely
				// on CheckFinite, which throws if _uGog is zero. Example: _uCO2g 1.5 over _uGoTg
				// 10.0 gives _XmCO2Tg 0.15. When the guard fails, all five mass fractions stay
				// 0.0.
				if (this._uGoTg != 0.0)
				{
					this._XmCO2Tg = CheckFinite(this._uCO2g / this._uGoTg);
					this._XmSO2Tg = CheckFinite(this._uSO2g / this._uGoTg);
					this._XmCO2g = CheckFinite(this._uCO2g / this._uGog);
					this._XmSO2g = CheckFinite(this._uSO2g / this._uGog);
					this._XmH2Og = CheckFinite(this._uH2Oog / this._uGog);
				}
				// Weighted average: each element adds its result's yK times the descriptor's
				// SigmaM and uCO2, divided by the summed _uCO2g. The divisor sums the results'
				// uCO2, not the descriptors'. Example: yK 0.5, SigmaM 4.0 and descriptor uCO2 2.0
				// with _uCO2g 2.0 add 0.5*4.0*2.0/2.0 = 2.0. When _uCO2g is zero, _SigmaMg stays
				// 0.0.
				if (this._uCO2g != 0.0)
				{
					for (j = 0; j < cEInp.Count; j++)
					{
						cElInp = (SyleDorElementDescrBase.CVerbElementDescrBase)cEInp[j];
						cElRes = (SyleDorElementRslt.CEVerbElementRslt)cRCalc[j];
						this._SigmaMg = CheckFinite(this._SigmaMg + cElRes.yK*cElInp.SigmaM*cElInp.uCO2 / this._uCO2g);
					}
				}
				// _Phig keeps the 0.0 it was reset to when _uLoTg is zero.
				if (this._uLoTg != 0.0)
				{
					// Example: _uGoTg 10.5 over _uLoTg 10.0 gives _Phig 1.05.
					this._Phig = CheckFinite(this._uGoTg / this._uLoTg);
				}
			}
			return result;
		}
		#endregion
		#region Public properties ---------------------------------------------
		/// <summary>
		/// Browsable(false) hides each property from design-time property grids. The setters store
		/// values directly with no recalculation, and the next calculate call overwrites every
		/// value except uNg.
		/// </summary>
		[Browsable(false)]
		public string Name
		{
		    get {
		              return this._Name;
		    }
		    set {
		              this._Name = value;
		    }
		}

		[Browsable(false)]
		public double Hu
		{
		    get {
		              return this._Hu;
		    }
		    set {
		              this._Hu = value;
		    }
		}

		/// <summary>
		/// Returns the caller's yK from the last calculate; yBg holds the summed per-element value.
		/// </summary>
		[Browsable(false)]
		public double yK
		{
		    get {
		              return this._yK;
		    }
		    set {
		              this._yK = value;
		    }
		}

		[Browsable(false)]
		public double uGe
		{
		    get {
		              return this._uGe;
		    }
		    set {
		              this._uGe = value;
		    }
		}

		/// <summary>
		/// Backed by _n_Air, the nAir argument of calculate.
		/// </summary>
		[Browsable(false)]
		public double nAir
		{
		    get {
		              return this._n_Air;
		    }
		    set {
		              this._n_Air = value;
		    }
		}

		/// <summary>
		/// Taken from the first element's result, not summed.
		/// </summary>
		[Browsable(false)]
		public double AshFrac
		{
		    get {
		              return this._AshFrac;
		    }
		    set {
		              this._AshFrac = value;
		    }
		}

		[Browsable(false)]
		public double uLoTg
		{
		    get {
		              return this._uLoTg;
		    }
		    set {
		              this._uLoTg = value;
		    }
		}

		[Browsable(false)]
		public double uLog
		{
		    get {
		              return this._uLog;
		    }
		    set {
		              this._uLog = value;
		    }
		}

		[Browsable(false)]
		public double uLg
		{
		    get {
		              return this._uLg;
		    }
		    set {
		              this._uLg = value;
		    }
		}

		[Browsable(false)]
		public double uCO2g
		{
		    get {
		              return this._uCO2g;
		    }
		    set {
		              this._uCO2g = value;
		    }
		}

		[Browsable(false)]
		public double uSO2g
		{
		    get {
		              return this._uSO2g;
		    }
		    set {
		              this._uSO2g = value;
		    }
		}

		[Browsable(false)]
		public double uN2og
		{
		    get {
		              return this._uN2og;
		    }
		    set {
		              this._uN2og = value;
		    }
		}

		[Browsable(false)]
		public double uO2g
		{
		    get {
		              return this._uO2g;
		    }
		    set {
		              this._uO2g = value;
		    }
		}

		[Browsable(false)]
		public double uN2g
		{
		    get {
		              return this._uN2g;
		    }
		    set {
		              this._uN2g = value;
		    }
		}

		[Browsable(false)]
		public double uGoTg
		{
		    get {
		              return this._uGoTg;
		    }
		    set {
		              this._uGoTg = value;
		    }
		}

		[Browsable(false)]
		public double uGTg
		{
		    get {
		              return this._uGTg;
		    }
		    set {
		              this._uGTg = value;
		    }
		}

		[Browsable(false)]
		public double uO2Gg
		{
		    get {
		              return this._uO2Gg;
		    }
		    set {
		              this._uO2Gg = value;
		    }
		}

		[Browsable(false)]
		public double uGg
		{
		    get {
		              return this._uGg;
		    }
		    set {
		              this._uGg = value;
		    }
		}

		[Browsable(false)]
		public double XmCO2Tg
		{
		    get {
		              return this._XmCO2Tg;
		    }
		    set {
		              this._XmCO2Tg = value;
		    }
		}

		[Browsable(false)]
		public double XmSO2Tg
		{
		    get {
		              return this._XmSO2Tg;
		    }
		    set {
		              this._XmSO2Tg = value;
		    }
		}

		[Browsable(false)]
		public double XmCO2g
		{
		    get {
		              return this._XmCO2g;
		    }
		    set {
		              this._XmCO2g = value;
		    }
		}

		[Browsable(false)]
		public double XmSO2g
		{
		    get {
		              return this._XmSO2g;
		    }
		    set {
		              this._XmSO2g = value;
		    }
		}

		[Browsable(false)]
		public double XmH2Og
		{
		    get {
		              return this._XmH2Og;
		    }
		    set {
		              this._XmH2Og = value;
		    }
		}

		[Browsable(false)]
		public double SigmaMg
		{
		    get {
		              return this._SigmaMg;
		    }
		    set {
		              this._SigmaMg = value;
		    }
		}

		[Browsable(false)]
		public double Phig
		{
		    get {
		              return this._Phig;
		    }
		    set {
		              this._Phig = value;
		    }
		}

		/// <summary>
		/// Holds whatever was last assigned here or deserialized; calculate never writes it, so it
		/// can disagree with the current totals.
		/// </summary>
		[Browsable(false)]
		public double uNg
		{
		    get {
		              return this._uNg;
		    }
		    set {
		              this._uNg = value;
		    }
		}

		/// <summary>
		/// Returns the summed uH2OLo after scaling by the first element's XH2OL; uH2Olog returns
		/// the same sum unscaled.
		/// </summary>
		[Browsable(false)]
		public double uH2Olo
		{
		    get {
		              return this._uH2OLo;
		    }
		    set {
		              this._uH2OLo = value;
		    }
		}

		/// <summary>
		/// Also scaled by the first element's XH2OL after summing.
		/// </summary>
		[Browsable(false)]
		public double uH2Ol
		{
		    get {
		              return this._uH2OL;
		    }
		    set {
		              this._uH2OL = value;
		    }
		}

		[Browsable(false)]
		public double uH2Olog
		{
		    get {
		              return this._uH2Olog;
		    }
		    set {
		              this._uH2Olog = value;
		    }
		}

		[Browsable(false)]
		public double uH2OBg
		{
		    get {
		              return this._uH2OBg;
		    }
		    set {
		              this._uH2OBg = value;
		    }
		}

		[Browsable(false)]
		public double uH2Oog
		{
		    get {
		              return this._uH2Oog;
		    }
		    set {
		              this._uH2Oog = value;
		    }
		}

		[Browsable(false)]
		public double uH2Og
		{
		    get {
		              return this._uH2Og;
		    }
		    set {
		              this._uH2Og = value;
		    }
		}

		/// <summary>
		/// Holds _uGoTg plus _uH2Oog as set after the loop in calculate.
		/// </summary>
		[Browsable(false)]
		public double uGog
		{
		    get {
		              return this._uGog;
		    }
		    set {
		              this._uGog = value;
		    }
		}

		/// <summary>
		/// Sum of every element result's yK, with no check on its range.
		/// </summary>
		[Browsable(false)]
		public double yBg
		{
		    get {
		              return this._yBg;
		    }
		    set {
		              this._yBg = value;
		    }
		}

		[Browsable(false)]
		public double uLTg
		{
		    get {
		              return this._uLTg;
		    }
		    set {
		              this._uLTg = value;
		    }
		}

		/// <summary>
		/// XCO2T through XH2O are plain sums of the matching per-element values, with no
		/// normalisation; two elements with XCO2 of 0.1 and 0.3 give an XCO2 of 0.4.
		/// </summary>
		[Browsable(false)]
		public double XCO2T
		{
		    get {
		              return this._XCO2T;
		    }
		    set {
		              this._XCO2T = value;
		    }
		}

		[Browsable(false)]
		public double XSO2T
		{
		    get {
		              return this._XSO2T;
		    }
		    set {
		              this._XSO2T = value;
		    }
		}

		[Browsable(false)]
		public double XO2T
		{
		    get {
		              return this._XO2T;
		    }
		    set {
		              this._XO2T = value;
		    }
		}

		[Browsable(false)]
		public double XN2T
		{
		    get {
		              return this._XN2T;
		    }
		    set {
		              this._XN2T = value;
		    }
		}

		[Browsable(false)]
		public double XH2OT
		{
		    get {
		              return this._XH2OT;
		    }
		    set {
		              this._XH2OT = value;
		    }
		}

		[Browsable(false)]
		public double XCO2
		{
		    get {
		              return this._XCO2;
		    }
		    set {
		              this._XCO2 = value;
		    }
		}

		[Browsable(false)]
		public double XSO2
		{
		    get {
		              return this._XSO2;
		    }
		    set {
		              this._XSO2 = value;
		    }
		}

		[Browsable(false)]
		public double XO2
		{
		    get {
		              return this._XO2;
		    }
		    set {
		              this._XO2 = value;
		    }
		}

		[Browsable(false)]
		public double XN2
		{
		    get {
		              return this._XN2;
		    }
		    set {
		              this._XN2 = value;
		    }
		}

		[Browsable(false)]
		public double XH2O
		{
		    get {
		              return this._XH2O;
		    }
		    set {
		              this._XH2O = value;
		    }
		}

		#endregion
	}

	#endregion
}
