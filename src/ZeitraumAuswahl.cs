/*
 * Lets the user pick a range of months with a "from" and a "to" combo box, plus a radio group of
 * preset ranges. One of three fill methods loads both combos with the same month texts, newest at
 * index 0, and stores the current and previous year as text. Picking a preset runs
 * rgQuickAuswahl_EditValueChanged, which sets both indices while isQuickChange keeps the combo
 * handlers out. Manual changes go through the combo handlers, which keep the "from" index at or
 * above the "to" index and clear the preset. Callers read the range back as JJJJMM or JJMM numbers
 * parsed from the selected texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Hilfsklasse zur Auswahl einer monatsgenauen Zeitspanne für Abrechnungsmonate.
    /// </summary>
    public partial class ZeitraumAuswahl : UserControl
    {
        /// <summary>
        /// Values 0 to 7 are indices into rgQuickAuswahl's items, in the designer's order. Value 8
        /// has no radio item; setZeitraumVorauswahl maps it to 1 or 2.
        /// </summary>
        public const byte ZEITRAUM_AKTUELLSTER_MONAT = 0;
        public const byte ZEITRAUM_AKTUELLES_JAHR = 1;
        public const byte ZEITRAUM_VORJAHR = 2;
        public const byte ZEITRAUM_MAXIMAL = 3;
        public const byte ZEITRAUM_LETZTEN_3_MONATE = 4;
        public const byte ZEITRAUM_LETZTEN_6_MONATE = 5;
        public const byte ZEITRAUM_LETZTEN_12_MONATE = 6;
        public const byte ZEITRAUM_LETZTEN_24_MONATE = 7;
        public const byte ZEITRAUM_LETZTES_VOLLSTAENDIGE_JAHR = 8;
        public const byte MIN_ZEITRAUM = 0;
        public const byte MAX_ZEITRAUM = 8;

        /// <summary>
        /// Year strings set by every fill method; the year presets match item texts against them by
        /// prefix.
        /// </summary>
        private string aktuellesJJJJ;
        private string vorJahrJJJJ;
        /// <summary>
        /// True only while a preset is being applied, so the combo handlers neither adjust each
        /// other nor clear the radio group.
        /// </summary>
        private bool isQuickChange;
        private bool isOneMonth;
        private bool isMinusOneOnlineMonat = false;
        private bool isHorizontalLayout = false;

        /// <summary>
        /// In one-month mode the "to" parts are hidden and the handlers keep both combos on the
        /// same index.
        /// </summary>
        public bool IsOneMonth
        {
            get { return isOneMonth; }
            set 
            {
                isOneMonth = value;
                buildGUI();
            }
        }

        /// <summary>
        /// Setting this rebuilds both lists at once, dropping any items loaded before.
        /// </summary>
        public bool IsMinusOneOnlineMonat
        {
            get { return isMinusOneOnlineMonat; }
            set
            {
                isMinusOneOnlineMonat = value;
                setAbrechnungsMonateToLast24Monate();
            }
        }

        /// <summary>
        /// Only setAbrechnungsMonate reads this, so set it before calling that method. The default
        /// keeps every month with a four-digit year.
        /// </summary>
        private int maxJJJJMM = 999912;
        public int MaxJJJJMM
        {
            get { return maxJJJJMM; }
            set { maxJJJJMM = value; }
        }

        public ZeitraumAuswahl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Value 8 becomes "current year" when the newest month is December, so that year is
        /// complete, and "previous year" otherwise. Setting SelectedIndex fires
        /// rgQuickAuswahl_EditValueChanged, which applies the preset.
        /// </summary>
        public void setZeitraumVorauswahl(byte zeitraum)
        {
            if (zeitraum < ZEITRAUM_AKTUELLSTER_MONAT || zeitraum > ZEITRAUM_LETZTES_VOLLSTAENDIGE_JAHR)
            {
                InfoMessageBox.ShowBox(this, "Es wurde eine ungültige Vorauswahl des Zeitraums getroffen!", "Hinweis");
                return;
            }

            if (zeitraum == ZEITRAUM_LETZTES_VOLLSTAENDIGE_JAHR)
            {
                if (isAktuellesJahr())
                    rgQuickAuswahl.SelectedIndex = ZEITRAUM_AKTUELLES_JAHR;
                else
                    rgQuickAuswahl.SelectedIndex = ZEITRAUM_VORJAHR;
            }
            else
                rgQuickAuswahl.SelectedIndex = zeitraum;
        }

        /// <summary>
        /// Index 0 is the newest month in every fill method.
        /// </summary>
        public bool isAktuellsterMonatAusgewaehlt()
        {
            return ((cbVon.SelectedIndex == 0) || (cbBis.SelectedIndex == 0));
        }

        /// <summary>
        /// Legt ausgehend vom aktuellsten abgerechneten Monat
        /// insgesamt 24 Monate rückwärts an!
        /// </summary>
        /// <param name="aktuellsterAbgerechneterMonatJJMM">Der aktuellste in der UDF vorhandene Monat im Format JJMM (z.B. 1305)</param>
        public void FillZeitraumauswahlLast24AbgerechneteMonate(int aktuellsterAbgerechneterMonatJJMM)
        {
            cbVon.Items.Clear();
            cbBis.Items.Clear();

            // Splits the JJMM input into a full year and a month, e.g. 1305 gives 2013 and 5.
            int aktJahr = aktuellsterAbgerechneterMonatJJMM / 100 + 2000;
            int aktMonat = aktuellsterAbgerechneterMonatJJMM % 100;
            aktuellesJJJJ = aktJahr.ToString();
            vorJahrJJJJ = (aktJahr - 1).ToString();

            // Adds 24 months going back from the newest, wrapping from January to December of the
            // year before. For 1305 the last entry is 201106.
            for (int ii = 0; ii < 24; ii++)
            {
                int aktJJJJMM = aktJahr * 100 + aktMonat;

                cbVon.Items.Add(Tools.getJahrPlusMonatAsTextForJJJJMM(aktJJJJMM.ToString()));
                cbBis.Items.Add(Tools.getJahrPlusMonatAsTextForJJJJMM(aktJJJJMM.ToString()));

                aktMonat -= 1;
                if (aktMonat < 1)
                {
                    aktJahr -= 1;
                    aktMonat = 12;
                }                
            }

            if (cbVon.Items.Count > 0)
            {
                cbVon.SelectedIndex = 0;
                cbBis.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Takes the characters after the four-digit year of the newest entry's JJJJMM number, e.g.
        /// 201312 gives "12". So this is true when the newest month is December.
        /// </summary>
        private bool isAktuellesJahr()
        {
            return (Tools.getJJJJMMFromJahrPlusMonatAsText(cbVon.Items[0].ToString()).ToString().Substring(4)).Equals("12");
        }

        public void setAbrechnungsMonate(string[] abrechnungsMonateJahrPlusMonatAsText)
        {
            cbVon.Items.Clear();
            cbBis.Items.Clear();

            // Expects a non-empty array, newest first, with each text starting with a four-digit
            // year. The year is taken from the first element that the MaxJJJJMM filter keeps.
            aktuellesJJJJ = Array.Find(abrechnungsMonateJahrPlusMonatAsText, m => Tools.getJJJJMMFromJahrPlusMonatAsText(m) <= maxJJJJMM).Substring(0, 4);
            // Both lists hold only the months that pass the MaxJJJJMM filter, in the order they
            // appear in the array.
            vorJahrJJJJ = (Convert.ToInt32(aktuellesJJJJ) - 1).ToString();

            foreach (string item in abrechnungsMonateJahrPlusMonatAsText)
            {
                if (Tools.getJJJJMMFromJahrPlusMonatAsText(item) <= maxJJJJMM)
                {
                    cbVon.Items.Add(item);
                    cbBis.Items.Add(item);
                }
            }
            // "To" is set before "from"; its handler then pulls "from" onto the same index, so
            // both start at the newest month.
            cbBis.SelectedIndex = 0;
            cbVon.SelectedIndex = 0;
        }

        /// <summary>
        /// Setzt die Anzeige for die letzten 24 Monate in den Comboboxen.
        /// </summary>
        public void setAbrechnungsMonateToLast24Monate()
        {
            cbVon.Items.Clear();
            cbBis.Items.Clear();

            // The newest entry is the current month, moved back one month when
            // IsMinusOneOnlineMonat is set and one more before the 10th. For example, on 5 January
            // 2025 with the flag set, the list starts at 202411.
            int aktJahr = DateTime.Now.Year;
            int aktMonat = DateTime.Now.Month;
            int aktTag = DateTime.Now.Day;

            if (isMinusOneOnlineMonat)
            {
                aktMonat--;
                if (aktMonat < 1)
                {
                    aktMonat = 12;
                    aktJahr--;
                }
            }

            if (aktTag < 10)
            {
                aktMonat--;
                if (aktMonat < 1)
                {
                    aktMonat = 12;
                    aktJahr--;
                }
            }
            

            // The year strings come from the shifted start month, not from today's date.
            aktuellesJJJJ = aktJahr.ToString();
            vorJahrJJJJ = (aktJahr - 1).ToString();

            int ii = 0;

            int curJJJJMM = 0;
            for (; ii < 24; ii++)
            {
                curJJJJMM = aktJahr * 100 + aktMonat;

                cbVon.Items.Add(Tools.getJahrPlusMonatAsTextForJJJJMM(curJJJJMM.ToString()));
                cbBis.Items.Add(Tools.getJahrPlusMonatAsTextForJJJJMM(curJJJJMM.ToString()));

                aktMonat -= 1;
                if (aktMonat < 1)
                {
                    aktMonat = 12;
                    aktJahr -= 1;
                }
            }
            cbVon.SelectedIndex = 0;
            cbBis.SelectedIndex = 0;
        }

        private void rgQuickAuswahl_EditValueChanged(object sender, EventArgs e)
        {
            // An empty list has no index to select, so nothing is done.
            if (cbVon.Items.Count == 0)
                return;
            isQuickChange = true;

            bool isStart = false;
            bool isEnde = false;
            int startIndex = -1;

            switch (rgQuickAuswahl.SelectedIndex)
            {
                case ZEITRAUM_AKTUELLSTER_MONAT:
                    cbVon.SelectedIndex = 0;
                    cbBis.SelectedIndex = 0;
                    break;
                // startIndex ends on the last leading entry of the current year. With three 2024
                // months at the top, "from" gets index 2. If the first item is from another year,
                // it stays -1 and clears "from".
                case ZEITRAUM_AKTUELLES_JAHR:
                    cbBis.SelectedIndex = 0;
                    startIndex = -1;
                    foreach (object item in cbBis.Items)
                    {
                        if (!item.ToString().StartsWith(aktuellesJJJJ))
                            break;
                        startIndex++;

                    }
                    cbVon.SelectedIndex = startIndex;
                    break;
                // The first loop finds the oldest month of the previous year. For example, with
                // 2024 at indices 0 to 2 and 2023 at 3 to 14, index 15 is the first non-match
                // after the run, so the loop steps back to 14. If no item matches, the loop runs
                // to the end and picks the last index.
                case ZEITRAUM_VORJAHR:
                    //Suchen nach den ersten Vorjahr Monat
                    isStart = false;
                    isEnde = false;
                    startIndex = -1;
                    foreach (object item in cbVon.Items)
                    {
                        startIndex++;
                        if (item.ToString().StartsWith(vorJahrJJJJ))
                        {
                            if (!isStart)
                                isStart = true;
                            isEnde = true;
                        }
                        else
                            isEnde = false;

                        if (isStart && !isEnde)
                        {
                            startIndex--;
                            break;
                        }
                    }
                    if (startIndex < 0)
                        startIndex = 0;
                    
                    cbVon.SelectedIndex = startIndex;

                    // The second loop stops on the first, newest, month of the previous year,
                    // which is 3 in that example. With no match it ends on the last index.
                    startIndex = -1;
                    foreach (object item in cbBis.Items)
                    {
                        startIndex++;
                        if (item.ToString().StartsWith(vorJahrJJJJ))
                            break;
                    }
                    if (startIndex < 0)
                        startIndex = 0;
                    
                    cbBis.SelectedIndex = startIndex;
                    break;
                case ZEITRAUM_MAXIMAL:
                    cbVon.SelectedIndex = cbBis.Items.Count - 1;
                    cbBis.SelectedIndex = 0;
                    break;
                // The "last N months" presets put "from" on index N-1, or on the oldest item when
                // the list is shorter, e.g. 2 items for 3 months gives index 1.
                case ZEITRAUM_LETZTEN_3_MONATE:
                    cbVon.SelectedIndex = (cbVon.Items.Count > 2) ? 2 : cbVon.Items.Count - 1;
                    cbBis.SelectedIndex = 0;
                    break;
                case ZEITRAUM_LETZTEN_6_MONATE:
                    cbBis.SelectedIndex = 0;
                    cbVon.SelectedIndex = (cbVon.Items.Count > 5) ? 5 : cbVon.Items.Count - 1;
                    break;
                case ZEITRAUM_LETZTEN_12_MONATE:
                    cbBis.SelectedIndex = 0;
                    cbVon.SelectedIndex = (cbVon.Items.Count > 11) ? 11 : cbVon.Items.Count - 1;
                    break;
                case ZEITRAUM_LETZTEN_24_MONATE:
                    cbBis.SelectedIndex = 0;
                    cbVon.SelectedIndex = (cbVon.Items.Count > 23) ? 23 : cbVon.Items.Count - 1;
                    break;
            }
            // Handlers only change indices after this reset, so a preset never raises
            // VonJJJJMMChanged itself.
            isQuickChange = false;
        }

        public int getVonJJJJMM()
        {
            return Tools.getJJJJMMFromJahrPlusMonatAsText(cbVon.Text);
        }

        public int getBisJJJJMM()
        {
            return Tools.getJJJJMMFromJahrPlusMonatAsText(cbBis.Text);
        }

        /// <summary>
        /// For years 2000 to 2099 this turns JJJJMM into JJMM, e.g. 202405 becomes 2405. It is the
        /// reverse of the +2000 in FillZeitraumauswahlLast24AbgerechneteMonate.
        /// </summary>
        public int GetVonJJMM()
        {
            return Tools.getJJJJMMFromJahrPlusMonatAsText(cbVon.Text) - 200000;
        }

        public int GetBisJJMM()
        {
            return Tools.getJJJJMMFromJahrPlusMonatAsText(cbBis.Text) - 200000;
        }

        public int getBisSelectedIndex()
        {
            return cbBis.SelectedIndex;
        }

        public int getVonSelectedIndex()
        {
            return cbVon.SelectedIndex;
        }

        /// <summary>
        /// A manual index no longer matches any preset. Index -1 matches no case in
        /// rgQuickAuswahl_EditValueChanged, so nothing is selected again.
        /// </summary>
        public void setBisSelectedIndex(int index)
        {
            cbBis.SelectedIndex = index;
            rgQuickAuswahl.SelectedIndex = -1;
        }

        public void setVonSelectedIndex(int index)
        {
            cbVon.SelectedIndex = index;
            rgQuickAuswahl.SelectedIndex = -1;
        }

        /// <summary>
        /// A higher index means an older month, so "from" must keep an index greater than or equal
        /// to "to". If "from" moves newer than "to", "to" follows it. In one-month mode "to" is
        /// mirrored instead. The event is raised in both modes, but not while a preset runs.
        /// </summary>
        private void cbVon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isQuickChange == true)
                return;
            if (isOneMonth)
            {
                cbBis.SelectedIndex = cbVon.SelectedIndex;
                if (VonJJJJMMChanged != null)
                    VonJJJJMMChanged(sender, e);
            }
            else
            {
                if (cbVon.SelectedIndex < cbBis.SelectedIndex)
                    cbBis.SelectedIndex = cbVon.SelectedIndex;
                if (sender != null)
                    rgQuickAuswahl.SelectedIndex = -1;
                if (VonJJJJMMChanged != null)
                    VonJJJJMMChanged(sender, e);
            }
        }

        /// <summary>
        /// This mirrors the "from" handler: if "to" moves older than "from", "from" follows it.
        /// That change runs cbVon_SelectedIndexChanged, which raises VonJJJJMMChanged.
        /// </summary>
        private void cbBis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isQuickChange == true)
                return;
            if (isOneMonth)
            {
                cbVon.SelectedIndex = cbBis.SelectedIndex;
            }
            else
            {
                if (cbBis.SelectedIndex > cbVon.SelectedIndex)
                    cbVon.SelectedIndex = cbBis.SelectedIndex;
                if (sender != null)
                    rgQuickAuswahl.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Hides the preset and "to" controls in one-month mode. It also changes the texts and the
        /// height to fit either mode: 80 px for one month, 187 px for the designer's range layout.
        /// </summary>
        private void buildGUI()
        {
            rgQuickAuswahl.Visible = !isOneMonth;
            labSchnellAuswahl.Visible = !isOneMonth;
            cbBis.Visible = !isOneMonth;
            labBis.Visible = !isOneMonth;

            if (isOneMonth)
            {
                this.labVon.Text = "Monat:";
                this.gcTitle.Text = "1. Wählen Sie den Monat der ausgewertet werden soll:";
                this.Height = 80;
            }
            else
            {
                this.labVon.Text = "von:";
                this.gcTitle.Text = "1. Wählen Sie den Zeitraum, der ausgewertet werden soll:";
                this.Height = 187;
            }
        }

        public event EventHandler VonJJJJMMChanged;
        private void onVonJJJJMMChanged(object sender, EventArgs e)
        {
            VonJJJJMMChanged(this, e);
        }

        /// <summary>
        /// Sets the selected-item highlight on both combos together, so they always match.
        /// </summary>
        public void setSelectionColor(Color color)
        {
            cbVon.SelectedHighlightColor = color;
            cbBis.SelectedHighlightColor = color;
        }

        /// <summary>
        /// TRUE, wenn das UserControl in eine breite Form eingebunden wird, sonst FALSE.<br></br>
        /// Wird benutzt um das Layout entsprechend umzugestalten.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("TRUE, wenn das UserControl in eine breite Form eingebunden wird, sonst FALSE.")]
        public bool IsHorizontalLayout 
        {
            get { return isHorizontalLayout; }
            set
            {
                // In horizontal mode the caption is hidden and both rows move up 15 px into its
                // space. The "to" controls are anchored left so they stay beside "from" when the
                // control is resized. The other branch puts back the designer's positions and
                // anchors.
                this.AutoSize = !value;

                this.gcTitle.ShowCaption = !value;
                isHorizontalLayout = value;
                if (isHorizontalLayout)
                {
                    this.labBis.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
                    this.labBis.Location = new Point(229, 10);

                    this.cbBis.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
                    this.cbBis.Location = new Point(229, 25);

                    this.labVon.Location = new Point(14, 10);
                    this.cbVon.Location = new Point(14, 25);
                }
                else
                {
                    this.labBis.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                    this.labBis.Location = new Point(229, 25);

                    this.cbBis.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                    this.cbBis.Location = new Point(229, 40);

                    this.labVon.Location = new Point(14, 25);
                    this.cbVon.Location = new Point(14, 40);
                }

            }
        }

    }
}
