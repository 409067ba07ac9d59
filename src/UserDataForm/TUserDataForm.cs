/*
 * Collects the user's details and the kind of licence wanted, and on OK saves them as plain text
 * next to the executable. A confirmation dialog then decides whether this form closes. The State
 * setter, run by the constructor once the controls exist, chooses which licence radio button is
 * enabled and checked. LM reads the choice back from the buttons, and the OK handler writes it out
 * as the enum's name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Crypto;

namespace UserDataForm
{
    /// <summary>
    /// The registration form: the user's data and the licence asked for. OK writes the data to the
    /// .lci file beside the executable and shows it for confirmation before it is sent.
    /// </summary>
    [Borland.Delphi.TUnitName("UserDataForm")]
    public class TUserDataForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The typed fields, in the order of the .lci lines; the name is the one that must be set.
        /// </summary>
        private static readonly string[] FieldNames = { "Firma", "Name", "Vorname", "Straße", "PLZ", "Ort", "Land", "Telefon", "Telefax", "E-Mail", "Bemerkung" };
        /// <summary>
        /// Index into FieldNames and Inputs of the "Name" entry.
        /// </summary>
        private const int NameField = 1;

        private TTransActionState _State;
        private System.Windows.Forms.TextBox[] Inputs;
        private System.Windows.Forms.RadioButton DemoButton;
        private System.Windows.Forms.RadioButton LicenceButton;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;

        public TUserDataForm(TTransActionState state)
        {
            // Must come first, because the State setter sets radio buttons that are built here.
            InitializeComponent();
            State = state;
        }

        private void InitializeComponent()
        {
            this.Inputs = new System.Windows.Forms.TextBox[FieldNames.Length];
            for (int i = 0; i < FieldNames.Length; i++)
            {
                Label fieldLabel = new Label();
                fieldLabel.Text = FieldNames[i];
                fieldLabel.Location = new System.Drawing.Point(16, 19 + 28 * i);
                fieldLabel.AutoSize = true;
                this.Controls.Add(fieldLabel);
                this.Inputs[i] = new System.Windows.Forms.TextBox();
                this.Inputs[i].Location = new System.Drawing.Point(120, 16 + 28 * i);
                this.Inputs[i].Size = new System.Drawing.Size(280, 20);
                this.Controls.Add(this.Inputs[i]);
            }
            this.DemoButton = new System.Windows.Forms.RadioButton();
            this.DemoButton.Text = "Demo-Version";
            this.DemoButton.Location = new System.Drawing.Point(120, 330);
            this.DemoButton.Size = new System.Drawing.Size(130, 24);
            this.LicenceButton = new System.Windows.Forms.RadioButton();
            this.LicenceButton.Text = "Lizenz anfordern";
            this.LicenceButton.Location = new System.Drawing.Point(260, 330);
            this.LicenceButton.Size = new System.Drawing.Size(140, 24);
            this.MessageLabel = new System.Windows.Forms.Label();
            this.MessageLabel.ForeColor = System.Drawing.Color.Red;
            this.MessageLabel.Location = new System.Drawing.Point(16, 362);
            this.MessageLabel.Size = new System.Drawing.Size(384, 20);
            this.OK_Button = new System.Windows.Forms.Button();
            this.OK_Button.Location = new System.Drawing.Point(16, 390);
            this.OK_Button.Size = new System.Drawing.Size(100, 30);
            this.OK_Button.Text = "&OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(300, 390);
            this.Cancel_Button.Size = new System.Drawing.Size(100, 30);
            this.Cancel_Button.Text = "&abbrechen";
            this.Controls.Add(this.DemoButton);
            this.Controls.Add(this.LicenceButton);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(416, 452);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrierung";
        }

        /// <summary>
        /// The stored licence state; the demo version is offered only to a new installation.
        /// </summary>
        public TTransActionState State
        {
            get { return _State; }
            set
            {
                _State = value;
                // Any state other than TA_New disables the demo choice and selects the licence
                // request instead.
                DemoButton.Enabled = value == TTransActionState.TA_New;
                DemoButton.Checked = DemoButton.Enabled;
                LicenceButton.Checked = !DemoButton.Enabled;
            }
        }

        /// <summary>
        /// The licence asked for.
        /// </summary>
        public TTransActionState LM
        {
            get { return DemoButton.Checked ? TTransActionState.TA_Demo : TTransActionState.TA_LicenceRequest; }
        }

        /// <summary>
        /// Writes the 11 typed lines, the licence asked for and the date; "senden" in the
        /// confirmation closes this form too, "abbrechen" returns to it for corrections.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (Inputs[NameField].Text.Trim() == "")
            {
                MessageLabel.Text = "Bitte geben Sie Ihren Namen ein.";
                return;
            }
            MessageLabel.Text = "";
            string fileName = Path.ChangeExtension(Application.ExecutablePath, "lci");
            // Overwrites any earlier file and writes in the system's default ANSI code page.
            StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.Default);
            try
            {
                foreach (TextBox input in Inputs)
                    writer.WriteLine(input.Text);
                // LM is written as its enum name, and the date in the current culture's format.
                writer.WriteLine(LM.ToString());
                writer.WriteLine(DateTime.Now.ToString());
            }
            finally
            {
                writer.Close();
            }
            // The file is already written at this point. If the confirmation is not OK, this form
            // stays open and a later OK overwrites the file.
            NewUserValidationForm.TNewUserValidationForm validationForm = new NewUserValidationForm.TNewUserValidationForm();
            if (validationForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        static TUserDataForm()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UserDataForm.Units.UserDataForm).TypeHandle);
        }
    }
}
