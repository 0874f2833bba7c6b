/*
 * Builds the condition tail of the online prescription search as a string of lines that each start
 * with AND, reading the search form's controls one after another. getSqlStatementOnline first
 * resets the shared parameter collection and prefix, then appends one condition per filled field.
 * Some values go through the sqlParameter and sqlParameterListe helpers; others, such as dates,
 * amounts and operators taken from combo boxes, are written into the text directly. The predefined
 * searches are delegated to GetRechercheParameterForERezepte or GetRechercheParameterForRezepte,
 * depending on IsERecherche. Text markers of the form ###NAME### are appended as they are and are
 * not resolved here. The pharmacy IK list is required and is put in front of the whole result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib;

/// <summary>
/// Abgeleitete Klasse mit weiteren Methoden für die Online-Ansicht
/// </summary>
public partial class RezeptInput : RezeptHintergrund
{

    /// <summary>
    /// Returns the search conditions and sets isMuster16IDSuche as a side effect. It throws
    /// UnvollstaendigeAngabenException for a half-filled range, when no condition was produced at
    /// all, or when no pharmacy is selected. It throws InvalidParameterException when a list of
    /// more than 9 characters in the Betriebsstätte field yields no usable condition.
    /// </summary>
    public string getSqlStatementOnline()
    {
        // Demo mode is checked once here. Every Arzt and Betriebsstätte branch below then picks
        // its own variant, and in demo mode the entered numbers are first passed through
        // Tools.getValuesForArztBetrStDemodaten.
        bool demodaten = isDemoApoIKVorhanden();
        // Clears the parameter values left over from an earlier call. This must happen before the
        // first sqlParameter or sqlParameterListe call below, or old values would be kept
        // alongside the new ones.
        SqlParameterWerte.Clear();
        sqlParameterPrefix = ":";
        StringBuilder sqlStm = new StringBuilder();

        // When ceKasse is checked, the entered cost bearers are resolved by getKostentraegerIKs
        // and matched against KOSTENTRAEGERIK. Otherwise the raw list is matched against
        // F01_Kasse. In both cases, text shorter than 7 characters adds no cost-bearer filter at
        // all.
        if (ceKasse.Checked)
        {
            if (tfKostentraeger.Text.Length >= 7)
            {
                // The resolved IK string goes straight into the IN list, without the parameter
                // helpers.
                string iks = getKostentraegerIKs(tfKostentraeger.Text);
                sqlStm.AppendLine(" AND KOSTENTRAEGERIK IN (" + iks + ")");
            }
        } else
        {
            if (tfKostentraeger.Text.Length >= 7)
            {
                string kostentraeger = tfKostentraeger.Text.Trim();
                // Strips trailing commas so the list ends on a value. For example,
                // "1234567,7654321,," becomes "1234567,7654321" before it reaches
                // sqlParameterListe.
                while (kostentraeger.EndsWith(","))
                {
                    kostentraeger = kostentraeger.Substring(0, kostentraeger.Length -1);
                }
                sqlStm.AppendLine(" AND F01_Kasse IN (" + sqlParameterListe("Kasse", kostentraeger) + ")");
            }
        }

        // Set to true once the Arzt number has been folded into the Betriebsstätte condition. The
        // stand-alone Arzt block further down checks it so the Arzt filter is not added a second
        // time.
        bool arztInBetrStMitgemerrt = false;
        if (tfBetriebsstaette.Text.Length > 0)
        {
            // With ceInklArzt checked, one combined OR condition is written. A row matches if its
            // Betriebsstätte is in the list and F73_VAENDG_BEDRUCKUNG is 'J', or if its F72_ARZT
            // is in the Arzt list, or if F73 is not 'J' and F04_ARZT_ALT is in the Arzt list.
            if (ceInklArzt.Checked)
            {
                //Arzt Nr & Betriebsstätten Nr mergen:
                if (tfArzt.Text.Length > 0)
                {
                    //Sind sowohl Arzt also auch Betriebsstätten Nr. vorhanden, so ist der Arzt die Suchgrundlage:
                    sqlStm.AppendLine("---Betriebstätten Nr. und Arzt Nr mergen.---");
                    arztInBetrStMitgemerrt = true;

                    // Both lists are built from the demo-transformed values. The Arzt list string
                    // is inserted twice, once for F72_ARZT and once for F04_ARZT_ALT.
                    if (demodaten)
                    {
                        string aerzte = sqlParameterListe("Arzt", Tools.getValuesForArztBetrStDemodaten(tfArzt.Text));
                        sqlStm.AppendLine(" AND ( (To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) IN (" + sqlParameterListe("Betriebsstaette", Tools.getValuesForArztBetrStDemodaten(tfBetriebsstaette.Text)) + ") AND F73_VAENDG_BEDRUCKUNG = 'J') ");
                        sqlStm.AppendLine("      OR");
                        sqlStm.AppendLine("     ( (Nvl(F72_ARZT, 0) IN (" + aerzte + ") OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + aerzte + ") ) ) ) )");
                    }
                    else
                    {
                        // Same condition as the demo branch, but the entered text goes to the list
                        // helper unchanged.
                        string aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                        sqlStm.AppendLine(" AND ( (To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) IN (" + sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text) + ") AND F73_VAENDG_BEDRUCKUNG = 'J') ");
                        sqlStm.AppendLine("      OR");
                        sqlStm.AppendLine("     ( (Nvl(F72_ARZT, 0) IN (" + aerzte + ") OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + aerzte + ") ) ) ) )");
                    }
                }else
                {
                    //Ergänzt man die Betriebsstätten Nr. als Arzt Nr., archivieren sich gleiche Nummern in seperate Ergebnisse ein.
                    //Hat den evtl. Charme, dass man die Betriebsstätten Nr. auch als Arzt Nr. im Reiter Arzt darstellen kann.
                    sqlStm.AppendLine("---Betriebstätten Nr. auch als Arzt Nr. verwenden und mergen.---");

                    // With no Arzt number, the Betriebsstätten list stands in for the Arzt list.
                    // The same list is compared with F71_BETRIEBSSTAETTE, F72_ARZT and
                    // F04_ARZT_ALT.
                    if (demodaten)
                    {
                        string betriebsstaetten = sqlParameterListe("Betriebsstaette", Tools.getValuesForArztBetrStDemodaten(tfBetriebsstaette.Text));
                        sqlStm.AppendLine(" AND ( (To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) IN (" + betriebsstaetten + ") AND F73_VAENDG_BEDRUCKUNG = 'J') ");
                        sqlStm.AppendLine("      OR");
                        sqlStm.AppendLine("     ( (Nvl(F72_ARZT, 0) IN (" + betriebsstaetten + ") OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + betriebsstaetten + ") ) ) ) )");
                    }
                    else
                    {
                        // Non-demo variant of the same three-column match, using the untransformed
                        // field text.
                        string betriebsstaetten = sqlParameterListe("Betriebsstaette", tfBetriebsstaette.Text);
                        sqlStm.AppendLine(" AND ( (To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) IN (" + betriebsstaetten + ")AND F73_VAENDG_BEDRUCKUNG = 'J') ");
                        sqlStm.AppendLine("      OR");
                        sqlStm.AppendLine("     ( (Nvl(F72_ARZT, 0) IN (" + betriebsstaetten + ") OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + betriebsstaetten + ") ) ) ) )");
                    }
                }

            } else {
                //-- Merged nicht. Es wird nur die Booolsche Suche über Arzt Nr. und Betriebsstätten Nr. (unabh. von einander) durchgeführt
                if (demodaten)
                {
                    //---Archiv (Demodaten)---
                    if (tfBetriebsstaette.Text.Length < 7)
                    {
                        //--Suche über den Regionalkennzeichen mit Größer gleich 10 und kleiner 1000 d.h. 
                        //--Suche nach einem bestimmten Regionalkennzeichen (interface 'Betriebstättennummer' wird abfragt): 
                        //--Ab Genaueigkeit 6 Ziffern
                        sqlStm.AppendLine(" AND Floor(To_Number(Nvl(F71_BETRIEBSSTAETTE, '0'))/100) = " + sqlParameter("Betriebsstaette", Tools.getValuesForArztBetrStDemodaten(tfBetriebsstaette.Text)));

                    }
                    // The three length checks split the non-empty field into three cases: under 7
                    // characters, 7 to 9 characters, and more than 9. Only one of them applies.
                    // Here the first 7 characters plus "%" form a prefix LIKE; for example,
                    // "123456789" becomes "1234567%".
                    if (tfBetriebsstaette.Text.Length >= 7 && tfBetriebsstaette.Text.Length <= 9)
                    {
                        //--Suche nach eine bestimmten Betriebsstätte/Arzt-Nummer (Betriebsstätte/Arzt als LIKE)
                        //--Bei 6 Ziffern sind die letzten beiden automatisch auf 0 gesetzt 
                        sqlStm.AppendLine(" AND To_Char(Nvl(F71_BETRIEBSSTAETTE, '0')) LIKE " + sqlParameter("Betriebsstaette", Tools.getValuesForArztBetrStDemodaten(tfBetriebsstaette.Text).Substring(0, 7) + "%"));
                    }
                    // More than 9 characters is treated as several numbers separated by commas.
                    // getMultiBetriebstaettenLikeStmONLINE builds the OR-combined conditions, and
                    // an empty result is rejected with an exception.
                    if (tfBetriebsstaette.Text.Length > 9)
                    {
                        //--Es können auch mehrere Betriebsstätten/Arzt per Komma getrennt angegeben sein. Hier wird Mehrfachsuche ausgeführt.
                        string mehrArztBetrStaetten = getMultiBetriebstaettenLikeStmONLINE(demodaten);
                        if (mehrArztBetrStaetten.Length == 0)
                        {
                            throw new CommonLib.Exceptions.InvalidParameterException("Ungültige Betriebsstätten Nr.");
                        }
                        sqlStm.AppendLine(" AND (" + mehrArztBetrStaetten + ") ");
                    }

                    // In demo mode, whichever length case applied is additionally restricted to
                    // rows whose F73_VAENDG_BEDRUCKUNG is 'J'. The non-demo branch adds no such
                    // line.
                    sqlStm.AppendLine(" AND F73_VAENDG_BEDRUCKUNG = 'J' ");


                } else
                {
                    // The 7-to-9-character case that follows builds a 9-digit comparison value per
                    // row. For rows with F73 'J', a Betriebsstätte between 1 and 9999999 is
                    // multiplied by 100 and left-padded with zeros (1234567 gives 123456700),
                    // other non-zero values are padded to 9 digits, and zero or null gives NULL.
                    // For other rows, F04_ARZT_ALT is padded to LAENGE_ARZTFELD, and a 7-digit
                    // field gets "00" appended. The value is then matched LIKE the first 7 entered
                    // characters plus "%".
                    if (tfBetriebsstaette.Text.Length < 7) {
                        //--Suche über den Regionalkennzeichen mit Größer gleich 10 und kleiner 1000 d.h. 
                        //--Suche nach einem bestimmten Regionalkennzeichen (interface 'Betriebstättennummer' wird abfragt): 
                        //--Ab Genaueigkeit 6 Ziffern
                        sqlStm.AppendLine(" AND Floor(To_Number(Nvl(F71_BETRIEBSSTAETTE, '0'))/100) = " + sqlParameter("Betriebsstaette", tfBetriebsstaette.Text));

                    } if (tfBetriebsstaette.Text.Length >= 7 && tfBetriebsstaette.Text.Length <= 9) {
                        //--Suche nach eine bestimmten Betriebsstätte/Arzt-Nummer (Betriebsstätte/Arzt als LIKE)
                        //--Bei 6 Ziffern sind die letzten beiden automatisch auf 0 gesetzt 
                        sqlStm.AppendLine("AND \n CASE WHEN F73_VAENDG_BEDRUCKUNG = 'J' \n THEN CASE \n" +
                            "         WHEN (F71_Betriebsstaette > 0 AND F71_Betriebsstaette < 10000000) \n" + 
                            "         THEN LPAD(F71_Betriebsstaette*100, 9, 0) \n" +
                            "         ELSE DECODE(NVL(F71_Betriebsstaette, 0), 0, NULL, LPAD(F71_Betriebsstaette, 9, 0)) \n" +
                            "     END \n" +
                            " ELSE CASE WHEN LAENGE_ARZTFELD = 7 THEN SUBSTR(LPAD(F04_ARZT_ALT, LAENGE_ARZTFELD, '0'), 1, 7) || '00' ELSE LPAD(F04_ARZT_ALT, LAENGE_ARZTFELD, '0') END \n" +
                            " END " +
                                "  LIKE " + sqlParameter("Betriebsstaette", tfBetriebsstaette.Text.Substring(0, 7) + "%"));

                    }
                    // Same multi-number handling as in demo mode, but no F73 restriction follows.
                    if (tfBetriebsstaette.Text.Length > 9) {
                        //--Es können auch mehrere Betriebsstätten/Arzt per Komma getrennt angegeben sein. Hier wird Mehrfachsuche ausgeführt.
                        string mehrArztBetrStaetten = getMultiBetriebstaettenLikeStmONLINE(demodaten);
                        if (mehrArztBetrStaetten.Length == 0) {
                            throw new CommonLib.Exceptions.InvalidParameterException("Ungültige Betriebsstätten Nr.");
                        }
                        sqlStm.AppendLine(" AND (" + mehrArztBetrStaetten + ") ");
                    }

                }//else1000
            }//else1010
        }//ifbetr


        //Wenn Arzt Nr. gespeichert wird und nicht vor her mit der Betriebstätten Nr. gemerged worden ist:
        if (tfArzt.Text.Length > 0 && !arztInBetrStMitgemerrt)
        {
            // Stand-alone Arzt filter. A row matches if F72_ARZT is in the list, or if F73 is not
            // 'J' and F04_ARZT_ALT is in the list. Null columns count as 0 because of Nvl.
            if (demodaten)
            {
                string aerzte = sqlParameterListe("Arzt", Tools.getValuesForArztBetrStDemodaten(tfArzt.Text));
                sqlStm.AppendLine(" AND ( (Nvl(F72_ARZT, 0) IN (" + aerzte + ") ");
                sqlStm.AppendLine("      OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + aerzte + ") )");
                sqlStm.AppendLine("      ) )");


            } else
            {
                string aerzte = sqlParameterListe("Arzt", tfArzt.Text);
                sqlStm.AppendLine(" AND ( (Nvl(F72_ARZT, 0) IN (" + aerzte + ") ");
                sqlStm.AppendLine("      OR (F73_VAENDG_BEDRUCKUNG != 'J' AND Nvl(F04_ARZT_ALT, 0) IN (" + aerzte + ") )");
                sqlStm.AppendLine("      ) )");
            }
        }

        // The insurance number is compared without leading zeros, and a blank or null column
        // counts as '0'. For example, a stored "0001234" is compared as "1234". The Tools helper
        // formats the entered values as a quoted list.
        if (tfKunde.Text.Length > 0)
        {
            if (demodaten)
            {
                sqlStm.AppendLine(" AND  Decode(NVL(Trim(F15_VersichertenNu),''), '', '0', LTRIM(F15_VersichertenNu, '0')) IN (" + Tools.getHochKommaStringForValuesOhneFuehrendeNullenForDemodaten(tfKunde.Text) + ")");
            } else
            {
                // Outside demo mode, the fragment from getSQLFor10StelligeVersNrnOnline is placed
                // inside the same parentheses, right after the IN list.
                sqlStm.AppendLine(" AND ( Decode(NVL(Trim(F15_VersichertenNu),''), '', '0', LTRIM(F15_VersichertenNu, '0')) IN (" + Tools.getHochKommaStringForValuesOhneFuehrendeNullen(tfKunde.Text) + ")" + getSQLFor10StelligeVersNrnOnline(tfKunde.Text) + ")");

            }
        }

        // Birth date modes: 0 is equal, 1 is before, 2 is after, 3 is between. The column is
        // turned into a number such as 19800315, so the comparison with getYYYYMMDD's result is
        // numeric. Any other index adds nothing.
        int indexAuswahlDatum = cbGeboren.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 0:
                //genau geboren am
                if (deGeborenVon.Text.Length > 0)
                {
                    sqlStm.AppendLine("AND to_number(to_char(F13_GEBURTSDATUM, 'YYYYMMDD')) = " + getYYYYMMDD(deGeborenVon.Text));
                }
                break;
            case 1:
                //geboren vor
                if (deGeborenVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F13_GEBURTSDATUM, 'YYYYMMDD')) < " + getYYYYMMDD(deGeborenVon.Text));
                }
                break;
            case 2:
                //geboren nach
                if (deGeborenVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F13_GEBURTSDATUM, 'YYYYMMDD')) > " + getYYYYMMDD(deGeborenVon.Text));
                }
                break;
            // For "between", exactly one filled date throws an exception. Two empty dates add no
            // filter, and two filled dates give an inclusive BETWEEN.
            case 3:
                //geboren zwischen
                if ((deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length == 0) || (deGeborenBis.Text.Length > 0 && deGeborenVon.Text.Length == 0))
                {
                    throw new De.BradeFen.ApoCDGUILib.Exceptions.UnvollstaendigeAngabenException("Die Angaben für die Suche über das Geburtsdatum sind unvollständig!");
                }
                if (deGeborenVon.Text.Length > 0 && deGeborenBis.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F13_GEBURTSDATUM, 'YYYYMMDD')) BETWEEN " + getYYYYMMDD(deGeborenVon.Text) + " AND " + getYYYYMMDD(deGeborenBis.Text));
                }
                break;

        }

        // The same index variable is reused for the dispensing date. It has the same four modes
        // and the same rule for half-filled ranges.
        indexAuswahlDatum = cbAbgabe.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 0:
                //am
                if (deAbgabeVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(ABGABEDATUM, 'YYYYMMDD')) = " + getYYYYMMDD(deAbgabeVon.Text));
                }
                break;
            case 1:
                //vor
                if (deAbgabeVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(ABGABEDATUM, 'YYYYMMDD')) < " + getYYYYMMDD(deAbgabeVon.Text));
                }
                break;
            case 2:
                //nach
                if (deAbgabeVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(ABGABEDATUM, 'YYYYMMDD')) > " + getYYYYMMDD(deAbgabeVon.Text));
                }
                break;
            case 3:
                //zwischen                
                if ((deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length == 0) || (deAbgabeBis.Text.Length > 0 && deAbgabeVon.Text.Length == 0))
                {
                    throw new De.BradeFen.ApoCDGUILib.Exceptions.UnvollstaendigeAngabenException("Die Angaben für die Suche über das Abgabedatum sind unvollständig!");
                }
                if (deAbgabeVon.Text.Length > 0 && deAbgabeBis.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(ABGABEDATUM, 'YYYYMMDD')) BETWEEN " + getYYYYMMDD(deAbgabeVon.Text) + " AND " + getYYYYMMDD(deAbgabeBis.Text));
                }
                break;

        }

        // In this combo, index 1 means after and index 2 means before, the reverse of the two
        // combos above. There is no between mode, and only one date field is used.
        indexAuswahlDatum = cbAustelldatum.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 0:
                //am
                if (deAusstelldatum.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F17_AUSSTELLUNGSDA, 'YYYYMMDD')) = " + getYYYYMMDD(deAusstelldatum.Text));
                }
                break;
            case 1:
                //nach
                if (deAusstelldatum.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F17_AUSSTELLUNGSDA, 'YYYYMMDD')) > " + getYYYYMMDD(deAusstelldatum.Text));
                }
                break;
            case 2:
                //vor
                if (deAusstelldatum.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND to_number(to_char(F17_AUSSTELLUNGSDA, 'YYYYMMDD')) < " + getYYYYMMDD(deAusstelldatum.Text));
                }
                break;
        }

        // Eleven or more characters are split. The first 3 are an accounting month, converted by
        // Tools.getSNIAbrechnungMonatForJMM, and the next 8 are the TA1 document number.
        // "41212345678" gives "412" and "12345678"; characters after the eleventh are ignored.
        if (teBelegnummer.Text.Length >= 11)
        {
            //-- TA1_BELEGNUMMER + ABRECHNUNGSMONAT
            String bnr = teBelegnummer.Text.Substring(3, 8);
            String am = teBelegnummer.Text.Substring(0, 3);
            sqlStm.AppendLine(" AND TA1_BELEGNUMMER = " + sqlParameter("TA1Belegnummer", bnr) + " AND Abrechnungsmonat = " + sqlParameter("Abrechnungsmonat", Tools.getSNIAbrechnungMonatForJMM(am)));
        }

        bool onlyERezepte = false;
        // The entered IDs are wrapped into a ###EREZEPTID…### marker line that carries no AND. It
        // is appended as text and not turned into a condition here.
        if (teERezeptID.Text.Length > 0)
        {
            string seperator = teERezeptID.Text.Length > 0 ? "," : "";
            string zusatzERezepte = onlyERezepte ? seperator + "920.*" : "";
            string ERezVars = String.Format("###EREZEPTID{0}{1}###", teERezeptID.Text, zusatzERezepte);
            sqlStm.AppendLine(ERezVars);
        }

        bool onlyTI = false;
        if (teERezeptID.Text.Length > 0)
        {
            string seperator = teERezeptID.Text.Length > 0 ? "," : "";
            string zusatz = onlyTI ? seperator + "980.*" : "";
            string vars = String.Format("###EREZEPTID{0}{1}###", teERezeptID.Text, zusatz);
            sqlStm.AppendLine(vars);
        }

        // PIC and TA1 numbers are each matched against a list built by sqlParameterListe from the
        // field text.
        if (tfPicNr.Text.Length > 0)
        {
            sqlStm.AppendLine(" AND PIC IN (" + sqlParameterListe("PIC", tfPicNr.Text) + ")");
        }

        if (tfTA1.Text.Length > 0)
        {
            sqlStm.AppendLine(" AND TA1_BELEGNUMMER IN (" + sqlParameterListe("TA1Belegnummer", tfTA1.Text) + ")");
        }

        // Each checked box adds its own IN set on F02_Status6789. Checked boxes combine with AND,
        // so a row must lie in every chosen set. For example, BVG plus Impfstoff leaves only
        // status 10.
        if (ceBVG.Checked)
        {
            sqlStm.AppendLine(" AND F02_Status6789 IN (8, 9, 10)");
        }

        if (ceHilfsmittel.Checked)
        {
            sqlStm.AppendLine(" AND F02_Status6789 IN (4, 5, 6)");
        }

        if (ceImpfstoff.Checked)
        {
            sqlStm.AppendLine(" AND F02_Status6789 IN (2, 3, 10)");
        }

        if (ceSprStB.Checked)
        {
            sqlStm.AppendLine(" AND F02_Status6789 IN (1, 3, 5, 9)");
        }

        // Tri-state combos, used here and for Noctu, Sonstige, Unfall and Arbeitsunfall: index 1
        // requires the flag to equal 1, index 2 excludes 1 or requires 0, and index 0 or no
        // selection adds nothing.
        indexAuswahlDatum = cbBegrPflicht.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 1:
                //auf
                sqlStm.AppendLine(" AND F14_BEGRUENDUNGSPF = 1");
                break;
            case 2:
                //nicht auf
                sqlStm.AppendLine(" AND F14_BEGRUENDUNGSPF != 1");
                break;

        }

        // Free and liable to charge are independent conditions. Checking both requires
        // F06_ZUZAHLUNG to be both 0 and above 0, which no row satisfies.
        if (ceGebuehrenFrei.Checked)
        {
            sqlStm.AppendLine(" AND F06_ZUZAHLUNG = 0");
        }

        if (ceGebuehrenPfl.Checked)
        {
            sqlStm.AppendLine(" AND F06_ZUZAHLUNG > 0");
        }

        indexAuswahlDatum = cbNoctu.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 1:
                //ja
                sqlStm.AppendLine(" AND F09_NOCTU = 1");
                break;
            case 2:
                //nein
                sqlStm.AppendLine(" AND F09_NOCTU = 0");
                break;
        }

        indexAuswahlDatum = cbSonstige.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 1:
                //ja
                sqlStm.AppendLine(" AND F25_KENNZ_SONST = 1");
                break;
            case 2:
                //nein
                sqlStm.AppendLine(" AND F25_KENNZ_SONST = 0");
                break;
        }

        indexAuswahlDatum = cbUnfall.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 1:
                //ja
                sqlStm.AppendLine(" AND F26_KENNZ_SONST = 1");
                break;
            case 2:
                //nein
                sqlStm.AppendLine(" AND F26_KENNZ_SONST = 0");
                break;
        }

        indexAuswahlDatum = cbArbeitsunfall.SelectedIndex;
        switch (indexAuswahlDatum)
        {
            case 1:
                //ja
                sqlStm.AppendLine(" AND F27_KENNZ_SONST = 1");
                break;
            case 2:
                //nein
                sqlStm.AppendLine(" AND F27_KENNZ_SONST = 0");
                break;
        }


        // Search PZNs are tested against all seven PZN columns. The exact IN clause and each LIKE
        // clause form OR-joined groups inside one AND, so a row matches if any column fits any
        // group. Which of the three branches runs depends on which kinds of PZN were entered.
        if (getAnzahlSearchPZNs() > 0)
        {
            string pznsInClause = GetSearchPZNsInClause();
            List<string> likeClauses = GetSearchPZNsLikeClause();

            if (pznsInClause.Length > 0 && likeClauses.Count > 0)
            {
                sqlStm.AppendLine(" AND ( (F18_PZN " + pznsInClause + " OR F19_PZN " + pznsInClause + " OR F20_PZN " + pznsInClause + " OR F29_PZN " + pznsInClause + " OR F30_PZN " + pznsInClause + " OR F31_PZN " + pznsInClause + " OR F32_PZN " + pznsInClause + ")");
                foreach(string lc in likeClauses)
                {
                    sqlStm.AppendLine(" OR (F18_PZN " + lc + " OR F19_PZN " + lc + " OR F20_PZN " + lc + " OR F29_PZN " + lc + " OR F30_PZN " + lc + " OR F31_PZN " + lc + " OR F32_PZN " + lc + ")");
                }
                sqlStm.AppendLine(" )");

            }
            else if (pznsInClause.Length > 0 && likeClauses.Count == 0)
            {
                sqlStm.AppendLine(" AND (F18_PZN " + pznsInClause + " OR F19_PZN " + pznsInClause + " OR F20_PZN " + pznsInClause + " OR F29_PZN " + pznsInClause + " OR F30_PZN " + pznsInClause + " OR F31_PZN " + pznsInClause + " OR F32_PZN " + pznsInClause + ")");

            }
            else if (pznsInClause.Length == 0 && likeClauses.Count > 0)
            {
                // The first LIKE group opens the AND parenthesis and later groups join with OR.
                // The closing parenthesis comes after the loop, so the groups stay one conjunct.
                for (int i = 0; i < likeClauses.Count; i++)
                {
                    if (i == 0)
                    {
                        sqlStm.AppendLine(" AND ( (F18_PZN " + likeClauses[i] + " OR F19_PZN " + likeClauses[i] + " OR F20_PZN " + likeClauses[i] + " OR F29_PZN " + likeClauses[i] + " OR F30_PZN " + likeClauses[i] + " OR F31_PZN " + likeClauses[i] + " OR F32_PZN " + likeClauses[i] + ")");
                    } else
                    {
                        sqlStm.AppendLine(" OR (F18_PZN " + likeClauses[i] + " OR F19_PZN " + likeClauses[i] + " OR F20_PZN " + likeClauses[i] + " OR F29_PZN " + likeClauses[i] + " OR F30_PZN " + likeClauses[i] + " OR F31_PZN " + likeClauses[i] + " OR F32_PZN " + likeClauses[i] + ")");
                    }
                }
                sqlStm.AppendLine(" )");

            }

        }

        // The comparison operator is the visible text of cbFaktor, written directly into the
        // statement. The value is added through sqlParameter, and the condition holds if any of
        // the seven factor columns fits.
        if (tfFaktor.Text.Length > 0)
        {
            string faktor = sqlParameter("Faktor", tfFaktor.Text);
            sqlStm.AppendLine(" AND (F21_FAKTOR " + cbFaktor.Text + faktor + " OR F22_FAKTOR " + cbFaktor.Text + faktor + " OR F23_FAKTOR " + cbFaktor.Text + faktor + " OR F33_FAKTOR " + cbFaktor.Text + faktor + " OR F34_FAKTOR " + cbFaktor.Text + faktor +  " OR F35_FAKTOR " + cbFaktor.Text + faktor + " OR F36_FAKTOR " + cbFaktor.Text + faktor + ") ");
        }

        // Each amount column is tested only for a position that has a PZN. F18 pairs with F10, F19
        // with F11, F20 with F12, and F29 to F32 with F37 to F40. The entered amount is converted
        // by Tools.getCent for every pair.
        if (tfTaxe.Text.Length > 0)
        {
            sqlStm.AppendLine(" AND ((F18_PZN != 0 AND F10_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " +
                "(F19_PZN != 0 AND F11_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " +
                "(F20_PZN != 0 AND F12_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " + 
                "(F29_PZN != 0 AND  F37_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " +
                "(F30_PZN != 0 AND F38_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " +
                "(F31_PZN != 0 AND F39_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ") OR " +
                "(F32_PZN != 0 AND F40_BETRAG " + cbTaxe.Text + Tools.getCent(tfTaxe.Text) + ")) ");
        }
        if (tfZuzahlung.Text.Length > 0)
        {
            sqlStm.AppendLine(" AND F06_ZUZAHLUNG " + cbZuzahlung.Text + Tools.getCent(tfZuzahlung.Text));
        }

        // Indexes 0 to 2 use the combo's own text as the operator. Index 3 is between and follows
        // the same rule as the dates: one filled bound throws, two give an inclusive BETWEEN.
        switch (cbGesamtBrutto.SelectedIndex)
        {
            case 0:
            case 1:
            case 2:
                if (tfGesamtBruttoVon.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO " + cbGesamtBrutto.Text + Tools.getCent(tfGesamtBruttoVon.Text));
                }
                break;
            case 3:
                //zwischen
                if ((tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length == 0) || (tfGesamtBruttoBis.Text.Length > 0 && tfGesamtBruttoVon.Text.Length == 0))
                {
                    throw new De.BradeFen.ApoCDGUILib.Exceptions.UnvollstaendigeAngabenException("Die Angaben für die Suche über den Gesamtbruttobetrag sind unvollständig!");
                }
                if (tfGesamtBruttoVon.Text.Length > 0 && tfGesamtBruttoBis.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO BETWEEN " + Tools.getCent(tfGesamtBruttoVon.Text) + " AND " + Tools.getCent(tfGesamtBruttoBis.Text));
                }
                break;
        }

        //--Filter auf die Muster 16 ID:
        if (tbVonMuster16ID.Text.Length > 0 || tbBisMuster16ID.Text.Length > 0)
        {
            // This method only ever sets the flag to true, here, and never resets it.
            isMuster16IDSuche = true;

            // When both IDs are filled, they form an inclusive range. When only one is filled, it
            // is matched for equality.
            if (tbVonMuster16ID.Text.Length > 0 && tbBisMuster16ID.Text.Length > 0)
            {
                //--Suche über einem Zeitraum (BETWEEN):
                sqlStm.AppendLine(" AND F128_Muster16ID BETWEEN " + sqlParameter("Muster16ID", tbVonMuster16ID.Text) + " AND " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
            }
            else
            {
                //-- Einzelne IDs:
                if (tbVonMuster16ID.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND F128_Muster16ID = " + sqlParameter("Muster16ID", tbVonMuster16ID.Text));
                }

                if (tbBisMuster16ID.Text.Length > 0)
                {
                    sqlStm.AppendLine(" AND F128_Muster16ID = " + sqlParameter("Muster16ID", tbBisMuster16ID.Text));
                }
            }
        }//if1

        // The predefined search selected in cbVordefinierteRecherchen is appended after all form
        // fields, by the method that fits the current mode.
        if (IsERecherche)
        {
            GetRechercheParameterForERezepte(sqlStm);
        }
        else
        {
            GetRechercheParameterForRezepte(sqlStm);
        }

        // The Contains check keeps the eRezepte marker from appearing twice if the predefined
        // search already added it.
        if (IsERecherche && !sqlStm.ToString().Contains(" AND ###eRezepte###"))
        {
            sqlStm.AppendLine(" AND ###eRezepte###");
        }

        // Throws only if no line was appended at all and predefined entry 1 is not selected.
        if (sqlStm.Length == 0 && cbVordefinierteRecherchen.SelectedIndex != 1)
        {
            throw new De.BradeFen.ApoCDGUILib.Exceptions.UnvollstaendigeAngabenException("Sie haben noch KEINE Suchparameter ausgewählt!");
        }

        // Fewer than 9 characters, or null, counts as no pharmacy selected. Otherwise a special
        // pharmacy IK in the list lets cbSonderBergApo append one of three fixed fragments; any
        // other index appends none.
        String selectedIKs = getSelectedApoIKsKommaSeparated();
        if (selectedIKs == null || selectedIKs.Length < 9)
        {
            throw new De.BradeFen.ApoCDGUILib.Exceptions.UnvollstaendigeAngabenException("Sie haben noch KEINE Apotheke(n) oder Apothekengruppe(n) ausgewählt!");
        }
        else if (selectedIKs.Contains(APOIK_BERG_APO))
        {
            switch (cbSonderBergApo.SelectedIndex)
            {
                case 0:
                    sqlStm.AppendLine(SEARCH_BERG_APO_ALLE);
                    break;
                case 1:
                    sqlStm.AppendLine(SEARCH_BERG_APO_ONLY_VERLORENE);

                    break;
                case 2:
                    sqlStm.AppendLine(SEARCH_BERG_APO_ONLY_REGULAER);
                    break;
            }
        }

        // The pharmacy filter goes first. Every part of the returned text begins with AND, so the
        // whole result can be appended to an existing condition.
        return " AND F03_APOTHEKE IN (" + selectedIKs + ")\n" + sqlStm.ToString();
    }

    /// <summary>
    /// Maps the predefined search index to one appended condition. Indexes 0 and 2 and any index
    /// not listed append nothing, while index 1 appends an always-true condition. Several entries
    /// append ### markers instead of SQL.
    /// </summary>
    private void GetRechercheParameterForERezepte(StringBuilder sqlStm)
    {
        switch (cbVordefinierteRecherchen.SelectedIndex)
        {
            case 0:
            case 2:
                break;
            case 1:                    
                sqlStm.AppendLine(" AND 1 = 1");
                break;
            // Index -1 means no list entry is selected and uses the user-defined search. Its PZN
            // list is fetched once per column and inserted unbound into IN lists over all seven
            // PZN columns.
            case -1:

                Console.WriteLine("PZN-Liste: " + nutzerDefinierteRecherche.getPZNsKommaList());
                sqlStm.AppendLine(" AND (F18_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F19_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F20_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F29_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F30_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F31_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") OR F32_PZN IN (" + nutzerDefinierteRecherche.getPZNsKommaList() + ") )");
                break;
            case 3:
                sqlStm.AppendLine(" AND (FKZ = 5 OR F18_PZN = 2567001 OR  F19_PZN = 2567001 OR F20_PZN = 2567001 OR F29_PZN = 2567001 OR F30_PZN = 2567001  OR F31_PZN = 2567001 OR F32_PZN = 2567001)");
                break;
            case 4:
                sqlStm.AppendLine(" AND FKZ IN (13, 14)");
                break;
            case 5:
                sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO >= 50000");
                break;
            case 6:
                sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO >= 100000");
                break;
            case 7:
                // Matches a prescription in which at least one position has a PZN but an amount of
                // 0.
                sqlStm.AppendLine(" AND ( (F18_PZN != 0 AND F10_BETRAG = 0) OR " + " (F19_PZN != 0 AND F11_BETRAG = 0) OR (F20_PZN != 0 AND F12_BETRAG = 0) " +
                    " OR (F29_PZN != 0 AND F37_BETRAG = 0) " +
                    " OR (F30_PZN != 0 AND F38_BETRAG = 0) " +
                    " OR (F31_PZN != 0 AND F39_BETRAG = 0) " +
                    " OR (F32_PZN != 0 AND F40_BETRAG = 0)) ");
                break;
            case 8:
                sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO = 0");
                break;
            case 9:
                sqlStm.AppendLine(" AND FKZ > 10");
                break;
            case 10:
                sqlStm.AppendLine(" AND KostentraegerIK IN (201300107, 78888, 202108560, 590516822) ");
                break;        
            case 11:
                sqlStm.AppendLine(" AND ( F18_PZN = 2567024  Or F19_PZN = 2567024  Or F20_PZN = 2567024  Or F29_PZN = 2567024 Or F30_PZN = 2567024 Or F31_PZN = 2567024 Or F32_PZN = 2567024) ");
                // Combined with the PZN test above, this requires the text form of F21_Faktor to
                // contain the digit 7.
                sqlStm.AppendLine(" AND  to_char(F21_Faktor) LIKE '%7%' ");
                break;
            case 12:
                sqlStm.AppendLine(" AND abda.IsWiederEinreicher(ABRECHNUNGSMONAT, PIC, FK_WD_ERFASSUNGFK2) = 1 ");
                break;
            case 13:
                // From here on, most entries append ### markers unchanged. This method does not
                // expand them into SQL.
                sqlStm.AppendLine(" AND ###ABRTYP_P300### ");
                break;
            case 14:
                sqlStm.AppendLine(" AND ###ABRTYP_P302### ");
                break;
            case 15:
                sqlStm.AppendLine(" AND KOSTENTRAEGERIK = 661100310 ");
                break;
            case 16:
                sqlStm.AppendLine("AND ###BARMER_PREIS_GR_1### ");
                break;
            case 17:
                sqlStm.AppendLine("AND ###BARMER_PREIS_GR_2### ");
                break;
            case 18:
                sqlStm.AppendLine("AND ###BARMER_PREIS_GR_3### ");
                break;
            case 19:
                sqlStm.AppendLine("AND VERTRAGSKENNZEICHEN = 4 ");
                break;
            case 20:
                sqlStm.AppendLine(" AND ###FFP2_MASKEN###");
                break;
            case 21:
                sqlStm.AppendLine(" AND ###FFP2_MASKEN_RUECKLAEUFER###");
                break;
            case 22:
                sqlStm.AppendLine(" AND ###COVID19_IMPFSTOFF_REZEPTE### ");
                break;
            case 23:
                sqlStm.AppendLine(" AND ###COVID19_IMPFSTOFF_ZERTIFIKATE### ");
                break;
            case 24:
                sqlStm.AppendLine(" AND ###SPZN_REZEPTE### ");
                break;
        }

    }

}
