/*
 * Keeps the inputs for a combustion calculation of a fuel mixture: a table of fuels with name,
 * energy share, heating value Hu and ash, and one fuel composition object per row at the same
 * position, along with humidity, excess air and two temperatures. Fuels are added through NewFuel
 * or the SelFuelIdx setter and checked through isValid and isValidHu. calculateResults derives the
 * mixture's Hu, then weights each fuel's results into a closing mixture entry. The whole object is
 * stored with BinaryFormatter, both under its file name and as a .dat file beside the executable,
 * from which the static LoadFromFile restores it.
 */
using Borland.Delphi;
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Data;

namespace SyleDorInputs
{
	/// <summary>
	/// Zusammenfassung für cl_EBInputs.
	/// </summary>

	[Serializable()]
	[TUnitName("SyleDorInputs")]
	public class CEVerbInputs
	{
		/// <summary>
		/// Moisture and excess-air values are passed unchanged to every fuel's calculateResults;
		/// the constructor sets them to 0.01 and 5.
		/// </summary>
		internal double _humidity;
		internal double _exAir;
		internal decimal _TempLow;
		internal decimal _TempHigh;
		internal int    _SelFuelIdx;
		/// <summary>
		/// Fuel compositions are matched to _dT rows by position: isValid, updateFromFuelList and
		/// calculateResults read the composition at a row's index, so both must keep the same
		/// length and order.
		/// </summary>
		internal ArrayList _aFuelCmp;
		/// <summary>
		/// Filled by calculateResults; the same instance is returned to the caller and emptied on
		/// the next call.
		/// </summary>
		internal ArrayList _aCEVR;
		internal DataTable _dT;
		/// <summary>
		/// SaveToFile writes to this path; it defaults to the executable's path with extension
		/// .dat.
		/// </summary>
		internal string _sFN;
		/// <summary>
		/// Mixture heating value from the last calculateResults.
		/// </summary>
		internal double _Hug;

	#region Getter / Setter

		[System.ComponentModel.Browsable(false)]
		public  string SelFuelName  
		{
			get
			{
				// A row marked Deleted can't be read, so its name is given as an empty string; an
				// index outside the table throws.
				if (_dT.Rows[SelFuelIdx].RowState != DataRowState.Deleted) 
					return _dT.Rows[SelFuelIdx]["Bezeichner"].ToString();
				else 
					return "";
			}
		}

		/// <summary>
		/// Gives null rather than throwing for an index below 0, or at or past the number of
		/// compositions.
		/// </summary>
		public FuelComposition.CFuelComposition get_FuelCompElmnt(int Idx)
		{
			if (_aFuelCmp.Count>Idx && Idx>=0) 
				return (FuelComposition.CFuelComposition) _aFuelCmp[Idx];
			else
				return null;
		}

		public double getTtlFrac() 
		{
			// Committing first drops rows marked Deleted and sets all others to Unchanged, so the
			// filter below passes every remaining row. As a side effect, every caller commits
			// pending table edits, including NewFuel and the SelFuelIdx setter. Example: shares 60
			// and 30 give 90.
			_dT.AcceptChanges();
			double sum=0;
			foreach (DataRow row in  _dT.Rows )
			{
				if (row.RowState == DataRowState.Added ||
					row.RowState == DataRowState.Unchanged) 
					sum += Convert.ToDouble(row["Energie-Anteil [%]"]);
			}
			return sum;
		}

		[System.ComponentModel.Browsable(false)]
		public  bool isValid  
		{
			get
			{
				bool result=true;
				int i=0;
				// Stops at the first failing row; an empty table gives true. Only Added and
				// Unchanged rows are checked, so a row edited since the last commit (Modified) is
				// skipped.
				while (result==true && i<_dT.Rows.Count) 
				{
					if (_dT.Rows[i].RowState == DataRowState.Added ||
						_dT.Rows[i].RowState == DataRowState.Unchanged) 
						result = 
							(Convert.ToDouble(_dT.Rows[i]["Hu [MJ/kg]"])>0) &&
							(		((FuelComposition.CFuelComposition) _aFuelCmp[i]).isValid);
					i++;
				}
				return result;
			} 
		}
		
		[System.ComponentModel.Browsable(false)]
		public  bool isValidHu  
		{
			get
			{
				bool result=true;
				int i=0;
				// Same scan as isValid, but it checks only Hu > 0, the divisor used in
				// calculateResults.
				while (result==true && i<_dT.Rows.Count) 
				{
					if (_dT.Rows[i].RowState == DataRowState.Added ||
						_dT.Rows[i].RowState == DataRowState.Unchanged) 
						result = 
							(Convert.ToDouble(_dT.Rows[i]["Hu [MJ/kg]"])>0);
					i++;
				}
				return result;
			} 
		}
		
		public void deleteFuel(int Idx)
		{
			// Only the composition list shrinks; the table row at that index is left in place. A
			// negative index reaches RemoveAt and throws.
			if (Idx<_aFuelCmp.Count) _aFuelCmp.RemoveAt(Idx);
		}
		
		[System.ComponentModel.Browsable(false)]
		public  double humidity  
		{
			get
			{
				return _humidity;
			}
			set 
			{
				_humidity=value;}
		}

		[System.ComponentModel.Browsable(false)]
		public  double exAir  
		{
			get
			{
				return _exAir;
			}
			set 
			{
				_exAir=value;}
		}

		[System.ComponentModel.Browsable(false)]
		public  int SelFuelIdx   
		{
			get
			{
				return _SelFuelIdx;
			}
			// The value is one-based and stored as value-1, while the getter returns the
			// zero-based index. Example with two fuels totalling 80 %: setting 3 adds a third fuel
			// with 20 % and selects index 2; setting 2 just selects index 1.
			set 
			{
				if ( (_aFuelCmp.Count < value) && 
					(getTtlFrac()<100)  )
					NewFuel();
				// An index past the fuels (no fuel added at 100 %) keeps the selection as it was.
				if (value <= _aFuelCmp.Count)
					_SelFuelIdx=value-1;
			}
		}

	

		[System.ComponentModel.Browsable(false)]
		public  double ttlFracs  
		{
			get
			{
				return getTtlFrac() ;}
		}


	


		[System.ComponentModel.Browsable(false)]
		public  ArrayList FCDT    
		{
			get
			{
				// The live list, not a copy; changes made through it affect validation and
				// calculation.
				return  _aFuelCmp;
			}
		}
		
		/// <summary>
		/// Exposed under the name FCDE, with the same null rule as get_FuelCompElmnt.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("FCDE")]
		[System.ComponentModel.Browsable(false)]
		public  FuelComposition.CFuelComposition this[int Idx]    
		{
			get
			{
				return get_FuelCompElmnt(Idx)  ;
			}
		}

	
		[System.ComponentModel.Browsable(false)]
		public  DataTable dT 
		{
			// The live table; edits made through it are what validation, NewFuel and
			// calculateResults read.
			get
			{return _dT;}
		}
		
		[System.ComponentModel.Browsable(false)]
		public  string FileName   
		{
			get
			{
				return _sFN;
			}
			
			set 
			{
				_sFN=value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public  decimal TempLow   
		{
			get
			{return _TempLow;}
			
			set 
			{
				{_TempLow=value;}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public  decimal TempHigh   
		{
			get
			{return _TempHigh;}
			
			set 
			{
				{_TempHigh=value;}
			}
		}


	#endregion
		

	#region save - load private

		/// <summary>
		/// Writes the whole object twice. The first copy goes to _sFN, with a failure reported in a
		/// message box. The second always goes to the .dat file beside the executable, with
		/// failures ignored, so the static LoadFromFile finds the latest inputs even after saving
		/// under another name.
		/// </summary>
		public void SaveToFile()
		{
			try
			{
				FileStream fs = new FileStream(_sFN, FileMode.Create);
				try
				{
					BinaryFormatter formatter = new BinaryFormatter();
					formatter.Serialize(fs,this);
				}
				finally
				{
					fs.Close();
				}
			}
			catch(Exception e)
			{
				// The exception is placed in the Delphi runtime's ExceptionObject while it is
				// handled and reset afterwards.
				Borland.Delphi.Units.System.ExceptionObject =e;
				MessageBox.Show("Fehler beim Speichern :" + e.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Borland.Delphi.Units.System.ExceptionObject=null;
			}

			string pfad;
			pfad=Path.ChangeExtension(Application.ExecutablePath,"dat");
			try
			{
				FileStream fs2 = new FileStream(pfad, FileMode.Create);
				try
				{
					BinaryFormatter formatter = new BinaryFormatter();
					formatter.Serialize(fs2,this);
				}
				finally
				{
					fs2.Close();
				}
				Borland.Delphi.Units.System.ExceptionObject=null;
			}
			catch(Exception e)
			{
				Borland.Delphi.Units.System.ExceptionObject =e;
				Borland.Delphi.Units.System.ExceptionObject=null;
			}
		}

		/// <summary>
		/// Sets FileName to s even when the file is missing. It returns a newly deserialized object
		/// rather than filling this one; a missing file, a read failure or a type rejected by the
		/// binder all give null.
		/// </summary>
		public CEVerbInputs LoadFromFile( string s)
		{
			FileStream fs;
			_sFN=s;

			CEVerbInputs result=null;
 			if  (File.Exists(_sFN))
			{
				fs= new FileStream(_sFN,FileMode.Open);
				
				try
				{
					try
					{
						BinaryFormatter formatter = new BinaryFormatter();
						// A file from any path: only the inputs' own types are read from it.
						formatter.Binder = new TInputsFileBinder();
						result= (formatter.Deserialize(fs) as SyleDorInputs.CEVerbInputs);
					}
					finally
					{
						fs.Close();
					}
				}
				catch(Exception e)
				{
					Borland.Delphi.Units.System.ExceptionObject= e;
					fs.Close();
					Borland.Delphi.Units.System.ExceptionObject=null;
				}

			}
			return result;
		}

		[TMethod(4u)]
		public static CEVerbInputs LoadFromFile(CEVerbInputs.MetaCEVerbInputs Self)
		{
			FileStream fs;
			CEVerbInputs result = null;
			

			string pfad;
			pfad=System.IO.Path.ChangeExtension(Application.ExecutablePath,"dat");

 			if  (File.Exists(pfad))
			{
				fs= new FileStream(pfad,FileMode.Open);
				
				try
				{
					BinaryFormatter formatter = new BinaryFormatter();
					result= (formatter.Deserialize(fs) as SyleDorInputs.CEVerbInputs);
					Borland.Delphi.Units.System.ExceptionObject=null;
					return result;
				}
				catch(Exception e)
				{
					Borland.Delphi.Units.System.ExceptionObject= e;
					fs.Close();
					Borland.Delphi.Units.System.ExceptionObject=null;
					result = new CEVerbInputs();
					return result;
				}
				finally
				{
					fs.Close();
				}

			}
			else 
				result = new CEVerbInputs();
			return result;
		}
	#endregion

	#region New and Initialization

		/// <summary>
		/// Default inputs: a file name beside the executable, an empty table with four columns,
		/// humidity 0.01, excess air 5, and one fuel that NewFuel gives a 100 % share.
		/// </summary>
		public CEVerbInputs()
		{
			_sFN=System.IO.Path.ChangeExtension(Application.ExecutablePath,"dat");
			_aFuelCmp = new ArrayList();
			_aCEVR = new ArrayList();
			

			_dT = new DataTable("Fuels");
			_dT.Columns.Add("Bezeichner",typeof(string));
			_dT.Columns.Add("Energie-Anteil [%]",typeof(double));
			_dT.Columns.Add("Hu [MJ/kg]",typeof(double));
			_dT.Columns.Add("Asche [g/kg]",typeof(double));
			
			_humidity=0.01;
			_exAir=5;

			NewFuel();
			
		}


	
	#endregion




		/// <summary>
		/// Appends a composition and a matching row whose energy share is what remains to 100 % (70
		/// % in the table gives 30 %; 100 % gives 0), with Hu and ash copied from the new
		/// composition. The name counts the rows before the new one, so the constructor's fuel is
		/// "Brennstoff 0".
		/// </summary>
		public void NewFuel()
		{
			double LiquidFuelFraction;
			DataRow row;
			FuelComposition.CFuelComposition Fuel = new FuelComposition.CFuelComposition();
			
			_aFuelCmp.Add(Fuel);

			LiquidFuelFraction = 100.0 - getTtlFrac();
			row=dT.NewRow();
			row["Bezeichner"]="Brennstoff "+_dT.Rows.Count;
			row["Energie-Anteil [%]"]=LiquidFuelFraction;
			row["Hu [MJ/kg]"]=Fuel.Hu;
			row["Asche [g/kg]"]=Fuel.AshFract;
			_dT.Rows.Add(row);
		}

		/// <summary>
		/// Copies only the ash value of the selected row (zero-based _SelFuelIdx) into its
		/// composition; other columns are not carried over.
		/// </summary>
		public void updateFromFuelList() 
		{
			FuelComposition.CFuelComposition CFuelC;
			
			CFuelC = get_FuelCompElmnt(_SelFuelIdx);

			CFuelC.AshFract =Convert.ToDouble(_dT.Rows[_SelFuelIdx]["Asche [g/kg]"]);
		}

		public ArrayList calculateResults(elementareVerbrennung.CElementareVerbrennung ev) 
		{
			SyleDorFCompRes.CVerbFCompRes CVBR;
			SyleDorFCompRes.CVerbFCompRes CVBRi;
			int i;
			double hu,f,energy,ut;
			string name;
			double ash;
			

			// Removes the first entry once per element, emptying the list the previous call
			// returned.
			for (i=_aCEVR.Count-1;i>=0;i--) 
			{
				_aCEVR.RemoveAt(0);
			}

			// The mixture Hu is the energy-weighted harmonic mean 1/Σ(f/Hu), with f the share as a
			// fraction. Example: two fuels at 50 % with Hu 10 and 20 MJ/kg give ut = 0.05 + 0.025
			// = 0.075 and Hu = 13.33.
			ut = 0;
			foreach (DataRow row in _dT.Rows)
			{
				f = Convert.ToDouble(row["Energie-Anteil [%]"])/100;
				hu = Convert.ToDouble(row["Hu [MJ/kg]"]);
				ut = ut+f/hu;
			}

			_Hug = 1/ut;
			i=0;

			
			foreach (DataRow row in _dT.Rows)
			{
				f = Convert.ToDouble(row["Energie-Anteil [%]"])/100;
				hu=Convert.ToDouble(row["Hu [MJ/kg]"]);
				name=row["Bezeichner"].ToString();
				ash=Convert.ToDouble(row["Asche [g/kg]"]);
				// f/Hu times the mixture Hu is the fuel's mass share; in the example it gives
				// 0.667 and 0.333, which sum to 1.
				CVBR=((FuelComposition.CFuelComposition) _aFuelCmp[i]).calculateResults(name,hu,f,ash,exAir,humidity,f/hu * _Hug,ev);
				_aCEVR.Add(CVBR);
				i=i+1;
			}
			// Closing entry "Gemisch": Hu is the mixture value, and each quantity is summed over
			// the fuels weighted by their uGe, except yK, which is summed unweighted.
			CVBR = new SyleDorFCompRes.CVerbFCompRes();
			CVBR.Name="Gemisch";
			CVBR.Hu=_Hug ;
			CVBR.uGe=1;
			for (i=0;i<_aCEVR.Count;i++) 
			{
			CVBRi=(SyleDorFCompRes.CVerbFCompRes) _aCEVR[i];
			 CVBR.yK += CVBRi.yK;
			 CVBR.AshFrac = CVBR.AshFrac + CVBRi.AshFrac * CVBRi.uGe;
			 CVBR.uLoTg = CVBR.uLoTg + CVBRi.uLoTg * CVBRi.uGe;
			 CVBR.uLog = CVBR.uLog + CVBRi.uLog * CVBRi.uGe;
			 CVBR.uLTg = CVBR.uLTg + CVBRi.uLTg * CVBRi.uGe;
			 CVBR.uLg = CVBR.uLg + CVBRi.uLg * CVBRi.uGe;
			 CVBR.uCO2g = CVBR.uCO2g + CVBRi.uCO2g * CVBRi.uGe;
			 CVBR.uSO2g = CVBR.uSO2g + CVBRi.uSO2g * CVBRi.uGe;
			 CVBR.uO2g = CVBR.uO2g + CVBRi.uO2g * CVBRi.uGe;
			 CVBR.uN2g = CVBR.uN2g + CVBRi.uN2g * CVBRi.uGe;
			 CVBR.uN2og = CVBR.uN2og + CVBRi.uN2og * CVBRi.uGe;
			 CVBR.uGoTg = CVBR.uGoTg + CVBRi.uGoTg * CVBRi.uGe;
			 CVBR.uGTg = CVBR.uGTg + CVBRi.uGTg * CVBRi.uGe;
			 CVBR.uGog = CVBR.uGog + CVBRi.uGog * CVBRi.uGe;
			 CVBR.uO2Gg = CVBR.uO2Gg + CVBRi.uO2Gg * CVBRi.uGe;
			 CVBR.uGg = CVBR.uGg + CVBRi.uGg * CVBRi.uGe;
			 CVBR.uH2Olog = CVBR.uH2Olog + CVBRi.uH2Olog * CVBRi.uGe;
			 CVBR.uH2OBg = CVBR.uH2OBg + CVBRi.uH2OBg * CVBRi.uGe;
			 CVBR.uH2Oog = CVBR.uH2Oog + CVBRi.uH2Oog * CVBRi.uGe;
			 CVBR.uH2Og = CVBR.uH2Og + CVBRi.uH2Og * CVBRi.uGe;
			 CVBR.Phig = CVBR.Phig + CVBRi.Phig * CVBRi.uGe;
			 CVBR.XmCO2Tg = CVBR.XmCO2Tg + CVBRi.XmCO2Tg * CVBRi.uGe;
	    	 CVBR.XmSO2Tg = CVBR.XmSO2Tg + CVBRi.XmSO2Tg * CVBRi.uGe;
	    	 // Each fuel's gas fractions are derived from its own amounts here, before being
	    	 // weighted into the mixture, so these lines must stay ahead of the sums below. XH2OT
	    	 // is not derived here and is taken as the fuel calculation left it.
	    	 CVBRi.XO2T = CVBRi.uO2Gg /CVBRi.uGTg;
	    	 CVBRi.XN2T = CVBRi.uN2g /CVBRi.uGTg;
	    	 CVBRi.XSO2T = CVBRi.uSO2g /CVBRi.uGTg;
	    	 CVBRi.XCO2T = CVBRi.uCO2g /CVBRi.uGTg;
	    	 CVBRi.XO2 = CVBRi.uO2Gg /CVBRi.uGg;
	    	 CVBRi.XN2 = CVBRi.uN2g /CVBRi.uGg;
	    	 CVBRi.XSO2 = CVBRi.uSO2g /CVBRi.uGg;
	    	 CVBRi.XCO2 = CVBRi.uCO2g /CVBRi.uGg;
	    	 CVBRi.XH2O = CVBRi.uH2Og /CVBRi.uGg;
			 CVBR.XCO2T = CVBR.XCO2T + CVBRi.XCO2T * CVBRi.uGe;
	    	 CVBR.XSO2T = CVBR.XSO2T + CVBRi.XSO2T * CVBRi.uGe;
	    	 CVBR.XO2T = CVBR.XO2T + CVBRi.XO2T * CVBRi.uGe;
	    	 CVBR.XN2T = CVBR.XN2T + CVBRi.XN2T * CVBRi.uGe;
	    	 CVBR.XH2OT = CVBR.XH2OT + CVBRi.XH2OT * CVBRi.uGe;
	    	 CVBR.XCO2 = CVBR.XCO2 + CVBRi.XCO2 * CVBRi.uGe;
	    	 CVBR.XSO2 = CVBR.XSO2 + CVBRi.XSO2 * CVBRi.uGe;
	    	 CVBR.XO2 = CVBR.XO2 + CVBRi.XO2 * CVBRi.uGe;
	    	 CVBR.XN2 = CVBR.XN2 + CVBRi.XN2 * CVBRi.uGe;
	    	 CVBR.XH2O = CVBR.XH2O + CVBRi.XH2O * CVBRi.uGe;
			}
			// Appended last, so the list holds one entry per row followed by the mixture.
			_aCEVR.Add(CVBR);
			return _aCEVR;
		}

	#region Free, New, etc
		/// <summary>
		/// Free and the members below hand over to the Delphi runtime's TObjectHelper, with this
		/// object or its metaclass.
		/// </summary>
		public void Free() 
		{ 
			TObjectHelper.Free(this); 
		}



		// Type and runtime type information access
		[return: TAliasType(typeof(TClass))]
		public  TClass ClassType() {return TObjectHelper.ClassType(this); }
		[TMethod(4u)] public static string ClassName(MetaCEVerbInputs Self) { return TObjectHelper.ClassName(Self); }
		[TMethod(4u)] public static bool ClassNameIs(MetaCEVerbInputs Self, string Name) { return TObjectHelper.ClassNameIs(Self, Name); }
		[TMethod(4u)] [return: TAliasType(typeof(TClass))] public static TClass ClassParent(MetaCEVerbInputs Self) { return TObjectHelper.ClassParent(Self); }
		[TMethod(4u)] public static Type ClassInfo(MetaCEVerbInputs Self) { return TObjectHelper.ClassInfo(Self); }
		[TMethod(4u)] public static bool InheritsFrom(MetaCEVerbInputs Self, TClass AClass) { return TObjectHelper.InheritsFrom(Self, AClass); }
		[TMethod(4u)] public static System.Reflection.MemberInfo MethodAddress(MetaCEVerbInputs Self, string AName) { return TObjectHelper.MethodAddress(Self, AName); }
		[TMethod(4u)] public static string MethodName(MetaCEVerbInputs Self, System.Reflection.MemberInfo ACode) { return TObjectHelper.MethodName(Self, ACode); }

		public  Object FieldAddress(string AName) {return  TObjectHelper.FieldAddress(this, AName);}


		// Dynamic invocation. Invokes the specified message handler method.
		public  void  Dispatch(ref  object Message) {TObjectHelper.Dispatch(this, ref Message);}


	#endregion

		/// <summary>
		/// Binds only the types an inputs file holds: this program's own, ArrayList, DataTable and
		/// Version.
		/// </summary>
		private sealed class TInputsFileBinder : System.Runtime.Serialization.SerializationBinder
		{
			/// <summary>
			/// Looks up the name in this assembly first, then accepts three framework types by full
			/// name; the assembly name is not consulted. Anything else throws, which aborts
			/// Deserialize and makes LoadFromFile return null.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type own = typeof(CEVerbInputs).Assembly.GetType(typeName);
				if (own != null)
				{
					return own;
				}
				if (typeName == typeof(ArrayList).FullName)
				{
					return typeof(ArrayList);
				}
				if (typeName == typeof(DataTable).FullName)
				{
					return typeof(DataTable);
				}
				if (typeName == typeof(Version).FullName)
				{
					return typeof(Version);
				}
				throw new System.Runtime.Serialization.SerializationException("Unexpected type in inputs file: " + typeName);
			}
		}

        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaCEVerbInputs :  TClass {
            public  static  MetaCEVerbInputs Instance = new MetaCEVerbInputs( );
            public   MetaCEVerbInputs() {FInstanceTypeHandle = typeof(CEVerbInputs).TypeHandle;}
            public virtual  Object CreateInstance() {return new CEVerbInputs();}
        }
    }
}
