/*
 * Computes mixture properties of a gas made of seven components from mass or volume fractions and
 * an inlet and outlet temperature. Gasproperties clamps both temperatures and turns volume
 * fractions into mass fractions when any volume fraction is non-zero. It then weights
 * per-component temperature fits by those fractions and derives density, heat capacity,
 * conductivity, viscosities, Prandtl number and molar mass. The results stay in fields that the R*
 * properties expose, and both fraction arrays are copied back to the caller. The remaining members
 * forward Delphi object and class-reference calls to TObjectHelper.
 */
using System;

namespace UGaspropLib
{
	[Borland.Delphi.TUnitName("UGaspropLib")]
	public class TGasProp
	{
		/// <summary>
		/// The result fields change only in Gasproperties or through their setters; if every input
		/// fraction is zero they keep the previous values.
		/// </summary>
		private double _RRho;
		
		private double _RLambda;
		
		private double _RCp;
		
		private double _RKinVisc;
		
		private double _RDynVisc;
		
		private double _RPrandtl;
		
		private double _RMolMasseMischung;
		
		/// <summary>
		/// _RXp holds the mass fractions and _RVp the volume fractions of the last call, seven
		/// slots each, allocated in the constructor.
		/// </summary>
		private double[] _RXp;
		
		private double[] _RVp;
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RRho
		{
			get
			{
				return _RRho;
			}
			set
			{
				_RRho = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RLambda
		{
			get
			{
				return _RLambda;
			}
			set
			{
				_RLambda = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RCp
		{
			get
			{
				return _RCp;
			}
			set
			{
				_RCp = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RKinVisc
		{
			get
			{
				return _RKinVisc;
			}
			set
			{
				_RKinVisc = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RDynVisc
		{
			get
			{
				return _RDynVisc;
			}
			set
			{
				_RDynVisc = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RPrandtl
		{
			get
			{
				return _RPrandtl;
			}
			set
			{
				_RPrandtl = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double RMolMass
		{
			get
			{
				return _RMolMasseMischung;
			}
		}
		
		/// <summary>
		/// Returns a fresh seven-element copy, so changing the returned array leaves the stored
		/// fractions untouched.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public double[] RXp
		{
			get
			{
				double[] Result = new double[7];
				
				Array.Copy( _RXp, Result, 7);
				
				return Result;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public double[] RVp
		{
			get
			{
				double[] Result = new double[7];
				
				Array.Copy( _RVp, Result, 7);
				
				return Result;
			}
		}
		
		/// <summary>
		/// Both arrays are read and overwritten, and both temperatures may be changed. Callers
		/// should therefore pass arrays of at least seven entries and expect clamped temperatures
		/// back.
		/// </summary>
		public void  Gasproperties( ref double[] aRx,  ref double[] aRv,  ref double TCIn,  ref double TCOut)
		{
			eGMPercent I = default(eGMPercent);
			
			int z = 0;
			
			double SumRv = 0, X = 0, tmp = 0, _TCIn = 0, Y1 = 0, W = 0;
			
			double[] rlambda = new double[7];
			
			double[] rcp = new double[7];
			
			double[] dynvisc = new double[7];
			
			double[] rcpOut = new double[7];
			
			SumRv = 0;
			
			Array.Copy( aRx, _RXp, 7);
			
			Array.Copy( aRv, _RVp, 7);
			
			// Temperatures are limited to the range from 0.01 to 1500, and any negative input
			// becomes 0.01.
			if (TCIn > 1500)
			{
				TCIn = 1500;
			}
			if (TCIn < 0)
			{
				TCIn = 0.01;
			}
			
			if (TCOut > 1500)
			{
				TCOut = 1500;
			}
			if (TCOut < 0)
			{
				TCOut = 0.01;
			}
			// Equal temperatures would make the heat-capacity denominator zero, so the outlet is
			// raised slightly; for example 200 and 200 become 200 and 200.001.
			if (TCOut == TCIn)
			{
				
				TCOut = TCIn + 0.001;
			}
			for (I = eGMPercent.Air; I <= eGMPercent.SO3; I++)
			{
				SumRv += aRv[(int) I];
			}
			
			// Any non-zero volume fraction makes the volume array the input, and in that case the
			// mass array is ignored.
			bool volume = SumRv > 0;
			
			for (I = eGMPercent.Air; I <= eGMPercent.SO3; I++)
			{
				SumRv += aRx[(int) I];
			}
			
			// If every fraction in both arrays is zero, nothing is computed and the arrays are
			// handed back as they came in.
			if (SumRv > 0)
			{
				// Conductivity and viscosity use the mean of both temperatures, while the
				// heat-capacity fits use each end separately.
				_TCIn = (TCIn + TCOut) / 2;
				
				if (_TCIn > 1500)
				{
					_TCIn = 1500;
				}
				if (_TCIn < 0)
				{
					_TCIn = 0.01;
				}
				
				X = 273.15 + _TCIn;
				
				// Y1 is the absolute temperature relative to 273.15 K; for example 100 °C gives
				// 373.15 K and Y1 of about 1.366.
				Y1 = X / 273.15;
				
				// The volume-weighted density of the components gives mass fraction = volume
				// fraction × component density / mixture density. For example, halves with
				// densities 1 and 3 give a mixture of 2 and mass fractions 0.25 and 0.75.
				if (volume)
				{
					_RRho = 0;
					for (I = eGMPercent.Air; I <= eGMPercent.SO3; I++)
					{
						_RRho = _RRho + _RVp[(int) I] * GasCoefficients.rho[(int) I];
					}
					for (I = eGMPercent.Air; I <= eGMPercent.SO3; I++)
					{
						_RXp[(int) I] = _RVp[(int) I] * GasCoefficients.rho[(int) I] / _RRho;
					}
				}
				
				// SumRv is reused here to accumulate heat capacity at TCIn, and W does the same at
				// TCOut.
				_RLambda = 0.0;
				
				_RCp = 0.0;
				
				_RRho = 0.0;
				
				_RDynVisc = 0.0;
				
				_RKinVisc = 0.0;
				
				tmp = 0.0;
				
				SumRv = 0.0;
				
				W = 0.0;
				
				// The loop stops before SO3, which gets its own temperature fits below.
				// Components with a zero mass fraction add nothing.
				for (I = eGMPercent.Air; I < eGMPercent.SO3; I++)
				{
					rcp[(int) I] = 0;
					
					rlambda[(int) I] = 0;
					
					dynvisc[(int) I] = 0;
					
					if (_RXp[(int) I] > 0)
					{
						for (z = 0; z <= 4; z++)
						{
							// Each coefficient is divided by z + 1, the factor that comes from
							// integrating a polynomial term and dividing by temperature.
							rcp[(int) I] += GasCoefficients.bk1[(int) I, z] * UGaspropLib.Units.UGaspropLib.Pot(TCIn, z) / ( z + 1);
							
							rcpOut[(int) I] += GasCoefficients.bk1[(int) I, z] * UGaspropLib.Units.UGaspropLib.Pot(TCOut, z) / ( z + 1);
							
							rlambda[(int) I] += GasCoefficients.lk[(int) I, z] * UGaspropLib.Units.UGaspropLib.Pot(_TCIn, z);
							
							dynvisc[(int) I] += GasCoefficients.nk1[(int) I, z] * UGaspropLib.Units.UGaspropLib.Pot(_TCIn, z);
						}
						
						// tmp accumulates mass fraction divided by component density; the constant
						// 0.37095 cancels again when density is formed.
						tmp += 0.37095 / GasCoefficients.rho[(int) I] * _RXp[(int) I];
						
						SumRv += rcp[(int) I] * _RXp[(int) I];
						
						W += rcpOut[(int) I] * _RXp[(int) I];
					}
				}
				
				if (_RXp[(int) eGMPercent.SO3] > 0)
				{
					// SO3 uses its own fitted polynomials in temperature in place of the
					// coefficient tables.
					rcp[(int) eGMPercent.SO3] = (2.4940126297e-11 * UGaspropLib.Units.UGaspropLib.Pot(TCIn, 3.0) - 8.70779232485432e-08 * (TCIn*TCIn)+ 0.000125047457309679 * TCIn + 0.143576197409232) * 4.186;
					
					rcpOut[(int) eGMPercent.SO3] = (2.4940126297e-11 * UGaspropLib.Units.UGaspropLib.Pot(TCOut, 3.0) - 8.70779232485432e-08 * (TCOut*TCOut)+ 0.000125047457309679 * TCOut + 0.143576197409232) * 4.186;
					
					rlambda[(int) eGMPercent.SO3] = (2.57936419e-07 * (_TCIn*_TCIn)+ 6.730842164e-05 * _TCIn + 0.012687674288903);
					
					dynvisc[(int) eGMPercent.SO3] = (2.7560058e-11 * (_TCIn*_TCIn)+ 2.8560976754e-08 * _TCIn + 3.909179327522e-06) * GasCoefficients.rho[(int) eGMPercent.SO3] / Y1;
					
					tmp += 0.37095 / GasCoefficients.rho[(int) eGMPercent.SO3] * _RXp[(int) eGMPercent.SO3];
					
					SumRv += rcp[(int) eGMPercent.SO3] * _RXp[(int) eGMPercent.SO3];
					
					W += rcpOut[(int) eGMPercent.SO3] * _RXp[(int) eGMPercent.SO3];
				}
				
				// Density is the mass-weighted harmonic mean: fractions of 0.5 with densities 1
				// and 3 give 0.5 + 0.1667 = 0.6667, so the density is 1.5.
				_RRho = 0.37095 / tmp;
				
				// Combines the two weighted values into one heat capacity over the temperature
				// span. For example 1.0 at 100 and 1.1 at 300 give (100 − 330) / (100 − 300) =
				// 1.15.
				_RCp = (SumRv * TCIn - W * TCOut) / (TCIn - TCOut);
				
				SumRv = 0;
				
				// Volume fractions are rebuilt from the mass fractions and then weight viscosity
				// and conductivity; a component with a zero mass fraction keeps its incoming
				// volume value.
				for (I = eGMPercent.Air; I <= eGMPercent.SO3; I++)
				{
					if (_RXp[(int) I] != 0.0)
					{
						_RVp[(int) I] = _RXp[(int) I] * _RRho / GasCoefficients.rho[(int) I];
						
						_RDynVisc += dynvisc[(int) I] * _RVp[(int) I];
						
						_RLambda += rlambda[(int) I] * _RVp[(int) I];
						
						SumRv += _RXp[(int) I] * GasCoefficients.mol[(int) I];
					}
				}
				
				// The molar mass is the mass-fraction-weighted sum of the components' mol values.
				_RMolMasseMischung = SumRv;
				
				_RKinVisc = _RDynVisc * Y1 / _RRho;
				
				// The Prandtl number is dynamic viscosity times heat capacity over conductivity,
				// scaled by 1000.
				_RPrandtl = _RDynVisc * _RCp / _RLambda * 1e3;
			}
			// Both fraction sets go back into the caller's arrays, so after a volume input the
			// mass array is filled in, and the other way round.
			Array.Copy( _RXp, aRx, 7);
			
			Array.Copy( _RVp, aRv, 7);
		}
		public void  Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}
		
		/// <summary>
		/// These members forward the Delphi TObject operations to TObjectHelper, passing either
		/// this instance or the given MetaClass.
		/// </summary>
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
		public Borland.Delphi.TClass ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}
		[Borland.Delphi.TMethod(4u)]
		public static string ClassName(TGasProp.MetaClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassName(Self);
		}
		[Borland.Delphi.TMethod(4u)]
		public static bool ClassNameIs(TGasProp.MetaClass Self,  [System.Runtime.InteropServices.In] string Name)
		{
			return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
		}
		[Borland.Delphi.TMethod(4u)]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.TClass))]
		public static Borland.Delphi.TClass ClassParent(TGasProp.MetaClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassParent(Self);
		}
		[Borland.Delphi.TMethod(4u)]
		public static System.Type ClassInfo(TGasProp.MetaClass Self)
		{
			return Borland.Delphi.TObjectHelper.ClassInfo(Self);
		}
		[Borland.Delphi.TMethod(4u)]
		public static bool InheritsFrom(TGasProp.MetaClass Self,  Borland.Delphi.TClass AClass)
		{
			return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
		}
		[Borland.Delphi.TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TGasProp.MetaClass Self,  [System.Runtime.InteropServices.In] string AName)
		{
			return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
		}
		[Borland.Delphi.TMethod(4u)]
		public static string MethodName(TGasProp.MetaClass Self,  System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress( [System.Runtime.InteropServices.In] string AName)
		{
			return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
		}
		public void  Dispatch(ref object Message)
		{
			Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Delphi class reference for TGasProp; its static constructor creates the shared Instance,
		/// and CreateInstance returns a new calculator.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.TClass
		{
			public static TGasProp.MetaClass Instance = null;
			
			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(TGasProp).TypeHandle;
			}
			static MetaClass()
			{
				Instance = new TGasProp.MetaClass();
				
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGasProp).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new TGasProp();
			}
		}
		
		static TGasProp()
		{
			// Runs the static constructor of the unit class UGaspropLib.Units.UGaspropLib before
			// TGasProp is used, which is where the Pot helper lives.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UGaspropLib.Units.UGaspropLib).TypeHandle);
		}
		
		public TGasProp()
		{
			// Both arrays need seven slots before the first call, because Gasproperties copies
			// seven entries into them.
			_RVp = new double[7];
			
			_RXp = new double[7];
		}
	}
}
