/*
 * Asks the user to go online so the licence can be checked. With the control box hidden, the
 * dialog is closed through OK or Enter, which return DialogResult.OK, or through Cancel or Esc,
 * which return DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace MustValidateForm
{
    /// <summary>
    /// Shown when the licence must be checked with the server: OK starts the transfer, Cancel
    /// leaves it for later.
    /// </summary>
    [Borland.Delphi.TUnitName("MustValidateForm")]
    public class TLicValidationForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;

        public TLicValidationForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.InfoLabel = new System.Windows.Forms.Label();
            this.InfoLabel.Location = new System.Drawing.Point(16, 16);
            this.InfoLabel.Size = new System.Drawing.Size(368, 60);
            this.InfoLabel.Text = "Ihre Lizenz muss mit unserem Server geprüft werden.\r\nBitte stellen Sie eine Verbindung zum Internet her und drücken Sie 'OK'.";
            this.OK_Button = new System.Windows.Forms.Button();
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(16, 88);
            this.OK_Button.Size = new System.Drawing.Size(100, 30);
            this.OK_Button.Text = "&OK";
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(284, 88);
            this.Cancel_Button.Size = new System.Drawing.Size(100, 30);
            this.Cancel_Button.Text = "&abbrechen";
            this.ClientSize = new System.Drawing.Size(400, 152);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lizenzprüfung";
        }

        static TLicValidationForm()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MustValidateForm.Units.MustValidateForm).TypeHandle);
        }
    }
}
