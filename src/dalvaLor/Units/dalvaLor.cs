/*
 * Acts as the program's entry point. Its static constructor forces the class constructors of a
 * fixed list of module types to run, and Run then starts the Windows Forms message loop on a new
 * TWinForm9 window. A static constructor executes before any static member is used, so every
 * listed module has finished initialising by the time Run creates the window.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalvaLor.Units
{
    public sealed class dalvaLor
    {
        /// <summary>
        /// Runs once, before Run() is first touched, so every module listed is initialised before
        /// the window opens.
        /// </summary>
        static dalvaLor()
        {
            // The modules initialise in array order, System first. If a module's class constructor
            // has already run, the runtime does not run it again.
            Type[] unitTypes = new Type[]
            {
                typeof(Borland.Delphi.Units.System),
                typeof(cytenia.Units.LicManagService),
                typeof(SyleDorLic.Units.SyleDorLic),
                typeof(UserDataForm.Units.UserDataForm),
                typeof(ClientInfo.Units.ClientInfo),
                typeof(Crypto.Units.Crypto),
                typeof(DataTransferForm.Units.DataTransferForm),
                typeof(EnterKeyForm.Units.EnterKeyForm),
                typeof(LicClientMain.Units.LicClientMain),
                typeof(MustRegForm.Units.MustRegForm),
                typeof(MustValidateForm.Units.MustValidateForm),
                typeof(NewUserValidationForm.Units.NewUserValidationForm),
                typeof(ResultTable.Units.ResultTable),
                typeof(AboutForm.Units.AboutForm),
                typeof(elementareVerbrennung.Units.elementareVerbrennung),
                typeof(SyleDorElementDescr.Units.SyleDorElementDescr),
                typeof(SyleDorElementDescrBase.Units.SyleDorElementDescrBase),
                typeof(SyleDorElementRslt.Units.SyleDorElementRslt),
                typeof(SyleDorFCompRes.Units.SyleDorFCompRes),
                typeof(SyleDorInputs.Units.SyleDorInputs),
                typeof(SyleDorMainForm.Units.SyleDorMainForm),
                typeof(FuelComposition.Units.FuelComposition),
                typeof(FuelDefMainForm.Units.FuelDefMainForm),
                typeof(ResultForm.Units.ResultForm),
                typeof(UGaspropLib.Units.UGaspropLib),
                typeof(UGasPropDlg.Units.UGasPropDlg)
            };

            foreach (Type unitType in unitTypes)
            {
                // If any module's class constructor throws, this constructor fails with a
                // TypeInitializationException, and later calls to Run throw as well.
                RuntimeHelpers.RunClassConstructor(unitType.TypeHandle);
            }
        }

        [STAThread]
        public static void Run()
        {
            // Blocks the calling thread until the form closes, then Run returns.
            Application.Run(new SyleDorLic.TWinForm9());
        }
    }
}
