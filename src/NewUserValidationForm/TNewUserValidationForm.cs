/*
 * Shows a confirmation dialog with a notice text, followed by eleven entries read from a .lci file
 * named after the executable. The constructor builds the controls and then fills Inputs from that
 * file. The Load handler later appends those entries, one per line, to the notice. Typed
 * characters in the text box are swallowed.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NewUserValidationForm
{
    [Borland.Delphi.TUnitName("NewUserValidationForm")]
    public class TNewUserValidationForm : System.Windows.Forms.Form
    {
        #region Form Components
        System.ComponentModel.Container Components;
        private System.Windows.Forms.TextBox TextBox1;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button Button2;
        #endregion
        //  entries stored in the .lci file beside the executable
        private string[] Inputs;
        public TNewUserValidationForm() : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //  read from licfile: lci 
            loadFromFile();
        }
        //  read from licfile: lci 
        internal bool loadFromFile()
        {
            // True means no file was read; it turns false only after all eleven lines are read.
            bool result = true;
            string fileName = System.IO.Path.ChangeExtension(Application.ExecutablePath, ".lci");
            if (File.Exists(fileName))
            {
                StreamReader rd = new StreamReader(fileName, System.Text.Encoding.Default);
                try
                {
                    // Resizing a null array creates a new one, so Inputs holds exactly eleven
                    // slots after a read.
                    Array.Resize(ref Inputs, 11);
                    for (int i = 0; i < 11; i ++)
                        Inputs[i] = "\t" + rd.ReadLine();
                    result = false;
                }
                finally
                {
                    rd.Close();
                }
            }
            return result;
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            #region Control Creation
            TextBox1 = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            #endregion
            this.SuspendLayout();
            //
            // TextBox1
            //
            ((System.Windows.Forms.Control)this.TextBox1).BackColor = System.Drawing.SystemColors.InactiveBorder;
            ((System.Windows.Forms.Control)this.TextBox1).Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TextBox1.Location = new System.Drawing.Point(8, 0);
            this.TextBox1.Multiline = true;
            ((System.Windows.Forms.Control)this.TextBox1).Name = "TextBox1";
            this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ((System.Windows.Forms.Control)this.TextBox1).Size = new System.Drawing.Size(680, 464);
            ((System.Windows.Forms.Control)this.TextBox1).TabIndex = 0;
            ((System.Windows.Forms.Control)this.TextBox1).Text = "Ihre Eingabe werden jetzt verschlüsselt an unseren Server gesendet!\r\nBitte kontrollieren Sie nochmals Ihre Angaben \r\nund stellen Sie eine Verbindung zum sicher!\r\n\r\nNur bei korrekten Angaben kann ein schnelles Feedback gewährleistet werden!\r\n\r\nSollten Sie Ihre Angaben korrigieren wollen, so drücken Sie bitte die\r\n'abbrechen' - Taste.\r\n\r\nSie haben folgenden Angaben gemacht:";
            this.TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBox1_KeyDown);
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox1_KeyPress);
            //
            // Button1
            //
            this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((System.Windows.Forms.Control)this.Button1).Location = new System.Drawing.Point(8, 480);
            ((System.Windows.Forms.Control)this.Button1).Name = "Button1";
            ((System.Windows.Forms.Control)this.Button1).Size = new System.Drawing.Size(88, 40);
            ((System.Windows.Forms.Control)this.Button1).TabIndex = 1;
            ((System.Windows.Forms.Control)this.Button1).Text = "&senden";
            this.Button1.Click += new System.EventHandler(Button1_Click);
            //
            // Button2
            //
            this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((System.Windows.Forms.Control)this.Button2).Location = new System.Drawing.Point(600, 480);
            ((System.Windows.Forms.Control)this.Button2).Name = "Button2";
            ((System.Windows.Forms.Control)this.Button2).Size = new System.Drawing.Size(88, 40);
            ((System.Windows.Forms.Control)this.Button2).TabIndex = 1;
            ((System.Windows.Forms.Control)this.Button2).Text = "&abbrechen";
            this.Button2.Click += new System.EventHandler(Button2_Click);
            //
            // TNewUserValidationForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(698, 546);
            this.ControlBox = false;
            this.Controls.Add(Button1);
            this.Controls.Add(TextBox1);
            this.Controls.Add(Button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TNewUserValidationForm";
            this.Text = "Eingabe Bestätigung";
            this.Load += new System.EventHandler(TNewUserValidationForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
        void TNewUserValidationForm_Load(object sender, System.EventArgs e)
        {
            char[] lineBreak = new char[]{'\r', '\n'};
            //  add '\r' and '\n' 
            TextBox1.Text = TextBox1.Text + new string(lineBreak, 0, 2) + string.Join(new string(lineBreak, 0, 2), Inputs, 0, 11);
            TextBox1.Select(0, 0);
        }
        void TextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        void TextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking every key press handled stops typed characters from changing the text.
            e.Handled = true;
        }
        void Button2_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        void Button1_Click(object sender, System.EventArgs e)
        {
        }
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && Components != null)
                Components.Dispose();
            base.Dispose(Disposing);
        }
    }
}
