/*
 * Shows a fixed-size info dialog centred on its parent. OK carries DialogResult.OK and is the
 * AcceptButton, so clicking it or pressing Enter ends ShowDialog with OK.
 */
using System;
using System.Windows.Forms;

namespace AboutForm
{
    /// <summary>
    /// The About box: the program's name and version, and OK to close it.
    /// </summary>
    [Borland.Delphi.TUnitName("AboutForm")]
    public class TAboutForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Button OK_Button;

        public TAboutForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameLabel.Location = new System.Drawing.Point(16, 16);
            this.NameLabel.Size = new System.Drawing.Size(328, 60);
            this.NameLabel.Text = "elementare Verbrennungsrechnung V2.01\r\n\r\n(c) Ingenieurbüro Nordlicht";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button = new System.Windows.Forms.Button();
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(140, 88);
            this.OK_Button.Size = new System.Drawing.Size(80, 28);
            this.OK_Button.Text = "OK";
            this.ClientSize = new System.Drawing.Size(360, 148);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.OK_Button);
            this.AcceptButton = this.OK_Button;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
        }

        static TAboutForm()
        {
            // Makes sure the unit class's static constructor has run before this form is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(AboutForm.Units.AboutForm).TypeHandle);
        }
    }
}
