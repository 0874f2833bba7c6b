/*
 * A WinForms user control that shows one prescription row from a DataView and lets callers read
 * its values back. setDataSource hands over the view, and addBindings ties labels and text fields
 * to its columns. The CurrencyManager passed to setCurrencyManager chooses the current row for
 * values that are read straight from the row. The getters return the shown label text, and the
 * numeric ones turn failed conversions into 0. The three mode properties change visibility and
 * captions, and addBindings reads two of them, so set the modes before calling setDataSource.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib.Objects.ERezept.Entities;
using De.BradeFen.CommonLib.Interfaces;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class Rezept : UserControl
    {
        /// <summary>
        /// "c" is the standard .NET currency format, so GesamtBrutto and Zuzahlung appear with the
        /// current culture's currency symbol, separators and decimal places.
        /// </summary>
        private const string CURRENCY = "c";
        /// <summary>
        /// Custom pattern for the Taxe fields: group separators, no currency symbol and always two
        /// decimals. Under a German culture 1234.5 shows as 1.234,50 and 0 shows as 0,00.
        /// </summary>
        private const string CURRENCY_FOR_TAXE = "###,###,##0.00";

        private const string HERSTELLER_RABATT_ORIGINALE = "HerstellerRabattOriginale";
        private const string HERSTELLER_RABATT_GENERIKA = "HerstellerRabattGenerika";
        private const string HERSTELLER_RABATT_PREIS_MORA = "HerstellerRabattPreisMora";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labAutIdem3;
        private DevExpress.XtraEditors.LabelControl labAutIdem2;
        private DevExpress.XtraEditors.LabelControl labAutIdem1;
        private DevExpress.XtraEditors.LabelControl labArbeitsunfall;
        private DevExpress.XtraEditors.LabelControl labUnfall;
        private DevExpress.XtraEditors.LabelControl labSonstige;
        private DevExpress.XtraEditors.LabelControl labNoctu;
        private DevExpress.XtraEditors.LabelControl labGebuehrenPflicht;
        private DevExpress.XtraEditors.LabelControl labGebuehrenFrei;
        private DevExpress.XtraEditors.LabelControl labKassenBezeichnung;
        private DevExpress.XtraEditors.LabelControl labKassenNr;
        private DevExpress.XtraEditors.LabelControl labVersichertenNr;
        private DevExpress.XtraEditors.LabelControl labBetriebsstaettenNr;
        private DevExpress.XtraEditors.LabelControl labArztNr;
        private DevExpress.XtraEditors.LabelControl labAusstellungsdatum;
        private DevExpress.XtraEditors.LabelControl labStatus;
        private DevExpress.XtraEditors.LabelControl labAbgabedatum;
        private DevExpress.XtraEditors.LabelControl labApoIK;
        private DevExpress.XtraEditors.LabelControl labApoName;
        private DevExpress.XtraEditors.LabelControl labGeburtsdatum;
        private DevExpress.XtraEditors.LabelControl labBVG;
        private DevExpress.XtraEditors.LabelControl labHilfsmittel;
        private DevExpress.XtraEditors.LabelControl labImpfstoff;
        private DevExpress.XtraEditors.LabelControl labSprStB;
        private DevExpress.XtraEditors.LabelControl labTA1Nr;
        private DevExpress.XtraEditors.LabelControl labPicNr;
        private DevExpress.XtraEditors.LabelControl labCTA1;
        private DevExpress.XtraEditors.LabelControl labPic;
        private DevExpress.XtraEditors.TextEdit tfGesamtBrutto;
        private DevExpress.XtraEditors.TextEdit tfZuzahlung;
        private DevExpress.XtraEditors.TextEdit tfTaxe7;
        private DevExpress.XtraEditors.TextEdit tfTaxe6;
        private DevExpress.XtraEditors.TextEdit tfTaxe5;
        private DevExpress.XtraEditors.TextEdit tfTaxe4;
        private DevExpress.XtraEditors.TextEdit tfTaxe3;
        private DevExpress.XtraEditors.TextEdit tfTaxe2;
        private DevExpress.XtraEditors.TextEdit tfTaxe1;
        private System.Windows.Forms.TextBox tfFaktor7;
        private System.Windows.Forms.TextBox tfFaktor6;
        private System.Windows.Forms.TextBox tfFaktor5;
        private System.Windows.Forms.TextBox tfFaktor4;
        private System.Windows.Forms.TextBox tfFaktor3;
        private System.Windows.Forms.TextBox tfFaktor2;
        private System.Windows.Forms.TextBox tfFaktor1;
        private System.Windows.Forms.TextBox tfPZN7;
        private System.Windows.Forms.TextBox tfPZN6;
        private System.Windows.Forms.TextBox tfPZN5;
        private System.Windows.Forms.TextBox tfPZN4;
        private System.Windows.Forms.TextBox tfPZN3;
        private System.Windows.Forms.TextBox tfPZN2;
        private System.Windows.Forms.TextBox tfPZN1;
        private System.Windows.Forms.Label labArztStempel;
        private DevExpress.XtraEditors.LabelControl labBegruendungsPflicht;
        private DevExpress.XtraEditors.LabelControl labGueltigBis;
        private DevExpress.XtraEditors.LabelControl labZeitraum;
        private DevExpress.XtraEditors.LabelControl labWirkstoff7;
        private System.Windows.Forms.Label memoKunde;
        private DevExpress.XtraEditors.LabelControl labJJMMPic;
        private System.Windows.Forms.Label labBetriebStempel;
        private DevExpress.XtraEditors.LabelControl labMuster16ID;
        private DevExpress.XtraEditors.LabelControl LabMuster16IDText;
        private DevExpress.XtraEditors.LabelControl labVeraenderteBedruckung;
        private DevExpress.XtraEditors.LabelControl labAbrechnungsArt;
        private DevExpress.XtraEditors.LabelControl labSendedatum;
        private DevExpress.XtraEditors.LabelControl labVarSendedatum;
        private DevExpress.XtraEditors.SimpleButton btnShowMetaData;
        private DevExpress.XtraEditors.LabelControl labERezeptIdText;
        private DevExpress.XtraEditors.LabelControl labERezeptId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelArzneimittel;
        private DevExpress.XtraEditors.LabelControl labOriginal1;
        private DevExpress.XtraEditors.LabelControl labGenrika1;
        private DevExpress.XtraEditors.LabelControl labMora1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labArtikel1;
        private DevExpress.XtraEditors.LabelControl labTitelPreisMoratorium;
        private DevExpress.XtraEditors.LabelControl labTitelGenerika;
        private DevExpress.XtraEditors.LabelControl labTitelOriginale;
        private DevExpress.XtraEditors.LabelControl labMora7;
        private DevExpress.XtraEditors.LabelControl labGenrika7;
        private DevExpress.XtraEditors.LabelControl labOriginal7;
        private DevExpress.XtraEditors.LabelControl labArtikel7;
        private DevExpress.XtraEditors.LabelControl labMora6;
        private DevExpress.XtraEditors.LabelControl labGenrika6;
        private DevExpress.XtraEditors.LabelControl labOriginal6;
        private DevExpress.XtraEditors.LabelControl labArtikel6;
        private DevExpress.XtraEditors.LabelControl labMora5;
        private DevExpress.XtraEditors.LabelControl labGenrika5;
        private DevExpress.XtraEditors.LabelControl labOriginal5;
        private DevExpress.XtraEditors.LabelControl labArtikel5;
        private DevExpress.XtraEditors.LabelControl labMora4;
        private DevExpress.XtraEditors.LabelControl labGenrika4;
        private DevExpress.XtraEditors.LabelControl labOriginal4;
        private DevExpress.XtraEditors.LabelControl labArtikel4;
        private DevExpress.XtraEditors.LabelControl labMora3;
        private DevExpress.XtraEditors.LabelControl labGenrika3;
        private DevExpress.XtraEditors.LabelControl labOriginal3;
        private DevExpress.XtraEditors.LabelControl labArtikel3;
        private DevExpress.XtraEditors.LabelControl labMora2;
        private DevExpress.XtraEditors.LabelControl labGenrika2;
        private DevExpress.XtraEditors.LabelControl labOriginal2;
        private DevExpress.XtraEditors.LabelControl labArtikel2;

        /// <summary>
        /// getApoIK's fallback, getAbrechungsArtInfo and setOtherData read Current as a
        /// DataRowView. While this is unset or has no current row, getAbrechungsArtInfo throws,
        /// getApoIK falls back to 0 and setOtherData does nothing.
        /// </summary>
        public CurrencyManager currencyManager { get; set; }

        public bool IsNochNichtAbgerechnet { get; set; }
        public AkpStatusIF AkpStatusIF { get; set; }
        /// <summary>
        /// The view given to setDataSource, and the source of every binding created in addBindings.
        /// </summary>
        private DataView dataView;

        /// <summary>
        /// Backing field for IsOnlineRecherche, which is false until a caller sets it.
        /// </summary>
        private bool _isOnlineRecherche = false;
        public bool IsOnlineRecherche
        {
            get { return _isOnlineRecherche; }
            // The setter shows or hides the ERezept-Id label pair at once. addBindings binds
            // ERezeptIdX only if this is already true when it runs, and setOtherData later narrows
            // the visibility for each row.
            set
            {
                _isOnlineRecherche = value;
                labERezeptId.Visible = value;
                labERezeptIdText.Visible = value;
            }
        }

        private bool isApoabgleichRecherche = false;
        public bool IsApoabgleichRecherche
        {
            get { return this.isApoabgleichRecherche; }
            // Setting this to true hides the meta-data button and the price titles and renames two
            // captions. Setting it back to false changes nothing, because setApoabgleichGUI only
            // acts while the flag is true.
            set
            {
                this.isApoabgleichRecherche = value;
                setApoabgleichGUI();
            }
        }

        /// <summary>
        /// Returns early unless the Apoabgleich mode is on, so it only ever switches into that
        /// layout.
        /// </summary>
        private void setApoabgleichGUI()
        {
            if (!this.isApoabgleichRecherche)
            {
                return;
            }
            btnShowMetaData.Visible = false;
            labAbrechnungsArt.Visible = false;
            labTitelOriginale.Visible = false;
            labTitelGenerika.Visible = false;
            labTitelPreisMoratorium.Visible = false;
            // The PIC and TA1 captions are reused for other identifiers in this mode. The values
            // still come from the Pic and TA1LfdNr columns.
            labPic.Text = "Image-Id";
            labCTA1.Text = "Auftrags-Id";
        }


        private bool _isAvPDatenRecherche = false;
        public bool IsAvPDatenRecherche
        {
            get { return this._isAvPDatenRecherche; }
            // The meta-data button is hidden whatever the new value is. In online mode
            // setOtherData can make it visible again for a row that has an ERezept-Id.
            set
            {
                this._isAvPDatenRecherche = value;
                setAvPRechercheGUI();
                btnShowMetaData.Visible = false;
            }
        }

        /// <summary>
        /// Like setApoabgleichGUI, this applies the AvP layout only when the flag is true and
        /// restores nothing when it is false.
        /// </summary>
        private void setAvPRechercheGUI()
        {
            if (!this._isAvPDatenRecherche)
            {
                return;
            }
            btnShowMetaData.Visible = false;
            labAbrechnungsArt.Visible = false;
            labVeraenderteBedruckung.Visible = false;
            LabMuster16IDText.Visible = false;
            labMuster16ID.Visible = false;
            // The TA1 caption is relabelled, and the value still comes from the TA1LfdNr column.
            labCTA1.Text = "Rezept-Id";
        }

        private DataTable imageDataTable;

        /// <summary>
        /// GetListOfOnlineArzneimittelDatensaetze returns this same instance, not a copy, so every
        /// caller shares one list.
        /// </summary>
        private List<ArzneimittelAbgabedaten> listOfArzneimittelDatensaetze = new List<ArzneimittelAbgabedaten>();
        private List<HerstellerrabatteOGM> listOfHerstellerrabatte = new List<HerstellerrabatteOGM>();

        public Rezept()
        {
            // clearMaske runs after InitializeComponent so the designer's placeholder texts are
            // emptied before any data is bound.
            InitializeComponent();
            clearMaske();
        }

        /// <summary>
        /// Can be called again with a new view, because addBindings first removes the old bindings
        /// of the direct child controls. IsOnlineRecherche and IsApoabgleichRecherche must already
        /// be set, because addBindings reads them only at this point.
        /// </summary>
        public void setDataSource(DataView dataView)
        {
            this.dataView = dataView;
            this.addBindings();
        }

        /// <summary>
        /// Should be the manager of the same DataView. Otherwise the values read through Current
        /// need not belong to the row the bindings display.
        /// </summary>
        public void setCurrencyManager(CurrencyManager currencyManager)
        {
            this.currencyManager = currencyManager;
        }

        /// <summary>
        /// Compares exactly and case-sensitively with "X", so text such as "x" or " X" gives false.
        /// </summary>
        public bool isSprStBedarf()
        {
            return labSprStB.Text.Equals("X");
        }
        public string getTA1Nr()
        {
            return labTA1Nr.Text;
        }
        /// <summary>
        /// Convert.ToInt32 gives 0 for a null string and throws on empty, non-numeric or
        /// overflowing text, and the catch turns that into 0 too. A result of 0 therefore can't be
        /// told apart from a real 0.
        /// </summary>
        public int getTA1NrAsInt()
        {
            try
            {
                return System.Convert.ToInt32(labTA1Nr.Text);
            }
            catch
            {
                return 0;
            }
        }
        public string getPicNr()
        {
            return this.labPicNr.Text;
        }

        public string GetGesamtBruttoText()
        {
            return this.tfGesamtBrutto.Text;
        }

        public string GetZuzahlungText()
        {
            return this.tfZuzahlung.Text;
        }


      
        /// <summary>
        /// Same conversion rule as getTA1NrAsInt: 0 for null, unparsable or overflowing PIC text.
        /// </summary>
        public int getPicNrAsInt()
        {
            try
            {
                return System.Convert.ToInt32(labPicNr.Text);
            }
            catch
            {
                return 0;
            }
        }
        public string getApoName()
        {
            return labApoName.Text;
        }
        /// <summary>
        /// Parses the label first. If that fails, it reads ApoIK from the current row and writes it
        /// back into the label. For example, with an empty label and a row value of 4711, the label
        /// becomes "4711" and 4711 is returned. A missing manager, a missing column, or DBNull
        /// (which turns into "") makes the second attempt fail, and then the result is 0.
        /// </summary>
        public int getApoIK()
        {
            try
            {
                return System.Convert.ToInt32(labApoIK.Text);
            }
            catch
            {
                try
                {
                    int apoIK = System.Convert.ToInt32((currencyManager.Current as DataRowView).Row["ApoIK"].ToString());
                    labApoIK.Text = apoIK + "";
                    return apoIK;
                }
                catch
                {
                    return 0;
                }
            }
        }


        public string getZeitraum()
        {
            return labZeitraum.Text;
        }

        public string getMuster16ID()
        {
            return labMuster16ID.Text;
        }

        /// <summary>
        /// Returns 0 whenever the Muster16ID text is null, empty or not a valid Int32.
        /// </summary>
        public int getMuster16IdAsInt32()
        {
            try
            {
                return System.Convert.ToInt32(labMuster16ID.Text);
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Parsing is left to Tools.getDateTimeForDDpMMpJJJJ, so the bound Abgabedatum text must be
        /// in the form that helper accepts.
        /// </summary>
        public DateTime getAbgabedatumAsDateTime()
        {
            return Tools.getDateTimeForDDpMMpJJJJ(labAbgabedatum.Text);
        }
        public string getAbgabedatum()
        {
            return labAbgabedatum.Text;
        }


        /// <summary>
        /// Expects dd.MM.yyyy with two-digit day and month. "15.03.2024" becomes "15032024", which
        /// gives month "03" and year "24" and so returns 2403. Shorter or non-numeric text throws,
        /// and nothing here catches it.
        /// </summary>
        public short getJJMMDesAbgabedatums()
        {
            String tmpDatum = this.labAbgabedatum.Text.Replace(".", "");
            String month = tmpDatum.Substring(2, 2);
            return System.Convert.ToInt16(tmpDatum.Substring(6, 2) + month);
        }


        /// <summary>
        /// AbrechnungsArt is read straight from the current row rather than from a bound control. A
        /// null manager or no current row throws here.
        /// </summary>
        public String getAbrechungsArtInfo()
        {
            return AbrechnungsArt.getShortBeschreibung((currencyManager.Current as DataRowView)["AbrechnungsArt"].ToString());
        }

        public string getArztNr()
        {
            return labArztNr.Text;
        }
        public string getBetriebsstaettenNr()
        {
            return labBetriebsstaettenNr.Text;
        }

        public string getKassenNr()
        {
            return labKassenNr.Text;
        }
        public string getVersichertenNr()
        {
            return labVersichertenNr.Text;
        }
        public string getKostentraegerName()
        {
            return labKassenBezeichnung.Text;
        }
        public string getGeburtsdatum()
        {
            return labGeburtsdatum.Text;
        }
        /// <summary>
        /// Parses labKassenNr, which is bound to KassenNrVersAusweis, and returns 0 if that text is
        /// not a valid Int32.
        /// </summary>
        public int getKostentraegerIK()
        {
            try
            {
                return System.Convert.ToInt32(labKassenNr.Text);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the first two characters of JJMMPic as a two-digit year and adds 2000, so "2403…"
        /// gives "APO2024". Text shorter than two characters or non-numeric text throws, because
        /// there is no catch here.
        /// </summary>
        public string getApoJJJJ()
        {
            int year = System.Convert.ToInt16(labJJMMPic.Text.Substring(0, 2)) + 2000;
            return "APO" + year;
        }

        /// <summary>
        /// The first four characters of JJMMPic are read as a number, so "2403…" gives 2403. A
        /// failure is logged at debug level and returns 0.
        /// </summary>
        public short getJJMM()
        {
            try
            {
                return System.Convert.ToInt16(labJJMMPic.Text.Substring(0, 4));
            }
            catch
            {
                Log.getInstance().debug(this, "JJMM konnte nicht aus 'labJJMMPic' ermittelt werden, weil nicht gesetzt.");
                return 0;
            }
        }


        /// <summary>
        /// Adds 200000 to the JJMM part, so 2403 becomes 202403. Unlike getJJMM, a short or
        /// non-numeric value throws.
        /// </summary>
        public int getJJJJMM()
        {
            int jjmm = System.Convert.ToInt32(labJJMMPic.Text.Substring(0, 4)) + 200000;
            return jjmm;
        }

        public List<ArzneimittelAbgabedaten> GetListOfOnlineArzneimittelDatensaetze()
        {
            return this.listOfArzneimittelDatensaetze;
        }

        /// <summary>
        /// Child controls handle their own mouse events, so the handler is attached to the listed
        /// labels as well as to the control itself. The sender is then the child that was clicked.
        /// Calling this twice attaches the handler twice, and it then runs twice for each click.
        /// </summary>
        public void addMouseUpEvent(MouseEventHandler mouseUpMethode)
        {
            this.MouseUp += new MouseEventHandler(mouseUpMethode);
            labArztNr.MouseUp += mouseUpMethode;
            labVersichertenNr.MouseUp += mouseUpMethode;
            labBetriebsstaettenNr.MouseUp += mouseUpMethode;
            labKassenNr.MouseUp += mouseUpMethode;
            labStatus.MouseUp += mouseUpMethode;
            labAusstellungsdatum.MouseUp += mouseUpMethode;
            memoKunde.MouseUp += mouseUpMethode;
            labBetriebStempel.MouseUp += mouseUpMethode;
            labArztStempel.MouseUp += mouseUpMethode;
            labApoName.MouseUp += mouseUpMethode;
            labArtikel1.MouseUp += mouseUpMethode;
            labArtikel2.MouseUp += mouseUpMethode;
            labArtikel3.MouseUp += mouseUpMethode;
            labArtikel4.MouseUp += mouseUpMethode;
            labArtikel5.MouseUp += mouseUpMethode;
            labArtikel6.MouseUp += mouseUpMethode;
            labArtikel7.MouseUp += mouseUpMethode;
        }

        /// <summary>
        /// All bindings are read-only (Never) and use formatting, and a null or DBNull value is
        /// shown as an empty string. The column names must exist in the DataView, or adding the
        /// binding fails. The bindings of an earlier data source are removed first, so
        /// setDataSource can be called again.
        /// </summary>
        private void addBindings()
        {
            // Only direct children in this.Controls are visited. A control placed inside a
            // container child, such as a TableLayoutPanel, keeps its bindings at this step.
            foreach (Control control in this.Controls)
            {
                control.DataBindings.Clear();
            }
            this.labApoIK.DataBindings.Add("Text", this.dataView, "ApoIK", true, DataSourceUpdateMode.Never, "");
            // Both sums use the culture currency format CURRENCY.
            this.tfGesamtBrutto.DataBindings.Add("Text", this.dataView, "GesamtBrutto", true, DataSourceUpdateMode.Never, "", CURRENCY);
            this.tfZuzahlung.DataBindings.Add("Text", this.dataView, "GesamtZuzahlung", true, DataSourceUpdateMode.Never, "", CURRENCY);

            // The seven PZN, Faktor and Taxe columns fill numbered fields 1 to 7, so the view must
            // supply all seven of each.
            this.tfPZN1.DataBindings.Add("Text", this.dataView, "PZN1", true, DataSourceUpdateMode.Never, "");
            this.tfPZN2.DataBindings.Add("Text", this.dataView, "PZN2", true, DataSourceUpdateMode.Never, "");
            this.tfPZN3.DataBindings.Add("Text", this.dataView, "PZN3", true, DataSourceUpdateMode.Never, "");
            this.tfPZN4.DataBindings.Add("Text", this.dataView, "PZN4", true, DataSourceUpdateMode.Never, "");
            this.tfPZN5.DataBindings.Add("Text", this.dataView, "PZN5", true, DataSourceUpdateMode.Never, "");
            this.tfPZN6.DataBindings.Add("Text", this.dataView, "PZN6", true, DataSourceUpdateMode.Never, "");
            this.tfPZN7.DataBindings.Add("Text", this.dataView, "PZN7", true, DataSourceUpdateMode.Never, "");

            this.tfFaktor1.DataBindings.Add("Text", this.dataView, "Faktor1", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor2.DataBindings.Add("Text", this.dataView, "Faktor2", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor3.DataBindings.Add("Text", this.dataView, "Faktor3", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor4.DataBindings.Add("Text", this.dataView, "Faktor4", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor5.DataBindings.Add("Text", this.dataView, "Faktor5", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor6.DataBindings.Add("Text", this.dataView, "Faktor6", true, DataSourceUpdateMode.Never, "");
            this.tfFaktor7.DataBindings.Add("Text", this.dataView, "Faktor7", true, DataSourceUpdateMode.Never, "");

            // Taxe values use CURRENCY_FOR_TAXE, which gives two decimals with no currency symbol.
            this.tfTaxe1.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen1", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe2.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen2", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe3.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen3", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe4.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen4", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe5.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen5", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe6.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen6", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);
            this.tfTaxe7.DataBindings.Add("Text", this.dataView, "TaxeAusgewiesen7", true, DataSourceUpdateMode.Never, "", Rezept.CURRENCY_FOR_TAXE);

            this.labGeburtsdatum.DataBindings.Add("Text", this.dataView, "Geburtsdatum", true, DataSourceUpdateMode.Never, "");
            this.labAusstellungsdatum.DataBindings.Add("Text", this.dataView, "Ausstellungsdatum", true, DataSourceUpdateMode.Never, "");
            this.labGueltigBis.DataBindings.Add("Text", this.dataView, "GueltigBisStr", true, DataSourceUpdateMode.Never, "");
            this.labAbgabedatum.DataBindings.Add("Text", this.dataView, "Abgabedatum", true, DataSourceUpdateMode.Never, "");
            this.labArztNr.DataBindings.Add("Text", this.dataView, "ArztNr", true, DataSourceUpdateMode.Never, "");
            this.labBetriebsstaettenNr.DataBindings.Add("Text", this.dataView, "BetriebsstaettenNr", true, DataSourceUpdateMode.Never, "");
            this.labVeraenderteBedruckung.DataBindings.Add("Text", this.dataView, "IsVaendBedruckung", true, DataSourceUpdateMode.Never, "");
            this.labKassenNr.DataBindings.Add("Text", this.dataView, "KassenNrVersAusweis", true, DataSourceUpdateMode.Never, "");
            this.labVersichertenNr.DataBindings.Add("Text", this.dataView, "VersichertenNr", true, DataSourceUpdateMode.Never, "");

            this.labGebuehrenPflicht.DataBindings.Add("Text", this.dataView, "IsGebuehrenpflichtig", true, DataSourceUpdateMode.Never, "");
            this.labGebuehrenFrei.DataBindings.Add("Text", this.dataView, "IsGebuehrenfrei", true, DataSourceUpdateMode.Never, "");
            this.labNoctu.DataBindings.Add("Text", this.dataView, "IsNoctu", true, DataSourceUpdateMode.Never, "");
            this.labSonstige.DataBindings.Add("Text", this.dataView, "IsKZSonstige", true, DataSourceUpdateMode.Never, "");
            this.labUnfall.DataBindings.Add("Text", this.dataView, "IsKZUnfall", true, DataSourceUpdateMode.Never, "");
            this.labArbeitsunfall.DataBindings.Add("Text", this.dataView, "IsKZArbeitsunfall", true, DataSourceUpdateMode.Never, "");
            this.labBVG.DataBindings.Add("Text", this.dataView, "IsBVG", true, DataSourceUpdateMode.Never, "");
            this.labHilfsmittel.DataBindings.Add("Text", this.dataView, "IsHilfsmittel", true, DataSourceUpdateMode.Never, "");
            this.labImpfstoff.DataBindings.Add("Text", this.dataView, "IsImpfstoff", true, DataSourceUpdateMode.Never, "");
            this.labSprStB.DataBindings.Add("Text", this.dataView, "IsSprStB", true, DataSourceUpdateMode.Never, "");
            this.labBegruendungsPflicht.DataBindings.Add("Text", this.dataView, "IsBegruendungspflicht", true, DataSourceUpdateMode.Never, "");

            this.labApoName.DataBindings.Add("Text", this.dataView, "ApoName", true, DataSourceUpdateMode.Never, "");
            this.labZeitraum.DataBindings.Add("Text", this.dataView, "MonatJahr", true, DataSourceUpdateMode.Never, "");
            // The ERezept-Id column is bound only in online mode. Otherwise Clear drops a binding
            // left from an earlier call in online mode, so the view need not contain ERezeptIdX.
            if (IsOnlineRecherche)
            {
                labERezeptId.DataBindings.Add("Text", this.dataView, "ERezeptIdX", true, DataSourceUpdateMode.Never, "");
            }
            else
            {
                labERezeptId.DataBindings.Clear();
            }
            // Pic and TA1LfdNr feed getPicNr, getTA1Nr and their integer forms.
            this.labPicNr.DataBindings.Add("Text", this.dataView, "Pic", true, DataSourceUpdateMode.Never, "");
            this.labTA1Nr.DataBindings.Add("Text", this.dataView, "TA1LfdNr", true, DataSourceUpdateMode.Never, "");

            // JJMMPic feeds getApoJJJJ, getJJMM and getJJJJMM, which take its first two or four
            // characters.
            this.labJJMMPic.DataBindings.Add("Text", this.dataView, "JJMMPic", true, DataSourceUpdateMode.Never, "");
            this.labMuster16ID.DataBindings.Add("Text", this.dataView, "Muster16ID", true, DataSourceUpdateMode.Never, "");

            // Sendedatum is bound only in Apoabgleich mode, so only then must the view contain
            // that column. Nothing here hides these two labels again.
            if (this.isApoabgleichRecherche)
            {
                this.labSendedatum.Visible = true;
                this.labVarSendedatum.Visible = true;
                this.labVarSendedatum.DataBindings.Add("Text", this.dataView, "Sendedatum", true, DataSourceUpdateMode.Never, "");
            }
        }

        /// <summary>
        /// Fills the parts that are not bound, using the row under currencyManager. In online mode
        /// the meta-data button and the ERezept-Id labels are shown only when ERezeptIdX has text;
        /// DBNull turns into "" and hides them. Any exception, such as a missing manager or column,
        /// is swallowed and leaves the earlier texts in place.
        /// </summary>
        private void setOtherData()
        {
            try
            {
                DataRowView currentRowView = (DataRowView)currencyManager.Current;
                labAbrechnungsArt.Text = AbrechnungsArt.getGesamtBeschreibung(currentRowView["AbrechnungsArt"].ToString());

                if (IsOnlineRecherche)
                {
                    bool hasERezeptId = !string.IsNullOrEmpty(currentRowView["ERezeptIdX"].ToString());
                    btnShowMetaData.Visible = hasERezeptId;
                    labERezeptId.Visible = hasERezeptId;
                    labERezeptIdText.Visible = hasERezeptId;
                }
                else
                {
                    btnShowMetaData.Visible = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Empties the displayed texts. The values of bound controls return with the next update of
        /// their bindings. The AutIdem labels are hidden, and nothing shown here makes them visible
        /// again. The PZN, Faktor and Taxe fields, labZeitraum and labJJMMPic are left as they are.
        /// </summary>
        public void clearMaske()
        {
            labApoIK.Text = null;
            labApoName.Text = null;
            this.tfGesamtBrutto.Text = null;
            this.tfZuzahlung.Text = null;
            labBVG.Text = null;
            labHilfsmittel.Text = null;
            labImpfstoff.Text = null;
            labSprStB.Text = null;
            labBegruendungsPflicht.Text = null;
            labGebuehrenFrei.Text = null;
            labGebuehrenPflicht.Text = null;
            labNoctu.Text = null;
            labSonstige.Text = null;
            labUnfall.Text = null;
            labArbeitsunfall.Text = null;
            labAutIdem1.Visible = false;
            labAutIdem2.Visible = false;
            labAutIdem3.Visible = false;
            labKassenBezeichnung.Text = null;
            labKassenNr.Text = null;
            labVersichertenNr.Text = null;
            labStatus.Text = null;
            labBetriebsstaettenNr.Text = null;
            labVeraenderteBedruckung.Text = null;
            labArztNr.Text = null;
            labGeburtsdatum.Text = null;
            labAusstellungsdatum.Text = null;
            labAbgabedatum.Text = null;
            labGueltigBis.Text = null;
            labArztStempel.Text = null;
            labBetriebStempel.Text = null;
            memoKunde.Text = null;

            labERezeptId.Text = null;
            this.labPicNr.Text = null;
            this.labTA1Nr.Text = null;
            this.labMuster16ID.Text = null;
            this.labAbrechnungsArt.Text = null;
        }

        /// <summary>
        /// Copies the label text into its tooltip so the full article text can be read on hover.
        /// The cast requires the sender to be a DevExpress LabelControl; any other sender type
        /// throws InvalidCastException.
        /// </summary>
        private void labArtikel_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl control = (DevExpress.XtraEditors.LabelControl)sender;
            control.ToolTip = control.Text;
        }
    }
}
