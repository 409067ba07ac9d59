/*
 * Drives the main calculation window through its own handlers. Ui.Get reaches private controls and
 * fields by name, Ui.Call invokes private methods such as the grid's CommitEdit or click handlers,
 * and Ui.Answer handles the modal dialogs those handlers open, in order, by form type. Fuels go
 * into FGFuelFrac from row 1 (column 2 energy share, column 3 Hu), and each fuel's composition
 * goes into MixtureGrid (column 1 substance, column 2 g/kg). The form keeps them in its
 * CEVerbInputs field eVInp and computes with its catalogue field eV.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using elementareVerbrennung;
using SyleDorFCompRes;
using SyleDorInputs;
using SyleDorMainForm;
using UGasPropDlg;
using Xunit;

namespace dalvaLor.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The main window as the launcher opens it, behind the licence check.
        /// </summary>
        private static TEVerbMainForm Open(bool clear = true)
        {
            // clear false lets a test open the window on inputs it saved itself beforehand.
            if (clear)
                Ui.ClearFiles();
            TEVerbMainForm form = new TEVerbMainForm();
            form.Show();
            // DoEvents lets the window handle the messages queued by Show before the test reads
            // its controls.
            Application.DoEvents();
            return form;
        }

        private static void Close(TEVerbMainForm form)
        {
            // With isDemo set, closing writes no .dat file beside the executable (shown in
            // InputsAreSavedAsOpenedAndKeptOnClosing), so one test's inputs don't become the next
            // one's defaults.
            form.isDemo = true;
            form.Close();
        }

        /// <summary>
        /// An edit committed in a grid cell, as the user makes it.
        /// </summary>
        private static void Edit(TEVerbMainForm form, string grid, int row, int col, string text)
        {
            // Going through CommitEdit makes the form's checks and status updates run as they
            // would for typed text.
            Ui.Call(Ui.Get<C1FlexGrid>(form, grid), "CommitEdit", row, col, text);
        }

        private static string Text(TEVerbMainForm form, string label)
        {
            return Ui.Get<Label>(form, label).Text;
        }

        /// <summary>
        /// One fuel, Hu 30 MJ/kg, of 750 g/kg carbon and 250 g/kg hydrogen.
        /// </summary>
        private static TEVerbMainForm Complete()
        {
            TEVerbMainForm form = Open();
            Edit(form, "FGFuelFrac", 1, 3, "30");
            Edit(form, "MixtureGrid", 1, 1, "Kohlenstoff");
            Edit(form, "MixtureGrid", 1, 2, "750");
            Edit(form, "MixtureGrid", 2, 1, "Wasserstoff");
            Edit(form, "MixtureGrid", 2, 2, "250");
            // Results turn on only once Hu and a 1000 g/kg composition are both in; without Hu the
            // button stays off.
            Assert.True(Ui.Get<Button>(form, "ResultButton").Enabled);
            return form;
        }

        private static RangeEventArgs Range(int row)
        {
            // The old and new ranges of the selection event are both the single cell in column 1
            // of the given row.
            CellRange range = new CellRange { r1 = row, c1 = 1, r2 = row, c2 = 1 };
            return new RangeEventArgs(range, range);
        }

        [Fact]
        public void OpensWithTheLastInputsOrDefaults()
        {
            TEVerbMainForm form = Open();
            // The control shows the stored humidity times 1000, so the saved 0.008 below appears
            // as 8.
            Assert.Equal(10, Ui.Get<NumericUpDown>(form, "humidity").Value);
            Close(form);
            CEVerbInputs inputs = new CEVerbInputs();
            inputs.humidity = 0.008;
            inputs.exAir = 15;
            inputs.dT.Rows[0]["Hu [MJ/kg]"] = 42.0;
            inputs.SaveToFile();
            form = Open(false);
            Assert.Equal(8, Ui.Get<NumericUpDown>(form, "humidity").Value);
            Assert.Equal(15, Ui.Get<NumericUpDown>(form, "ExcessAir").Value);
            Assert.Equal(42.0, Ui.Get<C1FlexGrid>(form, "FGFuelFrac")[1, 3]);
            Close(form);
        }

        [Fact]
        public void FuelsAreAddedEditedAndDeletedWithTheirStatus()
        {
            TEVerbMainForm form = Open();
            C1FlexGrid grid = Ui.Get<C1FlexGrid>(form, "FGFuelFrac");
            Assert.Equal(Text(form, "HuIncomleteText"), Text(form, "Fuelstatus"));
            Edit(form, "FGFuelFrac", 1, 3, "30");
            Assert.Equal(Text(form, "FuelFracCompleteText"), Text(form, "Fuelstatus"));
            Edit(form, "FGFuelFrac", 1, 2, "60");
            Assert.Equal(Text(form, "FuelFracNot100"), Text(form, "Fuelstatus"));
            Assert.True(grid.AllowAddNew);
            // Moving the selection to the empty row 2 adds a second fuel, which takes the 40 %
            // left by the first fuel's 60 %.
            Ui.Call(form, "FGFuelFrac_BeforeSelChange", grid, Range(2));
            Ui.Call(form, "FGFuelFrac_AfterSelChange", grid, Range(2));
            Assert.Equal(40.0, grid[2, 2]);
            Assert.StartsWith("Brennstoff 1", Ui.Get<GroupBox>(form, "FractionGrpBox").Text);
            CEVerbInputs inputs = Ui.Get<CEVerbInputs>(form, "eVInp");
            Assert.Equal("Brennstoff 1", inputs.SelFuelName);
            // At 100 % no fuel is added, and an index past the fuels keeps the selection.
            inputs.SelFuelIdx = 3;
            Assert.Equal("Brennstoff 1", inputs.SelFuelName);
            // The added fuel has no Hu yet, so the status falls back to the Hu message.
            Assert.Equal(Text(form, "HuIncomleteText"), Text(form, "Fuelstatus"));
            Application.DoEvents();
            grid.Select(2, 1);
            // Delete on the selected second fuel removes it from the inputs and the grid. The
            // first fuel is left at 60 %, hence the not-100 status.
            Ui.Call(grid, "ViewKeyDown", grid, new KeyEventArgs(Keys.Delete));
            Application.DoEvents();
            Assert.Equal(1, Ui.Get<CEVerbInputs>(form, "eVInp").FCDT.Count);
            Assert.Null(grid[2, 1]);
            Assert.Equal(Text(form, "FuelFracNot100"), Text(form, "Fuelstatus"));
            Close(form);
        }

        [Fact]
        public void CompositionTakesOnlyAmountsFrom0To1000WithASubstance()
        {
            TEVerbMainForm form = Open();
            C1FlexGrid grid = Ui.Get<C1FlexGrid>(form, "MixtureGrid");
            Assert.Contains("Kohlenstoff|Wasserstoff", grid.Cols[1].ComboList);
            Edit(form, "MixtureGrid", 1, 1, "Kohlenstoff");
            // Amounts above 1000, below 0 or not numeric are refused, and the cell is reset to 0.
            foreach (string refused in new[] { "1200", "-5", "x" })
            {
                Edit(form, "MixtureGrid", 1, 2, refused);
                Assert.Equal(0.0, grid[1, 2]);
            }
            Edit(form, "MixtureGrid", 1, 2, "750");
            // Row 2 has no substance yet, so its 100 isn't taken and the table keeps one row. The
            // status ends with the 750 g/kg sum in the German number format.
            Edit(form, "MixtureGrid", 2, 2, "100");
            Assert.Equal(1, ((DataTable) grid.DataSource).Rows.Count);
            Assert.StartsWith(Text(form, "MixtureIncompleteText"), Text(form, "MixtureStatus"));
            Assert.EndsWith("750,0", Text(form, "MixtureStatus"));
            Edit(form, "MixtureGrid", 2, 1, "Wasserstoff");
            Edit(form, "MixtureGrid", 2, 2, "250");
            Assert.StartsWith(Text(form, "MixturecompleteText"), Text(form, "MixtureStatus"));
            // The composition is complete, but Hu is still missing, so results stay off.
            Assert.False(Ui.Get<Button>(form, "ResultButton").Enabled);
            Close(form);
        }

        [Fact]
        public void ResultShowsThePrintDialogForTheFullTable()
        {
            TEVerbMainForm form = Complete();
            C1FlexGrid fuels = Ui.Get<C1FlexGrid>(form, "FGFuelFrac");
            // Sets fuel 0 to 60 % and adds fuel 1, which takes the remaining 40 %, has Hu 120 and
            // is made of hydrogen alone. Excess air is set to 5 %.
            Edit(form, "FGFuelFrac", 1, 2, "60");
            Ui.Call(form, "FGFuelFrac_BeforeSelChange", fuels, Range(2));
            Ui.Call(form, "FGFuelFrac_AfterSelChange", fuels, Range(2));
            Edit(form, "FGFuelFrac", 2, 3, "120");
            Edit(form, "MixtureGrid", 1, 1, "Wasserstoff");
            Edit(form, "MixtureGrid", 1, 2, "1000");
            Ui.Get<NumericUpDown>(form, "ExcessAir").Value = 5;
            Ui.Answer(() => Ui.Call(form, "ResultButton_Click", form, EventArgs.Empty),
                ("DialogForm", d => d.DialogResult = DialogResult.Cancel));
            C1FlexGrid result = Ui.Get<C1FlexGrid>(form, "PrintResult");
            DataTable table = (DataTable) result.DataSource;
            Assert.Equal(new[] { "Beschreibung", "Brennstoff 0", "Brennstoff 1", "Gemisch" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(30.0, Convert.ToDouble(result[1, 2]), 3);
            Assert.Equal(0, result.Cols[0].Width);
            // Energy shares as typed; mass shares by Hu of the mixture 1 / (0.6/30 + 0.4/120) = 300/7 MJ/kg.
            Func<string, DataRow[]> rows = name => table.Select("Beschreibung = '" + name + "'");
            // Mass share = energy share · Hu of mixture / Hu of fuel. That gives 0.6·(300/7)/30 =
            // 6/7, i.e. 600/7 %, and 0.4·(300/7)/120 = 1/7, i.e. 100/7 %.
            double[][] shares = { new[] { 60, 40, 100.0 }, new[] { 600 / 7.0, 100 / 7.0, 100 } };
            // Recomputes the results from the window's own inputs and catalogue, to check the air
            // rows against.
            ArrayList results = Ui.Get<CEVerbInputs>(form, "eVInp").calculateResults(Ui.Get<CElementareVerbrennung>(form, "eV"));
            for (int j = 0; j < 3; j++)
            {
                CVerbFCompRes r = (CVerbFCompRes) results[j];
                Assert.Equal(shares[0][j], Convert.ToDouble(rows("Energie/Anteil [%]")[0][j + 1]), 4);
                Assert.Equal(shares[1][j], Convert.ToDouble(rows("Masse-Anteil [%]")[0][j + 1]), 4);
                // Air at n=1.05 dry, then at n=1 humid.
                Assert.Equal(r.uLTg, Convert.ToDouble(rows("Luftbedarf ")[1][j + 1]), 4);
                // "Luftbedarf ", with its trailing space, names more than one row. Rows 1 and 2 of
                // those matches are compared.
                Assert.Equal(r.uLog, Convert.ToDouble(rows("Luftbedarf ")[2][j + 1]), 4);
            }
            Close(form);
        }

        [Fact]
        public void PrintShowsPageSetupPrintDialogAndPreview()
        {
            TEVerbMainForm form = Complete();
            int[] rows = new int[2];
            for (int i = 0; i < 2; i++)
            {
                // Each run answers the two dialogs with OK, then checks the preview's document
                // name. Print(true) on the second run must leave fewer result rows than
                // Print(false).
                Ui.Answer(() => Ui.Call(form, "Print", i == 1),
                    ("DialogForm", d => d.DialogResult = DialogResult.OK),
                    ("DialogForm", d => d.DialogResult = DialogResult.OK),
                    ("PrintPreviewDialog", p =>
                    {
                        Assert.Equal("Results", ((PrintPreviewDialog) p).Document.DocumentName);
                        p.Close();
                    }));
                rows[i] = ((DataTable) Ui.Get<C1FlexGrid>(form, "PrintResult").DataSource).Rows.Count;
            }
            Assert.True(rows[1] < rows[0]);
            Close(form);
        }

        [Fact]
        public void SubstanceValuesShowTheFlueGasProperties()
        {
            TEVerbMainForm form = Complete();
            string sum = null, density = null, cp = null, cpHot = null;
            Ui.Answer(() => Ui.Call(form, "SubstanceValueButton_Click", form, EventArgs.Empty),
                ("TGasPropDlg", d =>
                {
                    sum = Ui.Get<Label>(d, "Sum_Label").Text;
                    density = Ui.Get<TextBox>(d, "DensityInput").Text;
                    cp = Ui.Get<TextBox>(d, "HeatCapacityInput").Text;
                    Ui.Get<NumericUpDown>(d, "TemperatureOutInput").Value = 1000;
                    cpHot = Ui.Get<TextBox>(d, "HeatCapacityInput").Text;
                    d.Close();
                }));
            Assert.Equal("100,00", sum);
            Assert.InRange(double.Parse(density), 1.0, 1.5);
            Assert.NotEqual(cp, cpHot);
            // Closing the dialog hands its 1000 outlet temperature back to the window's
            // TempHighInp.
            Assert.Equal(1000, Ui.Get<NumericUpDown>(form, "TempHighInp").Value);
            Close(form);
        }

        [Fact]
        public void ShareInputRefusesMoreThanTheRemainingShare()
        {
            TGasPropDlg dialog = new TGasPropDlg();
            dialog.Show();
            C1NumericEdit nitrogen = Ui.Get<C1NumericEdit>(dialog, "NitrogenInput");
            C1NumericEdit oxygen = Ui.Get<C1NumericEdit>(dialog, "OxygenInput");
            // 79 % nitrogen leaves 100 − 79 = 21 % for oxygen.
            nitrogen.Value = 79.0;
            oxygen.Value = 0.0;
            dialog.calcSum();
            // The handler is called with oxygen as sender. It fills that field with the remaining
            // 21 and names that limit in the error text.
            Ui.Call(dialog, "NitrogenInput_Enter", oxygen, EventArgs.Empty);
            Assert.Equal(21.0, oxygen.Value);
            Assert.Contains("21,00", oxygen.ErrorInfo.ErrorMessage);
            foreach (string typed in new[] { "30", "20" })
            {
                // Validation cancels 30, which is above the 21 left, and accepts 20.
                oxygen.Text = typed;
                CancelEventArgs e = new CancelEventArgs();
                Ui.Call(oxygen, "OnValidating", e);
                Assert.Equal(typed == "30", e.Cancel);
            }
            dialog.Close();
        }

        [Fact]
        public void DialogShowsDynamicAndKinematicViscosityInTheirFields()
        {
            TGasPropDlg dialog = new TGasPropDlg();
            Ui.Get<C1NumericEdit>(dialog, "NitrogenInput").Value = 100.0;
            Ui.Get<NumericUpDown>(dialog, "TemperatureOutInput").Value = 200;
            UGaspropLib.TGasProp gas = Ui.Get<UGaspropLib.TGasProp>(dialog, "_GasProps");
            // Both viscosities are shown scaled by 10^6.
            Assert.Equal(gas.RDynVisc * 1e6, (double) Ui.Get<C1NumericEdit>(dialog, "DynViscInput").Value, 4);
            Assert.Equal(gas.RKinVisc * 1e6, (double) Ui.Get<C1NumericEdit>(dialog, "kinViscInput").Value, 4);
            Assert.NotEqual(gas.RDynVisc, gas.RKinVisc);
        }

        [Fact]
        public void SO3FromVolumeSharesCountsInDensityAndMolarMass()
        {
            UGaspropLib.TGasProp gas = new UGaspropLib.TGasProp();
            double[] mass = new double[7], volume = { 0, 0.79, 0, 0, 0, 0, 0.21 };
            double low = 0, high = 100;
            // Index 1 takes 0.79 and index 6 takes 0.21 of the volume, while the mass array stays
            // zero.
            gas.Gasproperties(ref mass, ref volume, ref low, ref high);
            Assert.Equal(1.744, gas.RRho, 2);
            // Molar mass is the share-weighted sum, with 28 for index 1 and 80 for index 6. Were
            // RXp the given shares, that would be 0.79·28 + 0.21·80 = 38.92.
            Assert.Equal(gas.RXp[1] * 28 + gas.RXp[6] * 80, gas.RMolMass, 6);
        }

        [Fact]
        public void InputsAreSavedAsOpenedAndKeptOnClosing()
        {
            TEVerbMainForm form = Open();
            string file = Path.Combine(Path.GetTempPath(), "dalvaLor-test.evd");
            // The fixed file in the temp folder is deleted first, so the save must create it.
            File.Delete(file);
            Edit(form, "FGFuelFrac", 1, 3, "30");
            Ui.Answer(() => Ui.Call(form, "CmdFileSaveAs_Click", form, new ClickEventArgs()),
                ("DialogForm", d => Choose(Ui.Get<FileDialog>(form, "SaveFileDialog1"), file)));
            Assert.True(File.Exists(file));
            // Changing Hu to 40 before opening shows that reopening restores the saved 30.
            Edit(form, "FGFuelFrac", 1, 3, "40");
            Ui.Answer(() => Ui.Call(form, "CmdFileOpen_Click", form, new ClickEventArgs()),
                ("DialogForm", d => Choose(Ui.Get<FileDialog>(form, "OpenFileDialog1"), file)));
            Assert.Equal(30.0, Ui.Get<C1FlexGrid>(form, "FGFuelFrac")[1, 3]);
            // A file that holds no inputs leaves the inputs as they are.
            File.WriteAllText(file + ".txt", "keine Eingaben");
            Ui.Answer(() => Ui.Call(form, "CmdFileOpen_Click", form, new ClickEventArgs()),
                ("DialogForm", d => Choose(Ui.Get<FileDialog>(form, "OpenFileDialog1"), file + ".txt")));
            Assert.Equal(30.0, Ui.Get<C1FlexGrid>(form, "FGFuelFrac")[1, 3]);
            // A file that can't be written is reported.
            Ui.Get<CEVerbInputs>(form, "eVInp").FileName = Path.Combine(file + ".txt", "x.evd");
            Ui.Answer(() => Ui.Call(form, "CmdFileSave_Click", form, new ClickEventArgs()),
                ("MessageBoxForm", m => m.Close()));
            // After clearing, closing with isDemo set writes no .dat file. A normal close after a
            // fresh open writes both .dat and .stf beside the executable.
            Ui.ClearFiles();
            form.isDemo = true;
            form.Close();
            Assert.False(File.Exists(Path.ChangeExtension(Application.ExecutablePath, "dat")));
            form = Open();
            form.Close();
            Assert.True(File.Exists(Path.ChangeExtension(Application.ExecutablePath, "dat")));
            Assert.True(File.Exists(Path.ChangeExtension(Application.ExecutablePath, "stf")));
        }

        private static void Choose(FileDialog dialog, string file)
        {
            // Fills the file dialog's name box and clicks its open/save button, looked up by these
            // control names.
            Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
            Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
        }

        [Fact]
        public void NewSubstanceIsOfferedAndKept()
        {
            TEVerbMainForm form = Open();
            Ui.Answer(() => Ui.Call(form, "newFuelButton_Click", form, EventArgs.Empty),
                ("TFuelDefForm", d =>
                {
                    Ui.Get<TextBox>(d, "NameInput").Text = "Koks";
                    // The first fraction at 1000 g/kg makes a complete composition for Koks.
                    Ui.Get<NumericUpDown[]>(d, "FractionInputs")[0].Value = 1000;
                    Ui.Call(d, "AddButton_Click", d, EventArgs.Empty);
                    d.Close();
                }));
            Assert.EndsWith("|Koks", Ui.Get<C1FlexGrid>(form, "MixtureGrid").Cols[1].ComboList);
            form.Close();
            // A new catalogue object lists Koks too, so the added substance outlives the window.
            Assert.EndsWith("|Koks", new elementareVerbrennung.CElementareVerbrennung().getNames());
        }

        [Fact]
        public void AboutOpensAndTheMenuCloses()
        {
            TEVerbMainForm form = Open();
            Ui.Answer(() => Ui.Call(form, "CmAbout_Click", form, new ClickEventArgs()),
                ("TAboutForm", a => Ui.Get<Button>(a, "OK_Button").PerformClick()));
            // Closing the about form leaves the main window open. With isDemo set, CmClose then
            // hides it without saving inputs.
            Assert.True(form.Visible);
            form.isDemo = true;
            Ui.Call(form, "CmClose_Click", form, new ClickEventArgs());
            Assert.False(form.Visible);
        }
    }
}
