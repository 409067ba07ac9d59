/*
 * Lets the user add a substance to a catalogue object that the caller passes in. On load and after
 * each addition, the list is refilled from getNames. Every change of a fraction input redraws the
 * running sum. AddButton_Click checks the name against the catalogue and the sum against 1000. It
 * then turns each g/kg value into kg/kg, in the order the substance constructor takes them.
 */
using System;
using System.Windows.Forms;
using elementareVerbrennung;
using SyleDorElementDescrBase;

namespace FuelDefMainForm
{
    /// <summary>
    /// Adds a substance to the catalogue the main window holds: a name and its composition in
    /// g/kg of C, H, S, O, N and H2O, which must add up to 1000.
    /// </summary>
    [Borland.Delphi.TUnitName("FuelDefMainForm")]
    public class TFuelDefForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order must match the c, h, s, o, n, w parameters of the CVerbElementDescrBase
        /// constructor, because AddButton_Click passes f[0] to f[5] by position.
        /// </summary>
        private static readonly string[] FractionNames = { "C", "H", "S", "O", "N", "H2O" };

        /// <summary>
        /// The caller's object itself, not a copy: additions change its catalogue in memory, and
        /// nothing in this form writes it to disk.
        /// </summary>
        private CElementareVerbrennung _eV;
        private System.Windows.Forms.ListBox SubstanceList;
        private System.Windows.Forms.TextBox NameInput;
        private System.Windows.Forms.NumericUpDown[] FractionInputs;
        private System.Windows.Forms.Label SumLabel;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button CloseButton;

        public TFuelDefForm(CElementareVerbrennung eV)
        {
            _eV = eV;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SubstanceList = new System.Windows.Forms.ListBox();
            this.SubstanceList.Location = new System.Drawing.Point(8, 28);
            this.SubstanceList.Size = new System.Drawing.Size(180, 264);
            this.Controls.Add(this.SubstanceList);
            Label listLabel = new Label();
            listLabel.Text = "vorhandene Stoffe";
            listLabel.Location = new System.Drawing.Point(8, 8);
            listLabel.AutoSize = true;
            this.Controls.Add(listLabel);
            Label nameLabel = new Label();
            nameLabel.Text = "Name";
            nameLabel.Location = new System.Drawing.Point(204, 11);
            nameLabel.AutoSize = true;
            this.Controls.Add(nameLabel);
            this.NameInput = new System.Windows.Forms.TextBox();
            this.NameInput.Location = new System.Drawing.Point(300, 8);
            this.NameInput.Size = new System.Drawing.Size(150, 20);
            this.Controls.Add(this.NameInput);
            this.FractionInputs = new System.Windows.Forms.NumericUpDown[FractionNames.Length];
            for (int i = 0; i < FractionNames.Length; i++)
            {
                Label fractionLabel = new Label();
                fractionLabel.Text = FractionNames[i] + " [g/kg]";
                fractionLabel.Location = new System.Drawing.Point(204, 43 + 28 * i);
                fractionLabel.AutoSize = true;
                this.Controls.Add(fractionLabel);
                this.FractionInputs[i] = new System.Windows.Forms.NumericUpDown();
                this.FractionInputs[i].Location = new System.Drawing.Point(300, 40 + 28 * i);
                this.FractionInputs[i].Size = new System.Drawing.Size(100, 20);
                this.FractionInputs[i].Maximum = 1000;
                this.FractionInputs[i].DecimalPlaces = 1;
                this.FractionInputs[i].ValueChanged += new System.EventHandler(this.FractionInput_ValueChanged);
                this.Controls.Add(this.FractionInputs[i]);
            }
            this.SumLabel = new System.Windows.Forms.Label();
            this.SumLabel.Location = new System.Drawing.Point(204, 212);
            this.SumLabel.Size = new System.Drawing.Size(246, 20);
            this.Controls.Add(this.SumLabel);
            this.MessageLabel = new System.Windows.Forms.Label();
            this.MessageLabel.Location = new System.Drawing.Point(204, 234);
            this.MessageLabel.Size = new System.Drawing.Size(246, 20);
            this.MessageLabel.ForeColor = System.Drawing.Color.Red;
            this.Controls.Add(this.MessageLabel);
            this.AddButton = new System.Windows.Forms.Button();
            this.AddButton.Text = "Übernehmen";
            this.AddButton.Location = new System.Drawing.Point(204, 262);
            this.AddButton.Size = new System.Drawing.Size(110, 30);
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            this.Controls.Add(this.AddButton);
            this.CloseButton = new System.Windows.Forms.Button();
            this.CloseButton.Text = "Schließen";
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CloseButton.Location = new System.Drawing.Point(340, 262);
            this.CloseButton.Size = new System.Drawing.Size(110, 30);
            this.Controls.Add(this.CloseButton);
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AcceptButton = this.AddButton;
            this.CancelButton = this.CloseButton;
            this.Text = "Neuer Stoff";
            this.Load += new System.EventHandler(this.TFuelDefForm_Load);
        }

        private void TFuelDefForm_Load(object sender, EventArgs e)
        {
            SubstanceList.Items.Clear();
            SubstanceList.Items.AddRange(_eV.getNames().Split('|'));
            MessageLabel.Text = "";
            // Called directly so the sum label shows a value before any input has changed.
            FractionInput_ValueChanged(sender, e);
        }

        private decimal FractionSum()
        {
            decimal sum = 0;
            foreach (NumericUpDown input in FractionInputs)
                sum += input.Value;
            return sum;
        }

        private void FractionInput_ValueChanged(object sender, EventArgs e)
        {
            SumLabel.Text = "Summe: " + FractionSum().ToString("0.0") + " g/kg";
        }

        /// <summary>
        /// An empty name, a name already in the catalogue or a sum other than 1000 g/kg is refused
        /// and nothing is added.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            string name = NameInput.Text.Trim();
            // The name is trimmed, so a name of only spaces counts as empty; the duplicate check
            // that follows is an exact, case-sensitive match.
            if (name == "")
                MessageLabel.Text = "Bitte geben Sie einen Namen ein.";
            else if (_eV.getElementByName(name) != null)
                MessageLabel.Text = "Den Stoff \"" + name + "\" gibt es schon.";
            else if (FractionSum() != 1000)
                MessageLabel.Text = "Die Anteile müssen 1000 g/kg ergeben.";
            else
            {
                // Example: 850, 120, 10, 10, 5 and 5 g/kg sum to exactly 1000 and become 0.85,
                // 0.12, 0.01, 0.01, 0.005 and 0.005 kg/kg.
                double[] f = new double[FractionInputs.Length];
                for (int i = 0; i < f.Length; i++)
                    f[i] = Convert.ToDouble(FractionInputs[i].Value) / 1000;
                _eV.addElement(new CVerbElementDescrBase(name, f[0], f[1], f[2], f[3], f[4], f[5]));
                // Reloading refreshes the list and clears the message, so the success text must be
                // set after it; the inputs keep their values.
                TFuelDefForm_Load(sender, e);
                MessageLabel.Text = "\"" + name + "\" wurde übernommen.";
            }
        }

        static TFuelDefForm()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(FuelDefMainForm.Units.FuelDefMainForm).TypeHandle);
        }
    }
}
