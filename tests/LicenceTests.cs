/*
 * Exercises the licence client. TClientInfo keeps its fields in an encrypted ArrayList (aR), which
 * decrypt and encrypt convert through a ref parameter. SaveToFile and loadFromFile persist it, and
 * getState, isRunAllowed and isDemo derive the licence state from fields 7, 8, 9 and 28. Record
 * prepares a saved record before a client or dialog is created, and WithServer runs a local
 * licence server process for the transfer tests. Ui.Answer handles each modal form, in the order
 * given, by the name of its type.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ClientInfo;
using Crypto;
using Xunit;

namespace dalvaLor.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// A saved licence record whose decrypted list is changed by edit.
        /// </summary>
        private static TClientInfo Record(Action<ArrayList> edit)
        {
            Ui.ClearFiles();
            TClientInfo ci = new TClientInfo();
            ArrayList ar = ci.aR;
            // decrypt replaces ar through ref, so the edit works on plain values. encrypt turns
            // the list back before saving, which is why ci.aR[16] no longer reads "Muster"
            // afterwards.
            ci.decrypt(ref ar);
            edit(ar);
            ci.encrypt(ref ar);
            ci.SaveToFile();
            return ci;
        }

        private static ArrayList Decrypted(TClientInfo ci)
        {
            ArrayList ar = ci.aR;
            ci.decrypt(ref ar);
            return ar;
        }

        /// <summary>
        /// Runs the stand-in licence server on the port the tests' config names.
        /// </summary>
        private static void WithServer(Action run)
        {
            // UseShellExecute false lets Process.Start run mono directly with the server assembly
            // and a URL whose port, 8732, the loop below polls.
            Process server = Process.Start(new ProcessStartInfo("mono", "LicServer.exe http://127.0.0.1:8732/LicensManager/") { UseShellExecute = false });
            try
            {
                // Tries a TCP connection up to 100 times, 100 ms apart, so run waits at most about
                // 10 s for the server to listen.
                for (int i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", 8732).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                run();
            }
            finally
            {
                // Killing the server in finally stops it even when run throws, so it can't hold
                // the port for the next test.
                server.Kill();
            }
        }

        /// <summary>
        /// Waits for the server's answer, returns the text the transfer window shows, and closes it.
        /// </summary>
        private static string AwaitReply(Form transfer)
        {
            Button ok = Ui.Get<Button>(transfer, "OK_Button");
            // Pumps the message loop up to 300 times, 50 ms apart (about 15 s), because OK_Button
            // stays hidden until the answer is in.
            for (int i = 0; i < 300 && !ok.Visible; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(ok.Visible);
            // The text is read before OK is clicked, because the click closes the window.
            string text = Ui.Get<RichTextBox>(transfer, "RichTextBox1").Text;
            ok.PerformClick();
            return text;
        }

        [Fact]
        public void EncryptedRecordIsSavedAndReadBack()
        {
            TClientInfo ci = Record(ar => ar[16] = "Muster");
            Assert.NotEqual("Muster", ci.aR[16]);
            TClientInfo back = null;
            // loadFromFile returns false where a saved record exists and hands the loaded record
            // back through the ref parameter.
            Assert.False(TClientInfo.loadFromFile(TClientInfo.TClientInfoClass.Instance, ref back));
            ArrayList ar = Decrypted(back);
            Assert.Equal("Muster", ar[16]);
            Assert.Equal(TTransActionState.TA_New, back.getState(ar));
        }

        [Fact]
        public void PassedValidityDateChangesTheState()
        {
            // Dates are kept as strings in the current culture's format.
            string yesterday = DateTime.Now.AddDays(-1).ToString();
            // With the validity date passed, field 28 picks the state: sTAN[2] gives TA_Exceeded,
            // sTAN[4] gives TA_LicVerify, and the default value leaves TA_New.
            TClientInfo ci = Record(ar => { ar[7] = yesterday; ar[28] = Crypto.Units.Crypto.sTAN[2]; });
            Assert.Equal(TTransActionState.TA_Exceeded, ci.getState(Decrypted(ci)));
            ci = Record(ar => { ar[7] = yesterday; ar[28] = Crypto.Units.Crypto.sTAN[4]; });
            Assert.Equal(TTransActionState.TA_LicVerify, ci.getState(Decrypted(ci)));
            ci = Record(ar => ar[7] = yesterday);
            Assert.Equal(TTransActionState.TA_New, ci.getState(Decrypted(ci)));
        }

        [Fact]
        public void RunPermissionAndDemoComeFromDatesAndState()
        {
            TClientInfo ci = new TClientInfo();
            // The list is never saved, since all three methods read their fields from the list
            // passed in.
            ArrayList ar = Decrypted(ci);
            ar[7] = DateTime.Now.AddDays(1).ToString();
            ar[9] = DateTime.Now.AddDays(-1).ToString();
            // Field 7 a day ahead and field 9 a day back allow running. The default field 28 still
            // counts as demo until it holds sTAN[6].
            Assert.True(ci.isRunAllowed(ar));
            Assert.True(ci.isDemo(ar));
            ar[28] = Crypto.Units.Crypto.sTAN[6];
            Assert.False(ci.isDemo(ar));
            // Field 8 set to "0" blocks running on its own. With it back at "1", a past date in
            // field 7 blocks running too.
            ar[8] = "0";
            Assert.False(ci.isRunAllowed(ar));
            ar[8] = "1";
            ar[7] = DateTime.Now.AddDays(-1).ToString();
            Assert.False(ci.isRunAllowed(ar));
        }

        [Fact]
        public void SecondStartReadsTheSavedRecord()
        {
            // Thirty days of validity and sTAN[6] make a record that a fresh TLicCLientMain must
            // load instead of treating the start as new.
            Record(ar => { ar[7] = DateTime.Now.AddDays(30).ToString(); ar[28] = Crypto.Units.Crypto.sTAN[6]; });
            LicClientMain.TLicCLientMain client = new LicClientMain.TLicCLientMain();
            Assert.False(client._bIsNew);
            Assert.True(client.mayRun());
            Assert.False(client.isDemo());
        }

        [Fact]
        public void LauncherWithoutLicenceShowsRegistrationAndNoMainWindow()
        {
            Ui.ClearFiles();
            SyleDorLic.TWinForm9 launcher = new SyleDorLic.TWinForm9();
            Ui.Answer(() => Application.Run(launcher),
                ("TUserDataForm", f => Ui.Get<Button>(f, "Cancel_Button").PerformClick()));
            // After the registration form is cancelled, _EVM has never had a window handle
            // created, so the main window was never shown.
            Assert.False(Ui.Get<Form>(launcher, "_EVM").IsHandleCreated);
        }

        [Fact]
        public void RegistrationSendsTheDataAndSavesTheRecord()
        {
            Ui.ClearFiles();
            string text = null;
            DialogResult result = DialogResult.None;
            // The dialog chain runs user data (name in the second input), then validation
            // (Button1), then the transfer window. AwaitReply collects the transfer window's text
            // while WithServer keeps the server up.
            WithServer(() => Ui.Answer(() => result = new LicClientMain.TLicCLientMain().ShowDialog(),
                ("TUserDataForm", f =>
                {
                    Ui.Get<TextBox[]>(f, "Inputs")[1].Text = "Muster";
                    Ui.Get<Button>(f, "OK_Button").PerformClick();
                }),
                ("TNewUserValidationForm", f => Ui.Get<Button>(f, "Button1").PerformClick()),
                ("TDataTransferForm", f => text = AwaitReply(f))));
            Assert.Contains("Demo-Version", text);
            Assert.Equal(DialogResult.OK, result);
            // Reads the .lci file beside the executable with the platform's default encoding. It
            // must have 13 lines, with the state name TA_Demo in plain text at index 11.
            string[] lines = File.ReadAllLines(Path.ChangeExtension(Application.ExecutablePath, "lci"), System.Text.Encoding.Default);
            Assert.Equal(13, lines.Length);
            Assert.Equal("TA_Demo", lines[11]);
            TClientInfo back = null;
            TClientInfo.loadFromFile(TClientInfo.TClientInfoClass.Instance, ref back);
            ArrayList ar = Decrypted(back);
            Assert.Equal("Muster", ar[16]);
            Assert.False(back.isRunAllowed(ar));
        }

        [Fact]
        public void UnreachableServerIsReportedAndTheRecordKept()
        {
            Ui.ClearFiles();
            // No server is started, so a message box appears before the transfer window closes,
            // and the saved record stays TA_New.
            Ui.Answer(() => new LicClientMain.TLicCLientMain().ShowDialog(),
                ("TUserDataForm", f =>
                {
                    Ui.Get<TextBox[]>(f, "Inputs")[1].Text = "Muster";
                    Ui.Get<Button>(f, "OK_Button").PerformClick();
                }),
                ("TNewUserValidationForm", f => Ui.Get<Button>(f, "Button1").PerformClick()),
                ("MessageBoxForm", m => m.Close()),
                ("TDataTransferForm", f => AwaitReply(f)));
            TClientInfo back = null;
            TClientInfo.loadFromFile(TClientInfo.TClientInfoClass.Instance, ref back);
            ArrayList ar = Decrypted(back);
            Assert.Equal(TTransActionState.TA_New, back.getState(ar));
            Assert.False(back.isRunAllowed(ar));
        }

        [Fact]
        public void EmptyNameIsRefused()
        {
            Ui.ClearFiles();
            // The form starts from TA_Registered. OK with no name must show a message, write no
            // .lci file and switch LM to TA_LicenceRequest.
            UserDataForm.TUserDataForm form = new UserDataForm.TUserDataForm(TTransActionState.TA_Registered);
            Ui.Call(form, "OK_Button_Click", form, EventArgs.Empty);
            Assert.NotEqual("", Ui.Get<Label>(form, "MessageLabel").Text);
            Assert.False(File.Exists(Path.ChangeExtension(Application.ExecutablePath, "lci")));
            Assert.Equal(TTransActionState.TA_LicenceRequest, form.LM);
        }

        [Fact]
        public void KeyFormOffersOkOnlyForTheExactKey()
        {
            EnterKeyForm.TEnterKeyForm form = new EnterKeyForm.TEnterKeyForm();
            form.LK = "AB-12";
            form.Show();
            TextBox key = Ui.Get<TextBox>(form, "LK_TextBox");
            Button ok = Ui.Get<Button>(form, "OK_Button");
            // The key check is case-sensitive. "ab-12" keeps OK hidden, and Close is refused while
            // the key is wrong, so the form stays visible.
            key.Text = "ab-12";
            Assert.False(ok.Visible);
            form.Close();
            Assert.True(form.Visible);
            key.Text = "AB-12";
            Assert.True(ok.Visible);
            ok.PerformClick();
            Assert.False(form.Visible);
        }

        [Fact]
        public void LicenceVerificationShowsTheValidationFormThenTheTransfer()
        {
            // A passed date with sTAN[4] gives TA_LicVerify, so the client opens the licence
            // validation form before the transfer.
            Record(ar => { ar[7] = DateTime.Now.AddDays(-1).ToString(); ar[28] = Crypto.Units.Crypto.sTAN[4]; });
            string text = null;
            WithServer(() => Ui.Answer(() => new LicClientMain.TLicCLientMain().ShowDialog(),
                ("TLicValidationForm", f => Ui.Get<Button>(f, "OK_Button").PerformClick()),
                ("TDataTransferForm", f => text = AwaitReply(f))));
            Assert.Contains("abgelaufen", text);
        }
    }
}
