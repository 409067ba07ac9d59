/*
 * Checks the combustion calculation end to end. Fuel fills one row of CEVerbInputs' fuel table and
 * that fuel's composition table. calculateResults runs them against a CElementareVerbrennung
 * catalogue and returns one CVerbFCompRes per fuel, followed by one for the mixture. The last
 * tests cover a single element result, a deleted composition row and the form that adds new
 * substances to the catalogue. Tests that read saved inputs or substances call Ui.ClearFiles
 * first, so nothing saved by an earlier test can change the numbers.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using elementareVerbrennung;
using SyleDorFCompRes;
using SyleDorInputs;
using Xunit;

namespace dalvaLor.Tests
{
    public class CombustionTests
    {
        /// <summary>
        /// Index 0 reuses the row a new CEVerbInputs already holds. A higher index calls NewFuel
        /// first and expects the new row to land at that index, so fuels must be added in order 0,
        /// 1, 2. parts alternates substance name and amount in g/kg: "Kohlenstoff", 750.0 becomes
        /// one composition row.
        /// </summary>
        private static CEVerbInputs Fuel(CEVerbInputs inputs, int idx, double share, double hu, double ash, params object[] parts)
        {
            if (idx > 0)
                inputs.NewFuel();
            DataRow row = inputs.dT.Rows[idx];
            row["Energie-Anteil [%]"] = share;
            row["Hu [MJ/kg]"] = hu;
            row["Asche [g/kg]"] = ash;
            for (int i = 0; i < parts.Length; i += 2)
                inputs[idx].FuelTbl.Rows.Add(parts[i], parts[i + 1]);
            return inputs;
        }

        [Fact]
        public void OneFuelGivesAirFlueGasAndAsh()
        {
            Ui.ClearFiles();
            CEVerbInputs inputs = Fuel(new CEVerbInputs(), 0, 100, 30, 100, "Kohlenstoff", 750.0, "Wasserstoff", 50.0,
                "Schwefel", 10.0, "Sauerstoff", 60.0, "Stickstoff", 10.0, "Wasser", 20.0);
            inputs.exAir = 20;
            inputs.humidity = 0.01;
            ArrayList results = inputs.calculateResults(new CElementareVerbrennung());
            // With one fuel the list holds that fuel and the mixture, so the loop checks both
            // against the same numbers.
            Assert.Equal(2, results.Count);
            foreach (CVerbFCompRes r in results)
            {
                double[] got = { r.uLoTg, r.uCO2g, r.uSO2g, r.uN2og, r.uGoTg, r.XmCO2Tg, r.Phig, r.uLTg, r.uGTg, r.uH2Og, r.uGg, r.AshFrac };
                // The expected values hang together. CO2 is 0.750·3.664 = 2.748, and air at 20 %
                // excess is 10.1027·1.2 = 12.1232. Dry flue gas is 10.5358 + 0.2·10.1027 ≈
                // 12.5564, humid flue gas is 12.5564 + 0.5881 ≈ 13.1444, and XmCO2Tg is
                // 2.748/10.5358 ≈ 0.2608. Phig is 10.5358/10.1027 ≈ 1.0429, and ash of 100 g/kg
                // gives AshFrac 0.1.
                double[] want = { 10.1027, 2.7480, 0.0200, 7.7678, 10.5358, 0.2608, 1.0429, 12.1232, 12.5564, 0.5881, 13.1444, 0.1000 };
                for (int i = 0; i < want.Length; i++)
                    Assert.Equal(want[i], got[i], 4);
            }
        }

        [Fact]
        public void MixtureWeighsEachFuelByItsMassShare()
        {
            Ui.ClearFiles();
            CEVerbInputs inputs = Fuel(new CEVerbInputs(), 0, 50, 30, 0, "Kohlenstoff", 1000.0);
            Fuel(inputs, 1, 50, 120, 0, "Wasserstoff", 1000.0);
            ArrayList results = inputs.calculateResults(new CElementareVerbrennung());
            CVerbFCompRes a = (CVerbFCompRes) results[0], b = (CVerbFCompRes) results[1], mix = (CVerbFCompRes) results[2];
            // Hu of the mixture 1 / (0.5/30 + 0.5/120) = 48 MJ/kg: mass shares 0.8 and 0.2.
            Assert.Equal(0.8, a.uGe, 6);
            Assert.Equal(0.8 * a.uLoTg + 0.2 * b.uLoTg, mix.uLoTg, 6);
            // Only the carbon fuel yields CO2, 3.664 kg per kg of pure carbon, so the mixture gets
            // its 0.8 mass share of that.
            Assert.Equal(0.8 * 3.664, mix.uCO2g, 6);
        }

        [Fact]
        public void PartResultIsOfItsOwnMassShare()
        {
            Ui.ClearFiles();
            SyleDorElementDescrBase.CVerbElementDescrBase carbon = new CElementareVerbrennung().getElementByName("Kohlenstoff");
            SyleDorElementRslt.CEVerbElementRslt part = new SyleDorElementRslt.CEVerbElementRslt(carbon, 0, 20, 0.01, 100, 0.75);
            // Flue gas = humid air + the part's 0.75 kg; shares of the part's own CO2.
            Assert.Equal(part.uL + 0.75, part.uG, 2);
            Assert.Equal(0.75 * 3.664 / part.uGT, part.XCO2T, 4);
            Assert.Equal(0.75 * 3.664 / part.uG, part.XCO2, 4);
        }

        [Fact]
        public void PartNotInTheCatalogueIsLeftOut()
        {
            Ui.ClearFiles();
            CEVerbInputs inputs = Fuel(new CEVerbInputs(), 0, 100, 30, 0, "Kohlenstoff", 1000.0, "Unbekannt", 500.0);
            CVerbFCompRes fuel = (CVerbFCompRes) inputs.calculateResults(new CElementareVerbrennung())[0];
            // The unknown substance's 500 g/kg is dropped rather than diluting the fuel, so the
            // carbon alone still gives exactly 3.664 kg CO2 per kg.
            Assert.Equal(3.664, fuel.uCO2g, 6);
            Assert.Null(inputs[0][2]);
        }

        [Fact]
        public void DeletedPartIsLeftOutOfTheSum()
        {
            FuelComposition.CFuelComposition fuel = new FuelComposition.CFuelComposition();
            fuel.FuelTbl.Rows.Add("Kohlenstoff", 750.0);
            fuel.FuelTbl.Rows.Add("Wasserstoff", 250.0);
            // AcceptChanges makes both rows Unchanged, so Delete only marks row 0 as Deleted
            // instead of removing it at once. FracSum must skip that row to give 250. A row count
            // of 1 shows the deleted row is gone from Rows, which a merely marked row would not
            // be.
            fuel.FuelTbl.AcceptChanges();
            fuel.FuelTbl.Rows[0].Delete();
            Assert.Equal(250.0, fuel.FracSum);
            Assert.Equal(1, fuel.FuelTbl.Rows.Count);
        }

        [Fact]
        public void FuelDefFormRefusesAndAddsSubstances()
        {
            Ui.ClearFiles();
            CElementareVerbrennung ev = new CElementareVerbrennung();
            FuelDefMainForm.TFuelDefForm form = new FuelDefMainForm.TFuelDefForm(ev);
            TextBox name = Ui.Get<TextBox>(form, "NameInput");
            NumericUpDown[] parts = Ui.Get<NumericUpDown[]>(form, "FractionInputs");
            Label message = Ui.Get<Label>(form, "MessageLabel");
            // The catalogue's names, joined by "|", are taken before any attempt, so each refused
            // add can be checked to leave them unchanged.
            string names = ev.getNames();
            parts[0].Value = 750;
            parts[1].Value = 250;
            // An empty name and a name already in the catalogue are both refused with a message.
            foreach (string refused in new[] { "", "Kohlenstoff" })
            {
                name.Text = refused;
                Ui.Call(form, "AddButton_Click", form, EventArgs.Empty);
                Assert.NotEqual("", message.Text);
                Assert.Equal(names, ev.getNames());
            }
            name.Text = "Methan";
            // 750 + 240 = 990 g/kg falls short of 1000, so this add is refused. Then 750 + 250 =
            // 1000 is accepted and appended as "|Methan".
            parts[1].Value = 240;
            Ui.Call(form, "AddButton_Click", form, EventArgs.Empty);
            Assert.Equal(names, ev.getNames());
            parts[1].Value = 250;
            Ui.Call(form, "AddButton_Click", form, EventArgs.Empty);
            Assert.Equal(names + "|Methan", ev.getNames());
            // The first fraction input is the carbon share, so 750 g/kg gives 0.75·3.664 kg CO2
            // per kg.
            Assert.Equal(3.664 * 0.75, ev.getElementByName("Methan").uCO2, 6);
        }
    }
}
