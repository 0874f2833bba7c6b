using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class SammelEinspruchAuswahlForm : XtraForm
    {


        /// <summary>
        /// Der Konstruktor
        /// </summary>
        public SammelEinspruchAuswahlForm(DateTime einspruchVom)
        {
            // The designer leaves the date empty. The caller's date is set right after, so the
            // dialog opens on it.
            InitializeComponent();

            deDatum.DateTime = einspruchVom;
        }

        private void SammelEinspruchAuswahlForm_Shown(object sender, EventArgs e)
        {
            // Focusing in Shown, once the form is visible, lets the user type the date straight
            // away.
            this.deDatum.Focus();
        }

        /// <summary>
        /// Mit der Methode wird vom gewählten Datum die Darstellung als String
        /// im Format dd.MM.yyyy ermittelt
        /// </summary>
        public string DatumDDpMMpYYYY()
        {
            // The periods are literal, whatever the culture: day 5 of month 3 gives "05.03." plus
            // the four-digit year.
            return deDatum.DateTime.ToString("dd.MM.yyyy");
        }





        private void deAbgabedatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed comma becomes the period separator. Enter presses the print button, whose OK
            // result closes the dialog.
            if (e.KeyChar == ',') e.KeyChar = '.';
            if (e.KeyChar == (char)13) this.btnUebernehmen.PerformClick();
        }

        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken unter Ort, Datum und Unterschrift gesetzt ist
        /// </summary>
        public bool IsPrintOrtDatumUnterschrift()
        {
            // All four print options start checked in the designer.
            return ceOrtDatumUnterschrift.Checked;
        }


        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken bei Datum gesetzt ist
        /// </summary>
        public bool IsPrintDatumObenRechts()
        {
            return ceDatum.Checked;
        }

        /// <summary>
        /// Mit der Funktion wird erkannt, ob der Haken bei Apothekenanschrift gesetzt ist
        /// </summary>
        public bool IsPrintApothekenAnschrift()
        {
            return ceApothekenAnschrift.Checked;
        }

        /// <summary>
        /// Mit der Funktion wird erkannt, ob die Rezeptimages gedruckt werden sollen
        /// </summary>
        public bool IsPrintRezeptimages()
        {
            return cePrintRezeptImages.Checked;
        }
    }
}
