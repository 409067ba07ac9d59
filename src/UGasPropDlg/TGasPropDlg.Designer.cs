using System;

namespace UGasPropDlg
{
	using System.Windows.Forms;
	using C1.Win.C1Input;

	/// <summary>
	/// The dialog's fields and controls: the flue gas shares in percent on the left, the
	/// temperature range below them, the substance values on the right.
	/// </summary>
	public partial class TGasPropDlg
	{
		private System.ComponentModel.Container Components = null;
		private UGaspropLib.TGasProp _GasProps;
		private double _Rest;
		private double _TC;
		private double _TC1;
		private bool _bSetupResult;

		private C1NumericEdit NitrogenInput;
		private C1NumericEdit OxygenInput;
		private C1NumericEdit Carboninput;
		private C1NumericEdit WaterInput;
		private C1NumericEdit SulphurdioxidInput;
		private C1NumericEdit SulphurtrioxidInput;
		private Label Sum_Label;
		private Label PercentTypeLabel;
		private RadioButton MassPercent;
		private RadioButton VolPercent;
		private NumericUpDown TemperatureInInput;
		private NumericUpDown TemperatureOutInput;
		private TextBox DensityInput;
		private TextBox HeatCapacityInput;
		private TextBox PrantlOutput;
		private C1NumericEdit HeatTransfCapacityInput;
		private C1NumericEdit DynViscInput;
		private C1NumericEdit kinViscInput;
		private Button OK_Button;
		private Button Cancel_Button;

		private void AddLabel(string Text, int X, int Y)
		{
			Label Item = new Label();
			Item.Text = Text;
			Item.Location = new System.Drawing.Point(X, Y + 3);
			Item.AutoSize = true;
			Controls.Add(Item);
		}

		/// <summary>
		/// A share input: Tag "SUM" makes calcSum count it.
		/// </summary>
		private C1NumericEdit AddShareInput(string Text, int Y)
		{
			AddLabel(Text, 16, Y);
			C1NumericEdit Item = new C1NumericEdit();
			Item.Tag = "SUM";
			Item.Location = new System.Drawing.Point(90, Y);
			Item.Size = new System.Drawing.Size(90, 20);
			Item.Enter += new System.EventHandler(this.NitrogenInput_Enter);
			Item.Validated += new System.EventHandler(this.NitrogenInput_Validated);
			Controls.Add(Item);
			return Item;
		}

		private TextBox AddOutput(TextBox Item, string Text, int Y)
		{
			AddLabel(Text, 230, Y);
			Item.ReadOnly = true;
			Item.Location = new System.Drawing.Point(420, Y);
			Item.Size = new System.Drawing.Size(100, 20);
			Controls.Add(Item);
			return Item;
		}

		private NumericUpDown AddTemperatureInput(string Text, int Y)
		{
			AddLabel(Text, 16, Y);
			NumericUpDown Item = new NumericUpDown();
			Item.Maximum = 1500;
			Item.Location = new System.Drawing.Point(150, Y);
			Item.Size = new System.Drawing.Size(80, 20);
			Item.ValueChanged += new System.EventHandler(this.TemperatureInInput_ValueChanged);
			Item.Validated += new System.EventHandler(this.TemperatureInInput_Validated);
			Controls.Add(Item);
			return Item;
		}

		private void InitializeComponent()
		{
			this.Components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.MassPercent = new RadioButton();
			this.MassPercent.Text = "Massen-%";
			this.MassPercent.Checked = true;
			this.MassPercent.Location = new System.Drawing.Point(16, 8);
			this.MassPercent.Click += new System.EventHandler(this.MassPercent_Click);
			this.Controls.Add(this.MassPercent);
			this.VolPercent = new RadioButton();
			this.VolPercent.Text = "Volumen-%";
			this.VolPercent.Location = new System.Drawing.Point(120, 8);
			this.VolPercent.Click += new System.EventHandler(this.VolPercent_Click);
			this.VolPercent.CheckedChanged += new System.EventHandler(this.VolPercent_CheckedChanged);
			this.Controls.Add(this.VolPercent);
			AddLabel("Rauchgas-Anteile in", 16, 40);
			this.PercentTypeLabel = new Label();
			this.PercentTypeLabel.Text = this.MassPercent.Text;
			this.PercentTypeLabel.Location = new System.Drawing.Point(130, 43);
			this.PercentTypeLabel.AutoSize = true;
			this.Controls.Add(this.PercentTypeLabel);
			this.NitrogenInput = AddShareInput("N2", 68);
			this.OxygenInput = AddShareInput("O2", 96);
			this.Carboninput = AddShareInput("CO2", 124);
			this.WaterInput = AddShareInput("H2O", 152);
			this.SulphurdioxidInput = AddShareInput("SO2", 180);
			this.SulphurtrioxidInput = AddShareInput("SO3", 208);
			AddLabel("Summe", 16, 236);
			this.Sum_Label = new Label();
			this.Sum_Label.Location = new System.Drawing.Point(90, 239);
			this.Sum_Label.AutoSize = true;
			this.Controls.Add(this.Sum_Label);
			this.TemperatureInInput = AddTemperatureInput("Temperatur von [°C]", 272);
			this.TemperatureOutInput = AddTemperatureInput("Temperatur bis [°C]", 300);
			this.DensityInput = AddOutput(new TextBox(), "Norm-Dichte [kg/m³]", 68);
			this.HeatCapacityInput = AddOutput(new TextBox(), "spez. Wärmekapazität [kJ/kg K]", 96);
			this.HeatTransfCapacityInput = (C1NumericEdit) AddOutput(new C1NumericEdit(), "Wärmeleitfähigkeit [W/m K]", 124);
			this.DynViscInput = (C1NumericEdit) AddOutput(new C1NumericEdit(), "dyn. Viskosität [1e-6 Pa s]", 152);
			this.kinViscInput = (C1NumericEdit) AddOutput(new C1NumericEdit(), "kin. Viskosität [1e-6 m²/s]", 180);
			this.PrantlOutput = AddOutput(new TextBox(), "Prandtl", 208);
			this.OK_Button = new Button();
			this.OK_Button.Text = "OK";
			this.OK_Button.DialogResult = DialogResult.OK;
			this.OK_Button.Location = new System.Drawing.Point(320, 296);
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			this.Controls.Add(this.OK_Button);
			this.Cancel_Button = new Button();
			this.Cancel_Button.Text = "Abbrechen";
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.CausesValidation = false;
			this.Cancel_Button.Location = new System.Drawing.Point(420, 296);
			this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
			this.Controls.Add(this.Cancel_Button);
			this.ClientSize = new System.Drawing.Size(540, 356);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.KeyPreview = true;
			this.Text = "Stoffwerte des Rauchgases";
			this.KeyPress += new KeyPressEventHandler(this.TGasPropDlg_KeyPress);
			this.Load += new System.EventHandler(this.TGasPropDlg_Load);
			this.ResumeLayout(false);
		}
	}
}
