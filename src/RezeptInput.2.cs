/*
 * Resets the search mask of a prescription search form, adjusts the range inputs and focus when a
 * comparison combo changes, and turns the checked pharmacy groups into a list of IK numbers
 * without duplicates. The reset method sets each comparison combo to index 0 and then calls its
 * change handler directly with null arguments; the handlers never read sender or e, so this is
 * allowed. The IK accessors and the demo check all rebuild the list through getSelectedApoIKs on
 * each call, so every result follows the check states at that moment. Two helpers rebuild a date
 * string from fixed character positions.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib {

    public partial class RezeptInput : RezeptHintergrund
    {
        /// <summary>
        /// The comparison combos get SelectedIndex 0 and then their handler is called explicitly,
        /// so the visibility, location and focus updates run even if the index was already 0 and no
        /// change event fires.
        /// </summary>
        public void suchmaskenfelderZuruecksetzen()
        {
            labArtikel1.Visible = false;
            labArtikel2.Visible = false;
            labArtikel3.Visible = false;
            labArtikel4.Visible = false;
            labArtikel5.Visible = false;
            labArtikel6.Visible = false;
            labArtikel7.Visible = false;

            tfPZN1.Text = null;
            tfPZN2.Text = null;
            tfPZN3.Text = null;
            tfPZN4.Text = null;
            tfPZN5.Text = null;
            tfPZN6.Text = null;
            tfPZN7.Text = null;
            tfGesamtBruttoVon.Text = null;
            tfGesamtBruttoBis.Text = null;
            tfZuzahlung.Text = null;
            tfFaktor.Text = null;
            tfTaxe.Text = null;
            tfKunde.Text = null;
            tfKostentraeger.Text = null;
            deGeborenBis.Text = null;
            deGeborenVon.Text = null;
            deAbgabeVon.Text = null;
            deAbgabeBis.Text = null;
            deSendVon.Text = null;
            deSendBis.Text = null;
            deAusstelldatum.Text = null;

            cbGesamtBrutto.SelectedIndex = 0;
            // With index 0 this hides the upper amount field and both labels and puts the lower
            // field back at y 99.
            cbGesamtBrutto_SelectedIndexChanged(null, null);
            cbZuzahlung.SelectedIndex = 0;
            cbZuzahlung_SelectedIndexChanged(null, null);
            cbGeboren.SelectedIndex = 0;
            cbGeboren_SelectedIndexChanged(null, null);
            cbFaktor.SelectedIndex = 0;
            cbFaktor_SelectedIndexChanged(null, null);
            cbTaxe.SelectedIndex = 0;
            cbTaxe_SelectedIndexChanged(null, null);
            cbAbgabe.SelectedIndex = 0;
            cbAbgabe_SelectedIndexChanged(null, null);
            cbSend.SelectedIndex = 0;
            cbSend_SelectedIndexChanged(null, null);
            cbAustelldatum.SelectedIndex = 0;
            cbAustelldatum_SelectedIndexChanged(null, null);

            tfBetriebsstaette.Text = null;
            tfArzt.Text = null;
            labArzt.Text = null;
            memoKunde.Text = null;
            tfTA1.Text = null;
            tfPicNr.Text = null;

            ceBVG.Checked = false;
            ceHilfsmittel.Checked = false;
            ceImpfstoff.Checked = false;
            ceSprStB.Checked = false;
            cbBegrPflicht.SelectedIndex = 0;
            ceGebuehrenFrei.Checked = false;
            ceGebuehrenPfl.Checked = false;
            // This Focus call comes after the handler calls above, each of which moves focus, so
            // at this point focus ends on the predefined searches combo.
            cbVordefinierteRecherchen.SelectedIndex = 0;
            cbVordefinierteRecherchen.Focus();

            cbNoctu.SelectedIndex = 0;
            cbSonstige.SelectedIndex = 0;
            cbUnfall.SelectedIndex = 0;
            cbArbeitsunfall.SelectedIndex = 0;

            tbVonMuster16ID.Text = null;
            tbBisMuster16ID.Text = null;
            // The flag is cleared together with the two ID range text fields just above.
            isMuster16IDSuche = false;
            teBelegnummer.Text = null;

            cbAuftragsBezeichnung.SelectedIndex = 0;
            cbRezeptstatus.SelectedIndex = 0;
            ceVermerk.Checked = false;
            ceWithAkte.Checked = false;

            teVorname.Text = null;
            teNachname.Text = null;
            teERezeptID.Text = null;
        }

        /// <summary>
        /// Only moves focus to the amount field, so the cursor follows the chosen comparison.
        /// </summary>
        private void cbZuzahlung_SelectedIndexChanged(object sender, EventArgs e)
        {
            tfZuzahlung.Focus();
        }

        /// <summary>
        /// Index 3 is the range mode: it shows the upper field and both labels and moves the lower
        /// field up to y 89. Indices 0 to 2 keep a single enabled field at y 99.
        /// </summary>
        private void cbGesamtBrutto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is hidden first so that only case 3 shows it again; an index outside 0 to
            // 3, such as -1, leaves all hidden and the location unchanged.
            tfGesamtBruttoBis.Visible = false;
            labGesamtBruttoVon.Visible = false;
            labGesamtBruttoBis.Visible = false;
            switch (cbGesamtBrutto.SelectedIndex)
            {
                case 0:
                    tfGesamtBruttoVon.Location = new System.Drawing.Point(tfGesamtBruttoVon.Location.X, 99);
                    tfGesamtBruttoVon.Enabled = true;
                    tfGesamtBruttoVon.Focus();
                    break;

                case 1:
                    tfGesamtBruttoVon.Location = new System.Drawing.Point(tfGesamtBruttoVon.Location.X, 99);
                    tfGesamtBruttoVon.Enabled = true;
                    tfGesamtBruttoVon.Focus();
                    break;

                case 2:
                    tfGesamtBruttoVon.Location = new System.Drawing.Point(tfGesamtBruttoVon.Location.X, 99);
                    tfGesamtBruttoVon.Enabled = true;
                    tfGesamtBruttoVon.Focus();
                    break;

                case 3:
                    tfGesamtBruttoVon.Location = new System.Drawing.Point(tfGesamtBruttoVon.Location.X, 89);
                    tfGesamtBruttoBis.Visible = true;
                    labGesamtBruttoVon.Visible = true;
                    labGesamtBruttoBis.Visible = true;
                    tfGesamtBruttoVon.Focus();
                    break;
            }
        }

        /// <summary>
        /// Same rule for the birth date: only index 3 shows the upper date picker and the two
        /// labels, and focus always goes to the lower picker.
        /// </summary>
        private void cbGeboren_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGeboren.SelectedIndex == 3)
            {
                deGeborenBis.Visible = true;
                labBis.Visible = true;
                labVon.Visible = true;
            }
            else
            {
                deGeborenBis.Visible = false;
                labVon.Visible = false;
                labBis.Visible = false;
            }
            deGeborenVon.Focus();
        }

        private void cbFaktor_SelectedIndexChanged(object sender, EventArgs e)
        {
            tfFaktor.Focus();
        }

        private void cbTaxe_SelectedIndexChanged(object sender, EventArgs e)
        {
            tfTaxe.Focus();
        }

        /// <summary>
        /// Same rule for the dispensing date as for the birth date: index 3 shows the upper picker
        /// and its labels.
        /// </summary>
        private void cbAbgabe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAbgabe.SelectedIndex == 3)
            {
                deAbgabeBis.Visible = true;
                labAbgabeBis.Visible = true;
                labAbgabeVon.Visible = true;
            }
            else
            {
                deAbgabeBis.Visible = false;
                labAbgabeVon.Visible = false;
                labAbgabeBis.Visible = false;
            }
            deAbgabeVon.Focus();
        }

        private void cbAustelldatum_SelectedIndexChanged(object sender, EventArgs e)
        {
            deAusstelldatum.Focus();
        }

        /// <summary>
        /// Counts every entry in the checklist, checked or not.
        /// </summary>
        public int getAnzahlApothekenInAuswahl()
        {
            return cbApothekengruppen.Properties.Items.Count;
        }

        /// <summary>
        /// Only items whose state is Checked count, so indeterminate ones are skipped. A pseudo
        /// group adds its own ApoIK and a real group adds each member IK. Each value is cast to
        /// Apothekengruppe, so any other value type throws InvalidCastException.
        /// </summary>
        public List<string> getSelectedApoIKs()
        {
            List<String> selectedApoIKs = new List<String>();
            foreach (Object selectedObject in cbApothekengruppen.Properties.Items)
            {
                CheckedListBoxItem checkedListBoxItem = (CheckedListBoxItem)selectedObject;
                if (checkedListBoxItem.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    Apothekengruppe apothekengruppe = (Apothekengruppe)checkedListBoxItem.Value;
                    if (apothekengruppe.isPseudoGruppe())
                    {
                        // The Contains checks keep the first occurrence and its order. For
                        // example, an IK selected as a pseudo group and also as a member of a
                        // checked group appears once. Because each check is a linear search, the
                        // cost grows with the square of the list size.
                        if (!selectedApoIKs.Contains("" + apothekengruppe.ApoIK))
                        {
                            selectedApoIKs.Add("" + apothekengruppe.ApoIK);
                        }
                    }
                    else
                    {
                        foreach (int ApoIK in apothekengruppe.getApoIKApothekenMitglieder())
                        {
                            if (!selectedApoIKs.Contains("" + ApoIK))
                            {
                                selectedApoIKs.Add("" + ApoIK);
                            }
                        }
                    }
                }
            }
            return selectedApoIKs;
        }

        /// <summary>
        /// The strings come from int values, so Convert.ToInt32 turns them back into numbers in the
        /// same order.
        /// </summary>
        public int[] getSelectedApoIKsAsIntArray()
        {
            List<string> ApoIKsList = getSelectedApoIKs();
            int[] ApoIK = new int[ApoIKsList.Count];
            int i = 0;
            foreach (string ActString in ApoIKsList)
            {
                ApoIK[i++] = Convert.ToInt32(ActString);
            }
            return ApoIK;
        }

        /// <summary>
        /// For example, the IKs "1", "2" and "3" give "1, 2, 3", and an empty selection gives "".
        /// </summary>
        public string getSelectedApoIKsKommaSeparated()
        {
            string formString = "";
            foreach (string ActString in getSelectedApoIKs())
            {
                if (formString.Length == 0)
                {
                    formString = ActString;
                }
                else
                {
                    formString += ", " + ActString;
                }
            }
            return formString;
        }

        /// <summary>
        /// Returns true at the first IK that the Demo check accepts and stops there; an empty
        /// selection gives false.
        /// </summary>
        public bool isDemoApoIKVorhanden()
        {
            foreach (string ActString in getSelectedApoIKs())
            {
                if (Demo.isDemoAnfrageOfDemoHauptOrFiliale1Apotheke(Convert.ToInt32(ActString)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Expects dd.MM.yyyy. It keeps the first six characters and adds the last two year digits,
        /// so "05.03.2021" gives "05.03.21". Input shorter than ten characters throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string getDDpMMpYY(string DDpMMpYYYY)
        {
            return (DDpMMpYYYY.Substring(0, 6) + DDpMMpYYYY.Substring(8, 2));
        }

        /// <summary>
        /// Reorders the parts as year, month, day without separators, so "05.03.2021" gives
        /// "20210305". It also needs at least ten characters.
        /// </summary>
        public string getYYYYMMDD(string DDpMMpYYYY)
        {
            return (DDpMMpYYYY.Substring(6, 4) + DDpMMpYYYY.Substring(3, 2) + DDpMMpYYYY.Substring(0, 2));
        }
    }
}
