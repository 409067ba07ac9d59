/*
 * Builds a table that compares combustion results and shows it in a C1FlexGrid. The table has one
 * text column of row labels and one column per result object, and it is filled row by row with
 * values formatted to four decimals. The constructor works in a fixed order: heating value and
 * shares, fuel composition from the input tables, dry and wet flue gas for n=1 and for the
 * excess-air factor, water vapour, flue gas composition, and mixture properties read from the gas
 * property object. Label-only rows open each block, and emptyLine adds blank separator rows. The
 * dry blocks and the wet n=1 block are written only when bIsShort is false, and the finished table
 * is then bound to the grid and set up for display and printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyleDorInputs;
using SyleDorFCompRes;
using UGaspropLib;
using C1.Win.C1FlexGrid;

namespace ResultTable
{
    /// <summary>
    /// All the work happens in the constructor: creating an instance fills and formats the grid
    /// that is passed in, and the instance afterwards keeps only the DataTable.
    /// </summary>
    public class TResultTable
    {
        /// <summary>
        /// Holds the table built by the constructor; the grid's DataSource is set to this same
        /// instance at the end of construction.
        /// </summary>
        private DataTable _dt;

        // es wird eine leere Zeile an die Datentabelle angehängt
        private void emptyLine()
        {
            // Every cell of the new row stays null, so it shows as a blank separator line between
            // result blocks.
            DataRow dr = _dt.NewRow();
            _dt.Rows.Add(dr);
        }

        // In diesem Konstruktor wird der TDataTable zusammengestellt, 
        // der dann im C1FlexGrid dargestellt wird
        public TResultTable(
            System.Collections.ArrayList aAr, 
            CEVerbInputs eV, 
            TGasProp _TGp, 
            bool bIsShort, 
            ref C1.Win.C1FlexGrid.C1FlexGrid fg
            )
        {
            // Erstellen neuer Tabelle
            _dt = new DataTable("ResultTable");

            // hier wird dem DatenTable  _dt die erste Spalte "Beschreibung" zugefügt
            _dt.Columns.Add("Beschreibung");
            // aAr must hold at least one item, and each item must be a CVerbFCompRes, or the casts
            // below throw. Their names must be distinct and differ from "Beschreibung", because
            // each name becomes a column name and a DataTable rejects duplicate column names. The
            // first and last items are also read directly by index.
            CVerbFCompRes ecr;
            DataRow dr;
            int inDx;
            double fVal;
            C1.Win.C1FlexGrid.Column fgc;
            // inCols counts rows of a fuel table, not columns.
            int inCols;
            DataTable dtFuel;

            // j is reused as the index of every row loop and of the final grid column loop.
            int j;
            // in diesem Bereich werden für jedes Ergenissobjekt ein spalte 
            // in der Datentabelle generiert
            for (inDx = 0;inDx<aAr.Count;inDx++)
            {
                // The columns are added without a type, so they hold strings, and every value
                // below is stored as text that is already formatted: 12.3456789 with "0.0000"
                // becomes "12.3457", using the current culture's decimal separator.
                ecr = (CVerbFCompRes)aAr[inDx];
                _dt.Columns.Add(ecr.Name.ToString());
            }

            // es wird die zweite Zeile der Datentabelle angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Hu..." geschrieben
            dr["Beschreibung"]="Hu [ MJ / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // Hu is written without scaling, one cell per result object.
                dr[ecr.Name.ToString()]=ecr.Hu.ToString("0.0000");
            }
            // die Zeile wird in die Datentabelle eingefügt
            _dt.Rows.Add(dr);

            // es wird die dritte Zeile der Datentabelle angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Luftfeuchte [g/kg]" geschrieben
            dr["Beschreibung"]="Luftfeuchte [g/kg]";
            // Only the last result object's column receives the humidity value, so the other
            // result columns of this row stay empty.
            inDx = aAr.Count - 1;
            ecr = (CVerbFCompRes)aAr[inDx];
            // The value is scaled by 1000 before formatting: an eV.humidity of 0.0085 gives 8.5,
            // shown as "8.50".
            fVal = eV.humidity*1000;
            dr[ecr.Name.ToString()]=fVal.ToString("0.00");
            // die Zeile wird in die Datentabelle eingefügt
            _dt.Rows.Add(dr);

            // Es wird die vierte Zeile der Datentabelle angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Masse-Anteil [%]" geschrieben
            dr["Beschreibung"]="Masse-Anteil [%]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // uGe is multiplied by 100 for the percent label, so 0.25 becomes "25.0000".
                fVal = ecr.uGe*100;
                dr[ecr.Name.ToString()]=fVal.ToString("0.0000");
            }
            // die Zeile wird in die Datentabelle eingefügt
            _dt.Rows.Add(dr);

            // es wird die fünfte Zeile der Datentabelle angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Energie/Anteil [%]" geschrieben
            dr["Beschreibung"]="Energie/Anteil [%]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // yK is scaled the same way, so 0.4 gives "40.0000".
                fVal = ecr.yK*100;
                dr[ecr.Name.ToString()]=fVal.ToString("0.0000");
            }
            // die Zeile wird in die Datentabelle eingefügt
            _dt.Rows.Add(dr);

            // in das DataTable wird eine neue leere Reihe eingefügt
            emptyLine();
            // es wird die sechste Zeile der Datentabelle angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Brennstoff Zusammensetzung"  geschrieben
            dr["Beschreibung"]="Brennstoff Zusammensetzung";
            // die Zeile wird in die Datentabelle eingefügt
            _dt.Rows.Add(dr);
            inDx = 0;
            // The loop stops one short of aAr.Count, so the last result object gets no fuel
            // composition rows. Because j indexes both eV[j] and aAr[j], the first Count-1 result
            // objects must line up, in order, with the entries of eV.
            for (j=0;j<aAr.Count-1;j++)
            {
                // einlesen in einer Tabelle des Bezeichners und des Massenanteils
                dtFuel = eV[j].FuelTbl;
                // Each fuel table row becomes its own table row, with a value only in column j.
                // Rows from different result objects are stacked below one another and not merged,
                // even when they carry the same label.
                ecr = (CVerbFCompRes)aAr[j];
                // diese Tabelle wird nun durchlaufen
                for (inCols=0;inCols < dtFuel.Rows.Count;inCols++)
                {
                    // dieser Bezeichner wir verwendet, wenn das Feld nicht leer ist,
                    // wird die Zeile in die Datentabelle eingeordnet
                    if (dtFuel.Rows[inCols]["Bezeichner"] != DBNull.Value)
                    {
                        // If the mass share cannot be converted, or anything else in this block
                        // throws, the catch leaves that fuel entry out. Rows.Add is the last step,
                        // so no partial row reaches the table.
                        try
                        {
                            fVal = Convert.ToDouble(dtFuel.Rows[inCols]["Masse-Anteil [ g/kg]"]);
                            dr = _dt.NewRow();
                            dr["Beschreibung"]=dtFuel.Rows[inCols]["Bezeichner"].ToString() + "[kg/kg]";
                            // This turns g/kg into kg/kg to match the label suffix: 250 becomes
                            // 0.25, shown as "0.2500".
                            fVal = fVal/1000;
                            dr[ecr.Name.ToString()] = fVal.ToString("0.0000");
                            _dt.Rows.Add(dr);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Aschegehalt [kg/kg]  geschrieben
            dr["Beschreibung"]="Aschegehalt [kg/kg]";
            // durchlauf über alle Ergebnisobjekte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // AshFrac is shown as stored, with no scaling, and it gets a value in every result
                // column, the last one included.
                fVal = ecr.AshFrac;
                dr[ecr.Name.ToString()] = fVal.ToString("0.0000");
            }
            // Zeile wird angehängt
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            emptyLine();
            // With bIsShort true, everything up to the matching closing brace is skipped, which
            // covers the dry blocks for n=1 and for the excess-air factor.
            if (!bIsShort)
            {
            // neue Zeile wird angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Trockenes Rauchgas (n=1)" geschrieben
            dr["Beschreibung"]="Trockenes Rauchgas (n=1)";
            // Zeile wird angehängt
            _dt.Rows.Add(dr);
           
            // neue Zeile wird angelegt
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Luftbedarf " geschrieben
            dr["Beschreibung"]="Luftbedarf ";
            // Durchlauf aller Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The n=1 blocks read the members that have an o in their names (uLoTg, uN2og,
                // uGoTg, and later uLog, uH2Oog, uGog). The excess-air blocks read uLTg, uN2g,
                // uGTg, uLg, uH2Og and uGg. uCO2g and uSO2g appear unchanged in all four gas
                // blocks.
                dr[ecr.Name.ToString()] = ecr.uLoTg.ToString("0.0000");
            }
            // Zeile wird hinzugefügt
            _dt.Rows.Add(dr);

            // nächste Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Kohlendioxid  [ kg / kg ]" geschrieben
            dr["Beschreibung"]="Kohlendioxid  [ kg / kg ]";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ] = ecr.uCO2g.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Schwefeldioxid  [ kg / kg ]" geschrieben
            dr["Beschreibung"]="Schwefeldioxid  [ kg / kg ]";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ] = ecr.uSO2g.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Stickstoff  [ kg / kg ]" geschrieben
            dr["Beschreibung"]="Stickstoff  [ kg / kg ]";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ] = ecr.uN2og.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Rauchgas trocken [kg/kg]" geschrieben
            dr["Beschreibung"]="Rauchgas trocken [kg/kg]";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ] = ecr.uGoTg.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "CO2 max." geschrieben
            dr["Beschreibung"]="CO2 max.";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // In the dry blocks the maximum values are the stored members XmCO2Tg and XmSO2Tg.
                // In the wet n=1 block the "CO2 max." and "SO2 max." rows are calculated in place.
                dr[ ecr.Name.ToString() ] = ecr.XmCO2Tg.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "SO2 max." geschrieben
            dr["Beschreibung"]="SO2 max.";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ] = ecr.XmSO2Tg.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            dr = _dt.NewRow();
            // in die erste spalte wird der text "Rg/Luftverhältnis" geschrieben
            dr["Beschreibung"]="Rg/Luftverhältnis";
            // Wiederholung über die Ergebniswerte
            for (j = 0; j < aAr.Count; j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The same Phig row is repeated in the dry n=1, dry excess and wet n=1 blocks, so
                // all three show identical numbers.
                dr[ ecr.Name.ToString() ] = ecr.Phig.ToString("0.0000");
            }
            // neue Zeile anhängen
            _dt.Rows.Add(dr);

            // neue leere Zeile anlegen
            emptyLine();

            // neue Zeile anlegen
            dr = _dt.NewRow();
            // The excess factor in this heading comes from the first result object only.
            ecr = (CVerbFCompRes)aAr[0];
            // Dividing by 100.0 keeps the division floating point even if nAir is an integer type.
            // For example, nAir = 20 gives 1 + 20/100.0 = 1.2.
            fVal = 1+(ecr.nAir/100.0);
            // fVal.ToString() has no fixed format and uses the current culture, so 1.2 gives
            // "Trockenes Rauchgas (n=1.2)", or "n=1,2" under a German culture.
            dr["Beschreibung"]="Trockenes Rauchgas (n=" + fVal.ToString()+ ")";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Luftbedarf ";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uLTg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Kohlendioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uCO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Schwefeldioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uSO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Stickstoff  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // This block reads uN2g, while the n=1 block above reads uN2og.
                dr[ ecr.Name.ToString() ]=ecr.uN2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Sauerstoff  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The oxygen row appears only in the excess-air blocks; the n=1 blocks have no
                // Sauerstoff row.
                dr[ ecr.Name.ToString() ]=ecr.uO2Gg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Rauchgas trocken [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uGTg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            emptyLine();

            dr = _dt.NewRow();
            dr["Beschreibung"]="CO2";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // These composition rows read the members ending in T (XCO2T, XSO2T, XN2T, XO2T),
                // which differ from the X members used in the final composition block.
                dr[ ecr.Name.ToString() ]=ecr.XCO2T.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="SO2";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.XSO2T.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="N2";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.XN2T.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="O2";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.XO2T.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Rg/Luftverhältnis";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.Phig.ToString("0.0000");
            }
            _dt.Rows.Add(dr);
            }
            // This is a second !bIsShort block. With bIsShort true the wet n=1 block is skipped as
            // well, and output goes on with the wet excess-air block, which is always written.
            if (!bIsShort)
            {
            emptyLine();
            dr = _dt.NewRow();
            dr["Beschreibung"]="feuchtes Rauchgas (n=1)";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Luftbedarf ";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The wet n=1 block reads uLog for the air demand, uN2og for nitrogen, uH2Oog for
                // water vapour and uGog for the sum.
                dr[ ecr.Name.ToString() ]=ecr.uLog.ToString("0.0000");
            }
            _dt.Rows.Add(dr);


            dr = _dt.NewRow();
            dr["Beschreibung"]="Kohlendioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uCO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Schwefeldioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uSO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Stickstoff  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uN2og.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Wasserdampf  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uH2Oog.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="SummeRauchgas feucht [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uGog.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="CO2 max.";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The value is calculated here rather than read from a member: uCO2g / uGog, so
                // 0.30 / 1.20 gives 0.25, shown as "0.2500". Double division does not throw, so a
                // zero uGog gives infinity or NaN text.
                fVal = ecr.uCO2g/ecr.uGog;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="SO2 max.";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // This divides by the same uGog denominator as the CO2 row above.
                fVal = ecr.uSO2g/ecr.uGog;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Rg/Luftverhältnis";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.Phig.ToString("0.0000");
            }
            _dt.Rows.Add(dr);
            }
            // From here on every block is written whatever the value of bIsShort.
            emptyLine();
            dr = _dt.NewRow();
            ecr = (CVerbFCompRes)aAr[0];
            fVal = 1+(ecr.nAir/100.0);
            // The heading uses the same rule as the dry excess-air heading and again takes nAir
            // from aAr[0].
            dr["Beschreibung"]="feuchtes Rauchgas (n=" + fVal.ToString()+ ")";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Luftbedarf ";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uLg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Kohlendioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uCO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Schwefeldioxid  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uSO2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Stickstoff  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uN2g.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Sauerstoff  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uO2Gg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Wasserdampf  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // This block's uH2Og is also the total in the water vapour block below, so the two
                // rows show the same numbers.
                dr[ ecr.Name.ToString() ]=ecr.uH2Og.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Rauchgas feucht [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uGg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            emptyLine();
            dr = _dt.NewRow();
            // This is a label-only heading row for the water vapour breakdown.
            dr["Beschreibung"]="Wasserdampf";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Wasserdampf aus Brennstoff";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // uH2OBg is the fuel's share, and it is subtracted in the next row.
                dr[ ecr.Name.ToString() ]= ecr.uH2OBg.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Wasserdampf aus Verbrennungs-Luft";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // The air share is the difference between the total and the fuel part: uH2Og 0.50
                // minus uH2OBg 0.35 gives 0.15. The two rows therefore add up, up to rounding, to
                // the total row that follows.
                fVal = ecr.uH2Og - ecr.uH2OBg;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="ges. Wasserdampf  [ kg / kg ]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                dr[ ecr.Name.ToString() ]=ecr.uH2Og.ToString("0.0000");
            }
            _dt.Rows.Add(dr);
            emptyLine();



            dr = _dt.NewRow();
            // This label-only row opens the flue gas composition that follows, first per kg from
            // each result object and then per m³ from _TGp.
            dr["Beschreibung"]="Rauchgaszusammensetzung";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="CO2 [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                // These rows read XCO2, XSO2, XN2, XO2 and XH2O from each result object, one value
                // per column.
                fVal = ecr.XCO2;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="SO2 [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                fVal = ecr.XSO2;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="N2 [kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                fVal = ecr.XN2;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="O2  [Kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                fVal = ecr.XO2;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="H2O  [Kg/kg]";
            for (j = 0;j<aAr.Count;j++)
            {
                ecr = (CVerbFCompRes)aAr[j];
                fVal = ecr.XH2O;
                dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            }
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            // \x00B3 is the superscript three, so the label reads m³.
            dr["Beschreibung"]="CO2 [kg/m\x00B3]";
            // Each RVp index is tied to the label on the row just above it, so a label and its
            // index must be changed together.
            fVal = _TGp.RVp[(int) eGMPercent.CO2];
            // ecr still holds the last object from the preceding H2O loop, so these per-volume
            // values go only into the last result object's column. They come from the single _TGp
            // object, not from each result.
            dr[ ecr.Name.ToString() ]= fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="SO2 [kg/m\x00B3]";
            // The eGMPercent member is cast to int to serve as the array index into RVp.
            fVal = _TGp.RVp[(int) eGMPercent.SO2];
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="N2 [kg/m\x00B3]";
            fVal = _TGp.RVp[(int) eGMPercent.N2];
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="O2  [Kg/m\x00B3]";
            fVal = _TGp.RVp[(int) eGMPercent.O2];
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="H2O  [Kg/m\x00B3]";
            fVal = _TGp.RVp[(int) eGMPercent.H2O];
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);
            emptyLine();

            dr = _dt.NewRow();
            // This label-only row opens the mixture properties, each of which is read from _TGp
            // and written into the same single column as the rows above.
            dr["Beschreibung"]="Gemischwerte";
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Norm-Dichte [kg/m\x00B3]";
            // RRho, RCp, RLambda and RPrandtl are shown without scaling.
            fVal = _TGp.RRho;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="sepz. Wärmekapazität [kJ/kg K]";
            fVal = _TGp.RCp;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Wärmeleitfähigkeit [W/m K]";
            fVal = _TGp.RLambda;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="dyn. Viskosität [ 1e-6 Pa s]";
            // RDynVisc is multiplied by 1e6 to match the label's unit: 1.8e-5 becomes 18, shown as
            // "18.0000".
            fVal = _TGp.RDynVisc*1e6;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="kin. Viskosität [1e-6 m\x00B2/s]";
            // The same factor applies here: 1.5e-5 becomes "15.0000" in 1e-6 m²/s.
            fVal = _TGp.RKinVisc*1E06;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            dr = _dt.NewRow();
            dr["Beschreibung"]="Prandtl";
            fVal = _TGp.RPrandtl;
            dr[ ecr.Name.ToString() ]=fVal.ToString("0.0000");
            _dt.Rows.Add(dr);

            // Binding happens only after every row exists. The grid builds its columns from the
            // DataTable, so the column settings below must come after this line.
            fg.DataSource = _dt;

            fg.Cols[0].Width = 60;
            // The loop starts at 1, so column 0 keeps its own alignment while every other grid
            // column is aligned right.
            for (j = 1;j<=fg.Cols.Count-1;j++)
            {
              fgc = fg.Cols[j];
              fgc.TextAlign = TextAlignEnum.RightCenter;
            }
            // New Font objects are assigned to the print settings each time a table is built.
            fg.PrintParameters.HeaderFont = new Font("Arial Black", 10,FontStyle.Bold );
            fg.PrintParameters.FooterFont = new Font("Arial Narrow",8,FontStyle.Italic );
            // The header records the date and time when the table is built, not when it is
            // printed. The tab characters split the header into separate left, centre and right
            // parts.
            fg.PrintParameters.Header= "Berechnungsergebnisse\t\t" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            // The grid's printing fills {0} with the page number and {1} with the page count.
            fg.PrintParameters.Footer="elementare Verbrennungsrechnung V2.01  (c) Ingenieurbüro Nordlicht\t\tPage {0} of {1}";
            // Setting the width to 0 hides column 0 and overrides the width of 60 set earlier.
            fg.Cols[0].Width = 0;
            // This puts the selection on the top-left cell, so the grid does not open with a cell
            // further down selected.
            fg.Select(0,0);


        }
    }
}
