/*
 * Modal dialog that makes the user retype a given string exactly. The caller sets LK before
 * showing it. The OK button stays hidden until the text box matches that string by ordinal
 * comparison, and closing is refused while the two differ. Cancel empties both the expected string
 * and the text, so the close check then passes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace EnterKeyForm
{
	[Borland.Delphi.TUnitName("EnterKeyForm")]
  public class TEnterKeyForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Label1;
    /// <summary>
    /// Expected text. It is compared ordinally, so case and every character must match, and Cancel
    /// resets it to an empty string.
    /// </summary>
    internal string _LK;
		private System.Windows.Forms.TextBox LK_TextBox;
		private System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.Button Cancel_Button;
    private System.ComponentModel.Container Components = null;
  
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TEnterKeyForm));
      this.Label1 = new System.Windows.Forms.Label();
      this.OK_Button = new System.Windows.Forms.Button();
      this.LK_TextBox = new System.Windows.Forms.TextBox();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // Label1
      // 
      this.Label1.AccessibleDescription = resources.GetString("Label1.AccessibleDescription");
      this.Label1.AccessibleName = resources.GetString("Label1.AccessibleName");
      this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Label1.Anchor")));
      this.Label1.AutoSize = ((bool)(resources.GetObject("Label1.AutoSize")));
      this.Label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Label1.Dock")));
      this.Label1.Enabled = ((bool)(resources.GetObject("Label1.Enabled")));
      this.Label1.Font = ((System.Drawing.Font)(resources.GetObject("Label1.Font")));
      this.Label1.Image = ((System.Drawing.Image)(resources.GetObject("Label1.Image")));
      this.Label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.ImageAlign")));
      this.Label1.ImageIndex = ((int)(resources.GetObject("Label1.ImageIndex")));
      this.Label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Label1.ImeMode")));
      this.Label1.Location = ((System.Drawing.Point)(resources.GetObject("Label1.Location")));
      this.Label1.Name = "Label1";
      this.Label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Label1.RightToLeft")));
      this.Label1.Size = ((System.Drawing.Size)(resources.GetObject("Label1.Size")));
      this.Label1.TabIndex = ((int)(resources.GetObject("Label1.TabIndex")));
      this.Label1.Text = resources.GetString("Label1.Text");
      this.Label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Label1.TextAlign")));
      this.Label1.Visible = ((bool)(resources.GetObject("Label1.Visible")));
      // 
      // OK_Button
      // 
      this.OK_Button.AccessibleDescription = resources.GetString("OK_Button.AccessibleDescription");
      this.OK_Button.AccessibleName = resources.GetString("OK_Button.AccessibleName");
      this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("OK_Button.Anchor")));
      this.OK_Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OK_Button.BackgroundImage")));
      this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OK_Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("OK_Button.Dock")));
      this.OK_Button.Enabled = ((bool)(resources.GetObject("OK_Button.Enabled")));
      this.OK_Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("OK_Button.FlatStyle")));
      this.OK_Button.Font = ((System.Drawing.Font)(resources.GetObject("OK_Button.Font")));
      this.OK_Button.Image = ((System.Drawing.Image)(resources.GetObject("OK_Button.Image")));
      this.OK_Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OK_Button.ImageAlign")));
      this.OK_Button.ImageIndex = ((int)(resources.GetObject("OK_Button.ImageIndex")));
      this.OK_Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("OK_Button.ImeMode")));
      this.OK_Button.Location = ((System.Drawing.Point)(resources.GetObject("OK_Button.Location")));
      this.OK_Button.Name = "OK_Button";
      this.OK_Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("OK_Button.RightToLeft")));
      this.OK_Button.Size = ((System.Drawing.Size)(resources.GetObject("OK_Button.Size")));
      this.OK_Button.TabIndex = ((int)(resources.GetObject("OK_Button.TabIndex")));
      this.OK_Button.Text = resources.GetString("OK_Button.Text");
      this.OK_Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OK_Button.TextAlign")));
      this.OK_Button.Visible = ((bool)(resources.GetObject("OK_Button.Visible")));
      this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
      // 
      // LK_TextBox
      // 
      this.LK_TextBox.AccessibleDescription = resources.GetString("LK_TextBox.AccessibleDescription");
      this.LK_TextBox.AccessibleName = resources.GetString("LK_TextBox.AccessibleName");
      this.LK_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LK_TextBox.Anchor")));
      this.LK_TextBox.AutoSize = ((bool)(resources.GetObject("LK_TextBox.AutoSize")));
      this.LK_TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LK_TextBox.BackgroundImage")));
      this.LK_TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("LK_TextBox.Dock")));
      this.LK_TextBox.Enabled = ((bool)(resources.GetObject("LK_TextBox.Enabled")));
      this.LK_TextBox.Font = ((System.Drawing.Font)(resources.GetObject("LK_TextBox.Font")));
      this.LK_TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LK_TextBox.ImeMode")));
      this.LK_TextBox.Location = ((System.Drawing.Point)(resources.GetObject("LK_TextBox.Location")));
      this.LK_TextBox.MaxLength = ((int)(resources.GetObject("LK_TextBox.MaxLength")));
      this.LK_TextBox.Multiline = ((bool)(resources.GetObject("LK_TextBox.Multiline")));
      this.LK_TextBox.Name = "LK_TextBox";
      this.LK_TextBox.PasswordChar = ((char)(resources.GetObject("LK_TextBox.PasswordChar")));
      this.LK_TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("LK_TextBox.RightToLeft")));
      this.LK_TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("LK_TextBox.ScrollBars")));
      this.LK_TextBox.Size = ((System.Drawing.Size)(resources.GetObject("LK_TextBox.Size")));
      this.LK_TextBox.TabIndex = ((int)(resources.GetObject("LK_TextBox.TabIndex")));
      this.LK_TextBox.Text = resources.GetString("LK_TextBox.Text");
      this.LK_TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("LK_TextBox.TextAlign")));
      this.LK_TextBox.Visible = ((bool)(resources.GetObject("LK_TextBox.Visible")));
      this.LK_TextBox.WordWrap = ((bool)(resources.GetObject("LK_TextBox.WordWrap")));
      this.LK_TextBox.TextChanged += new System.EventHandler(this.LK_TextBox_TextChanged);
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.AccessibleDescription = resources.GetString("Cancel_Button.AccessibleDescription");
      this.Cancel_Button.AccessibleName = resources.GetString("Cancel_Button.AccessibleName");
      this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Cancel_Button.Anchor")));
      this.Cancel_Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Cancel_Button.BackgroundImage")));
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Cancel_Button.Dock")));
      this.Cancel_Button.Enabled = ((bool)(resources.GetObject("Cancel_Button.Enabled")));
      this.Cancel_Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Cancel_Button.FlatStyle")));
      this.Cancel_Button.Font = ((System.Drawing.Font)(resources.GetObject("Cancel_Button.Font")));
      this.Cancel_Button.Image = ((System.Drawing.Image)(resources.GetObject("Cancel_Button.Image")));
      this.Cancel_Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel_Button.ImageAlign")));
      this.Cancel_Button.ImageIndex = ((int)(resources.GetObject("Cancel_Button.ImageIndex")));
      this.Cancel_Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Cancel_Button.ImeMode")));
      this.Cancel_Button.Location = ((System.Drawing.Point)(resources.GetObject("Cancel_Button.Location")));
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Cancel_Button.RightToLeft")));
      this.Cancel_Button.Size = ((System.Drawing.Size)(resources.GetObject("Cancel_Button.Size")));
      this.Cancel_Button.TabIndex = ((int)(resources.GetObject("Cancel_Button.TabIndex")));
      this.Cancel_Button.Text = resources.GetString("Cancel_Button.Text");
      this.Cancel_Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Cancel_Button.TextAlign")));
      this.Cancel_Button.Visible = ((bool)(resources.GetObject("Cancel_Button.Visible")));
      this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
      // 
      // TEnterKeyForm
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
      this.ControlBox = false;
      this.Controls.Add(this.Cancel_Button);
      this.Controls.Add(this.LK_TextBox);
      this.Controls.Add(this.OK_Button);
      this.Controls.Add(this.Label1);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
      this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
      this.Name = "TEnterKeyForm";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
      this.Text = resources.GetString("$this.Text");
      this.Closing += new System.ComponentModel.CancelEventHandler(this.TEnterKeyForm_Closing);
      this.Load += new System.EventHandler(this.TEnterKeyForm_Load);
      this.ResumeLayout(false);
    }

    private void TEnterKeyForm_Load(System.Object sender, System.EventArgs e) {
      OK_Button.Visible = false;
    }

    private void TEnterKeyForm_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e) {
      // Any mismatch blocks the close. The dialog therefore closes only once the text matches,
      // which Cancel forces by emptying both sides.
      e.Cancel = string.CompareOrdinal(_LK, LK_TextBox.Text) != 0;
    }

    private void LK_TextBox_TextChanged(System.Object sender, System.EventArgs e) {
      OK_Button.Visible = string.CompareOrdinal(_LK, LK_TextBox.Text) == 0;
    }

    private void OK_Button_Click(System.Object sender, System.EventArgs e) {
      Close();
    }
    
    private void Cancel_Button_Click(System.Object sender, System.EventArgs e) {
      // Emptying both values makes them equal, so Closing lets the form close, and a caller
      // reading LK afterwards gets an empty string.
      _LK = "";
      LK_TextBox.Text = "";
      Close();
    }
    
		protected override void Dispose( bool Disposing ) {
      if(Disposing) {
        if (Components != null)
          Components.Dispose();
      }
			base.Dispose(Disposing);
		}
		
		[System.ComponentModel.Browsable(false)]
		public string LK
		{
			get
      {
				string result = _LK;
				return result;
			}
			set
      {
				_LK = value;
			}
		}

    /// <summary>
    /// Class reference object. Instance is built once by the static constructor, which also runs
    /// the form's static constructor, and CreateInstance makes a new dialog.
    /// </summary>
    [CLSCompliant(false), ComVisible(false)]
    public class TEnterKeyFormClass : Borland.Delphi.TClass {
      public static EnterKeyForm.TEnterKeyForm.TEnterKeyFormClass Instance;
      
      public TEnterKeyFormClass(){ FInstanceTypeHandle = typeof(TEnterKeyForm).TypeHandle; }

      static TEnterKeyFormClass() { Instance = new TEnterKeyForm.TEnterKeyFormClass(); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TEnterKeyForm).TypeHandle); }
      
      public virtual object CreateInstance(){ return new TEnterKeyForm(); }
    }

    static TEnterKeyForm() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EnterKeyForm.Units.EnterKeyForm).TypeHandle); }
  
    public TEnterKeyForm()
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
    }
  }
}
