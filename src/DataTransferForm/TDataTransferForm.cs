/*
 * Shows a modal dialog that sends the client's record to a licence web service and shows the
 * reply. The request also carries a checksum of the running executable and lines from a side file.
 * showDialog stores the client info and first-transfer flag, then startDataTransfer builds and
 * encrypts the request and begins the asynchronous call before the dialog opens. While waiting,
 * Timer2 animates the progress bar and later reveals Cancel, and Timer1 polls for completion. When
 * the call finishes, Timer1_Tick decrypts the reply, picks an RTF text by transaction state and
 * saves the client info.
 */
namespace DataTransferForm
{
	using C1.Win.C1FlexGrid;
	using C1.Win.C1Input;
	using ClientInfo;
	using Crypto;
	using cytenia;
	using System.Collections;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.IO;
	public class TDataTransferForm : Form
	{
		private IContainer components;
		private Label NotRegistratedLabel;
		private Button OK_Button;
		private Label Label2;
		private ProgressBar ProgressBar1;
		private RichTextBox RichTextBox1;
		private StatusBar StatusBar1;
		private Timer Timer1;
		private Timer Timer2;
		private Button CancelButton;
		private Label SendDataLabel;
		/// <summary>
		/// Handle of the pending licence call, set in startDataTransfer and polled by Timer1_Tick.
		/// </summary>
		internal System.IAsyncResult _IAR;
		/// <summary>
		/// Count of Timer2 ticks since the transfer started, reset at each start.
		/// </summary>
		internal int _Counter;
		internal TLicManagService _LicManag;
		internal TClientInfo _ClientInfo;
		/// <summary>
		/// Lines read from the .lci file beside the executable, held in 14 slots.
		/// </summary>
		internal string[] _Inputs;
		internal bool _bIsNew;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NotRegistratedLabel = new System.Windows.Forms.Label();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.StatusBar1 = new System.Windows.Forms.StatusBar();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.CancelButton = new System.Windows.Forms.Button();
			this.SendDataLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.NotRegistratedLabel.Location = new System.Drawing.Point(264, 360);
			this.NotRegistratedLabel.Name = "NotRegistratedLabel";
			this.NotRegistratedLabel.TabIndex = 14;
			this.NotRegistratedLabel.Text = "nicht registriert";
			this.NotRegistratedLabel.Visible = false;
			this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_Button.Location = new System.Drawing.Point(440, 344);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(176, 40);
			this.OK_Button.TabIndex = 13;
			this.OK_Button.Text = "&OK";
			this.OK_Button.Visible = false;
			this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
			this.Label2.Location = new System.Drawing.Point(376, 360);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 12;
			this.Label2.Text = "Datenübertragung abgeschlossen";
			this.Label2.Visible = false;
			this.ProgressBar1.Location = new System.Drawing.Point(16, 344);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(416, 40);
			this.ProgressBar1.TabIndex = 11;
			this.RichTextBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.RichTextBox1.Location = new System.Drawing.Point(16, 8);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.Size = new System.Drawing.Size(608, 324);
			this.RichTextBox1.TabIndex = 10;
			this.RichTextBox1.Text = "";
			this.StatusBar1.Location = new System.Drawing.Point(0, 394);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(640, 22);
			this.StatusBar1.TabIndex = 9;
			this.StatusBar1.Text = "StatusBar1";
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			this.Timer2.Interval = 400;
			this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(440, 344);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(176, 40);
			this.CancelButton.TabIndex = 15;
			this.CancelButton.Text = "&abbrechen";
			this.CancelButton.Visible = false;
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			this.SendDataLabel.Location = new System.Drawing.Point(360, 352);
			this.SendDataLabel.Name = "SendDataLabel";
			this.SendDataLabel.TabIndex = 16;
			this.SendDataLabel.Text = "Daten werden zum Server gesendet";
			this.SendDataLabel.Visible = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(640, 416);
			this.ControlBox = false;
			this.Controls.Add(this.SendDataLabel);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.NotRegistratedLabel);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.RichTextBox1);
			this.Controls.Add(this.StatusBar1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "TDataTransferForm";
			this.Text = "Daten Transfer";
			this.Closing += new CancelEventHandler(this.TDataTransferForm_Closing);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Runs every 400 ms while waiting: blinks the status bar and cycles the progress bar,
		/// wrapping to zero when full (with the default step 10 and maximum 100, one cycle every
		/// ten ticks). On the 51st tick, about 20 seconds in, Cancel appears.
		/// </summary>
		private void Timer2_Tick(System.Object sender, System.EventArgs e)
		{
			StatusBar1.Visible = !StatusBar1.Visible;
			ProgressBar1.PerformStep();
			if (ProgressBar1.Value == ProgressBar1.Maximum)
			{
				ProgressBar1.Value = 0;
			}
			_Counter = checked(_Counter + 1);
			if (_Counter > 50)
			{
				CancelButton.Visible = true;
			}
		}
		/// <summary>
		/// Blocks closing while the reply is awaited (Timer1 running) and Cancel is not yet shown;
		/// any other close stops both timers so no later tick touches the closed form.
		/// </summary>
		private void TDataTransferForm_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool o1 = true;
			if (Timer1.Enabled == o1 && !CancelButton.Visible)
			{
				e.Cancel = true;
			}
			else
			{
				Timer1.Stop();
				Timer2.Stop();
			}
		}
		private void CancelButton_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		private void OK_Button_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}
		/// <summary>
		/// Sums the character codes a StreamReader decodes from the executable; the loop also adds
		/// the final -1 end marker, so a file decoding to 65, 66 gives 130. Returns -1 when the
		/// file does not exist.
		/// </summary>
		internal double calculateProgramCRC()
		{
			double result = -1d;
			double sum = 0d;
			string exePath = System.IO.Path.ChangeExtension(System.Windows.Forms.Application.ExecutablePath, "exe");
			if (System.IO.File.Exists(exePath))
			{
				System.IO.StreamReader reader = new System.IO.StreamReader(exePath);
				try
				{
					int ch;
					do
					{
						ch = reader.Read();
						sum = sum + System.Convert.ToDouble(ch);
					} while (ch >= 0);
					result = sum;
				}
				finally
				{
					reader.Close();
				}
			}
			return result;
		}
		/// <summary>
		/// Returns true when no .lci file exists and false once it has been read. The array grows
		/// to 14 slots and only 13 lines are read; past end of file ReadLine gives null, and the
		/// last slot keeps what it held.
		/// </summary>
		internal bool loadUserDataFromFile()
		{
			bool result = true;
			string dataPath = System.IO.Path.ChangeExtension(System.Windows.Forms.Application.ExecutablePath, "lci");
			if (System.IO.File.Exists(dataPath))
			{
				System.IO.StreamReader reader = new System.IO.StreamReader(dataPath, System.Text.Encoding.Default);
				try
				{
					System.Array.Resize(ref _Inputs, 14);
					for (int i = 0; i <= _Inputs.Length - 2; i++)
					{
						_Inputs[i] = reader.ReadLine();
					}
					result = false;
				}
				finally
				{
					reader.Close();
				}
			}
			return result;
		}
		internal bool startDataTransfer()
		{
			// Resets the waiting state so Cancel reappears only after a fresh 20 seconds.
			_Counter = 0;
			CancelButton.Visible = false;
			StatusBar1.Text = SendDataLabel.Text;
			RichTextBox1.LoadFile("DataTransferActive.rtf");
			loadUserDataFromFile();
			double CRC_1 = calculateProgramCRC();
			bool result = true;
			// The client's record is decrypted, changed by position and encrypted again before
			// sending; slot 10 always gets the checksum, slot 11 only on a first transfer.
			System.Collections.ArrayList _inputs = _ClientInfo.aR;
			_ClientInfo.decrypt(ref _inputs);
			// With 14 slots this copies 13 entries into positions 15 to 27, a line missing from the
			// file as an empty string; with no data the count is -1 and nothing is copied.
			int inputCount = (_Inputs != null ? _Inputs.Length : 0) - 1;
			for (int i = 0; i < inputCount; i++)
			{
				_inputs[15 + i] = _Inputs[i] ?? "";
			}
			if (_bIsNew)
			{
				_inputs[11] = CRC_1.ToString();
			}
			_inputs[10] = CRC_1.ToString();
			_ClientInfo.encrypt(ref _inputs);
			BringToFront();
			string[] inputs = new string[_inputs.Count];
			for (int i = 0; i < _inputs.Count; i++)
			{
				inputs[i] = _inputs[i].ToString();
			}
			object[] state = new object[] { inputs };
			try
			{
				Timer1.Start();
				Timer2.Start();
				_IAR = _LicManag.BegingetLic(inputs, null, state);
			}
			catch (System.Exception e)
			{
				// No reply will come, so only Timer2 runs on, to offer Cancel.
				Timer1.Stop();
				System.Windows.Forms.MessageBox.Show("Fehler beim Senden der Anfrage :" + e.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			return result;
		}
		internal void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
			// Timer1 polls at its default 100 ms interval; the first tick that sees completion
			// stops both timers, so the reply is handled once.
			if (_IAR.IsCompleted)
			{
				Timer1.Stop();
				Timer2.Stop();
				CancelButton.Visible = false;
				OK_Button.Visible = true;
				StatusBar1.Text = Label2.Text;
				StatusBar1.Visible = true;
				// Fills the bar to its maximum wherever the animation left it.
				ProgressBar1.Increment(100);
				System.Collections.ArrayList _outputs = new System.Collections.ArrayList();
				object[] response;
				try
				{
					response = _LicManag.EndgetLic(_IAR);
				}
				catch (System.Exception ex)
				{
					// No answer (e.g. the server is unreachable): the stored record stays as it was.
					System.Windows.Forms.MessageBox.Show("Fehler beim Empfangen der Antwort :" + ex.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return;
				}
				// A null reply leaves the list empty, which still goes through decrypt and
				// getState.
				if (response != null)
				{
					for (int i = 0; i < response.Length; i++)
					{
						_outputs.Add(response[i].ToString());
					}
				}
				_ClientInfo.decrypt(ref _outputs);
				switch (_ClientInfo.getState(_outputs))
				{
					case Crypto.TTransActionState.TA_New:
						RichTextBox1.LoadFile("DemoModeReg.rtf");
						break;
					case Crypto.TTransActionState.TA_Demo:
					case Crypto.TTransActionState.TA_Registered:
						RichTextBox1.LoadFile("Registered.rtf");
						break;
					case Crypto.TTransActionState.TA_LicenceRequest:
						RichTextBox1.LoadFile("preLK.rtf");
						string s1 = RichTextBox1.Text;
						// Fills the template's placeholders from reply slots 7 and 5, read after
						// decryption.
						s1 = s1.Replace("<<ValidUntil>>", _outputs[7].ToString());
						s1 = s1.Replace("<<LK>>", _outputs[5].ToString());
						RichTextBox1.Text = s1;
						break;
					case Crypto.TTransActionState.TA_Licencend:
						RichTextBox1.LoadFile("Licenced.rtf");
						break;
					case Crypto.TTransActionState.TA_LicVerify:
					case Crypto.TTransActionState.TA_Exceeded:
						RichTextBox1.LoadFile("LicExceeded.rtf");
						break;
				}
				// The reply list is encrypted only while SaveToFile runs and is decrypted again
				// afterwards.
				_ClientInfo.encrypt(ref _outputs);
				_ClientInfo.SaveToFile();
				_ClientInfo.decrypt(ref _outputs);
			}
		}
		public TDataTransferForm() : base()
		{
			InitializeComponent();
			_Counter = 0;
			_LicManag = new TLicManagService();
		}
		/// <summary>
		/// The request is sent before ShowDialog blocks, so the reply is polled by the dialog's own
		/// message loop; the result comes from the OK or Cancel button.
		/// </summary>
		public System.Windows.Forms.DialogResult showDialog(Form Parent, TClientInfo CI, bool IsNew)
		{
			_ClientInfo = CI;
			_bIsNew = IsNew;
			startDataTransfer();
			System.Windows.Forms.DialogResult e = ShowDialog(Parent);
			return e;
		}
	}
}
