/*
 * Builds a printable table of combustion results, one column per result object, and shows it only
 * as a print preview. The constructor takes an ArrayList of SyleDorFCompRes.CVerbFCompRes results
 * and a SyleDorInputs.CEVerbInputs object. It creates a DataTable with a label column "Anteil"
 * plus one column named after each result. It then appends rows section by section: heating value
 * and shares, fuel composition, dry and wet flue gas at n=1 and at the excess-air factor, flue gas
 * composition, and water vapour. Every number is stored as text with four decimals, and the
 * finished table is bound to the grid together with the print header and footer. showDialog does
 * not display the form itself; it opens the grid's maximized print preview and always returns
 * DialogResult.None.
 */
using Borland.Delphi;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


namespace ResultForm
{
	[Borland.Delphi.TUnitName("ResultForm")]
	public class TResultForm : Form
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TResultFormMeta : TClass
		{
			/// <summary>
			/// Assigned by the static constructor below, so it is set as soon as this metaclass
			/// type is first used.
			/// </summary>
			public static TResultFormMeta Instance;

			public TResultFormMeta()
			{
				// Assigns an inherited field so that the metaclass refers to TResultForm's type.
				FInstanceTypeHandle = typeof(TResultForm).TypeHandle;
			}

			static TResultFormMeta()
			{
				Instance = new TResultFormMeta();
				// Forces TResultForm's static constructor, which in turn runs the unit class
				// constructor, so that initialization is done before the factory creates any form.
				RuntimeHelpers.RunClassConstructor(typeof(TResultForm).TypeHandle);
			}

			/// <summary>
			/// Forwards both arguments unchanged to the data-filling constructor; every
			/// precondition of that constructor applies here.
			/// </summary>
			public virtual object CreateInstance(ArrayList aAr, SyleDorInputs.CEVerbInputs eV)
			{
				return new TResultForm(aAr, eV);
			}

			/// <summary>
			/// Uses the parameterless constructor, which skips InitializeComponent, so the returned
			/// form has no grid and no table.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new TResultForm();
			}
		}

		/// <summary>
		/// Dispose disposes this container only when it is non-null.
		/// </summary>
		private global::System.ComponentModel.Container Components;

		/// <summary>
		/// Grid that displays and prints _dt; it is created in InitializeComponent and bound at the
		/// end of the data-filling constructor.
		/// </summary>
		private global::C1.Win.C1FlexGrid.C1FlexGrid _fg;

		/// <summary>
		/// Result table. Columns are added by name only, so each one is a string column and every
		/// cell holds preformatted text or DBNull. Grid rows follow the order in which rows are
		/// appended.
		/// </summary>
		internal DataTable _dt;

		/// <summary>
		/// Reads most grid and form properties from the form's resources. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the setup so that the grid and the layout settle once
		/// at the end. The form is made an MDI container, kept topmost and has no minimize box.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(TResultForm));
			_fg = new global::C1.Win.C1FlexGrid.C1FlexGrid();
			((ISupportInitialize)_fg).BeginInit();
			SuspendLayout();
			_fg.AccessibleDescription = resources.GetString("_fg.AccessibleDescription");
			_fg.AccessibleName = resources.GetString("_fg.AccessibleName");
			_fg.Anchor = (AnchorStyles)resources.GetObject("_fg.Anchor");
			_fg.BackColor = SystemColors.Window;
			_fg.BackgroundImage = resources.GetObject("_fg.BackgroundImage") as Image;
			_fg.ColumnInfo = resources.GetString("_fg.ColumnInfo");
			_fg.Dock = (DockStyle)resources.GetObject("_fg.Dock");
			_fg.Enabled = (bool)resources.GetObject("_fg.Enabled");
			_fg.Font = resources.GetObject("_fg.Font") as Font;
			_fg.ForeColor = SystemColors.WindowText;
			_fg.ImeMode = (ImeMode)resources.GetObject("_fg.ImeMode");
			_fg.Location = (Point)resources.GetObject("_fg.Location");
			_fg.Name = "_fg";
			_fg.RightToLeft = (RightToLeft)resources.GetObject("_fg.RightToLeft");
			_fg.Size = (Size)resources.GetObject("_fg.Size");
			_fg.Styles = new CellStyleCollection("Fixed{BackColor:Control;ForeColor:ControlText;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:Highlight;ForeColor:HighlightText;Format:\"!9999.^00\";}\tSearch{BackColor:Highlight;ForeColor:HighlightText;}\tFrozen{BackColor:Beige;}\tEmptyArea{BackColor:AppWorkspace;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:Black;ForeColor:White;}\tSubtotal0{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal1{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal2{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal3{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal4{BackColor:ControlDarkDark;ForeColor:White;}\tSubtotal5{BackColor:ControlDarkDark;ForeColor:White;}\t");
			_fg.TabIndex = (int)resources.GetObject("_fg.TabIndex");
			_fg.Text = resources.GetString("_fg.Text");
			_fg.Visible = (bool)resources.GetObject("_fg.Visible");
			AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			AccessibleName = resources.GetString("$this.AccessibleName");
			AutoScaleBaseSize = (Size)resources.GetObject("$this.AutoScaleBaseSize");
			base.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
			AutoScrollMargin = (Size)resources.GetObject("$this.AutoScrollMargin");
			AutoScrollMinSize = (Size)resources.GetObject("$this.AutoScrollMinSize");
			BackColor = SystemColors.ControlLight;
			BackgroundImage = resources.GetObject("$this.BackgroundImage") as Image;
			base.ClientSize = (Size)resources.GetObject("$this.ClientSize");
			base.Controls.Add(_fg);
			base.Enabled = (bool)resources.GetObject("$this.Enabled");
			Font = resources.GetObject("$this.Font") as Font;
			Icon = resources.GetObject("$this.Icon") as Icon;
			ImeMode = (ImeMode)resources.GetObject("$this.ImeMode");
			base.IsMdiContainer = true;
			base.Location = (Point)resources.GetObject("$this.Location");
			MaximumSize = (Size)resources.GetObject("$this.MaximumSize");
			MinimizeBox = false;
			MinimumSize = (Size)resources.GetObject("$this.MinimumSize");
			base.Name = "TResultForm";
			RightToLeft = (RightToLeft)resources.GetObject("$this.RightToLeft");
			StartPosition = (FormStartPosition)resources.GetObject("$this.StartPosition");
			Text = resources.GetString("$this.Text");
			base.TopMost = true;
			Load += TResultForm_Load;
			((ISupportInitialize)_fg).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Empty handler attached to Load; loading the form adds no behaviour.
		/// </summary>
		private void TResultForm_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes Components only on explicit disposal (Disposing true), then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		static TResultForm()
		{
			// Runs the unit class constructor of ResultForm.Units.ResultForm before TResultForm is
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(ResultForm.Units.ResultForm).TypeHandle);
		}

		/// <summary>
		/// Leaves _fg and _dt null because it does not call InitializeComponent, so showDialog and
		/// emptyLine require an instance built by the other constructor.
		/// </summary>
		public TResultForm()
		{
		}

		/// <summary>
		/// Every element of aAr must be a CVerbFCompRes, or the cast throws. aAr must not be empty,
		/// because its first element supplies the excess-air factor. Result names must differ from
		/// each other and from "Anteil", because each name becomes a column name and duplicate
		/// column names throw. eV must return FuelTbl for indexes 0 to aAr.Count - 2.
		/// </summary>
		public TResultForm(ArrayList aAr, SyleDorInputs.CEVerbInputs eV)
		{
			InitializeComponent();
			// Column order is "Anteil" first, then the results in list order; every later row
			// writes into the columns by result name.
			_dt = new DataTable("ResultTable");
			_dt.Columns.Add("Anteil");
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				_dt.Columns.Add(cVerbFCompRes.Name.ToString());
			}
			DataRow dataRow = _dt.NewRow();
			// Each data row puts its label in "Anteil" and one formatted value per result.
			// ToString("0.0000") uses the current culture's decimal separator.
			dataRow["Anteil"] = "Hu [ MJ / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.Hu.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Masse-Anteil [%]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Shares are scaled to percent before formatting, e.g. yK 0.25 becomes "25.0000".
				double value = cVerbFCompRes.yK * 100.0;
				dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Energie/Anteil [%]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				double value = cVerbFCompRes.uGe * 100.0;
				dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			// emptyLine appends a row with no values set, used as a visual spacer between
			// sections.
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Brennstoff Zusammensetzung";
			_dt.Rows.Add(dataRow);
			emptyLine();
			// Stops at aAr.Count - 1, so the last result gets no composition rows. Each component
			// is a separate row with only the current result's column filled, so the composition
			// rows of different results are stacked below each other, not side by side.
			for (int i = 0; i < aAr.Count - 1; i++)
			{
				DataTable fuelTbl = eV[i].FuelTbl;
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				for (int j = 0; j < fuelTbl.Rows.Count; j++)
				{
					// Rows without a Bezeichner are skipped. This lookup is outside the try, so a
					// missing Bezeichner column is not caught here.
					if (fuelTbl.Rows[j]["Bezeichner"] != DBNull.Value)
					{
						try
						{
							// Conversion happens before NewRow, so a value that cannot be
							// converted (DBNull, non-numeric text, missing column) jumps to the
							// empty catch and no partial row is added. Example: 125 g/kg becomes
							// 0.125 and is shown as "0.1250".
							double value = Convert.ToDouble(fuelTbl.Rows[j]["Masse-Anteil [ g/kg]"]);
							dataRow = _dt.NewRow();
							dataRow["Anteil"] = fuelTbl.Rows[j]["Bezeichner"].ToString() + "[kg/kg]";
							value /= 1000.0;
							dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
							_dt.Rows.Add(dataRow);
						}
						catch (Exception)
						{
						}
					}
				}
			}
			dataRow = _dt.NewRow();
			// Ash fraction row; it follows the composition rows, so its position in the grid
			// depends on how many components were added.
			dataRow["Anteil"] = "Aschegehalt [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.AshFrac.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			// Section heading, followed by a row added directly without values, which has the same
			// effect as emptyLine.
			dataRow["Anteil"] = "Trockenes Rauchgas (n=1)";
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Luftbedarf ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uLoTg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Kohlendioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uCO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Schwefeldioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uSO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Stickstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uN2og.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rauchgas trocken [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uGoTg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "CO2 max.";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XmCO2Tg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "SO2 max.";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XmSO2Tg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rg/Luftverhältnis";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.Phig.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			// Only the first result's nAir sets the factor in the heading, even when other results
			// are present.
			SyleDorFCompRes.CVerbFCompRes firstRes = (SyleDorFCompRes.CVerbFCompRes)aAr[0];
			// Converts percent excess air to a factor, e.g. nAir 20 gives 1.2 and the heading
			// "Trockenes Rauchgas (n=1.2)". The concatenation uses default double formatting, not
			// the four-decimal format.
			double airFactor = 1.0 + firstRes.nAir / 100.0;
			dataRow["Anteil"] = "Trockenes Rauchgas (n=" + airFactor + ")";
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Luftbedarf ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Uses uLog here, whereas the n=1 dry section above uses uLoTg.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uLog.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Kohlendioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uCO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Schwefeldioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uSO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Stickstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uN2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Sauerstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uO2Gg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rauchgas trocken [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Uses uGTg, whereas the n=1 dry section above uses uGoTg for the same label.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uGTg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "CO2 ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Uses the XCO2T field, whereas the n=1 section's "CO2 max." row uses XmCO2Tg.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XCO2T.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "SO2 .";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XSO2T.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "N2 ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XN2T.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "O2";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XO2T.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rg/Luftverhältnis";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.Phig.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "feuchtes Rauchgas (n=1)";
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Luftbedarf ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// First row of the wet n=1 section, reading uLTg.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uLTg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Kohlendioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uCO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Schwefeldioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uSO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Stickstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uN2og.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Wasserdampf  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uH2Oog.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "SummeRauchgas feucht [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uGog.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "CO2 max.";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// The ratio is computed here instead of read from a field, e.g. uCO2g 0.3 and uGog
				// 12 give "0.0250". A uGog of zero makes the double division yield infinity or
				// NaN, which is formatted as text and not thrown.
				double value = cVerbFCompRes.uCO2g / cVerbFCompRes.uGog;
				dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "SO2 max.";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				double value = cVerbFCompRes.uSO2g / cVerbFCompRes.uGog;
				dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rg/Luftverhältnis";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.Phig.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			// Reads the first result again and recomputes the same factor for the wet-gas heading.
			firstRes = (SyleDorFCompRes.CVerbFCompRes)aAr[0];
			airFactor = 1.0 + firstRes.nAir / 100.0;
			dataRow["Anteil"] = "feuchtes Rauchgas (n=" + airFactor + ")";
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Luftbedarf ";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uLg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Kohlendioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uCO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Schwefeldioxid  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uSO2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Stickstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uN2g.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Sauerstoff  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uO2Gg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Wasserdampf  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Unlike the n=1 wet section, which reads uH2Oog, this section reads uH2Og.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uH2Og.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rauchgas feucht [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uGg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rauchgaszusammensetzung";
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "CO2 [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Composition rows read the X fields directly from each result; nothing is
				// normalized here.
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XCO2.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "SO2 [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XSO2.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "N2 [kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XN2.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "O2  [Kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XO2.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "H2O  [Kg/kg]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.XH2O.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Rg/Luftverhältnis";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.Phig.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Wasserdampf";
			_dt.Rows.Add(dataRow);
			emptyLine();
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Wasserdampf aus Brennstoff";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uH2OBg.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "Wasserdampf aus Verbrennungs-Luft";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				// Vapour from combustion air is derived as total minus fuel vapour, e.g. uH2Og 0.9
				// and uH2OBg 0.5 give "0.4000".
				double value = cVerbFCompRes.uH2Og - cVerbFCompRes.uH2OBg;
				dataRow[cVerbFCompRes.Name.ToString()] = value.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			dataRow = _dt.NewRow();
			dataRow["Anteil"] = "ges. Wasserdampf  [ kg / kg ]";
			for (int i = 0; i < aAr.Count; i++)
			{
				SyleDorFCompRes.CVerbFCompRes cVerbFCompRes = (SyleDorFCompRes.CVerbFCompRes)aAr[i];
				dataRow[cVerbFCompRes.Name.ToString()] = cVerbFCompRes.uH2Og.ToString("0.0000");
			}
			_dt.Rows.Add(dataRow);
			// Column 0 gets a fixed width; showDialog hides this same column while printing and
			// then restores it.
			_fg.Cols[0].Width = 60;
			// Binding happens only after all rows exist, so the grid receives the complete table
			// at once.
			_fg.DataSource = _dt;
			// Right-aligns grid column 1.
			_fg.Cols[1].TextAlign = TextAlignEnum.RightCenter;
			// Header and footer fonts apply to printing only, not to the on-screen grid.
			_fg.PrintParameters.HeaderFont = new Font("Arial Black", 10f, FontStyle.Bold);
			_fg.PrintParameters.FooterFont = new Font("Arial Narrow", 8f, FontStyle.Italic);
			// Tabs split the header into left, centre and right parts, as in the footer. The "\r\n"
			// puts the time on a second header line. Date and time are taken when the form is
			// built, so a later printout still shows the construction time.
			_fg.PrintParameters.Header = "Berechnungsergebnisse\t\t" + DateTime.Now.ToShortDateString() + " \r\n" + DateTime.Now.ToShortTimeString() + "\t\t";
			// The grid fills {0} and {1} with the page number and the page count; the tab
			// characters split the footer into left, centre and right parts.
			_fg.PrintParameters.Footer = "elementare Verbrennungsrechnung V2.01  (c) Sample Engineering\t\tPage {0} of {1}";
		}

		/// <summary>
		/// Saves the width of column 0 and sets it to zero so that column is left out of the
		/// printout. It then opens the grid's print preview maximized and restores the width
		/// afterwards. The form is never shown, and the result is always DialogResult.None whatever
		/// happens in the preview.
		/// </summary>
		public DialogResult showDialog(Form aParent)
		{
			int width = _fg.Cols[0].Width;
			_fg.Cols[0].Width = 0;
			_fg.Cursor = null;
			_fg.PrintParameters.PrintPreviewDialog.WindowState = FormWindowState.Maximized;
			_fg.PrintGrid("Results", PrintGridFlags.ShowPreviewDialog);
			// Restores the saved width so that the grid's own layout is unchanged after printing.
			_fg.Cols[0].Width = width;
			return DialogResult.None;
		}

		/// <summary>
		/// Appends a row with every cell unset, used as a spacer; it needs _dt, so it can only be
		/// called after the data-filling constructor has created the table.
		/// </summary>
		public void emptyLine()
		{
			DataRow dataRow = _dt.NewRow();
			_dt.Rows.Add(dataRow);
		}
	}
}
