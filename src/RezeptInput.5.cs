/*
 * Turns the filled-in fields of the prescription search form into a SQL WHERE clause, and holds
 * the form's key filters and click relays. getSqlStatementLokal walks the controls in a fixed
 * order and appends one " AND ..." line for each criterion that is set. It then puts the ApoIK
 * restriction in front. Most typed values go through sqlParameter or sqlParameterListe, which
 * store them in SqlParameterWerte under numbered names and return those names for the statement
 * text, so the returned clause only fits the dictionary contents from the same call. The PZN
 * helpers split the seven PZN boxes into an exact-value IN list and wildcard LIKE patterns, and
 * the event handlers pass selection-button clicks on to subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using De.BradeFen.CommonLib;
using System.Text;
using De.BradeFen.CommonLib.Exceptions;
using De.BradeFen.ApoCDGUILib.Exceptions;
using System.Linq;
using System.Globalization;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class RezeptInput : RezeptHintergrund
    {
        /// <summary>
        /// Returns "WHERE ApoIK IN (...)" followed by the collected conditions. It throws
        /// UnvollstaendigeAngabenException when no pharmacy is selected, when a range is half
        /// filled, or when no criterion is set. Text such as ###APOJJJJ###, ###VON_JJMM### and
        /// ###BIS_JJMM### is left in the statement as it is; nothing here replaces it.
        /// </summary>
        public String getSqlStatementLokal()
        {
            String apoIKList = getSelectedApoIKsKommaSeparated();
            // A null list and any list shorter than nine characters, including an empty one, both
            // count as no selection.
            if (apoIKList == null || apoIKList.Length < 9) throw new UnvollstaendigeAngabenException("Sie haben noch KEINE Apotheke(n) oder Apothekengruppe(n) ausgewählt!");
            // Parameter names get SqlParameterWerte.Count as their suffix, so clearing first
            // restarts numbering at 0 and drops values from an earlier build.
            SqlParameterWerte.Clear();
            // The prefix has to be set before the first sqlParameter call, because every parameter
            // name starts with it.
            sqlParameterPrefix = "@";
            StringBuilder whereBedingungen = new StringBuilder();
            // When ceKasse is checked, the text is resolved through getKostentraegerIKs and its
            // result goes straight into the statement. Otherwise the text is split into KassenNr
            // parameters. In both cases the field is ignored unless it has more than five
            // characters.
            if (ceKasse.Checked)
            {
                if (tfKostentraeger.Text.Length > 5)
                {
                    String iks = getKostentraegerIKs(tfKostentraeger.Text);
                    whereBedingungen.AppendLine(" AND KOSTENTRAEGERIK IN (" + iks + ")");
                }
            }
            else
            {
                if (tfKostentraeger.Text.Length > 5)
                {
                    String versKennAbr = tfKostentraeger.Text.Trim();
                    // Drops trailing commas, for example "104212505,," becomes "104212505".
                    while (versKennAbr.EndsWith(","))
                    {
                        versKennAbr = versKennAbr.Substring(0, versKennAbr.Length - 1);
                    }
                    whereBedingungen.AppendLine(" AND KassenNrVersAusweis IN (" + sqlParameterListe("KassenNr", versKennAbr) + ")");
                }
            }
            // Set when the combined Betriebsstaette/Arzt condition below already covers the Arzt
            // field, so the Arzt-only block further down does not add a second condition.
            bool suchByBothBaArzt = false;
            if (tfBetriebsstaette.Text.Length > 0)
            {
                // With ceInklArzt there is one OR group. A row matches on BetriebsstaettenNr when
                // IsVaendBedruckung is 'X'. It also matches on ArztNr, or on BetriebsstaettenNr
                // when IsVaendBedruckung is not 'X', against the Arzt numbers.
                if (ceInklArzt.Checked)
                {
                    if (tfArzt.Text.Length > 0)
                    {
                        // The same parameter names are used twice in the statement, so each Arzt
                        // value is registered only once.
                        String aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                        whereBedingungen.AppendLine(" AND (");
                        whereBedingungen.AppendLine("       (Convert(Int, BetriebsstaettenNr) IN (" + sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text) + ") AND IsNull(IsVaendBedruckung, '') = 'X') ");
                        whereBedingungen.AppendLine("     OR");
                        whereBedingungen.AppendLine("       (Convert(Int, ArztNr) IN (" + aerzte + ") OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + aerzte + ") ))");
                        whereBedingungen.AppendLine("     )");
                        suchByBothBaArzt = true;
                    }
                    else
                    {
                        // With no Arzt text, the Betriebsstaette list also takes the Arzt role, so
                        // one parameter list appears three times.
                        String betriebsstaetten = sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text);
                        whereBedingungen.AppendLine(" AND (");
                        whereBedingungen.AppendLine("       (Convert(Int, BetriebsstaettenNr) IN (" + betriebsstaetten + ") AND IsNull(IsVaendBedruckung, '') = 'X') ");
                        whereBedingungen.AppendLine("     OR");
                        whereBedingungen.AppendLine("       (Convert(Int, ArztNr) IN (" + betriebsstaetten + ") OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + betriebsstaetten + ") ))");
                        whereBedingungen.AppendLine("     )");
                        suchByBothBaArzt = true;
                    }
                }
                else
                {
                    // Without ceInklArzt, the length of the text picks the comparison. Under seven
                    // characters is an integer match on BetriebsstaettenNr/100. Seven to nine
                    // characters is a prefix match on the first seven. Anything longer goes to
                    // getMultiBetriebstaettenLikeStmLOKAL.
                    if (tfBetriebsstaette.Text.Length < 7)
                    {   
                        // Integer division drops the last two digits, so "12345" matches the
                        // stored numbers 1234500 through 1234599.
                        whereBedingungen.AppendLine(" AND Convert(Int, BetriebsstaettenNr)/100 = " + sqlParameter("Betriebsstaette", tfBetriebsstaette.Text));
                    }
                    if (tfBetriebsstaette.Text.Length >= 7 && tfBetriebsstaette.Text.Length <= 9)
                    {
                        // Only the first seven characters are used, so "123456789" becomes LIKE
                        // '1234567%'. Quotes are doubled so the text stays inside the literal.
                        whereBedingungen.AppendLine(" AND BetriebsstaettenNr LIKE '" + tfBetriebsstaette.Text.Substring(0, 7).Replace("'", "''") + "%'");
                    }
                    if (tfBetriebsstaette.Text.Length > 9)
                    {
                        // The helper's text is wrapped in parentheses so any ORs in it stay inside
                        // this one AND.
                        whereBedingungen.AppendLine(" AND (" + getMultiBetriebstaettenLikeStmLOKAL() + ") ");
                    }
                }
            }
            // Arzt on its own: ArztNr in the list, or BetriebsstaettenNr in the list where
            // IsVaendBedruckung is not 'X'. IsNull makes a NULL flag count as not 'X'.
            if (tfArzt.Text.Length > 0 && !suchByBothBaArzt)
            {
                String aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                whereBedingungen.AppendLine(" AND (Convert(Int, ArztNr) IN (" + aerzte + ")");
                whereBedingungen.AppendLine("      OR (IsNull(IsVaendBedruckung, '') != 'X'  AND Convert(Int, BetriebsstaettenNr) IN (" + aerzte + ") )");
                whereBedingungen.AppendLine("     )");
            }
            // Whatever getSQLFor10StelligeVersNrnLokal returns is placed right after the IN list,
            // inside the same parentheses.
            if (tfKunde.Text.Length > 0)
            {
                // KRV 10stellige Versicherten-Nummern beachten
                whereBedingungen.AppendLine(" AND ( VersichertenNr IN (" + Tools.getHochKommaStringForValuesOhneFuehrendeNullen(tfKunde.Text) + ") " + getSQLFor10StelligeVersNrnLokal(tfKunde.Text) + ")");
            }
            // Index 0 is equal, 1 is before, 2 is after and 3 is between. Any other index adds
            // nothing. The date text from the editor goes into a quoted literal.
            switch (cbGeboren.SelectedIndex)
            {
                case 0:
                    if (deGeborenVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Geburtsdatum = '" + deGeborenVon.Text + "'");
                    }
                    break;

                case 1:
                    if (deGeborenVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Geburtsdatum < '" + deGeborenVon.Text + "'");
                    }
                    break;

                case 2:
                    if (deGeborenVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Geburtsdatum > '" + deGeborenVon.Text + "'");
                    }
                    break;

                case 3:
                    // Range mode needs both dates or neither. One date alone throws, and two empty
                    // fields add no condition.
                    if ((deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length == 0) || (deGeborenBis.Text.Length > 0 && deGeborenVon.Text.Length == 0))
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Geburtsdatum sind unvollständig!");
                    }
                    if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Geburtsdatum BETWEEN '" + deGeborenVon.Text + "' AND '" + deGeborenBis.Text + "'");
                    }
                    break;
            }
            // Same index meanings as the birth date, but the date is turned into a number by
            // Tools.getDateStringAsInt and compared against the AbgabedatumYYYYMMDD column without
            // quotes.
            switch (cbAbgabe.SelectedIndex)
            {
                case 0:
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND AbgabedatumYYYYMMDD = " + Tools.getDateStringAsInt(deAbgabeVon.Text).ToString());
                    }
                    break;

                case 1:
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND AbgabedatumYYYYMMDD < " + Tools.getDateStringAsInt(deAbgabeVon.Text).ToString());
                    }
                    break;

                case 2:
                    if (deAbgabeVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND AbgabedatumYYYYMMDD > " + Tools.getDateStringAsInt(deAbgabeVon.Text).ToString());
                    }
                    break;

                case 3:
                    if ((deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length == 0) || (deAbgabeBis.Text.Length > 0 && deAbgabeVon.Text.Length == 0))
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über das Abgabedatum sind unvollständig!");
                    }
                    if (deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND AbgabedatumYYYYMMDD BETWEEN " + Tools.getDateStringAsInt(deAbgabeVon.Text).ToString() + " AND " + Tools.getDateStringAsInt(deAbgabeBis.Text).ToString());
                    }
                    break;
            };
            // The order differs from the other two date combos here: index 1 is "greater" and
            // index 2 is "less". There is no range option, so index 3 or -1 adds nothing.
            switch (cbAustelldatum.SelectedIndex)
            {
                case 0:
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Ausstellungsdatum = '" + deAusstelldatum.Text + "'");
                    }
                    break;

                case 1:
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Ausstellungsdatum > '" + deAusstelldatum.Text + "'");
                    }
                    break;

                case 2:
                    if (deAusstelldatum.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Ausstellungsdatum < '" + deAusstelldatum.Text + "'");
                    }
                    break;
            };
            // Input shorter than eleven characters is ignored. Longer input uses only the first
            // eleven characters.
            if (teBelegnummer.Text.Length >= 11)
            {
                // apoIdent (3 Stellen)
                // LaufendeNr(8 Stellen)
                //XXXYYYYYYYY

                String belegnr = teBelegnummer.Text.Substring(3, 8);
                // For "12345678901", apoIdent is "123", which Tools.getJJMMforJMM turns into the
                // JJMM value, and belegnr is "45678901".
                String apoIdent = teBelegnummer.Text.Substring(0, 3);
                whereBedingungen.AppendLine(" AND TA1LfdNr = " + sqlParameter("TA1LfdNr", belegnr) + " AND JJMM = " + sqlParameter("JJMM", Tools.getJJMMforJMM(apoIdent)));
            }
            // PIC and TA1 fields each accept a comma-separated list, and every entry becomes its
            // own parameter.
            if (tfPicNr.Text.Length > 0)
            {
                whereBedingungen.AppendLine(" AND PIC IN (" + sqlParameterListe("PIC", tfPicNr.Text) + ")");
            }
            if (tfTA1.Text.Length > 0)
            {
                whereBedingungen.AppendLine(" AND TA1LfdNr IN (" + sqlParameterListe("TA1LfdNr", tfTA1.Text) + ")");
            }
            // Each checkbox only narrows the search when checked; an unchecked box adds no
            // condition at all rather than requiring an empty flag.
            if (ceBVG.Checked)
            {
                whereBedingungen.AppendLine(" AND IsBVG = 'X'");
            }
            if (ceHilfsmittel.Checked)
            {
                whereBedingungen.AppendLine(" AND IsHilfsmittel = 'X'");
            }
            if (ceImpfstoff.Checked)
            {
                whereBedingungen.AppendLine(" AND IsImpfstoff = 'X'");
            }
            if (ceSprStB.Checked)
            {
                whereBedingungen.AppendLine(" AND IsSprStB = 'X'");
            }
            // Three-way combo: index 1 requires 'X', index 2 requires NULL, and index 0 or any
            // other adds nothing. The Noctu, Sonstige, Unfall and Arbeitsunfall combos below work
            // the same way.
            switch (cbBegrPflicht.SelectedIndex)
            {
                case 1:
                    whereBedingungen.AppendLine(" AND IsBegruendungspflicht = 'X'");
                    break;

                case 2:
                    whereBedingungen.AppendLine(" AND IsBegruendungspflicht IS NULL");
                    break;

                default:
                    break;
            }
            if (ceGebuehrenFrei.Checked)
            {
                whereBedingungen.AppendLine(" AND IsGebuehrenfrei = 'X'");
            }
            if (ceGebuehrenPfl.Checked)
            {
                whereBedingungen.AppendLine(" AND IsGebuehrenpflichtig = 'X'");
            }
            switch (cbNoctu.SelectedIndex)
            {
                case 1:
                    whereBedingungen.AppendLine(" AND IsNoctu = 'X'");
                    break;

                case 2:
                    whereBedingungen.AppendLine(" AND IsNoctu IS NULL");
                    break;

                default:
                    break;
            }
            switch (cbSonstige.SelectedIndex)
            {
                case 1:
                    whereBedingungen.AppendLine(" AND IsKZSonstige = 'X'");
                    break;

                case 2:
                    whereBedingungen.AppendLine(" AND IsKZSonstige IS NULL");
                    break;

                default:
                    break;
            }
            switch (cbUnfall.SelectedIndex)
            {
                case 1:
                    whereBedingungen.AppendLine(" AND IsKZUnfall = 'X'");
                    break;

                case 2:
                    whereBedingungen.AppendLine(" AND IsKZUnfall IS NULL");
                    break;

                default:
                    break;
            }
            switch (cbArbeitsunfall.SelectedIndex)
            {
                case 1:
                    whereBedingungen.AppendLine(" AND IsKZArbeitsunfall = 'X'");
                    break;

                case 2:
                    whereBedingungen.AppendLine(" AND IsKZArbeitsunfall IS NULL");
                    break;

                default:
                    break;
            }

            // Only zero versus non-zero of the count matters here.
            if (getAnzahlSearchPZNs() > 0)
            {
                // inClause comes from the boxes without "*" and wildCards from the boxes with "*".
                // Which branch below runs depends on which of the two is non-empty.
                String inClause = GetSearchPZNsInClause();
                List<String> wildCards = GetSearchPZNsLikeClause();

                // Exact and wildcard entries go into one AND group, in which a row matches if any
                // of PZN1 to PZN7 is in the IN list or matches any LIKE pattern.
                if (inClause.Length > 0 && wildCards.Count > 0)
                {
                    whereBedingungen.AppendLine(" AND ( (PZN1 " + inClause + " OR PZN2 " + inClause + " OR PZN3 " + inClause + " OR PZN4 " + inClause + " OR PZN5 " + inClause + " OR PZN6 " + inClause + " OR PZN7 " + inClause + ")");
                    foreach (String wildCard in wildCards)
                    {
                        whereBedingungen.AppendLine(" OR (PZN1 " + wildCard + " OR PZN2 " + wildCard + " OR PZN3 " + wildCard + " OR PZN4 " + wildCard + " OR PZN5 " + wildCard + " OR PZN6 " + wildCard + " OR PZN7 " + wildCard + ")");
                    }
                    whereBedingungen.AppendLine(" )");
                }
                else if (inClause.Length > 0 && wildCards.Count == 0)
                {
                    whereBedingungen.AppendLine(" AND (PZN1 " + inClause + " OR PZN2 " + inClause + " OR PZN3 " + inClause + " OR PZN4 " + inClause + " OR PZN5 " + inClause + " OR PZN6 " + inClause + " OR PZN7 " + inClause + ")");
                }
                else if (inClause.Length == 0 && wildCards.Count > 0)
                {
                    // The first pattern opens the group with " AND ( (" and the rest join with OR.
                    // The closing parenthesis after the loop finishes the group.
                    for (int i = 0; i < wildCards.Count; i++)
                    {
                        if (i == 0)
                        {
                            whereBedingungen.AppendLine(" AND ( (PZN1 " + wildCards[i] + " OR PZN2 " + wildCards[i] + " OR PZN3 " + wildCards[i] + " OR PZN4 " + wildCards[i] + " OR PZN5 " + wildCards[i] + " OR PZN6 " + wildCards[i] + " OR PZN7 " + wildCards[i] + ")");
                        }
                        else
                        {
                            whereBedingungen.AppendLine(" OR (PZN1 " + wildCards[i] + " OR PZN2 " + wildCards[i] + " OR PZN3 " + wildCards[i] + " OR PZN4 " + wildCards[i] + " OR PZN5 " + wildCards[i] + " OR PZN6 " + wildCards[i] + " OR PZN7 " + wildCards[i] + ")");
                        }
                    }
                    whereBedingungen.AppendLine(" )");
                }
            }
            // The comparison operator is taken as-is from the cbFaktor text, and the value is a
            // parameter. A row matches when any of Faktor1 to Faktor7 passes the test.
            if (tfFaktor.Text.Length > 0)
            {
                String faktor = sqlParameter("Faktor", tfFaktor.Text);
                whereBedingungen.AppendLine(" AND (Faktor1 " + cbFaktor.Text + faktor + " OR Faktor2 " + cbFaktor.Text + faktor + " OR Faktor3 " + cbFaktor.Text + faktor + " OR Faktor4 " + cbFaktor.Text + faktor + " OR Faktor5 " + cbFaktor.Text + faktor + " OR Faktor6 " + cbFaktor.Text + faktor + " OR Faktor7 " + cbFaktor.Text + faktor + ") ");
            }
            if (tfTaxe.Text.Length > 0)
            {
                // The text goes through Tools.getDot before sqlParameter, which parses numbers
                // with the invariant culture and so only accepts a dot as the decimal separator.
                String taxe = sqlParameter("Taxe", Tools.getDot(tfTaxe.Text));
                whereBedingungen.AppendLine(" AND (TaxeAusgewiesen1 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen2 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen3 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen4 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen5 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen6 " + cbTaxe.Text + taxe + " OR TaxeAusgewiesen7 " + cbTaxe.Text + taxe + ") ");
            }
            if (tfZuzahlung.Text.Length > 0)
            {
                whereBedingungen.AppendLine(" AND GesamtZuzahlung " + cbZuzahlung.Text + sqlParameter("Zuzahlung", Tools.getDot(tfZuzahlung.Text)));
            }

            // Indexes 0 to 2 use the combo text as the operator. Index 3 is BETWEEN with two
            // parameters, both named GesamtBrutto but kept apart by the count suffix, for example
            // @GesamtBrutto3 and @GesamtBrutto4.
            switch (cbGesamtBrutto.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                    if (tfGesamtBruttoVon.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND GesamtBrutto " + cbGesamtBrutto.Text + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoVon.Text)));
                    }
                    break;

                case 3:
                    if ((tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length == 0) || (tfGesamtBruttoBis.Text.Length > 0 && tfGesamtBruttoVon.Text.Length == 0))
                    {
                        throw new UnvollstaendigeAngabenException("Die Angaben für die Suche über den Gesamtbrutto-Betrag sind unvollständig!");
                    }
                    if (tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND GesamtBrutto BETWEEN " + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoVon.Text)) + " AND " + sqlParameter("GesamtBrutto", Tools.getDot(tfGesamtBruttoBis.Text)));
                    }
                    break;
            }
            if (tbVonMuster16ID.Text.Length > 0 || tbBisMuster16ID.Text.Length > 0)
            {
                // Sets the isMuster16IDSuche field; this method only ever sets it to true.
                isMuster16IDSuche = true;
                // Both IDs give a range. With only one ID filled in, the condition is equality
                // with that ID.
                if (tbVonMuster16ID.Text.Length > 0 && tbBisMuster16ID.Text.Length > 0)
                {
                    whereBedingungen.AppendLine(" AND Muster16ID BETWEEN " + sqlParameter("Muster16ID", tbVonMuster16ID.Text) + " AND " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
                }
                else
                {
                    if (tbVonMuster16ID.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Muster16ID = " + sqlParameter("Muster16ID", tbVonMuster16ID.Text));
                    }
                    if (tbBisMuster16ID.Text.Length > 0)
                    {
                        whereBedingungen.AppendLine(" AND Muster16ID = " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
                    }
                }
            }
            // Predefined searches. Index -1, meaning no item is selected, uses the PZN list stored
            // under nutzerDefinierteRecherche.PZNId. The other cases add fixed conditions.
            switch (cbVordefinierteRecherchen.SelectedIndex)
            {
                case 1:
                    // "AND 1 = 1" filters nothing; the check at the end also lets this index
                    // through with no other criteria.
                    whereBedingungen.AppendLine(" AND 1 = 1");
                    break;

                case -1:
                    int pznId = nutzerDefinierteRecherche.PZNId;
                    whereBedingungen.AppendLine(" AND (PZN1 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN2 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN3 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN4 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN5 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN6 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") OR PZN7 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = " + pznId.ToString() +
                        ") )");
                    break;

                case 3:
                    whereBedingungen.AppendLine(" AND (FKZ = 5 OR PZN1 = 2567001 OR "
                            + " PZN2 = 2567001 OR PZN3 = 2567001 OR PZN4 = 2567001 OR PZN5 = 2567001 OR PZN6 = 2567001 OR PZN7 = 2567001)");
                    break;

                case 4:
                    whereBedingungen.AppendLine(" AND FKZ IN (13, 14)");
                    break;

                case 5:
                    whereBedingungen.AppendLine(" AND GesamtBrutto >= 500");
                    break;

                case 6:
                    whereBedingungen.AppendLine(" AND GesamtBrutto >= 1000");
                    break;

                case 7:
                    whereBedingungen.AppendLine(" AND ( TaxeAusgewiesen1 = 0 OR "
                            + " TaxeAusgewiesen2 = 0 OR "
                            + " TaxeAusgewiesen3 = 0 " + " OR "
                            + " TaxeAusgewiesen4 = 0 " + " OR "
                            + " TaxeAusgewiesen5 = 0 " + " OR "
                            + " TaxeAusgewiesen6 = 0 " + " OR "
                            + " TaxeAusgewiesen7 = 0) ");
                    break;

                case 8:
                    whereBedingungen.AppendLine(" AND GesamtBrutto = 0");
                    break;

                case 9:
                    whereBedingungen.AppendLine(" AND FKZ > 10");
                    break;

                case 10:
                    whereBedingungen.AppendLine(" AND KostentraegerIK IN (201300107, 78888, 202108560, 590516822) ");
                    break;

                case 11:
                    whereBedingungen.AppendLine("  AND ( PZN1 = 2567024 " +
                        " Or PZN2 = 2567024 " +
                        " Or PZN3 = 2567024 " +
                        " Or PZN4 = 2567024 " +
                        "Or PZN5 = 2567024 " +
                        "Or PZN6 = 2567024 " +
                        "Or PZN7 = 2567024) ");
                    whereBedingungen.AppendLine("  AND  convert(char(3), Faktor1) LIKE '%7%' "); // Richtlinieninfo im Faktor1 in Verbindung mit der PZN
                    break;
                case 12:
                    // Reuses the apoIKList checked at the start, together with the placeholders
                    // named above.
                    whereBedingungen.AppendLine("  AND PIC IN (SELECT PIC FROM ###APOJJJJ###..WiederEinreicher WHERE ApoIK IN (" + apoIKList + ") AND JJMM BETWEEN ###VON_JJMM### AND ###BIS_JJMM### AND JJMM >= 1108) ");
                    break;
                case 13:
                    whereBedingungen.AppendLine(" AND KOSTENTRAEGERIK = 661100310 ");
                    break;
                case 14:
                    whereBedingungen.AppendLine(" AND (PZN1 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN2 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN3 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN4 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN5 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN6 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872) " +
                    "OR PZN7 IN (17716783, 17716808, 17716814, 17716820, 17716837, 17716843, 17716866, 17716872)) ");
                    break;
                case 15: // Freitagskontrolle Projekte
                    // Calls getSelectedApoIKsKommaSeparated again instead of using apoIKList.
                    whereBedingungen.AppendLine(" AND JJMMPic IN (SELECT Convert(varchar, JJMM) + Convert(varchar, PIC) AS JJMMPIC "
                        + " FROM ###APOJJJJ###..ApoKorrekturdaten where ApoIK IN (" + getSelectedApoIKsKommaSeparated() + ") AND Status = 62) ");
                    break;
            }

            // An empty builder means no criterion added a line. Every predefined search except
            // index 1 already appended one, so this only throws when nothing at all was chosen.
            if (whereBedingungen.Length == 0 && cbVordefinierteRecherchen.SelectedIndex != 1)
                throw new UnvollstaendigeAngabenException("Sie haben noch KEINE Suchparameter ausgewählt!");

            // Every condition starts with " AND ", so it fits directly after the ApoIK
            // restriction.
            return "WHERE ApoIK IN (" + apoIKList + ")\n"
                + whereBedingungen.ToString();
        }


        /// <summary>
        /// Counts each filled PZN box, plus one more for each box with a comma after its first
        /// character. For example, "123,456" adds 2, so the total can reach 14.
        /// </summary>
        private int getAnzahlSearchPZNs()
        {
            int hits = 0;
            if (tfPZN1.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN2.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN3.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN4.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN5.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN6.Text.Length > 0)
            {
                hits++;
            }
            if (tfPZN7.Text.Length > 0)
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN1.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN2.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN3.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN4.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN5.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN6.Text))
            {
                hits++;
            }
            if (isKommaVorhanden(tfPZN7.Text))
            {
                hits++;
            }
            return hits;
        }


        private bool isKommaVorhanden(String text)
        {
            // A comma at index 0 does not count, so ",123" gives false.
            return text.IndexOf(',') > 0;
        }

        private String GetSearchPZNsInClause()
        {
            StringBuilder inClause = new StringBuilder();
            List<String> pzns = new List<string>();
            List<TextBox> textboxen = new List<TextBox>() {tfPZN1, tfPZN2, tfPZN3, tfPZN4, tfPZN5,
                tfPZN6, tfPZN7};

            foreach (var item in textboxen)
            {
                // The whole box text becomes one parameter, so "123,456" is not parsed as a number
                // and is stored as a text value.
                if (item.Text.Length > 0 && !item.Text.Contains("*"))
                {
                    pzns.Add(item.Text);
                }
            }

            if (pzns.Count > 0)
            {
                inClause.Append(" IN ( ");
                int anzahl = 0;
                foreach (var pzn in pzns)
                {
                    if (++anzahl == pzns.Count)
                    {
                        inClause.Append(sqlParameter("PZN", pzn) + " ) ");
                    }
                    else
                    {
                        inClause.Append(sqlParameter("PZN", pzn) + ", "); // Verkettung der PZNs
                    }
                }
            }

            return inClause.ToString();
        }

        /// <summary>
        /// Each box containing "*" gives one " LIKE '...'" entry, with "*" turned into "%" and
        /// quotes doubled. For example, "12*" becomes " LIKE '12%'". These values are not
        /// parameters.
        /// </summary>
        private List<String> GetSearchPZNsLikeClause()
        {
            List<String> inClause = new List<string>();
            List<String> pzns = new List<string>();
            List<TextBox> textboxen = new List<TextBox>() {tfPZN1, tfPZN2, tfPZN3, tfPZN4, tfPZN5,
                tfPZN6, tfPZN7};

            foreach (var item in textboxen)
            {
                if (item.Text.Length > 0 && item.Text.Contains("*"))
                {
                    String pzn = item.Text.Replace("*", "%");
                    pzns.Add(pzn);
                }
            }

            if (pzns.Count > 0)
            {
                foreach (var pzn in pzns)
                {
                    inClause.Add(" LIKE '" + pzn.Replace("'", "''") + "'");  // Verkettung der PZNs
                }
            }

            return inClause;
        }

        /// <summary>
        /// Puts one value typed into a search field into SqlParameterWerte and returns its name for the statement.
        /// A number goes in as a number, as the statements compared it before; anything else as text.
        /// </summary>
        private String sqlParameter(String name, String wert)
        {
            long zahl;
            decimal betrag;
            // The suffix is the current entry count, so with two entries already present, name
            // "Arzt" gives "@Arzt2". The name stays unique because the count grows with each
            // insert.
            String parameterName = sqlParameterPrefix + name + SqlParameterWerte.Count;
            wert = wert.Trim();
            // Long is tried first, then decimal with only a sign and a dot allowed, then the
            // trimmed text. So "0042" becomes 42, "12.50" becomes 12.50, and "1.000,00" stays
            // text.
            if (long.TryParse(wert, NumberStyles.Integer, CultureInfo.InvariantCulture, out zahl))
                SqlParameterWerte[parameterName] = zahl;
            else if (decimal.TryParse(wert, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out betrag))
                SqlParameterWerte[parameterName] = betrag;
            else
                SqlParameterWerte[parameterName] = wert;
            return parameterName;
        }

        /// <summary>
        /// sqlParameter for each entry of a comma-separated list, skipping empty ones; returns the names joined by
        /// ", " for IN (...).
        /// </summary>
        private String sqlParameterListe(String name, String werte)
        {
            List<String> namen = new List<String>();
            // "1, ,2" gives two parameters because blank entries are skipped; sqlParameter trims
            // the rest. With no non-blank entry the result is an empty string.
            foreach (String wert in werte.Split(','))
            {
                if (wert.Trim().Length > 0) namen.Add(sqlParameter(name, wert));
            }
            return String.Join(", ", namen);
        }


        /// <summary>
        /// Lets digit keys, the numpad decimal key, the comma key and editing or arrow keys
        /// through, and suppresses all others.
        /// </summary>
        private void keyDownForCurrency(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                    && (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
                    && e.KeyCode != Keys.Decimal && e.KeyCode != Keys.Oemcomma
                    && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete
                    && e.KeyCode != Keys.Home && e.KeyCode != Keys.End
                    && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right)
            {
                e.SuppressKeyPress = true;
                return;
            }

            TextEdit te = (TextEdit)sender;
            // Both separator keys are checked against ',' only, so a second separator is blocked
            // once the text already holds a comma.
            if ((e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma) && te.Text.IndexOf(',') > -1) e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same as the currency filter but without any separator key.
        /// </summary>
        private void keyDownForInteger(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                && (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
                && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete
                && e.KeyCode != Keys.Home && e.KeyCode != Keys.End
                && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right
               )
            {
                e.SuppressKeyPress = true;
            }
        }

        private void keyUpArzneiForPZN(object sender, KeyEventArgs e)
        {
            TextBox tbPZN = (TextBox)sender;

            LabelControl lc = null;
            Control cont;

            // The box's Tag holds the name of the label that shows the article info. If that label
            // is missing, the method returns before the copy/paste handling at its end.
            cont = De.BradeFen.CommonLib.Tools.findControlByName(this, tbPZN.Tag.ToString());
            if (cont == null)
            {
                Console.WriteLine("Nichts gefunden.");
                return;
            }
            lc = (LabelControl)cont;

            // With "*", two characters are enough to show the partial-search text. Without it,
            // more than two are needed before a lookup, so "1*" shows text while "12" hides the
            // label.
            if (tbPZN.Text.Length >= 2
                && tbPZN.Text.Contains("*")) // PZN-Teil-Suche mit *
            {
                lc.Visible = true;
                lc.Text = "PZN/HM-Pos.-Nr. Teilsuche nach: " + tbPZN.Text;
            }
            else if (tbPZN.Text.Length > 2)
            {
                try
                {
                    // A value that cannot be converted to Int64, or a failed lookup, ends in the
                    // catch and hides the label.
                    De.BradeFen.CommonLib.Objects.Arzneimitteldatensatz arz = De.BradeFen.CommonLib.Objects.Arzneimitteldatensatz.GetAktuellstenDatensatzForPZN(Convert.ToInt64(tbPZN.Text));
                    lc.Visible = true;
                    lc.Text = arz.InfoText;
                }
                catch (Exception)
                {
                    lc.Visible = false;
                }
            }
            else
            {
                lc.Visible = false;
            }

            KeyUpToCopyPasteSelectAllTextForTextBox(sender, e);
        }

        public event EventHandler OnVersichertenAuswahlClick;
        /// <summary>
        /// These relays pass on the click with this control as sender instead of the button that
        /// was clicked.
        /// </summary>
        void VersichertenAuswahlClick(object sender, EventArgs e)
        {
            OnVersichertenAuswahlClick(this, e);
        }

        public event EventHandler OnArztAuswahlClick;
        private void ArztAuswahlClick(object sender, EventArgs e)
        {
            OnArztAuswahlClick(this, e);
        }

        public event EventHandler OnBetriebAuswahlClick;
        private void BetriebAuswahlClick(object sender, EventArgs e)
        {
            OnBetriebAuswahlClick(this, e);
        }

        public event EventHandler OnKassenAuswahlClick;
        private void Kasse_Click(object sender, EventArgs e)
        {
            OnKassenAuswahlClick(this, e);
        }

        /// <summary>
        /// These setters write into fields that getSqlStatementLokal reads; they do not start a
        /// search themselves.
        /// </summary>
        public void setVersichertenTextfeld(String text)
        {
            tfKunde.Text = text;
        }

        public void setArztTextfeld(String text)
        {
            tfArzt.Text = text;
        }

        public void setKostentraegerTextfeld(String text)
        {
            tfKostentraeger.Text = text;
        }

        public void setBetriebTextfeld(String text)
        {
            tfBetriebsstaette.Text = text;
        }

        public void setArztStempel(string text)
        {
            // labArzt is not read by getSqlStatementLokal.
            labArzt.Text = text;
        }

        private void tfOnKeyPressOnlyInteger(object sender, KeyPressEventArgs e)
        {
            Char c = e.KeyChar;
            // Only digits and backspace get through; any other character is marked handled and is
            // not typed.
            if ("1234567890\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }
    }
}
