using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class DatumAuswahlForm : XtraForm
    {


        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public DatumAuswahlForm()
        {
            InitializeComponent();

            // Defaults to today, since the designer leaves the value empty.
            deDatum.DateTime = DateTime.Now;
        }

        private void DatumAuswahlForm_Shown(object sender, EventArgs e)
        {
            // Focused in Shown so the date can be typed as soon as the dialog appears.
            this.deDatum.Focus();
        }

        /// <summary>
        /// Mit der Methode wird vom gewählten Datum die Darstellung als String ermittelt
        /// </summary>
        public string getDatumDDpMMpYYYY()
        {
            return De.BradeFen.CommonLib.Tools.getDDpMMpJJJJFromDateTime(deDatum.DateTime);
        }





        private void deAbgabedatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A comma becomes the period separator. Enter presses the accept button, whose OK
            // result closes the dialog.
            if (e.KeyChar == ',') e.KeyChar = '.';
            if (e.KeyChar == (char)13) this.btnUebernehmen.PerformClick();
        }

        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken unter Ort, Datum und Unterschrift gesetzt ist
        /// </summary>
        public bool isPrintOrtDatumUnterschrift()
        {
            // All three options start checked in the designer.
            return ceOrtDatumUnterschrift.Checked;
        }


        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken bei Datum gesetzt ist
        /// </summary>
        public bool isPrintDatumObenRechts()
        {
            return ceDatum.Checked;
        }

        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken bei Apothekenanschrift gesetzt ist
        /// </summary>
        public bool isPrintApothekenAnschrift()
        {
            return ceApothekenAnschrift.Checked;
        }
    }
}
