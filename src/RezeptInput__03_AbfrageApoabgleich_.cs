/*
 * Builds the WHERE clause text for a prescription search in the apoabgleich data by reading the
 * RezeptInput form's controls one after another. The selected pharmacy list is checked first and
 * ends up as the leading ApoIK condition. Every other control that holds input appends an " AND
 * ..." line to one StringBuilder, so the filters combine conjunctively. List and amount inputs go
 * through sqlParameter and sqlParameterListe after the shared SqlParameterWerte collection is
 * cleared, while date texts and fixed values are written straight into the SQL text. Incomplete
 * ranges or an empty search throw UnvollstaendigeAngabenException, and the sqlJoinStm and
 * isMuster16IDSuche fields are set as side effects.
 */
using De.BradeFen.ApoCDGUILib.Exceptions;
using De.BradeFen.CommonLib;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;


namespace De.BradeFen.ApoCDGUILib
{
    public partial class RezeptInput
    {

        /// <summary>
        /// Returns text starting with "WHERE ApoIK IN (...)" followed by one line per active
        /// filter. Each call clears SqlParameterWerte and rewrites sqlJoinStm, so those fields
        /// belong to the result of the most recent call.
        /// </summary>
        public string getSqlStatementApoabgleich()
        {

            String aptIKs = getSelectedApoIKsKommaSeparated();

            // A list shorter than nine characters, an empty list included, counts as no selection,
            // and null is rejected as well. Both throw here, before any shared state is touched,
            // so a rejected call leaves the parameter collection from the previous build intact.
            if (aptIKs == null || aptIKs.Length < 9)
            {
                throw new UnvollstaendigeAngabenException("Sie haben noch KEINE Apotheke(n) oder Apothekengruppe(n) ausgewählt!");
            }

            // The collection is cleared and the prefix set before any sqlParameter or
            // sqlParameterListe call below, so whatever those helpers read or add starts fresh for
            // this build.
            SqlParameterWerte.Clear();
            sqlParameterPrefix = "@";
            // Holds only the AND lines. The ApoIK condition is prepended at the end, so the
            // emptiness check before the return can tell whether any filter was given at all.
            StringBuilder sqlWHERE = new StringBuilder();

            // Kostenträger
            if (tfKostentraeger.Text.Length > 5)
            {
                // Only input longer than five characters is used. Shorter text is ignored silently
                // rather than rejected.
                sqlWHERE.AppendLine(" AND KOSTENTRAEGERIK IN (" + sqlParameterListe("Kostentraeger", tfKostentraeger.Text) + ")");
            }

            // Set when the combined branch below already covers the doctor numbers. The
            // doctor-only block after it is then skipped, so the ArztNr condition is not added
            // twice.
            Boolean hasBesondersBetriebstaette = false;
            // Betriebsstätten
            if (tfBetriebsstaette.Text.Length > 0)
            {
                // With the include-doctor box ticked, rows marked 'X' in IsVaendBedruckung are
                // matched on BetriebsstaettenNr. All other rows are matched on ArztNr, or on
                // BetriebsstaettenNr against the same list that serves for ArztNr.
                if (ceInklArzt.Checked)
                {

                    if (tfArzt.Text.Length > 0)
                    {
                        // The doctor list is built once and the same text goes into both doctor IN
                        // clauses. The Betriebsstaette list applies only to the marked rows.
                        String aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                        sqlWHERE.AppendLine(" AND (");
                        sqlWHERE.AppendLine("       (Convert(Int, BetriebsstaettenNr) IN (" + sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text) + ") AND IsNull(IsVaendBedruckung, '') = 'X') ");
                        sqlWHERE.AppendLine("     OR");
                        sqlWHERE.AppendLine("       (Convert(Int, ArztNr) IN (" + aerzte + ") OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + aerzte + ") ))");
                        sqlWHERE.AppendLine("     )");
                        hasBesondersBetriebstaette = true;
                    }
                    else
                    {
                        // Without doctor input, the Betriebsstaette list fills all three
                        // positions. One number is then matched as a Betriebsstaette for marked
                        // rows, and as ArztNr or Betriebsstaette for the rest.
                        String betriebsstaetten = sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text);
                        sqlWHERE.AppendLine(" AND (");
                        sqlWHERE.AppendLine("       (Convert(Int, BetriebsstaettenNr) IN (" + betriebsstaetten + ") AND IsNull(IsVaendBedruckung, '') = 'X') ");
                        sqlWHERE.AppendLine("     OR");
                        sqlWHERE.AppendLine("       (Convert(Int, ArztNr) IN (" + betriebsstaetten + ") OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + betriebsstaetten + ") ))");
                        sqlWHERE.AppendLine("     )");

                        hasBesondersBetriebstaette = true;
                    }
                }
                else
                {
                    // Short input is compared with the stored number after integer division drops
                    // its last two digits. For example, a stored 1480012 gives 14800 and so
                    // matches the input 14800.
                    if (tfBetriebsstaette.Text.Length < 7)
                    {  // Bsp: 14800
                        sqlWHERE.AppendLine(" AND Convert(Int, BetriebsstaettenNr)/100 = " + sqlParameter("Betriebsstaette", tfBetriebsstaette.Text));
                    }
                    // Input of seven to nine characters keeps only its first seven characters as a
                    // prefix pattern. For example, 832720199 becomes the parameter value 8327201%,
                    // so any digits typed after the seventh are ignored.
                    if (tfBetriebsstaette.Text.Length >= 7 && tfBetriebsstaette.Text.Length <= 9)
                    {    // Bsp: 8327201
                        sqlWHERE.AppendLine(" AND BetriebsstaettenNr LIKE " + sqlParameter("Betriebsstaette", tfBetriebsstaette.Text.Substring(0, 7) + "%"));
                    }
                    // Input longer than nine characters goes to
                    // getMultiBetriebstaettenLikeStmLOKAL. Its text is wrapped in parentheses so
                    // any ORs inside it stay under this AND. The three length checks cover 1–6,
                    // 7–9 and 10 or more characters without overlap.
                    if (tfBetriebsstaette.Text.Length > 9)
                    {
                        sqlWHERE.AppendLine(" AND (" + getMultiBetriebstaettenLikeStmLOKAL() + ") ");
                    }
                }

            }

            // NUR Ärzte
            if (tfArzt.Text.Length > 0 && !hasBesondersBetriebstaette)       // Es kann ein Betriebsstätte auch zugleich ein Arzt sein
            {
                // Runs when no Betriebsstaette was given or the include-doctor box is off. One
                // list text is reused for both IN clauses.
                String aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                sqlWHERE.AppendLine(" AND (Convert(Int, ArztNr) IN (" + aerzte + ")");
                sqlWHERE.AppendLine("      OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + aerzte + ") )");
                sqlWHERE.AppendLine("     )");
            }


            // Kunde  / Kundenkarte
            if (tfKunde.Text.Length > 0)
            {
                // The customer numbers form a quoted value list built by Tools. The second
                // helper's text is placed inside the same parentheses right after that list, so
                // anything it returns must begin with its own connector.
                sqlWHERE.AppendLine(" AND ( VersichertenNr IN (" + Tools.getHochKommaStringForValuesOhneFuehrendeNullen(tfKunde.Text) + ") " +
                    getSQLFor10StelligeVersNrnLokal(tfKunde.Text) + ")");
            }


            // Datum
            if (ceSwitchToSendeDatum.Checked)
            {
                // With the switch ticked, the date controls that otherwise filter the birth date
                // filter on Sendedatum instead. The date text is quoted directly into the SQL. If
                // cbSend below is also filled, both Sendedatum conditions must hold together.
                switch (cbGeboren.SelectedIndex)
                {
                    case 0:  // ist am
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND Sendedatum = '" + deGeborenVon.Text + "'");
                        }
                        break;
                    case 1:  // ist vor
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND Sendedatum < '" + deGeborenVon.Text + "'");
                        }
                        break;
                    case 2: // ist nach
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND Sendedatum > '" + deGeborenVon.Text + "'");
                        }
                        break;
                    case 3: // von - bis

                        // A range with only one end filled throws. With both ends empty nothing is
                        // added, so choosing the range mode alone never filters.
                        if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length == 0 ||
                            deGeborenBis.Text.Length > 0 && deGeborenVon.Text.Length == 0)
                        {
                            throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Sendedatum sind unvollständig!");
                        }
                        else if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND Sendedatum BETWEEN '" + deGeborenVon.Text + "' AND '" + deGeborenBis.Text + "'");
                        }
                        break;
                }
            }
            else
            {
                // The birth date matches either the row's own Geburtsdatum or, through JJMMPic, an
                // Images entry whose Geburtsdatum passes the same test. A row qualifies if either
                // place holds a matching date.
                switch (cbGeboren.SelectedIndex)
                {
                    case 0:  // ist am
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND (Geburtsdatum = '" + deGeborenVon.Text + "' OR JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Geburtsdatum = '" + deGeborenVon.Text + "' )) ");
                        }
                        break;
                    case 1:  // ist vor
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND (Geburtsdatum < '" + deGeborenVon.Text + "' OR JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Geburtsdatum < '" + deGeborenVon.Text + "' )) ");
                        }
                        break;
                    case 2: // ist nach
                        if (deGeborenVon.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND (Geburtsdatum > '" + deGeborenVon.Text + "' OR JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Geburtsdatum > '" + deGeborenVon.Text + "' )) ");
                        }
                        break;
                    case 3: // von - bis

                        // The same one-sided range rule applies here, with a message naming the
                        // birth date.
                        if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length == 0 ||
                            deGeborenBis.Text.Length > 0 && deGeborenVon.Text.Length == 0)
                        {
                            throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Geburtsdatum sind unvollständig!");
                        }
                        else if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length > 0)
                        {
                            sqlWHERE.AppendLine(" AND (Geburtsdatum BETWEEN '" + deGeborenVon.Text + "' AND '" + deGeborenBis.Text + "'  OR JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Geburtsdatum BETWEEN '" + deGeborenVon.Text + "' AND '" + deGeborenBis.Text + "'))");
                        }


                        break;
                }
            }

            // Überprüfung ...
            switch (cbAbgabe.SelectedIndex)
            {
                // The dispensing date is converted by Tools.getDateStringAsInt and compared
                // unquoted with the numeric AbgabedatumYYYYMMDD column. The other date filters use
                // quoted text instead.
                case 0:  // ist am
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND AbgabedatumYYYYMMDD = " + Tools.getDateStringAsInt(deAbgabeVon.Text));
                    }
                    break;
                case 1:  // ist vor
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND AbgabedatumYYYYMMDD < " + Tools.getDateStringAsInt(deAbgabeVon.Text));
                    }
                    break;
                case 2: // ist nach
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND AbgabedatumYYYYMMDD > " + Tools.getDateStringAsInt(deAbgabeVon.Text));
                    }
                    break;
                case 3: // von - bis

                    // A range with only one end filled throws. With both ends empty nothing is
                    // added.
                    if (deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length == 0 ||
                        deAbgabeBis.Text.Length > 0 && deAbgabeVon.Text.Length == 0)
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Abgabedatum sind unvollständig!");
                    }
                    else if (deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND AbgabedatumYYYYMMDD BETWEEN " + Tools.getDateStringAsInt(deAbgabeVon.Text) + " AND " + Tools.getDateStringAsInt(deAbgabeBis.Text));
                    }


                    break;
            }

            switch (cbSend.SelectedIndex)
            {
                case 0:  // ist am
                    // Send dates are parsed on the server with Convert style 104, which reads
                    // dd.mm.yyyy text, so the control's text must be in that form.
                    if (deSendVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Sendedatum = Convert(datetime, '" + deSendVon.Text + "', 104)");
                    }
                    break;
                case 1:  // ist vor
                    if (deSendVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Sendedatum < Convert(datetime, '" + deSendVon.Text + "', 104)");
                    }
                    break;
                case 2: // ist nach
                    if (deSendVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Sendedatum > Convert(datetime, '" + deSendVon.Text + "', 104)");
                    }
                    break;
                case 3: // von - bis

                    if (deSendVon.Text.Length > 0 && deSendBis.Text.Length == 0 ||
                        deSendBis.Text.Length > 0 && deSendVon.Text.Length == 0)
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Sendedatum sind unvollständig!");
                    }
                    else if (deSendVon.Text.Length > 0 && deSendBis.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Sendedatum BETWEEN Convert(datetime, '" + deSendVon.Text + "', 104) AND Convert(datetime, '" + deSendBis.Text + "', 104) ");
                    }
                    break;
            }


            // Ausstellungsdatum
            switch (cbAustelldatum.SelectedIndex)
            {
                // This selector has no range mode, and its order differs from the other date
                // selectors: index 1 means after (>) and index 2 means before (<).
                case 0:  // ist am
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Ausstellungsdatum = '" + deAusstelldatum.Text + "'");
                    }
                    break;
                case 1:  // ist nach
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Ausstellungsdatum > '" + deAusstelldatum.Text + "'");
                    }
                    break;
                case 2: // ist vor
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND Ausstellungsdatum < '" + deAusstelldatum.Text + "'");
                    }
                    break;

            }


            // Belegnummer
            if (teBelegnummer.Text.Length >= 11)
            {
                // Input of at least eleven characters is split into two parts. The first three
                // characters become JJMM through Tools.getJJMMforJMM, and the next eight become
                // TA1LfdNr. For example, 12312345678 gives 123 and 12345678. Characters past the
                // eleventh are ignored, and shorter input adds no condition.
                String lfdNr = teBelegnummer.Text.Substring(3, 8);
                String jjmm = teBelegnummer.Text.Substring(0, 3);
                sqlWHERE.AppendLine(" AND TA1LfdNr = " + sqlParameter("TA1LfdNr", lfdNr) +
                                    " AND JJMM = " + sqlParameter("JJMM", Tools.getJJMMforJMM(jjmm)));
            }
            // PIC-Nr Trail
            if (tfPicNr.Text.Length > 0)
            {
                sqlWHERE.AppendLine(" AND PIC IN (" + sqlParameterListe("PIC", tfPicNr.Text) + ")");
            }

            // TA1LfdNr Trail
            if (tfTA1.Text.Length > 0)
            {
                // A Belegnummer and a TA1 list both constrain TA1LfdNr, so when both are given a
                // row must satisfy both.
                sqlWHERE.AppendLine(" AND TA1LfdNr IN (" + sqlParameterListe("TA1LfdNr", tfTA1.Text) + ")");
            }

            // BVG
            if (ceBVG.Checked)
            {
                // Each ticked flag requires its column to hold 'X'. An unticked box adds nothing,
                // so it never excludes flagged rows.
                sqlWHERE.AppendLine(" AND IsBVG = 'X'");
            }
            // Hilfsmittel
            if (ceHilfsmittel.Checked)
            {
                sqlWHERE.AppendLine(" AND IsHilfsmittel = 'X'");
            }
            // Impfstoffe
            if (ceImpfstoff.Checked)
            {
                sqlWHERE.AppendLine(" AND IsImpfstoff = 'X'");
            }
            // Sprechstundenbedarf
            if (ceSprStB.Checked)
            {
                sqlWHERE.AppendLine(" AND IsSprStB = 'X'");
            }
            // Begründungspflicht
            switch (cbBegrPflicht.SelectedIndex)
            {
                // Index 0 leaves the flag unfiltered, 1 requires 'X' and 2 requires NULL. A value
                // that is neither 'X' nor NULL matches neither choice. Noctu, Sonstige, Unfall and
                // Arbeitsunfall use the same three-way pattern.
                case 1:  // ja
                    sqlWHERE.AppendLine(" AND IsBegruendungspflicht = 'X'");
                    break;
                case 2:  // nein
                    sqlWHERE.AppendLine(" AND IsBegruendungspflicht IS NULL");
                    break;
            }
            // GebührenFrei
            if (ceGebuehrenFrei.Checked)
            {
                // Both fee boxes can be ticked at once, which then requires both flags on the same
                // row.
                sqlWHERE.AppendLine(" AND IsGebuehrenfrei = 'X'");
            }
            // GebührenPflichtig
            if (ceGebuehrenPfl.Checked)
            {
                sqlWHERE.AppendLine(" AND IsGebuehrenpflichtig = 'X'");
            }
            // Noctu
            switch (cbNoctu.SelectedIndex)
            {
                case 1:  // ja
                    sqlWHERE.AppendLine(" AND IsNoctu = 'X'");
                    break;
                case 2:  // nein
                    sqlWHERE.AppendLine(" AND IsNoctu IS NULL");
                    break;
            }
            // Sonstige
            switch (cbSonstige.SelectedIndex)
            {
                case 1:  // ja
                    sqlWHERE.AppendLine(" AND IsKZSonstige = 'X'");
                    break;
                case 2:  // nein
                    sqlWHERE.AppendLine(" AND IsKZSonstige IS NULL");
                    break;
            }
            // Unfall
            switch (cbUnfall.SelectedIndex)
            {
                case 1:  // ja
                    sqlWHERE.AppendLine(" AND IsKZUnfall = 'X'");
                    break;
                case 2:  // nein
                    sqlWHERE.AppendLine(" AND IsKZUnfall IS NULL");
                    break;
            }
            // Arbeitsunfall
            switch (cbArbeitsunfall.SelectedIndex)
            {
                case 1:  // ja
                    sqlWHERE.AppendLine(" AND IsKZArbeitsunfall = 'X'");
                    break;
                case 2:  // nein
                    sqlWHERE.AppendLine(" AND IsKZArbeitsunfall IS NULL");
                    break;
            }







            // PZNs und Faktor

            if (getAnzahlSearchPZNs() > 0)
            {
                // Each returned text is appended directly after a column name, so it must carry
                // its own operator. The seven PZN columns are joined with OR, so a match in any
                // one slot is enough.
                String sqlInClause = GetSearchPZNsInClause();
                List<String> sqlLikeClauses = GetSearchPZNsLikeClause();
                // The code builds one of three shapes. With both parts it writes AND ((IN group)
                // OR (LIKE group) ...); with only the IN text it writes one group; with only
                // patterns, the first opens the outer parenthesis. For example, one IN text and
                // two patterns give one IN group plus two LIKE groups under a single AND. If both
                // parts are empty, nothing is added even though the count was above zero.
                if (sqlInClause.Length > 0 && sqlLikeClauses.Count > 0)
                {
                    sqlWHERE.AppendLine(" AND ( (PZN1 " + sqlInClause + " OR PZN2 " + sqlInClause + " OR PZN3 " + sqlInClause + " OR PZN4 " + sqlInClause + " OR PZN5 " + sqlInClause + " OR PZN6 " + sqlInClause + " OR PZN7 " + sqlInClause + ")");
                    foreach (var likeClause in sqlLikeClauses)
                    {
                        sqlWHERE.AppendLine(" OR (PZN1 " + likeClause + " OR PZN2 " + likeClause + " OR PZN3 " + likeClause + " OR PZN4 " + likeClause + " OR PZN5 " + likeClause + " OR PZN6 " + likeClause + " OR PZN7 " + likeClause + ")");
                    }
                    sqlWHERE.AppendLine(" )");
                }
                else if (sqlInClause.Length > 0 && sqlLikeClauses.Count == 0)
                {
                    sqlWHERE.AppendLine(" AND (PZN1 " + sqlInClause + " OR PZN2 " + sqlInClause + " OR PZN3 " + sqlInClause + " OR PZN4 " + sqlInClause + " OR PZN5 " + sqlInClause + " OR PZN6 " + sqlInClause + " OR PZN7 " + sqlInClause + ")");
                }
                else if (sqlInClause.Length == 0 && sqlLikeClauses.Count > 0)
                {
                    for (int i = 0; i < sqlLikeClauses.Count; i++)
                    {
                        // The first pattern opens the outer parenthesis and later ones join with
                        // OR, so the closing line must stay after the loop.
                        if (i == 0)
                        {
                            sqlWHERE.AppendLine(" AND ( (PZN1 " + sqlLikeClauses[i] + " OR PZN2 " + sqlLikeClauses[i] + " OR PZN3 " + sqlLikeClauses[i] + " OR PZN4 " + sqlLikeClauses[i] + " OR PZN5 " + sqlLikeClauses[i] + " OR PZN6 " + sqlLikeClauses[i] + " OR PZN7 " + sqlLikeClauses[i] + ")");
                        }
                        else
                        {
                            sqlWHERE.AppendLine(" OR (PZN1 " + sqlLikeClauses[i] + " OR PZN2 " + sqlLikeClauses[i] + " OR PZN3 " + sqlLikeClauses[i] + " OR PZN4 " + sqlLikeClauses[i] + " OR PZN5 " + sqlLikeClauses[i] + " OR PZN6 " + sqlLikeClauses[i] + " OR PZN7 " + sqlLikeClauses[i] + ")");
                        }
                    }
                    sqlWHERE.AppendLine(" )");
                }
            }


            if (tfFaktor.Text.Length > 0)
            {
                String faktor = sqlParameter("Faktor", tfFaktor.Text);
                // cbFaktor.Text is written into the SQL as the comparison operator, so the combo
                // items must be valid SQL operators. One parameter text is reused for all seven
                // columns.
                sqlWHERE.AppendLine(" AND (Faktor1 " + cbFaktor.Text + faktor + " OR Faktor2 " + cbFaktor.Text + faktor + " OR Faktor3 " + cbFaktor.Text + faktor + " OR Faktor4 " + cbFaktor.Text + faktor + " OR Faktor5 " + cbFaktor.Text + faktor + " OR Faktor6 " + cbFaktor.Text + faktor + " OR Faktor7 " + cbFaktor.Text + faktor + ") ");
            }
            if (tfTaxe.Text.Length > 0)
            {
                // The same operator rule applies with cbTaxe. The amount passes through
                // Tools.getDot before it becomes a parameter.
                String taxe = sqlParameter("Taxe", Tools.getDot(tfTaxe.Text));
                sqlWHERE.AppendLine(" AND (TaxeAusgewiesen1 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen2 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen3 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen4 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen5 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen6 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen7 " + cbTaxe.Text + taxe + ") ");
            }
            if (tfZuzahlung.Text.Length > 0)
            {
                // Unlike factor and taxe, the co-payment is tested on the single GesamtZuzahlung
                // column, with cbZuzahlung.Text as the operator.
                sqlWHERE.AppendLine(" AND GesamtZuzahlung " + cbZuzahlung.Text + sqlParameter("Zuzahlung", Tools.getDot(tfZuzahlung.Text)));
            }


            // GesamtBrutto
            switch (cbGesamtBrutto.SelectedIndex)
            {
                // Cases 0 to 2 fall through to one branch that uses the combo's own text as the
                // operator, so those three items must read as SQL operators.
                case 0:  // ist genau
                case 1:  // ist größer
                case 2:  // ist kleiner
                    if (tfGesamtBruttoVon.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND GesamtBrutto " + cbGesamtBrutto.Text + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoVon.Text)));
                    }
                    break;
                case 3:  // von - bis

                    // A range with only one end filled throws. With both ends filled, each end
                    // becomes its own parameter.
                    if (tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length == 0 ||
                        tfGesamtBruttoBis.Text.Length > 0 && tfGesamtBruttoVon.Text.Length == 0)
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über den Gesamtbrutto-Betrag sind unvollständig!");
                    }
                    else if (tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length > 0)
                    {
                        sqlWHERE.AppendLine(" AND GesamtBrutto BETWEEN " + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoVon.Text)) + " AND " + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoBis.Text)));
                    }
                    break;
            }


            if (tbVonMuster16ID.Text.Length > 0 || tbBisMuster16ID.Text.Length > 0)
            {
                // The field is only ever set to true in this method and never reset here, so it
                // keeps that value across later calls.
                isMuster16IDSuche = true;
                // With only one bound filled, that bound is matched exactly rather than as an open
                // range. For example, a lower bound of 100 alone gives Muster16ID = 100.
                if (tbVonMuster16ID.Text.Length > 0 && tbBisMuster16ID.Text.Length > 0)
                {
                    sqlWHERE.AppendLine(" AND Muster16ID BETWEEN " + sqlParameter("Muster16ID", tbVonMuster16ID.Text) + " AND " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
                }
                else if (tbVonMuster16ID.Text.Length > 0)
                {
                    sqlWHERE.AppendLine(" AND Muster16ID = " + sqlParameter("Muster16ID", tbVonMuster16ID.Text));
                }
                else if (tbBisMuster16ID.Text.Length > 0)
                {
                    sqlWHERE.AppendLine(" AND Muster16ID = " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
                }
            }


            // VordefinierteRecherche
            switch (cbVordefinierteRecherchen.SelectedIndex)
            {
                // Index 1 adds a condition that is always true, so the search runs on the pharmacy
                // filter alone and the empty-search check cannot fire. Items 0 and 2 have no case
                // and add nothing.
                case 1:  // AlleRezept
                    sqlWHERE.AppendLine(" AND 1 = 1");  // nichts anhängen ...
                    break;
                // Index -1 means no item is selected. The PZNs then come from the table rows with
                // the PZNId of nutzerDefinierteRecherche, and that integer is written directly
                // into the text.
                case -1:  // Nutzerdefinierte
                    int pznId = nutzerDefinierteRecherche.PZNId;
                    sqlWHERE.AppendLine(" AND (PZN1 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN2 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN3 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN4 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN5 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN6 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " OR PZN7 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId + ")" +
                                        " )");
                    break;
                case 3:  // Zeckenprofilaxe
                    sqlWHERE.AppendLine(" AND (FKZ = 5 OR PZN1 = 2567001 OR " +
                        " PZN2 = 2567001 OR PZN3 = 2567001 OR PZN4 = 2567001 OR PZN5 = 2567001 OR PZN6 = 2567001 OR PZN7 = 2567001)");
                    break;
                case 4:  // AnhalteRezepte
                    sqlWHERE.AppendLine(" AND FKZ IN (13, 14)");
                    break;
                case 5:  // Rezepte größer 500 EURO
                    sqlWHERE.AppendLine(" AND GesamtBrutto >= 500");
                    break;
                case 6:  // Rezepte größer 1000 EURO
                    sqlWHERE.AppendLine(" AND GesamtBrutto >= 1000");
                    break;
                case 7:  // 0 MWST
                    sqlWHERE.AppendLine(" AND ( TaxeAusgewiesen1 = 0 OR " +
                         " TaxeAusgewiesen2 = 0 OR " +
                         " TaxeAusgewiesen3 = 0  OR " +
                         " TaxeAusgewiesen4 = 0  OR " +
                         " TaxeAusgewiesen5 = 0  OR " +
                         " TaxeAusgewiesen6 = 0  OR " +
                         " TaxeAusgewiesen7 = 0) ");
                    break;
                case 8:  // 0 EURO Beträge
                    sqlWHERE.AppendLine(" AND GesamtBrutto = 0");
                    break;
                case 9:  // Papier-Alternativ (FKZ > 10)
                    sqlWHERE.AppendLine(" AND FKZ > 10");
                    break;
                case 10: // GKV-Rezepte
                    sqlWHERE.AppendLine(" AND KostentraegerIK IN (201300107, 78888, 202108560, 590516822) ");
                    break;
                case 11: //  Sonstige Gebühren
                    sqlWHERE.AppendLine("  AND ( PZN1 = 2567024 " +
                        " Or PZN2 = 2567024 " +
                        " Or PZN3 = 2567024 " +
                        " Or PZN4 = 2567024 Or PZN5 = 2567024 Or PZN6 = 2567024 Or PZN7 = 2567024) ");
                    // Besides the PZN match, the first factor is converted to three characters of
                    // text, which must contain a 7.
                    sqlWHERE.AppendLine("  AND  convert(char(3), Faktor1) LIKE '%7%' ");  // 7,00 EURO
                    break;
                case 12: // WiederEinreicher
                    // The ###...### tokens are left in the returned text, since this method does
                    // not replace them. The pharmacy list is the same aptIKs string used in the
                    // leading condition.
                    sqlWHERE.AppendLine("  AND PIC IN (SELECT PIC FROM ###APOJJJJ###..WiederEinreicher WHERE ApoIK IN (" + aptIKs + ") AND JJMM BETWEEN ###VON_JJMM### AND ###BIS_JJMM### AND JJMM >= 1108) ");
                    break;
                case 13: // Techniker Krankenkasse
                    sqlWHERE.AppendLine(" AND KOSTENTRAEGERIK = 661100310 ");
                    break;
                case 14: // Curimune
                    sqlWHERE.AppendLine(" AND (PZN1 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN2 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN3 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN4 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN5 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN6 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) OR PZN7 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872)) ");
                    break;
                case 15: // Test
                    // The subquery builds JJMMPic values by joining JJMM and PIC as varchar text.
                    // It selects rows with Status 62 and gets the pharmacy list from a fresh call.
                    sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT Convert(varchar, JJMM) + Convert(varchar, PIC) AS JJMMPIC  FROM ###APOJJJJ###..ApoKorrekturdaten where ApoIK IN (" + getSelectedApoIKsKommaSeparated() + ") AND Status = 62) ");
                    break;

            }



            // Rezeptstatus
            switch (cbRezeptstatus.SelectedIndex)
            {
                // Index 0 adds nothing. Cases 1 to 7 filter the row's own FKZ, while cases 8 to 10
                // test FKZ on the matching Images entry through JJMMPic.
                case 1:  // Rote FKZ
                    sqlWHERE.AppendLine(" AND FKZ = 99 ");
                    break;
                case 2:  // Gruen   Ohne alles ...
                    sqlWHERE.AppendLine(" AND FKZ = 0 ");
                    break;
                case 3:  // Orange  KZ-Satz
                    sqlWHERE.AppendLine(" AND FKZ = 3 ");
                    break;
                case 4:  // Blau/Gelb Taxe
                    sqlWHERE.AppendLine(" AND FKZ IN (2, 1) ");
                    break;
                case 5:  // Merun   Sonstige Non-Errors
                    sqlWHERE.AppendLine(" AND FKZ = 4 ");
                    break;
                case 6:  // Gelb/Blau/Merun
                    sqlWHERE.AppendLine(" AND FKZ IN (4, 2, 1) ");
                    break;
                case 7:  // Rot/Gruen
                    sqlWHERE.AppendLine(" AND FKZ IN (99, 0) ");
                    break;
                case 8:
                    sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE FKZ = 123) ");
                    break;
                case 9:
                    sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE FKZ != 123) ");
                    break;
                case 10:
                    sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE FKZ = 555) ");
                    break;
            }

            // Suchen
            if (teVorname.Text.Trim().Length > 0)
            {
                // Names are trimmed, lowercased and compared for equality, not as a pattern.
                // Single quotes are doubled so the text fits inside the SQL string literal.
                sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Lower(Vorname) = '" + teVorname.Text.Trim().ToLower().Replace("'", "''") + "') ");
            }

            if (teNachname.Text.Trim().Length > 0)
            {
                sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE Lower(Nachname) = '" + teNachname.Text.Trim().ToLower().Replace("'", "''") + "') ");
            }
            if (ceWithAkte.Checked)
            {
                // Keeps only rows whose Images entry has IsArchived set to 1.
                sqlWHERE.AppendLine(" AND JJMMPic IN (SELECT ImageId FROM apoabgleich..Images WHERE IsArchived = 1) ");
            }

            if (ceVermerk.Checked)
            {
                // The join text uses the alias rez without declaring it, so the statement that
                // uses sqlJoinStm must give the main table that alias. The join keeps only rows
                // whose Images entry has a non-empty Bemerkung.
                sqlJoinStm = "JOIN apoabgleich..Images img " +
                            " ON  img.ImageId = rez.PIC" +
                            " AND IsNull(img.Bemerkung, '') != ''";
                // A condition that is always true makes sqlWHERE non-empty, so a search whose only
                // criterion is this box passes the empty-search check.
                sqlWHERE.AppendLine(" AND 1=1 ");
            }
            else
            {
                // The field is cleared on every call so that a join set by an earlier search does
                // not carry over.
                sqlJoinStm = "";
            }


            // Überhaupt Suchparameter angegeben??
            if (sqlWHERE.Length == 0 && cbVordefinierteRecherchen.SelectedIndex != 1)  // not "AlleRezept",
            {
                // This throws only when no control added any line. Index 1 of the predefined
                // searches is exempt.
                throw new UnvollstaendigeAngabenException("Sie haben noch KEINE Suchparameter ausgewählt!");
            }


            // The pharmacy condition always comes first and every filter line starts with AND, so
            // the lines join on without further separators.
            String sql = "WHERE ApoIK IN (" + aptIKs + ")\n" +     // alles MUST die zugehörige Apo involviert sein
                        sqlWHERE.ToString();


            // The full clause is logged at debug level before it is returned.
            Log.getInstance().debug(this, "apoabgleich SQL-Where Bedingung:\r\n" + sql);

            return sql;
        }


    }
}
