/*
 * Minimized host form with no controls that drives a workflow over a stored, encrypted client
 * record. The constructor loads the record from file into _clientInfo and keeps loadFromFile's
 * result in _bIsNew. On Load, the record's array is decrypted and its transaction state picks
 * which dialog to show. After an OK result the array is updated, encrypted and saved before the
 * form closes itself. The helper methods decrypt the same array to answer isRunAllowed and isDemo,
 * and showEnterLKDlg asks for the key only when it has not been entered yet.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace LicClientMain {
	[Borland.Delphi.TUnitName("LicClientMain")]
  public class TLicCLientMain : System.Windows.Forms.Form
	{
		public ClientInfo.TClientInfo _clientInfo;
		/// <summary>
		/// Result of loadFromFile in the constructor. It is passed to the data transfer dialog, and
		/// when it is set isLKalreadyEntered is false.
		/// </summary>
		public bool _bIsNew;
		public bool _bLicExceeded;
		public System.String[] _Inputs;
    private System.Windows.Forms.Timer Timer1;
		private System.Windows.Forms.Timer Timer2;
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(360, 184);
			this.ControlBox = false;
			this.Name = "TLicCLientMain";
			this.Text = "Datentransfer zum Server";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.Load += new System.EventHandler(this.TLicCLientMain_Load);
		}

    private void TLicCLientMain_Load(System.Object sender, System.EventArgs e)
		{
      Crypto.TTransActionState state;
      System.Collections.ArrayList ar = _clientInfo.aR;
      // The array is decrypted before getState reads it. Each branch that saves encrypts it again
      // first.
      _clientInfo.decrypt(ref ar);
      state =_clientInfo.getState(ar);

      UserDataForm.TUserDataForm userDataForm = new UserDataForm.TUserDataForm(state);
      userDataForm.State = state; 
      // States not listed here show no dialog and go straight to Close.
      switch(userDataForm.State)
      {
        case Crypto.TTransActionState.TA_New:
        case Crypto.TTransActionState.TA_Registered:
        case Crypto.TTransActionState.TA_Exceeded:
          DialogResult = userDataForm.ShowDialog(this);
          if(DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            DataTransferForm.TDataTransferForm dataTransferForm = new DataTransferForm.TDataTransferForm();
            // Element 6 takes the user data form's LM value before the array is re-encrypted and
            // saved, so the transfer dialog receives the updated client info.
            ar[6] = userDataForm.LM.ToString();
            _clientInfo.encrypt(ref ar);
            _clientInfo.SaveToFile();
            DialogResult = dataTransferForm.showDialog(this, _clientInfo, _bIsNew);
          }              
          break;

        case Crypto.TTransActionState.TA_LicenceRequest:
          EnterKeyForm.TEnterKeyForm enterKeyForm = new EnterKeyForm.TEnterKeyForm();
          // The expected key comes from element 5. On OK, element 28 is set to entry 4 of sTAN and
          // the array is saved. Cancel leaves the file untouched.
          enterKeyForm.LK = ar[5].ToString();
          DialogResult = enterKeyForm.ShowDialog(this);
          if(DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            ar[28] = Crypto.Units.Crypto.sTAN[4];
            _clientInfo.encrypt(ref ar);
            _clientInfo.SaveToFile();
          }
          break;

        case Crypto.TTransActionState.TA_LicVerify:
          MustValidateForm.TLicValidationForm TLicValidationForm = new MustValidateForm.TLicValidationForm();
          DialogResult = TLicValidationForm.ShowDialog(this);
          if(DialogResult == System.Windows.Forms.DialogResult.OK)
          {
            DataTransferForm.TDataTransferForm dataTransferForm2 = new DataTransferForm.TDataTransferForm();
            // This branch saves the array unchanged, only re-encrypted, before the transfer dialog
            // runs.
            _clientInfo.encrypt(ref ar);
            _clientInfo.SaveToFile();
            DialogResult = dataTransferForm2.showDialog(this, _clientInfo, _bIsNew);
          }              
          break;
      }
      // The form closes whichever branch ran. DialogResult holds the outcome of the last dialog
      // shown, or its default when no branch matched.
      Close();
		}
		
		protected override void Dispose(bool Disposing)
		{
      if(Disposing)
      {
        if (components != null) components.Dispose();
      }
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Returns OK without showing anything when the key was already entered. Otherwise the
		/// dialog's LK goes into element 3 whatever the result, so after Cancel element 3 becomes
		/// empty. The array is encrypted, saved and decrypted again, so the caller's ar is left
		/// decrypted.
		/// </summary>
		internal DialogResult showEnterLKDlg(ref System.Collections.ArrayList ar)
		{
      DialogResult result = System.Windows.Forms.DialogResult.OK;
      if (!_clientInfo.isLKeyAlreadyEntered(ar))
      {
        EnterKeyForm.TEnterKeyForm enterKeyForm = new EnterKeyForm.TEnterKeyForm();
        enterKeyForm.LK = ar[5].ToString();
        result = enterKeyForm.ShowDialog(this);
        ar[3] = enterKeyForm.LK;
        _clientInfo.encrypt(ref ar);
        _clientInfo.SaveToFile();
        _clientInfo.decrypt(ref ar);
      }
			return result;
		}
		
		/// <summary>
		/// True only when running is allowed, the record was not new on load, isDemo is false and
		/// the key has been entered.
		/// </summary>
		internal bool isLKalreadyEntered(System.Collections.ArrayList ar)
		{
      bool result = _clientInfo.isRunAllowed(ar)==true && !_bIsNew && !_clientInfo.isDemo(ar) && _clientInfo.isLKeyAlreadyEntered(ar) ? true : false;
			return result;
		}

    public TLicCLientMain()
		{
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
      // loadFromFile fills _clientInfo through the ref argument, and its return value becomes
      // _bIsNew.
      _bIsNew = ClientInfo.TClientInfo.loadFromFile(ClientInfo.TClientInfo.TClientInfoClass.Instance, ref _clientInfo);
		}
    
		public bool mayRun()
		{
      bool result;
      System.Collections.ArrayList ar = _clientInfo.aR;
      _clientInfo.decrypt(ref ar);
      result = _clientInfo.isRunAllowed(ar);
      return result;
		}
		
		/// <summary>
		/// Unlike mayRun, this encrypts the array again after the check.
		/// </summary>
		public bool isDemo()
		{
      bool result;
      System.Collections.ArrayList ar = _clientInfo.aR;
      _clientInfo.decrypt(ref ar);
      result = _clientInfo.isDemo(ar);
      _clientInfo.encrypt(ref ar);
			return result;
		}

    /// <summary>
    /// Class reference object like the one in the key dialog. CreateInstance builds a new main
    /// form, which loads the record file in its constructor.
    /// </summary>
    [CLSCompliant(false), ComVisible(false)]
    public class TLicCLientMainClass : Borland.Delphi.TClass {
      public static LicClientMain.TLicCLientMain.TLicCLientMainClass Instance;
      
      public TLicCLientMainClass(){ FInstanceTypeHandle = typeof(TLicCLientMain).TypeHandle; }

      static TLicCLientMainClass() { Instance = new TLicCLientMain.TLicCLientMainClass(); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLicCLientMain).TypeHandle); }
      
      public virtual object CreateInstance(){ return new TLicCLientMain(); }
    }

    static TLicCLientMain() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LicClientMain.Units.LicClientMain).TypeHandle); }
  }
}
