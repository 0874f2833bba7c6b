/*
 * Fills the labels of a prescription view from the row that currencyManager currently points at.
 * Text-changed handlers on the doctor, site, insured-person and insurer number labels look up a
 * stamp, a name or matching customers and write them into companion labels. Each handler shows a
 * wait cursor and resets it in a finally block. labJJMMPic_TextChanged redraws seven item
 * positions, PZN1 to PZN7, from either online or local item records, and asks GetHerstellerRabatt
 * for one rebate entry per position. Both show methods rebuild listOfHerstellerrabatte, and only
 * the online one rebuilds listOfArzneimittelDatensaetze. getImageDataTable copies the row's
 * summary amounts into a reusable one-row table.
 */
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Interfaces;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib.Objects.ERezept.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class Rezept : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shows the stamp of the doctor whose number is in labArztNr, looked up again on every
        /// text change. There is no catch block, so an exception from the lookup reaches the caller
        /// after the finally block has reset the cursor.
        /// </summary>
        private void labArztNr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Cleared before the lookup, so an empty number or an unknown doctor leaves the
                // stamp blank instead of showing the previous one.
                labArztStempel.Text = "";

                // Returning inside the try block still runs the finally block, so the cursor is
                // reset on this path too.
                if (labArztNr.Text.Length == 0)
                {
                    return;
                }

                Arzt arzt = Arzt.getArztForNr(labArztNr.Text);
                // A null result means no doctor has that number, and the stamp stays empty.
                if (arzt != null)
                {
                    labArztStempel.Text = arzt.getStempel();
                }

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as the doctor handler, applied to the site number and its stamp label;
        /// exceptions from the lookup also reach the caller.
        /// </summary>
        private void labBetriebsstaettenNr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Cleared first, so an empty or unknown site number never leaves a stale stamp.
                labBetriebStempel.Text = "";

                if (labBetriebsstaettenNr.Text.Length == 0)
                {
                    return;
                }

                Betriebsstaetten betriebsstaetten = Betriebsstaetten.getBetriebsstaettenForNr(labBetriebsstaettenNr.Text);
                // A null lookup result leaves the stamp label empty.
                if (betriebsstaetten != null)
                {
                    labBetriebStempel.Text = betriebsstaetten.getStempel();
                }

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lädt Informationen zu einem Kunden nach einen Wechsel der Versicherungsnummer (Memofeld Label)
        /// </summary>
        private void labVersichertenNr_TextChanged(object sender, EventArgs e)
        {
            // Separator used between the name, street and town lines when exactly one customer
            // matches, and at the end of each entry when several match.
            String newLine = "\n";
            try
            {
                // The memo is rebuilt from empty on every change, so the += appends further down
                // start from a blank text.
                memoKunde.Text = "";

                if (labVersichertenNr.Text.Length == 0)
                {
                    return;
                }

                // Set only after the empty check, but the finally block resets the cursor on every
                // path, including the early return above.
                Cursor = Cursors.WaitCursor;

                // The list is read through Count with no null check, so a null list would throw
                // here and reach the caller.
                List<Kunden> kundenList = Kunden.getKundenForVersNr(labVersichertenNr.Text);

                // No customer with this insured number leaves the memo empty.
                if (kundenList.Count == 0)
                {
                    return;
                }

                // A single match is shown as a three-line address block: first and last name, then
                // street, then postal code and town.
                if (kundenList.Count == 1)
                {
                    Kunden kunde = kundenList[0];
                    memoKunde.Text = kunde.Vorname + " " + kunde.Nachname + newLine + kunde.Strasse + newLine + kunde.Plz + " " + kunde.Ort;
                }

                // Several matches are shown one per line, with the fields separated by commas.
                // Example: three customers share the insured number. If the narrowed query finds
                // none, all three lines appear; if it finds one, only that line appears; if it
                // finds two, both appear.
                if (kundenList.Count > 1)
                {
                    // Several matches are narrowed by the insurer number in labKassenNr. Empty or
                    // non-numeric text counts as 0, which matches no customer.
                    int.TryParse(labKassenNr.Text, out int kassenIK);
                    // Second query on the insured number and insurer IK together, used only to
                    // narrow a list that has more than one entry.
                    List<Kunden> customerListKassenIK = Kunden.getKundenForVersNrKassenIK(labVersichertenNr.Text, kassenIK);
                    // When the insurer number narrows to nothing, the memo falls back to the full
                    // unfiltered list, so the user still sees every candidate.
                    if (customerListKassenIK.Count == 0)
                    {
                        foreach (Kunden kunde in kundenList)
                        {
                            memoKunde.Text += kunde.Vorname + " " + kunde.Nachname + ", " + kunde.Strasse + ", " + kunde.Plz + " " + kunde.Ort + newLine;
                        }
                    }

                    // Exactly one customer matches both numbers, so only that customer is listed.
                    if (customerListKassenIK.Count == 1)
                    {
                        Kunden customer = customerListKassenIK[0];
                        memoKunde.Text += customer.Vorname + " " + customer.Nachname + ", " + customer.Strasse + ", " + customer.Plz + " " + customer.Ort + newLine;
                    }

                    // Every customer that matches both numbers is listed, one per line.
                    if (customerListKassenIK.Count > 1)
                    {
                        foreach (Kunden customer in customerListKassenIK)
                        {
                            memoKunde.Text += customer.Vorname + " " + customer.Nachname + ", " + customer.Strasse + ", " + customer.Plz + " " + customer.Ort + newLine;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the insurer name for the IK in labKassenNr. This handler does not refresh the
        /// customer memo, so the narrowing in labVersichertenNr_TextChanged uses whatever insurer
        /// number is in the label when the insured number changes.
        /// </summary>
        private void labKassenNr_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Cleared first, so an empty, non-numeric or unknown insurer number leaves no
                // stale name.
                labKassenBezeichnung.Text = "";

                // TryParse also fails for values beyond the int range, so an overlong number
                // returns here with the name still blank.
                if (!int.TryParse(labKassenNr.Text, out int kassenIK))
                {
                    return;
                }

                // The cached lookup means that repeated changes to the same IK do not query the
                // store again.
                Kassen kasse = Kassen.getKasseForKassenIKCached(kassenIK);

                // A null result means the IK is unknown, and the name label stays blank.
                if (kasse != null)
                {
                    labKassenBezeichnung.Text = kasse.KassenName;
                }

            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Public, so other code can redraw the item positions for the current row by calling it
        /// directly.
        /// </summary>
        public void labJJMMPic_TextChanged(object sender, EventArgs e)
        {
            // The item source follows IsOnlineRecherche. setOtherData runs after either path,
            // whether or not that path ended early on an exception.
            if (IsOnlineRecherche)
            {
                // The online path also rebuilds listOfArzneimittelDatensaetze; the local path
                // leaves that list as it was.
                showOnlineArzneimitteldaten();
            }
            else
            {
                showLokalArzneimitteldaten();
            }
            setOtherData();
        }

        /// <summary>
        /// Online lesen der Daten für einzelne PZN im REzept
        /// </summary>
        public void showOnlineArzneimitteldaten()
        {
            // Any exception ends the method and is logged; the positions after the failing one
            // keep their previous labels.
            try
            {
                // Both lists are emptied first, so they hold only the current row's positions.
                // Each position adds one rebate entry through GetHerstellerRabatt, and each filled
                // position adds one dispensing entry. If an exception stops the method midway, the
                // lists hold only the positions processed before it.
                listOfArzneimittelDatensaetze.Clear();
                listOfHerstellerrabatte.Clear();
                Cursor = Cursors.WaitCursor;
                // The current row is read once and shared by all seven position blocks below.
                DataRowView currentRowView = (DataRowView)currencyManager.Current;

                // JJMM and ApoIK are parsed from their text. An empty or non-numeric value throws
                // here, before any label is touched but after both lists have been cleared.
                AkpStatusIF.SetHinweisAufAenderungenBeiTabelleUndRezept(Convert.ToInt32(currentRowView["JJMM"].ToString()), Convert.ToInt32(currentRowView["ApoIK"].ToString()));

                // Stays 0 when the dispensing date column is empty, and 0 is then passed as the
                // validity date to every record lookup.
                int gueltigkeitsDatum = 0;
                if (currentRowView["AbgabedatumYYYYMMDD"].ToString().Length > 0)
                {
                    gueltigkeitsDatum = Convert.ToInt32(currentRowView["AbgabedatumYYYYMMDD"].ToString());
                }

                OnlineArzneimitteldatensatz onlineArzneimitteldatensatz;
                // A DBNull value gives an empty string from ToString, so a null PZN column counts
                // as an empty position.
                bool flag = currentRowView["PZN1"].ToString().Length > 0;
                // Called even for empty positions, so every position gets a rebate entry and its
                // three rebate labels are overwritten. An empty position gets 0.0 for all three
                // values.
                HerstellerrabatteOGM herstellerRabattPos1 = GetHerstellerRabatt(currentRowView, 1, flag);
                // Null only when GetHerstellerRabatt caught an exception; the three rebate labels
                // then keep their previous text.
                if (herstellerRabattPos1 != null)
                {
                    labOriginal1.Text = herstellerRabattPos1.OriginaleAsCurrency();
                    labGenrika1.Text = herstellerRabattPos1.GenerikaAsCurrency();
                    labMora1.Text = herstellerRabattPos1.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    // The PZN text is parsed as a long and looked up together with the validity
                    // date. A null record would make the next line throw, and the
                    // NullReferenceException handler below would log it.
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN1"].ToString()), gueltigkeitsDatum);
                    // Short name, form, amount and unit, separated by three spaces, two spaces and
                    // one space.
                    labArtikel1.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    // The pack count is parsed from Packungen1, so an empty count on a filled
                    // position throws and ends the method here.
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen1"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    // An empty position clears the article label, so text from the previous row
                    // does not remain.
                    labArtikel1.Text = "";
                }

                // Positions 2 to 7 repeat the position 1 block with their own PZN and pack columns
                // and their own labels. A change to one block has to be made in all seven blocks,
                // here and in showLokalArzneimitteldaten.
                flag = currentRowView["PZN2"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos2 = GetHerstellerRabatt(currentRowView, 2, flag);
                if (herstellerrabattPos2 != null)
                {
                    labOriginal2.Text = herstellerrabattPos2.OriginaleAsCurrency();
                    labGenrika2.Text = herstellerrabattPos2.GenerikaAsCurrency();
                    labMora2.Text = herstellerrabattPos2.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN2"].ToString()), gueltigkeitsDatum);
                    labArtikel2.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen2"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel2.Text = "";
                }

                flag = currentRowView["PZN3"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos3 = GetHerstellerRabatt(currentRowView, 3, flag);
                if (herstellerrabattPos3 != null)
                {
                    labOriginal3.Text = herstellerrabattPos3.OriginaleAsCurrency();
                    labGenrika3.Text = herstellerrabattPos3.GenerikaAsCurrency();
                    labMora3.Text = herstellerrabattPos3.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN3"].ToString()), gueltigkeitsDatum);
                    labArtikel3.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen3"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel3.Text = "";
                }

                flag = currentRowView["PZN4"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos4 = GetHerstellerRabatt(currentRowView, 4, flag);
                if (herstellerrabattPos4 != null)
                {
                    labOriginal4.Text = herstellerrabattPos4.OriginaleAsCurrency();
                    labGenrika4.Text = herstellerrabattPos4.GenerikaAsCurrency();
                    labMora4.Text = herstellerrabattPos4.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN4"].ToString()), gueltigkeitsDatum);
                    labArtikel4.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen4"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel4.Text = "";
                }

                flag = currentRowView["PZN5"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos5 = GetHerstellerRabatt(currentRowView, 5, flag);
                if (herstellerrabattPos5 != null)
                {
                    labOriginal5.Text = herstellerrabattPos5.OriginaleAsCurrency();
                    labGenrika5.Text = herstellerrabattPos5.GenerikaAsCurrency();
                    labMora5.Text = herstellerrabattPos5.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN5"].ToString()), gueltigkeitsDatum);
                    labArtikel5.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen5"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel5.Text = "";
                }

                flag = currentRowView["PZN6"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos6 = GetHerstellerRabatt(currentRowView, 6, flag);
                if (herstellerrabattPos6 != null)
                {
                    labOriginal6.Text = herstellerrabattPos6.OriginaleAsCurrency();
                    labGenrika6.Text = herstellerrabattPos6.GenerikaAsCurrency();
                    labMora6.Text = herstellerrabattPos6.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN6"].ToString()), gueltigkeitsDatum);
                    labArtikel6.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen6"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel6.Text = "";
                }

                flag = currentRowView["PZN7"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos7 = GetHerstellerRabatt(currentRowView, 7, flag);
                if (herstellerrabattPos7 != null)
                {
                    labOriginal7.Text = herstellerrabattPos7.OriginaleAsCurrency();
                    labGenrika7.Text = herstellerrabattPos7.GenerikaAsCurrency();
                    labMora7.Text = herstellerrabattPos7.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    onlineArzneimitteldatensatz = OnlineArzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN7"].ToString()), gueltigkeitsDatum);
                    labArtikel7.Text = onlineArzneimitteldatensatz.Kurzname + "   " + onlineArzneimitteldatensatz.Form + "  " + onlineArzneimitteldatensatz.Menge + " " + onlineArzneimitteldatensatz.Einheit;
                    ArzneimittelAbgabedaten arzneimittelAbgabedaten = new ArzneimittelAbgabedaten(Convert.ToInt32(currentRowView["Packungen7"].ToString()), onlineArzneimitteldatensatz);
                    listOfArzneimittelDatensaetze.Add(arzneimittelAbgabedaten);
                }
                else
                {
                    labArtikel7.Text = "";
                }

            }
            catch (NullReferenceException ex)
            {
                // Logged with the same message as the general handler below; only the exception
                // type differs.
                Log.getInstance().error(this, "Exception bei Methode: showOnlineArzneimitteldaten()", ex);
            }
            catch (Exception ex)
            {
                Log.getInstance().error(this, "Exception bei Methode: showOnlineArzneimitteldaten()", ex);
            }
            finally
            {
                // Runs after a logged exception as well, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the rebate entry for position posNr, appends it to listOfHerstellerrabatte and
        /// returns it. If an exception occurs, the error is logged, null is returned, and nothing
        /// is appended when the failure happens before the Add call.
        /// </summary>
        private HerstellerrabatteOGM GetHerstellerRabatt(DataRowView currentRowView, int posNr, bool isVorhanden)
        {
            try
            {
                // All three values default to 0.0, which is what an empty position, or a lookup
                // with isApoabgleichRecherche set, ends up with.
                Double originaleRabatt = 0.0d;
                Double generikaRabatt = 0.0d;
                Double preisMorabatt = 0.0d;
                // The non-short-circuit & evaluates both operands, but the result is the same as
                // &&; the stored values are read only for a filled position outside that search
                // mode.
                if (!isApoabgleichRecherche & isVorhanden)
                {
                    // While the prescription is not yet settled and the data comes online, all
                    // three values become -1.0 instead of the stored ones, so they can be told
                    // apart from the 0.0 default.
                    if (IsNochNichtAbgerechnet && IsOnlineRecherche)
                    {
                        originaleRabatt = -1.0d;
                        generikaRabatt = -1.0d;
                        preisMorabatt = -1.0d;
                    }
                    else
                    {
                        // The column is selected by the expression HERSTELLER_RABATT_ORIGINALE +
                        // posNr, so each position reads its own rebate column.
                        Object origigale = currentRowView[HERSTELLER_RABATT_ORIGINALE + posNr];
                        // An empty or DBNull value gives an empty string and keeps 0.0.
                        if (origigale != null && origigale.ToString().Length > 0)
                        {
                            originaleRabatt = Convert.ToDouble(origigale.ToString());
                        }
                        Object generika = currentRowView[HERSTELLER_RABATT_GENERIKA + posNr];
                        if (generika != null && generika.ToString().Length > 0)
                        {
                            generikaRabatt = Convert.ToDouble(generika.ToString());
                        }
                        Object preisMora = currentRowView[HERSTELLER_RABATT_PREIS_MORA + posNr];
                        if (preisMora != null && preisMora.ToString().Length > 0)
                        {
                            preisMorabatt = Convert.ToDouble(preisMora.ToString());
                        }
                    }
                }

                // The entry is added to the shared list before it is returned, so the list and the
                // labels describe the same values.
                HerstellerrabatteOGM herstellerrabatteOGM = new HerstellerrabatteOGM(posNr, originaleRabatt, generikaRabatt, preisMorabatt);
                listOfHerstellerrabatte.Add(herstellerrabatteOGM);
                // The debug line records the settlement flag next to each entry, to explain when
                // -1.0 values appear.
                Log.getInstance().debug(this, "IsNochNichtAbgerechnet: " + IsNochNichtAbgerechnet + " - " + herstellerrabatteOGM);
                return herstellerrabatteOGM;
            }
            catch (Exception ex)
            {
                // The position number is included in the log message to identify which of the
                // seven positions failed.
                Log.getInstance().error(this, "Exception beim Ermitteln der Herstellerrabatte an Position Nr. " + posNr, ex);
            }

            return null;
        }

        /// <summary>
        /// Lokales Datenbankrechner der Informationen zu den einzelnen PZN im REzept
        /// </summary>
        public void showLokalArzneimitteldaten()
        {
            // Reads the item records from the local store. Unlike the online path, it does not
            // call AkpStatusIF, does not touch listOfArzneimittelDatensaetze, and clears the
            // rebate list only after the date has been read.
            try
            {
                Cursor = Cursors.WaitCursor;
                // The current row supplies the date, the PZN columns and the rebate columns for
                // all seven positions.
                DataRowView currentRowView = (DataRowView)currencyManager.Current;

                // An empty dispensing date leaves 0 as the validity date for every lookup.
                int gueltigkeitsDatum = 0;
                if (currentRowView["AbgabedatumYYYYMMDD"].ToString().Length > 0)
                {
                    gueltigkeitsDatum = Convert.ToInt32(currentRowView["AbgabedatumYYYYMMDD"].ToString());
                }

                // Cleared here, after the date parsing. If the date parsing throws, the list keeps
                // the entries from the previous call.
                listOfHerstellerrabatte.Clear();

                Arzneimitteldatensatz arzneimitteldatensatz;
                // A DBNull or empty PZN1 makes the position empty, and the rebate values stay at
                // 0.0.
                Boolean flag = currentRowView["PZN1"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerRabattPos1 = GetHerstellerRabatt(currentRowView, 1, flag);
                if (herstellerRabattPos1 != null)
                {
                    labOriginal1.Text = herstellerRabattPos1.OriginaleAsCurrency();
                    labGenrika1.Text = herstellerRabattPos1.GenerikaAsCurrency();
                    labMora1.Text = herstellerRabattPos1.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    // Local record lookup by PZN and validity date. A null result makes the next
                    // line throw, and the exception is logged by the general catch block.
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN1"].ToString()), gueltigkeitsDatum);
                    // Uses the same label format as the online path: short name, form, amount and
                    // unit.
                    labArtikel1.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    // Clearing the label for an empty position removes text left over from the
                    // previous row.
                    labArtikel1.Text = "";
                }

                // Positions 2 to 7 repeat the position 1 block with their own PZN column and
                // labels.
                flag = currentRowView["PZN2"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos2 = GetHerstellerRabatt(currentRowView, 2, flag);
                if (herstellerrabattPos2 != null)
                {
                    labOriginal2.Text = herstellerrabattPos2.OriginaleAsCurrency();
                    labGenrika2.Text = herstellerrabattPos2.GenerikaAsCurrency();
                    labMora2.Text = herstellerrabattPos2.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN2"].ToString()), gueltigkeitsDatum);
                    labArtikel2.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel2.Text = "";
                }

                flag = currentRowView["PZN3"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos3 = GetHerstellerRabatt(currentRowView, 3, flag);
                if (herstellerrabattPos3 != null)
                {
                    labOriginal3.Text = herstellerrabattPos3.OriginaleAsCurrency();
                    labGenrika3.Text = herstellerrabattPos3.GenerikaAsCurrency();
                    labMora3.Text = herstellerrabattPos3.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN3"].ToString()), gueltigkeitsDatum);
                    labArtikel3.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel3.Text = "";
                }

                flag = currentRowView["PZN4"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos4 = GetHerstellerRabatt(currentRowView, 4, flag);
                if (herstellerrabattPos4 != null)
                {
                    labOriginal4.Text = herstellerrabattPos4.OriginaleAsCurrency();
                    labGenrika4.Text = herstellerrabattPos4.GenerikaAsCurrency();
                    labMora4.Text = herstellerrabattPos4.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN4"].ToString()), gueltigkeitsDatum);
                    labArtikel4.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel4.Text = "";
                }

                flag = currentRowView["PZN5"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos5 = GetHerstellerRabatt(currentRowView, 5, flag);
                if (herstellerrabattPos5 != null)
                {
                    labOriginal5.Text = herstellerrabattPos5.OriginaleAsCurrency();
                    labGenrika5.Text = herstellerrabattPos5.GenerikaAsCurrency();
                    labMora5.Text = herstellerrabattPos5.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN5"].ToString()), gueltigkeitsDatum);
                    labArtikel5.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel5.Text = "";
                }
                flag = currentRowView["PZN6"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos6 = GetHerstellerRabatt(currentRowView, 6, flag);
                if (herstellerrabattPos6 != null)
                {
                    labOriginal6.Text = herstellerrabattPos6.OriginaleAsCurrency();
                    labGenrika6.Text = herstellerrabattPos6.GenerikaAsCurrency();
                    labMora6.Text = herstellerrabattPos6.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN6"].ToString()), gueltigkeitsDatum);
                    labArtikel6.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel6.Text = "";
                }
                flag = currentRowView["PZN7"].ToString().Length > 0;
                HerstellerrabatteOGM herstellerrabattPos7 = GetHerstellerRabatt(currentRowView, 7, flag);
                if (herstellerrabattPos7 != null)
                {
                    labOriginal7.Text = herstellerrabattPos7.OriginaleAsCurrency();
                    labGenrika7.Text = herstellerrabattPos7.GenerikaAsCurrency();
                    labMora7.Text = herstellerrabattPos7.PreisMoratoriumAsCurrency();
                }
                if (flag)
                {
                    arzneimitteldatensatz = Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum
                        (Convert.ToInt64(currentRowView["PZN7"].ToString()), gueltigkeitsDatum);
                    labArtikel7.Text = arzneimitteldatensatz.Kurzname + "   " + arzneimitteldatensatz.Form + "  " + arzneimitteldatensatz.Menge + " " + arzneimitteldatensatz.Einheit;
                }
                else
                {
                    labArtikel7.Text = "";
                }
            }
            catch (Exception ex)
            {
                // One handler covers every exception; the positions after the failing one keep
                // their previous labels.
                Log.getInstance().error(this, "Exception bei Methode: showLokalArzneimitteldaten()", ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the field itself rather than a copy, so its contents change whenever either show
        /// method runs again.
        /// </summary>
        public List<HerstellerrabatteOGM> GetListOfHerstellerrabatte()
        {
            return listOfHerstellerrabatte;
        }

        /// <summary>
        /// Copies the summary amounts of the current row into a one-row table. The same table
        /// instance is returned on every call, so a later call clears the rows that an earlier
        /// caller may still hold.
        /// </summary>
        public DataTable getImageDataTable()
        {
            // On the first call the columns are defined. On later calls only the rows are removed
            // and the columns are kept.
            if (imageDataTable == null)
            {
                defineImageDataTable();
            }
            else
            {
                imageDataTable.Clear();
            }

            DataRowView currentRowView = (DataRowView)currencyManager.Current;
            // With no current row the table is returned as null after it has already been emptied.
            if (currentRowView == null)
            {
                return null;
            }

            DataRow row = imageDataTable.NewRow();

            // Text is parsed with Convert. An empty value throws FormatException, which is not
            // caught here and leaves the table without a row.
            row["Periode"] = Convert.ToInt32(currentRowView["Periode"].ToString());
            row["MonatJahr"] = currentRowView["MonatJahr"].ToString();
            row["ApoName"] = currentRowView["ApoName"].ToString();
            row["GesamtBrutto"] = Convert.ToDouble(currentRowView["GesamtBrutto"].ToString());
            row["GesamtZuzahlung"] = Convert.ToDouble(currentRowView["GesamtZuzahlung"].ToString());
            row["RohgewinnDesRezeptes"] = Convert.ToDouble(currentRowView["RohgewinnDesRezeptes"].ToString());
            row["ApoRabattDesRezeptes"] = Convert.ToDouble(currentRowView["ApoRabattDesRezeptes"].ToString());
            row["NettoBetragDesRezeptes"] = Convert.ToDouble(currentRowView["NettoBetragDesRezeptes"].ToString());

            // After this line the table holds exactly one row.
            imageDataTable.Rows.Add(row);

            return imageDataTable;
        }

        /// <summary>
        /// The column names and types must match the names written in getImageDataTable, or the row
        /// assignments there fail.
        /// </summary>
        private void defineImageDataTable()
        {
            imageDataTable = new DataTable("ImageData");
            // Type.GetType with a System type name resolves to the same type as typeof(int),
            // typeof(string) or typeof(double).
            imageDataTable.Columns.Add("Periode", Type.GetType("System.Int32"));
            imageDataTable.Columns.Add("MonatJahr", Type.GetType("System.String"));
            imageDataTable.Columns.Add("ApoName", Type.GetType("System.String"));
            imageDataTable.Columns.Add("GesamtBrutto", Type.GetType("System.Double"));
            imageDataTable.Columns.Add("GesamtZuzahlung", Type.GetType("System.Double"));
            imageDataTable.Columns.Add("RohgewinnDesRezeptes", Type.GetType("System.Double"));
            imageDataTable.Columns.Add("ApoRabattDesRezeptes", Type.GetType("System.Double"));
            imageDataTable.Columns.Add("NettoBetragDesRezeptes", Type.GetType("System.Double"));
        }

        public event EventHandler OnShowEAbgabeEVerordnungMeldungenClick;

        /// <summary>
        /// Raises the event without a null check, so at least one handler must be subscribed before
        /// this runs.
        /// </summary>
        private void ShowEAbgabeEVerordnungMeldungenClick(object sender, EventArgs e)
        {
            OnShowEAbgabeEVerordnungMeldungenClick(this, e);
        }

        /// <summary>
        /// Returns the ERezeptIdX text of the current row, or an empty string when reading it
        /// throws. A DBNull value also gives an empty string.
        /// </summary>
        public string GetERezeptId()
        {
            string result;
            try
            {
                DataRowView currentRowView = (DataRowView)currencyManager.Current;
                result = currentRowView["ERezeptIdX"].ToString();
            }
            catch
            {
                // Any failure, such as no current row, a failed cast or a missing column, is
                // turned into an empty string instead of an exception.
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Disposes the components container only when called through Dispose; the base class is
        /// disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When components is null there is nothing of its own to dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
