/*
 * Collects gas component percentages and two temperatures, and shows the mixture properties
 * computed from them. showDialog copies the caller's fraction arrays into _aRx/_aRy, fills the
 * fields through setupResults and totals them with calcSum. When the fields tagged "SUM" reach
 * 100, calculate reads them back as fractions, passes them to TGasProp.Gasproperties, writes the
 * clamped temperatures back and redisplays through setupResults. The _bSetupResult flag is set
 * while setupResults writes fields, and calculate does nothing while it is set.
 */
using System;
using Borland.Delphi;

namespace UGasPropDlg
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using C1.Win.C1Input;
	
	///<summary>
	/// Zusammenfassung für TGasPropDlg.
	///</summary>
	public partial class TGasPropDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Turns a field's percent value into a fraction, for example 21 becomes 0.21; a value that
		/// cannot be converted gives 0 instead of an exception.
		/// </summary>
		private static double GetFraction(C1.Win.C1Input.C1NumericEdit Item)
		{
			double Result = 0;
			
			try
			{
				Result = Convert.ToDouble(Item.Value) / 100;
			}
			catch (System.Exception E)
			{
				// The Delphi runtime's current-exception slot holds the exception only while the
				// handler runs and is cleared before leaving.
				Borland.Delphi.Units.System.ExceptionObject = E;
				
				Result = 0;
				
				Borland.Delphi.Units.System.ExceptionObject = null;
			}
			return Result;
		}
		/// <summary>
		/// Only direct children of the form are visited, so a numeric field placed inside a
		/// container is neither summed nor re-enabled here.
		/// </summary>
		internal void  calcSum()
		{
			C1.Win.C1Input.C1NumericEdit I = default(C1.Win.C1Input.C1NumericEdit);
			double Sum = 0;
			foreach (System.Windows.Forms.Control Ctrl in Controls)
			{
				if (Ctrl is C1.Win.C1Input.C1NumericEdit)
				{
					I = (C1.Win.C1Input.C1NumericEdit) Ctrl;
					if (I.Tag != null && Borland.Delphi.Units.System.CompareStr(I.Tag.ToString(), "SUM") == 0 && I.Value != null)
					{
						try
						{
							// A value that cannot be converted is skipped, so it adds nothing to
							// the total.
							Sum = Sum + Convert.ToDouble(I.Value);
						}
						catch (System.Exception E)
						{
							Borland.Delphi.Units.System.ExceptionObject = E;
							
							Borland.Delphi.Units.System.ExceptionObject = null;
						}
					}
					// Every numeric field is enabled again, undoing the disabling done in
					// NitrogenInput_Enter once the total changes.
					I.Enabled = true;
				}
			}
			
			Sum_Label.Text = Sum.ToString("0.00");
			
			// The result is never below 0 for a valid total: 79 and 21 give Sum 100 and _Rest 0,
			// so calculate runs. A total above 100 gives a negative _Rest and also runs it, while
			// 99.99 leaves 0.01 and waits.
			this._Rest = 100 - Sum;
			
			if (this._Rest < 0.0000000001)
			{
				calculate();
			}
		}
		internal void  NitrogenInput_Validated(object sender, System.EventArgs e)
		{
			calcSum();
		}
		
		
		internal void  Cancel_Button_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		
		internal void  OK_Button_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// A typed period is swallowed and a comma keystroke is sent in its place, so decimals
		/// entered with a period arrive with a comma.
		/// </summary>
		internal void  TGasPropDlg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '.')
			{
				e.Handled = true;
				System.Windows.Forms.SendKeys.SendWait(",");
			}
		}
		
		internal void  NitrogenInput_Enter(object sender, System.EventArgs e)
		{
			C1.Win.C1Input.C1NumericEdit I = default(C1.Win.C1Input.C1NumericEdit);
			
			// Nothing is left to distribute, so an empty field is disabled and no further share
			// can be typed into it.
			if (this._Rest == 0 && sender is C1.Win.C1Input.C1NumericEdit)
			{
				I = (C1.Win.C1Input.C1NumericEdit) sender;
				if (Convert.ToDouble(I.Value) == 0)
				{
					I.Enabled = false;
				}
			}
			// When part of the 100 is still open, an empty field is prefilled with that remainder
			// and its upper limit is capped at it. For example, 70 entered elsewhere gives _Rest
			// 30, so the field gets 30 and a range of 0 to 30.
			if (this._Rest > 0 && this._Rest < 100 && sender is C1.Win.C1Input.C1NumericEdit)
			{
				I = (C1.Win.C1Input.C1NumericEdit) sender;
				I.Enabled = true;
				
				if (!I.ValueIsDbNull && ((double) I.Value) == 0)
				{
					I.Value = this._Rest;
					
					C1.Win.C1Input.ValueInterval Interval = default(C1.Win.C1Input.ValueInterval);
					// A single existing interval is narrowed in place; otherwise the interval list
					// is freed and replaced by one inclusive interval from 0 to _Rest.
					if (I.PostValidation.Intervals.Count == 1)
					{
						I.PostValidation.Intervals[0].MaxValue = this._Rest;
					}
					else
					{
						Borland.Delphi.TObjectHelper.Free(I.PostValidation.Intervals);
						
						Interval = new C1.Win.C1Input.ValueInterval((byte) 0, this._Rest, true, true);
						
						I.PostValidation.Intervals.Add(Interval);
					}
					I.ErrorInfo.ErrorMessage = "Der Wert muss zwischen 0 und " + this._Rest.ToString("0.00") + "% liegen";
				}
			}
		}
		
		internal void  TGasPropDlg_Load(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Switching between mass and volume basis refills the fields from the other stored array.
		/// </summary>
		internal void  VolPercent_CheckedChanged(object sender, System.EventArgs e)
		{
			setupResults();
		}
		
		internal void  MassPercent_Click(object sender, System.EventArgs e)
		{
			PercentTypeLabel.Text = MassPercent.Text;
		}
		
		internal void  VolPercent_Click(object sender, System.EventArgs e)
		{
			PercentTypeLabel.Text = VolPercent.Text;
		}
		
		/// <summary>
		/// Both a change and a validation of the inlet temperature recalculate; calculate itself
		/// returns at once while setupResults is writing fields.
		/// </summary>
		internal void  TemperatureInInput_ValueChanged(object sender, System.EventArgs e)
		{
			calculate();
		}
		
		internal void  TemperatureInInput_Validated(object sender, System.EventArgs e)
		{
			calculate();
		}
		
		/// <summary>
		/// _aRx holds mass fractions and _aRy volume fractions as values from 0 to 1, seven slots
		/// each, indexed by eGMPercent.
		/// </summary>
		private double[] _aRx = new double[7];
		
		private double[] _aRy = new double[7];
		
		protected override void Dispose( bool Disposing)
		{
			if( Disposing)
			{
				if( Components != null)
				{
					Components.Dispose();
				}
			}
			base.Dispose( Disposing );
		}
		
		/// <summary>
		/// Re-declares the inherited DialogResult only to mark it as browsable; both accessors pass
		/// straight through.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(true)]
		public new DialogResult DialogResult
		{
			get
			{
				return base.DialogResult;
			}
			set
			{
				base.DialogResult = value;
			}
		}
		
		public TGasPropDlg()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			
			_GasProps = new UGaspropLib.TGasProp();
			
			// A remainder of 100 means no share has been entered yet.
			_Rest = 100;
		}
		
		public DialogResult showDialog(Form aParent, double[] aRx, double[] aRy,  ref double TempLow,  ref double TempHigh)
		{
			DialogResult Result = default(DialogResult);
			
			// The dialog works on clones, so the caller's arrays are not written to; both must
			// hold at least seven entries.
			aRy = (double[]) aRy.Clone();
			aRx = (double[]) aRx.Clone();
			_TC = TempLow;
			_TC1 = TempHigh;
			
			TemperatureInInput.Value = Convert.ToDecimal(TempLow);
			TemperatureOutInput.Value = Convert.ToDecimal(TempHigh);
			
			Array.Copy( aRx, _aRx, 7);
			
			Array.Copy( aRy, _aRy, 7);
			
			
			// setupResults must fill the fields from the arrays first, otherwise calcSum would
			// total whatever the fields held before.
			setupResults();
			calcSum();
			
			Result = this.ShowDialog(aParent);
			
			// The temperatures are read back whatever the dialog result is, so the caller also
			// receives values clamped by Gasproperties.
			TempLow = Convert.ToDouble(TemperatureInInput.Value);
			TempHigh = Convert.ToDouble(TemperatureOutInput.Value);
			
			return Result;
		}
		
		public void  calculate()
		{
			UGaspropLib.eGMPercent I = default(UGaspropLib.eGMPercent);
			double[] RX = new double[7];
			
			if (!_bSetupResult)
			{
				// Air has no input field and is always 0.
				RX[(int) UGaspropLib.eGMPercent.Air] = 0;
				RX[(int) UGaspropLib.eGMPercent.N2] = GetFraction(this.NitrogenInput);
				RX[(int) UGaspropLib.eGMPercent.O2] = GetFraction(this.OxygenInput);
				RX[(int) UGaspropLib.eGMPercent.CO2] = GetFraction(this.Carboninput);
				RX[(int) UGaspropLib.eGMPercent.H2O] = GetFraction(this.WaterInput);
				RX[(int) UGaspropLib.eGMPercent.SO2] = GetFraction(this.SulphurdioxidInput);
				RX[(int) UGaspropLib.eGMPercent.SO3] = GetFraction(this.SulphurtrioxidInput);
				
				// Both arrays are cleared before one of them gets the field values, so that in
				// mass mode Gasproperties sees a zero volume sum and treats the input as mass
				// fractions.
				for (I = UGaspropLib.eGMPercent.Air; I <= UGaspropLib.eGMPercent.SO3; I++)
				{
					_aRy[(int) I] = 0;
					_aRx[(int) I] = 0;
				}
				
				if (MassPercent.Checked)
				{
					Array.Copy( RX, this._aRx, 7);
				}
				else
				{
					Array.Copy( RX, this._aRy, 7);
				}
				// The temperatures go in by reference, because Gasproperties may clamp them; for
				// example an entered 1600 comes back as 1500 and is shown in the field.
				_TC = Convert.ToDouble(TemperatureInInput.Value);
				_TC1 = Convert.ToDouble(TemperatureOutInput.Value);
				_GasProps.Gasproperties(ref _aRx, ref _aRy, ref _TC, ref _TC1);
				TemperatureInInput.Value = Convert.ToDecimal(_TC);
				TemperatureOutInput.Value = Convert.ToDecimal(_TC1);
				setupResults();
			}
		}
		
		public void  setupResults()
		{
			UGaspropLib.eGMPercent I = default(UGaspropLib.eGMPercent);
			
			double[] RX = new double[7];
			
			if (!_bSetupResult)
			{
				// The flag stays set while the fields are written, so calculate does nothing until
				// it is cleared at the end.
				_bSetupResult = true;
				Array.Copy( this._aRx, RX, 7);
				
				if (!MassPercent.Checked) {
					Array.Copy( this._aRy, RX, 7);
				}
				
				// Stored fractions are scaled to percent for display, for example 0.21 becomes 21.
				for (I = UGaspropLib.eGMPercent.Air; I <= UGaspropLib.eGMPercent.SO3; I++)
				{
					RX[(int) I] = RX[(int) I] * 100;
				}
				
				this.NitrogenInput.Value = RX[(int) UGaspropLib.eGMPercent.N2];
				this.OxygenInput.Value = RX[(int) UGaspropLib.eGMPercent.O2];
				this.Carboninput.Value = RX[(int) UGaspropLib.eGMPercent.CO2];
				this.WaterInput.Value = RX[(int) UGaspropLib.eGMPercent.H2O];
				this.SulphurdioxidInput.Value = RX[(int) UGaspropLib.eGMPercent.SO2];
				this.SulphurtrioxidInput.Value = RX[(int) UGaspropLib.eGMPercent.SO3];

				DensityInput.Text = _GasProps.RRho.ToString("0.00000");
				
				HeatCapacityInput.Text = _GasProps.RCp.ToString("0.00000");
				
				HeatTransfCapacityInput.Value = (decimal) _GasProps.RLambda;
				
				// Both viscosities are shown multiplied by one million.
				DynViscInput.Value = (decimal) (_GasProps.RDynVisc * 1000000);
				
				kinViscInput.Value = (decimal) (_GasProps.RKinVisc * 1000000);
				
				PrantlOutput.Text = _GasProps.RPrandtl.ToString("0.00000");
				
				_bSetupResult = false;
			}
		}
		
		static TGasPropDlg()
		{
			// Runs the static constructor of the unit class UGasPropDlg.Units.UGasPropDlg before
			// this form type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UGasPropDlg.Units.UGasPropDlg).TypeHandle);
		}
		
#region Dynamische Klassendeklaration
        /// <summary>
        /// Delphi class reference for the dialog; the shared Instance is built in its static
        /// constructor, and CreateInstance returns a new dialog.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class MetaClass : Borland.Delphi.TClass
        {
            public static TGasPropDlg.MetaClass Instance = null;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TGasPropDlg).TypeHandle;
            }
            static MetaClass()
            {
                Instance = new TGasPropDlg.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TGasPropDlg).TypeHandle);
            }
            public virtual object CreateInstance()
            {
                return new TGasPropDlg();
            }
        }
#endregion
	}
}
