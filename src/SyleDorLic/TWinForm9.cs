/*
 * Acts as a launcher form: on load it shows the license dialog modally and, if that dialog allows
 * running, passes the demo flag to the main form, shows it modally, then closes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
namespace SyleDorLic
{
public class  TWinForm9 : System.Windows.Forms.Form
{
		/// <summary>
		/// Required designer variable.
		/// </summary>
private		System.ComponentModel.Container Components = null;
private LicClientMain.TLicCLientMain _LCM;
private SyleDorMainForm.TEVerbMainForm _EVM;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool Disposing)
	{
		if(Disposing)
		{
			if (Components != null )
			{
				Components.Dispose();
			}
		}
		base.Dispose(Disposing);
	}
private void InitializeComponent()
{
   System.Resources.ResourceManager oRes = new System.Resources.ResourceManager(typeof(TWinForm9));
			
   // 
   // $this
   // 
   base.AccessibleDescription = oRes.GetString("$this.AccessibleDescription");
			  base.AccessibleName = oRes.GetString("$this.AccessibleName");
			  this.AutoScaleBaseSize = ((System.Drawing.Size)(oRes.GetObject("$this.AutoScaleBaseSize")));
			  this.AutoScroll = ((bool)(oRes.GetObject("$this.AutoScroll")));
			  base.AutoScrollMargin = ((System.Drawing.Size)(oRes.GetObject("$this.AutoScrollMargin")));
			  base.AutoScrollMinSize = ((System.Drawing.Size)(oRes.GetObject("$this.AutoScrollMinSize")));
			  this.BackgroundImage = oRes.GetObject("$this.BackgroundImage") as System.Drawing.Image;
			  base.ClientSize = ((System.Drawing.Size)(oRes.GetObject("$this.ClientSize")));
			  base.Enabled = ((bool)(oRes.GetObject("$this.Enabled")));
			  this.Font = oRes.GetObject("$this.Font") as System.Drawing.Font;
			  base.Icon = oRes.GetObject("$this.Icon") as System.Drawing.Icon;
			  base.ImeMode = ((System.Windows.Forms.ImeMode)(oRes.GetObject("$this.ImeMode")));
			  base.Location = ((System.Drawing.Point)(oRes.GetObject("$this.Location")));
			  base.MaximumSize = ((System.Drawing.Size)(oRes.GetObject("$this.MaximumSize")));
			  base.MinimumSize = ((System.Drawing.Size)(oRes.GetObject("$this.MinimumSize")));
			  base.Name = "TWinForm9";
			  this.RightToLeft = ((System.Windows.Forms.RightToLeft)(oRes.GetObject("$this.RightToLeft")));
			  base.StartPosition = ((System.Windows.Forms.FormStartPosition)(oRes.GetObject("$this.StartPosition")));
			  this.Text = oRes.GetString("$this.Text");
          this.Load += new System.EventHandler(this.TWinForm9_Load);
}

   private void TWinForm9_Load(object sender, System.EventArgs e)
   {
      bool OKRun;
      
      OKRun = true;

      _LCM.ShowDialog(this);

      // Comparing with OKRun (true) means the main form opens only when mayRun returns true.
      if (_LCM.mayRun() == OKRun)
      {
         // The flag is set before ShowDialog so the main form has it when it opens.
         _EVM.isDemo = _LCM.isDemo();
         _EVM.ShowDialog(this);
      }

      try
      {
         // Any exception from closing is ignored.
         this.Close();
      }
      catch (Exception)
      {
      }
   }

   public TWinForm9()
   {
     InitializeComponent();
     // Both dialogs are created here, before the Load handler uses them.
     _LCM = new LicClientMain.TLicCLientMain();
     _EVM = new SyleDorMainForm.TEVerbMainForm();
  }
}
}
