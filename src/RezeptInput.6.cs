/*
 * Handles keyboard input, paste checks and query building for the prescription search form.
 * KeyPress handlers filter or reformat characters as they are typed. A TextChanged handler checks
 * pasted text against the rule named in each box's Tag. Helpers turn comma-separated cost-bearer,
 * establishment and insured-person numbers into lookup results or SQL condition fragments, for
 * either the local or the online database. The shared isInit flag stops
 * cbVordefinierteRecherchen_SelectedIndexChanged from reacting while getNutzerDefPZNList changes
 * the selection itself, and nutzerDefinierteRecherche holds the search that method loaded.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.BradeFen.ApoCDGUILib.Exceptions;
using De.BradeFen.ApoCDGUILib.Messenger;
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib.Objects.Online.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class RezeptInput : RezeptHintergrund
    {
        /// <summary>
        /// Holds the user-defined search chosen through getNutzerDefPZNList. It is null when none
        /// is chosen, when the dialog was canceled or when loading failed.
        /// </summary>
        private NutzerDefinierteRecherche nutzerDefinierteRecherche = null;

        #region tfOnKeyPressOnlyIntegerAndStars

        /// <summary>
        /// Suppresses every typed character except digits, '*' and backspace by setting Handled.
        /// Pasted text does not raise KeyPress, so it is not filtered here.
        /// </summary>
        private void tfOnKeyPressOnlyIntegerAndStars(object sender, KeyPressEventArgs e)
        {
            //Nur Zahlen und Sternchen
            if ("1234567890*\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Input filter and live formatter for the e-prescription ID field. '.', ',', '*' and
        /// backspace pass through unchanged. Digits are never inserted by the control: the handler
        /// rebuilds the text itself and regroups the last comma-separated element.
        /// </summary>
        private void tfONKeyPressERezeptID(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Senders that are not a TextBox get no filtering at all, not even the character
            // whitelist.
            if (textBox == null) return;

            // Nur Zahlen, Punkte, Kommas und Sternchen zulassen
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '*')
            {
                e.Handled = true;
                return;
            }

            // Verhindere mehrere aufeinanderfolgende Punkte oder Kommas
            if ((e.KeyChar == '.' || e.KeyChar == ',') && textBox.Text.Length > 0)
            {
                // Only the last character of the text is checked, whatever the caret position, so
                // ".." and ",." typed at the end are rejected.
                char lastChar = textBox.Text[textBox.Text.Length - 1];
                if (lastChar == '.' || lastChar == ',')
                {
                    e.Handled = true;
                    return;
                }
            }

            // Wenn es sich um eine Zahl handelt, füge sie hinzu und formatiere
            if (Char.IsDigit(e.KeyChar))
            {
                // Marking the digit as handled stops the control from inserting it. The digit is
                // instead appended to the end of the last element below, wherever the caret was.
                e.Handled = true;

                // Teile den Text in Elemente, die durch Kommas getrennt sind
                var paramsText = textBox.Text.Split(',');
                // Split always returns at least one element, so this index works on empty text
                // too, where lastElement is "".
                var lastElement = paramsText[paramsText.Length - 1];

                // Extrahiere nur die Zahlen aus dem letzten Element
                string prefix = "";
                string onlyNubersText = lastElement;

                // Überprüfe, ob das letzte Element mit "*." beginnt
                if (lastElement.StartsWith("*."))
                {
                    prefix = "*.";
                    onlyNubersText = lastElement.Substring(2);
                }
                // Überprüfe nur noch auf "*" am Anfang, wenn nicht "*." vorhanden ist
                else if (lastElement.StartsWith("*") && !lastElement.StartsWith("*."))
                {
                    prefix = "*";
                    onlyNubersText = lastElement.Substring(1);
                }

                // Entferne nicht-numerische Zeichen
                string cleanedNumber = new string(onlyNubersText.Where(char.IsDigit).ToArray());

                // Neue eingegebene Ziffer hinzufügen
                cleanedNumber += e.KeyChar.ToString();

                // Formatiere die Zahl mit Punkten alle drei Stellen
                StringBuilder formattedNumber = new StringBuilder();
                formattedNumber.Append(prefix); // Füge den Prefix "*" oder "*." hinzu, falls vorhanden
                // Inserts a dot before every third digit counted from the left. Example: element
                // "123." plus key '4' gives cleaned "1234" and then "123.4". Element "*12" plus
                // key '3' gives "*123" here and "*123." after the trailing-dot step.
                for (int i = 0; i < cleanedNumber.Length; i++)
                {
                    if (i > 0 && i % 3 == 0)
                        formattedNumber.Append('.');

                    formattedNumber.Append(cleanedNumber[i]);
                }

                // Füge einen Punkt hinzu, falls die letzte Gruppe vollständig ist
                if (cleanedNumber.Length % 3 == 0 && cleanedNumber.Length > 0)
                    formattedNumber.Append('.');

                StringBuilder newText = new StringBuilder();
                // Earlier elements are copied unchanged with their commas restored. Only the last
                // element is reformatted.
                for (int i = 0; i < paramsText.Length - 1; i++)
                {
                    newText.Append(paramsText[i]);
                    newText.Append(',');
                }
                newText.Append(formattedNumber.ToString());

                // Setze den neuen Text in die TextBox
                textBox.Text = newText.ToString();

                // Setze den Cursor an das Ende des Textes
                textBox.SelectionStart = textBox.Text.Length;
            }
        }


        /// <summary>
        /// Allows digits, comma and backspace, for comma-separated integer lists.
        /// </summary>
        private void tfONKeyPressMultiInteger(object sender, KeyPressEventArgs e)
        {
            //Nur Zahlen und Komma
            if ("1234567890,\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        private void tfONKeyPressMultiIntegerPlusOneAlpha(object sender, KeyPressEventArgs e)
        {
            // The character is upper-cased before the whitelist check, so lowercase letters are
            // accepted and entered as capitals. Letters outside A–Z, for example umlauts, are
            // still rejected after upper-casing.
            e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());

            //Nur Zahlen,  Buchstaben und Komma
            if ("1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ,\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region ApothekenAuswahl
        public void openApothekenAuswahlComboBox()
        {
            this.cbApothekengruppen.ShowPopup();
        }
        public void closeApothekenAuswahlComboBox()
        {
            this.cbApothekengruppen.ClosePopup();
        }
        #endregion

        /// <summary>
        /// Maps each comma-separated cash-register number to its cost bearer IK through
        /// Kassen.getKasseForKassenIK and returns them joined with ", ", for example "A, B".
        /// Entries are not trimmed. An empty or non-numeric entry makes Convert.ToInt32 throw a
        /// FormatException, which is not caught here.
        /// </summary>
        public string getKostentraegerIKs(string iksText)
        {
            StringBuilder result = new StringBuilder();

            string[] iks = iksText.Split(',');
            foreach (string ikString in iks)
            {
                //evtl. Kassen-Nr. auf 9 Stellen umsetzen - damit auch die Ersatzkassen mit korrekter 'Adressnummer' gefunden werden sollten
                string ikStringNew = ikString;
                // Example: "1234567" becomes "101234567". The length test counts the untrimmed
                // entry, so " 1234567" (8 characters) is not prefixed.
                if (ikStringNew.Length == 7) ikStringNew = "10" + ikStringNew;

                Kassen kasse = Kassen.getKasseForKassenIK(Convert.ToInt32(ikStringNew));
                if (kasse == null)
                {
                    // With a single entry, an unknown number is an error for the caller. With
                    // several entries, the unknown one is reported and skipped, and the loop goes
                    // on.
                    if (iks.Length == 1)
                        throw new CanNotFoundKostentraegerIKException("Zur der Kassen-Nr. '" + ikString + "' konnte KEIN Kostenträger ermittelt werden!");

                    ContinueMessageBox.ShowBox(this, "Zur der Kassen-Nr. '" + ikString + "' konnte KEIN Kostenträger ermittelt werden!\n\nDiese Kassen-Nr. wird bei der Recherche NICHT berücksichtigt!!!", "Hinweis");
                }
                else
                {
                    if (result.Length == 0)
                        result.Append(kasse.KostentraegerIK.ToString());
                    else
                        result.Append(", " + kasse.KostentraegerIK.ToString());
                }
            }

            // Reached when every entry of a multi-entry list was unknown, so there is nothing to
            // search for.
            if (result.Length == 0)
                throw new CanNotFoundKostentraegerIKException("Zu den von Ihnen im Feld 'Kassen-Nr.' eingegebenen Kassen Nr(n). konnte KEIN Kostenträger ermittelt werden");

            return result.ToString();
        }

        #region Initilization
        private void cbVordefinierteRecherchen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isInit is set while getNutzerDefPZNList changes the selection, for example when it
            // resets the selection to 0, so those programmatic changes are ignored here.
            if (isInit) return;


            //Eine Nutzerdef. PZN-Liste wurde ausgewählt
            if (this.cbVordefinierteRecherchen.SelectedIndex == 2)
            {
                getNutzerDefPZNList();
                return;
            }

            // Index 15 can only run online. If online mode is off, the user either switches it on
            // or the selection falls back to 0. That fallback re-enters this handler, which does
            // nothing for index 0.
            if (this.cbVordefinierteRecherchen.SelectedIndex == 15)
            {
                if (!ceOnline.Checked)
                {
                    if (YesNoMessageBox.ShowBox(this,
                        "Diese vordefinierte Suche kann nur ONLINE durchgeführt werden!\n\n" +
                        "Wollen Sie jetzt ONLINE recherchieren?", "Hinweis") == DialogResult.Yes)
                    {
                        this.ceOnline.Checked = true;
                    }
                    else
                    {
                        this.cbVordefinierteRecherchen.SelectedIndex = 0;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the user-defined PZN list dialog and stores its result. isInit is raised for the
        /// whole call, and cleared in finally even on exceptions, so the selection changes made
        /// here do not re-trigger cbVordefinierteRecherchen_SelectedIndexChanged.
        /// </summary>
        private void getNutzerDefPZNList()
        {
            this.isInit = true;
            this.nutzerDefinierteRecherche = null;

            try
            {
                this.nutzerDefinierteRecherche = NutzerDefinierteRecherchePZNList.getNutzerDefRecherche(this);
                if (this.nutzerDefinierteRecherche == null || this.nutzerDefinierteRecherche.IsCanceled)
                {
                    this.cbVordefinierteRecherchen.SelectedIndex = 0;
                }
                else
                {
                    // Shows the chosen search's name as the combo box text instead of the generic
                    // list entry.
                    this.cbVordefinierteRecherchen.Text = this.nutzerDefinierteRecherche.RechercheName;
                }
            }
            catch (Exception e)
            {
                // On failure the stored search is dropped and an error is shown. The combo box
                // selection is left unchanged.
                this.nutzerDefinierteRecherche = null;
                CancelMessageBox.ShowBox(this, e.Message, "Fehler");
            }
            finally
            {
                this.isInit = false;
            }
        }

        #endregion

        #region Kontollierung der eingegebenen Datumstexte
        /// <summary>
        /// Date editor key handler. A typed comma becomes '.', the date separator, and Enter moves
        /// focus away from the editor to the neighbouring label. The other date handlers below
        /// follow the same pattern, each with its own label.
        /// </summary>
        private void deGeborenVon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labVon.Focus();
            }
        }

        private void deGeborenBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labBis.Focus();
            }
        }

        private void deAbgabeVon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labAbgabeVon.Focus();
            }
        }

        private void deAbgabeBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labAbgabeBis.Focus();
            }
        }

        /// <summary>
        /// Enter in the issue-date editor moves focus to labVon, the same label used by
        /// deGeborenVon_KeyPress.
        /// </summary>
        private void deAusstelldatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labVon.Focus();
            }
        }


        private void deSendVon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';
            if (e.KeyChar == '\r')
            {
                this.labSendVon.Focus();
            }
        }

        private void deSendBis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',') e.KeyChar = '.';

            if (e.KeyChar == '\r')
            {
                this.labSendBis.Focus();
            }
        }

        #endregion

        #region Eingabe MUSTER16-ID

        /// <summary>
        /// Allows digits, comma and backspace in the lower Muster16 ID bound. The upper bound below
        /// uses the same rule.
        /// </summary>
        private void tbVonMuster16ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Nur Zahlen und Komma
            if ("1234567890,\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }


        private void tbBisMuster16ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Nur Zahlen und Komma
            if ("1234567890,\b".IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Toggles the Muster16 ID group between collapsed (height 21) and expanded (94). Any
        /// height above 21 counts as expanded.
        /// </summary>
        private void btnMuster16ID_Click(object sender, EventArgs e)
        {
            if (this.gpMuster16ID.Height > 21)
            {
                this.gpMuster16ID.Height = 21;
            }
            else
            {
                this.gpMuster16ID.Height = 94;
            }
        }

        #endregion


        #region Hilfsmethoden
        /// <summary>
        /// Appends the PZN to tfPZN1, using ", " as separator only when the field already has text.
        /// </summary>
        public void addPZNForRecherche(string pzn)
        {
            if (tfPZN1.Text.Length > 0)
                tfPZN1.Text += ", " + pzn;
            else
                tfPZN1.Text = pzn;
        }

        /// <summary>
        /// Empties all seven PZN fields. Only tfPZN1 is filled by addPZNForRecherche.
        /// </summary>
        public void clearPZNs()
        {
            tfPZN1.Text = null;
            tfPZN2.Text = null;
            tfPZN3.Text = null;
            tfPZN4.Text = null;
            tfPZN5.Text = null;
            tfPZN6.Text = null;
            tfPZN7.Text = null;
        }

        /// <summary>
        /// Expands the Muster16 group so the value is visible, and fills only the "from" field. The
        /// "to" field keeps its content.
        /// </summary>
        public void setMuster16ID(int muster16ID)
        {
            gpMuster16ID.Height = 94;
            this.tbVonMuster16ID.Text = muster16ID.ToString();
        }

        /// <summary>
        /// Builds an OR chain for the local database from the comma-separated establishment
        /// numbers, or "" if no entry qualifies. Each entry is trimmed first. Entries with anything
        /// but digits and whitespace are skipped silently. Up to 6 characters are compared numerically, so leading zeros
        /// don't matter. From 7 to 9 characters, the first 7 are matched as a prefix. Longer
        /// entries are ignored. For example, "12,1234567" gives " Convert(Int, BetriebsstaettenNr)
        /// = 12 OR BetriebsstaettenNr LIKE '1234567%'".
        /// </summary>
        private string getMultiBetriebstaettenLikeStmLOKAL()
        {
            string betrSQLEingabe = "";

            //nun einzelnen Betriebsstaettennummern ermitteln
            string[] bst = tfBetriebsstaette.Text.Split(',').Select(b => b.Trim()).ToArray();

            foreach (string bst1 in bst)
            {
                if (bst1 == null || bst1.Length == 0) continue;
                if (bst1.Any(c => !char.IsDigit(c) && !char.IsWhiteSpace(c))) continue;

                // The first term has no "OR", so a non-empty result always starts with a space
                // followed by the condition.
                if (bst1.Length < 7)
                {
                    if (betrSQLEingabe.Length > 0)
                        betrSQLEingabe += " OR Convert(Int, BetriebsstaettenNr) = " + bst1;
                    else
                        betrSQLEingabe += " Convert(Int, BetriebsstaettenNr) = " + bst1;
                }

                if (bst1.Length >= 7 && bst1.Length <= 9)
                {
                    if (betrSQLEingabe.Length > 0)
                        betrSQLEingabe += " OR BetriebsstaettenNr LIKE '" + bst1.Substring(0, 7) + "%'";
                    else
                        betrSQLEingabe += " BetriebsstaettenNr LIKE '" + bst1.Substring(0, 7) + "%'";

                }
            }

            return betrSQLEingabe;
        }

        /// <summary>
        /// Online counterpart of getMultiBetriebstaettenLikeStmLOKAL. It uses the same length rules
        /// but Oracle-style expressions, where Nvl makes a missing F71_BETRIEBSSTAETTE compare as
        /// '0'. In demo mode the input is first mapped through
        /// Tools.getValuesForArztBetrStDemodaten. Unlike the local version, an entry longer than 9
        /// characters is rejected with a message.
        /// </summary>
        private string getMultiBetriebstaettenLikeStmONLINE(bool isDemo)
        {
            string betrSQLEingabe = "";

            string inputPInknrString = tfBetriebsstaette.Text;
            if (isDemo)
            {
                inputPInknrString = Tools.getValuesForArztBetrStDemodaten(tfBetriebsstaette.Text);
            }

            //nun einzelnen Betriebsstaettennummern ermitteln
            string[] bst = inputPInknrString.Split(',').Select(b => b.Trim()).ToArray();
            foreach (string bst1 in bst)
            {
                if (bst1 == null || bst1.Length == 0) continue;
                if (bst1.Any(c => !char.IsDigit(c) && !char.IsWhiteSpace(c))) continue;

                if (bst1.Length < 7)
                {
                    if (betrSQLEingabe.Length > 0)
                        betrSQLEingabe += " OR To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) = " + bst1;
                    else
                        betrSQLEingabe += " To_Number(Nvl(F71_BETRIEBSSTAETTE, '0')) = " + bst1;
                }

                if (bst1.Length >= 7 && bst1.Length <= 9)
                {
                    if (betrSQLEingabe.Length > 0)
                        betrSQLEingabe += " OR To_Char(Nvl(F71_BETRIEBSSTAETTE, '0')) LIKE '" + bst1.Substring(0, 7) + "%'";
                    else
                        betrSQLEingabe += " To_Char(Nvl(F71_BETRIEBSSTAETTE, '0')) LIKE '" + bst1.Substring(0, 7) + "%'";

                }

                // Returning "" here also discards terms already built for earlier entries.
                // Example: "12,1234567890" shows the message and yields "", not the term for 12.
                if (bst1.Length > 9)
                {
                    CancelMessageBox.ShowBox(this,
                        "Sie haben eine " + bst1.Length.ToString() + "-stellige Betriebsstätten Nummer eingegeben - maximal sind 9 Stellen erlaubt." +
                        "\n\nDas ist nicht zulässig - bitte korrigieren Sie Ihre Eingabe!", "Hinweis");

                    return "";
                }

            }

            return betrSQLEingabe;
        }


        /// <summary>
        /// Switches the cbGeboren mode list between send date and birth date, and moves and resizes
        /// the checkbox to fit its new caption. Both lists keep the same order (on, before, after,
        /// from/to), so an index means the same comparison in either mode.
        /// </summary>
        private void ceSwitchToSendeDatum_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ceSwitchToSendeDatum.Checked == true)
            {
                this.ceSwitchToSendeDatum.Location = new System.Drawing.Point(490, 71);
                this.ceSwitchToSendeDatum.Width = 108;
                this.ceSwitchToSendeDatum.Text = "Sendedatum";
                this.ceSwitchToSendeDatum.BackColor = System.Drawing.Color.White;
                this.cbGeboren.Properties.Items.Clear();
                this.cbGeboren.Properties.Items.AddRange(
                    new object[] {
                            "Sendedatum am",
                            "Sendedatum vor",
                            "Sendedatum nach",
                            "Sendedatum von/bis"});
            }
            else
            {
                this.ceSwitchToSendeDatum.Location = new System.Drawing.Point(547, 71);
                this.ceSwitchToSendeDatum.Width = 65;
                this.ceSwitchToSendeDatum.Text = "Modus";
                this.ceSwitchToSendeDatum.BackColor = System.Drawing.Color.Transparent;
                this.cbGeboren.Properties.Items.Clear();
                this.cbGeboren.Properties.Items.AddRange(
                    new object[] {
                            "geboren am",
                            "geboren vor",
                            "geboren nach",
                            "geboren von/bis"});
            }
            // Clearing Items drops the selection, so the first entry is reselected.
            this.cbGeboren.SelectedIndex = 0;
        }

        /// <summary>
        /// liefert für jede 10-stellige Versichertennummer zusätzliche Bedingungen (lokal), die die Nummer ohne die 1. Stelle
        /// mit einem beliebigen führenden Zeichen oder ganz ohne führendes Zeichen suchen.
        /// </summary>
        /// <param name="versichertenNummern"></param>
        /// <returns></returns>
        private static string getSQLFor10StelligeVersNrnLokal(string versichertenNummern)
        {
            StringBuilder result = new StringBuilder();

            // Apostrophes are removed before splitting, so a quoted list such as "'A123456789',
            // 'B123456789'" is handled like an unquoted one.
            string[] iks = versichertenNummern.Replace("'", "").Split(',');
            foreach (string ikString in iks)
            {
                var trimmedIKString = ikString.Trim();
                if (trimmedIKString.Length == 10)
                {
                    // Example: "A123456789" adds "OR ( VersichertenNr LIKE '_123456789' ) OR (
                    // VersichertenNr = '123456789' )". Every line starts with OR, so the result
                    // only extends an existing condition, and it is "" when no entry has exactly
                    // 10 characters.
                    result.AppendLine(
                        "   OR ( VersichertenNr LIKE '_" + trimmedIKString.Substring(1) + "' )" +
                        "   OR ( VersichertenNr = '" + trimmedIKString.Substring(1) + "' )");
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// liefert für jede 10-stellige Versichertennummer zusätzliche Bedingungen (online), die die Nummer ohne die 1. Stelle
        /// mit einem beliebigen führenden Zeichen oder ganz ohne führendes Zeichen suchen.
        /// </summary>
        /// <param name="versichertenNummern"></param>
        /// <returns></returns>
        private static string getSQLFor10StelligeVersNrnOnline(string versichertenNummern)
        {
            StringBuilder result = new StringBuilder();

            string[] iks = versichertenNummern.Replace("'", "").Split(',');
            foreach (string ikString in iks)
            {
                var trimmedIKString = ikString.Trim();
                if (trimmedIKString.Length == 10)
                {
                    // Same pattern as the local version, on column f15_versichertennu.
                    result.AppendLine(
                        "   OR ( f15_versichertennu LIKE '_" + trimmedIKString.Substring(1) + "' )" +
                        "  OR ( f15_versichertennu = '" + trimmedIKString.Substring(1) + "' ) ");
                }
            }

            return result.ToString();
        }

        private void cbSend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 shows the "to" date editor and both range labels; every other index hides
            // them. Focus then goes to the "from" editor in either case.
            if (this.cbSend.SelectedIndex == 3)
            {
                this.deSendBis.Visible = true;
                this.labSendBis.Visible = true;
                this.labSendVon.Visible = true;
            }
            else
            {
                this.deSendBis.Visible = false;
                this.labSendVon.Visible = false;
                this.labSendBis.Visible = false;
            }

            this.deSendVon.Focus();
        }
        #endregion

        #region KeyUps
        /// <summary>
        /// KeyUp shortcuts. Ctrl+V pastes, and boxes whose Tag contains "CapitalLetters" get the
        /// clipboard text upper-cased. Ctrl+C copies and Ctrl+A selects all. Modifiers must be
        /// exactly Control, so Ctrl+Shift+V does not match. The paste branch reads Tag, so every
        /// box wired here needs a Tag.
        /// </summary>
        private void KeyUpToCopyPasteSelectAllTextForTextBox(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (e.KeyCode == Keys.V && (e.Modifiers == Keys.Control))
            {
                if (textBox.Tag.ToString().Contains("CapitalLetters"))
                {
                    textBox.Paste(Clipboard.GetText().ToUpper());
                }
                else
                {
                    textBox.Paste();
                }
            }
            if (e.KeyCode == Keys.C && (e.Modifiers == Keys.Control))
            {
                textBox.Copy();
            }
            if (e.KeyCode == Keys.A && (e.Modifiers == Keys.Control))
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// TextChanged check for boxes with a restrictive Tag. It unhooks itself first so that its
        /// own Text assignments don't re-enter it, and re-hooks at the end. When the text breaks
        /// the Tag's rule, every occurrence of the current clipboard text is removed, on the view
        /// that it was just pasted, and the caret is put where the first occurrence started.
        /// </summary>
        private void CheckForNotAllowedTextbausteineForTextBox(object sender, EventArgs e)
        {
            TextBox textBox;
            textBox = (TextBox)sender;
            textBox.TextChanged -= new EventHandler(CheckForNotAllowedTextbausteineForTextBox);
            ValidationResponse validationResponse = CheckIfEingabeContainsOnlyTagRestrictive(textBox.Text, textBox.Tag.ToString());
            if (textBox.Tag != null && !validationResponse.Successful)
            {
                int position = 0;
                if (textBox.Tag.ToString().Contains("CapitalLetters"))
                {
                    position = Regex.Match(textBox.Text, Regex.Escape(Clipboard.GetText().ToUpper())).Index;
                    textBox.Text = textBox.Text.Replace(Clipboard.GetText().ToUpper(), "");
                }
                else
                {
                    position = Regex.Match(textBox.Text, Regex.Escape(Clipboard.GetText())).Index;
                    textBox.Text = textBox.Text.Replace(Clipboard.GetText(), "");
                }
                textBox.Focus();
                textBox.SelectionStart = position;
                textBox.SelectionLength = 0;
                InfoMessageBox.ShowBox(this, validationResponse.InformationMsg, "Hinweis");
            }

            // Collapses runs of commas and drops a leading comma, for example ",,12,,,34" becomes
            // "12,34". The caret moves to the end only when something changed.
            string checkedText = CheckForDoubleComma(textBox.Text);
            if (!textBox.Text.Equals(checkedText))
            {
                textBox.Text = checkedText;
                textBox.Focus();
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
            }

            // Article fields also collapse asterisk runs, for example "1**2" becomes "1*2". Here
            // Text is reassigned and the caret moved to the end even when nothing changed.
            if (textBox.Tag.ToString().Contains("labArtikel"))
            {
                textBox.Text = CheckForDoubleAsterisk(textBox.Text);
                textBox.Focus();
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
            }

            textBox.TextChanged += new EventHandler(CheckForNotAllowedTextbausteineForTextBox);
        }

        private string CheckForDoubleComma(string textToCheck)
        {
            textToCheck = Regex.Replace(textToCheck, @",{2,}", ",");
            return Regex.Replace(textToCheck, @"^,", "");
        }

        private string CheckForDoubleAsterisk(string textToCheck)
        {
            return Regex.Replace(textToCheck, @"\*{2,}", "*");
        }

        /// <summary>
        /// Picks a whitelist regex from the Tag, which is compared with the names of
        /// TypeOfAllowedInputs members; a Tag containing "labArtikel" gets the digits-and-star
        /// rule. An unknown Tag always passes, and since each pattern uses '*', empty text passes
        /// every rule. Example: Tag "DigitsComma" with text "12,a" fails with the digits-and-comma
        /// message.
        /// </summary>
        private ValidationResponse CheckIfEingabeContainsOnlyTagRestrictive(string text, string restrictiveTag)
        {
            string responseMessage = string.Empty;

            Regex regexOnlyDigitAndStar = new Regex(@"^[0-9*]*$");
            Regex regexOnlyLettersDigitsComma = new Regex(@"^[a-zA-Z0-9,]*$");
            Regex regexOnlyDigitComma = new Regex(@"^[0-9,]*$");
            Regex regexOnlyDigitDotComma = new Regex(@"^[0-9.,]*$");
            Regex regexOnlyDigitDotCommaStar = new Regex(@"^[0-9.,*]*$");
            if (restrictiveTag.Equals(Enum.GetName(typeof(TypeOfAllowedInputs), (int)TypeOfAllowedInputs.Digits)) || restrictiveTag.Contains("labArtikel"))
            {
                if (!regexOnlyDigitAndStar.IsMatch(text))
                {
                    responseMessage = "Es sind nur Zahlen und Sternchen erlaubt.";
                }
            }
            else if (restrictiveTag.Equals(Enum.GetName(typeof(TypeOfAllowedInputs), (int)TypeOfAllowedInputs.LettersDigitsComma)))
            {
                if (!regexOnlyLettersDigitsComma.IsMatch(text))
                {
                    responseMessage = "Es sind nur Buchstaben und Zahlen, sowie als Trennzeichen Kommata erlaubt.";
                }
            }
            else if (restrictiveTag.Equals(Enum.GetName(typeof(TypeOfAllowedInputs), (int)TypeOfAllowedInputs.DigitsComma)))
            {
                if (!regexOnlyDigitComma.IsMatch(text))
                {
                    responseMessage = "Es sind nur Zahlen, sowie als Trennzeichen Kommata erlaubt.";
                }
            }
            else if (restrictiveTag.Equals(Enum.GetName(typeof(TypeOfAllowedInputs), (int)TypeOfAllowedInputs.DigitsDotComma)))
            {
                if (!regexOnlyDigitDotComma.IsMatch(text))
                {
                    responseMessage = "Es sind nur Zahlen, sowie als Trennzeichen Punkte und Kommata erlaubt.";
                }
            }
            else if (restrictiveTag.Equals(Enum.GetName(typeof(TypeOfAllowedInputs), (int)TypeOfAllowedInputs.DigitsDotCommaStar)))
            {
                if (!regexOnlyDigitDotCommaStar.IsMatch(text))
                {
                    responseMessage = "Es sind nur Zahlen, sowie als Trennzeichen Punkte, Kommata und Sternchen erlaubt.";
                }
            }

            if (responseMessage.Length > 0)
            {
                return new ValidationResponse { Successful = false, InformationMsg = responseMessage };
            }
            return new ValidationResponse { Successful = true, InformationMsg = responseMessage };
        }
        #endregion
        /// <summary>
        /// Leaves checked only the pseudo groups whose ApoIK equals apoIK and unchecks all other
        /// items. Each item's Value must be an Apothekengruppe, or the cast throws.
        /// </summary>
        public void SetAusgewaehlteApothekengruppen(Int32 apoIK)
        {
            this.cbApothekengruppen.Clear();

            foreach (CheckedListBoxItem item in this.cbApothekengruppen.Properties.Items)
            {
                Apothekengruppe apoGruppe = (Apothekengruppe)item.Value;
                if (apoGruppe.ApoIK == apoIK && apoGruppe.isPseudoGruppe())
                {
                    item.CheckState = CheckState.Checked;
                }
                else
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }

        public void SetVordefinierteRechercheForM16Rezeptrecherche()
        {
            // If the Muster16-only entry is missing from the list, nothing is changed.
            if (this.cbVordefinierteRecherchen.Properties.Items.Contains(ONLY_MUSTER16_REZEPTE))
            {
                this.cbVordefinierteRecherchen.Clear();
                this.cbVordefinierteRecherchen.SelectedIndex = this.cbVordefinierteRecherchen.Properties.Items.IndexOf(ONLY_MUSTER16_REZEPTE);
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components is created by the designer-generated code. base.Dispose runs whether or
            // not it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
