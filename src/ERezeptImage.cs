/*
 * Shows an e-prescription, or a scanned prescription image, as HTML in an embedded WebBrowser, and
 * handles zoom and printing for it. Callers pass data through SetDataForERezept,
 * SetDataForERezeptDataOrMuster16, the SetBitmap overloads or SetHtmlText. The first such call
 * loads the saved checkbox states and zoom from Konfiguration. Each call then fills a resource
 * template and assigns DocumentText, and DocumentCompleted applies the zoom stored for the current
 * parent form. The checkbox handlers save their setting and rebuild the page from the data kept in
 * fields. Print and PrintAll send the page, or batches of ten collected HTML documents, to the
 * browser's print, optionally blanking the page-setup header and footer in the registry and
 * restoring them afterwards.
 */
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Constants;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib.Objects.ERezept.Entities;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// ERezeptImage
    /// </summary>
    public partial class ERezeptImage : UserControl
    {
        /// <summary>
        /// Gate for the three table and order checkbox handlers. InitialisiereKonfiguration sets
        /// the checkboxes while this is still false, so the CheckedChanged events it raises return
        /// early instead of saving values back and rebuilding a page that has no data yet.
        /// </summary>
        private bool isKonfigInitialisiert = false;
        /// <summary>
        /// The last shown prescription, its pharmacy name and IK, and its two tables are kept in
        /// fields so that a checkbox toggle can rebuild the whole page without the caller passing
        /// the data again.
        /// </summary>
        private ERezeptMetaData eRezeptMetaData = null;
        private string apoName = null;
        /// <summary>
        /// -1 until a Set method stores a real IK.
        /// </summary>
        private int apoIK = -1;
        private DataTable dtOfArzneiData = null;
        private DataTable dtOfERezeptMeldungen = null;
        /// <summary>
        /// Matched to table rows by Abgabeposition; any non-empty list switches every row to the
        /// ten-column template.
        /// </summary>
        private List<HerstellerrabatteOGM> listOfHerstellerrabatte = null;
        /// <summary>
        /// One row of the medicine table with seven cells; each ###…### placeholder is replaced by
        /// the HTML-encoded value of one DataRow column.
        /// </summary>
        private const string TEMPLATE_ROW_OF_ARZNEI_DATA_WITHOUT_HERSTELLER_RABATTE = @"<tr><td width=""36""  align=""center"" nowrap class=""styleAll"">###POS###</td><td width=""54""  align=""center"" nowrap class=""styleAll"">###PACKUNGEN###</td><td width=""326"" align=""left""   nowrap class=""styleAll styleText"">###ARTIKEL_HERSTELLER###</td><td width=""38""  align=""center"" nowrap class=""styleAll"">###FORM###</td><td width=""49""  align=""center"" nowrap class=""styleAll"">###MENGE###</td><td width=""33""  align=""center"" nowrap class=""styleAll"">###GROESSE###</td><td width=""59""  align=""right""  nowrap class=""styleAll"">###PZN###</td></tr>";
        /// <summary>
        /// The same seven cells plus three right-aligned discount cells; used with
        /// SPALTEN_MIT_HERSTELLER_RABTTATEN so header and rows both have ten columns.
        /// </summary>
        private const string TEMPLATE_ROW_OF_ARZNEI_DATA_WITH_HERSTELLER_RABATTE = @"<tr><td width=""36""  align=""center"" nowrap class=""styleAll"">###POS###</td><td width=""54""  align=""center"" nowrap class=""styleAll"">###PACKUNGEN###</td><td width=""326"" align=""left""   nowrap class=""styleAll styleText"">###ARTIKEL_HERSTELLER###</td><td width=""38""  align=""center"" nowrap class=""styleAll"">###FORM###</td><td width=""49""  align=""center"" nowrap class=""styleAll"">###MENGE###</td><td width=""33""  align=""center"" nowrap class=""styleAll"">###GROESSE###</td><td width=""59""  align=""right""  nowrap class=""styleAll"">###PZN###</td><td width=""59""  align=""right""  nowrap class=""styleAll"" style=""text-align:right"">###HERSTELLER_RABATT_ORIGINALE###</td><td width=""59""  align=""right""  nowrap class=""styleAll"" style=""text-align:right"">###HERSTELLER_RABATT_GENERIKA###</td><td width=""59""  align=""right""  nowrap class=""styleAll"" style=""text-align:right"">###HERSTELLER_RABATT_PREIS_MORA###</td></tr>";

        /// <summary>
        /// One row of the message table: number, kind and text; only the text cell may wrap, as it
        /// lacks nowrap.
        /// </summary>
        private const string TEMPLATE_ROW_OF_E_REZEPT_MELDUNGEN_DATA = @"<tr><td style=""width:37px"" align=""center"" nowrap class=""styleAll"">###NR###</td><td style=""width:160px"" align=""center"" nowrap class=""styleAll"">###ART###</td><td style=""width:645px"" align=""left"" class=""styleAll styleText"">###MELDUNGSTEXT###</td></tr>";

        /// <summary>
        /// Three header cells put into the ArzneiAsHTML template in place of
        /// ###SPALTEN_MIT_HERSTELLER_RABTTATEN### when discounts exist; otherwise that placeholder
        /// becomes empty.
        /// </summary>
        private const string SPALTEN_MIT_HERSTELLER_RABTTATEN = "<td class=\"styleAll styleTitle\" style=\"width:60px\">Original</td>\r\n<td class=\"styleAll styleTitle\" style=\"width:60px\">Generika</td>\r\n<td class=\"styleAll styleTitle\" style=\"width:60px\">Moratorium</td>";

        /// <summary>
        /// Internet Explorer page-setup key under HKEY_CURRENT_USER; its header and footer values
        /// set what the WebBrowser control prints at the top and bottom of each page.
        /// </summary>
        private const string REGISTRY_KEY_FOR_PAGE_SETUP = "Software\\Microsoft\\Internet Explorer\\PageSetup";
        private const string HEADER = "header";
        /// <summary>
        /// Value and presence flag are filled by
        /// MerkenVorhandenerFooterUndHeaderEinstellungenInRegistry and read by
        /// WiederherstellungFooterUndHeaderInRegistry, so the two must run as a pair, first the
        /// saving one.
        /// </summary>
        private string headerVal = null;
        private bool isHeaderVorhanden = false;
        private const string FOOTER = "footer";
        private string footerVal = null;
        private bool isFooterVorhanden = false;

        /// <summary>
        /// Placed between two documents of one batch in PrintAll, so each document starts on a new
        /// printed page.
        /// </summary>
        private const string PAGE_BREAK = "<div style=\"page-break-after: always;\"></div>";

        /// <summary>
        /// Hidden browser that PrintAll creates for each batch; PrintWithoutHeaderAndFooter(true)
        /// prints from this field, so it must be set before that call.
        /// </summary>
        private WebBrowser browserMultiDrucken = null;

        /// <summary>
        /// Placeholders inside the Muster-16 image template, replaced in
        /// SetDataForERezeptDataOrMuster16 and SetBitmap.
        /// </summary>
        private const string PATTERN_TITLE = "###Title###";
        private const string PATTERN_WIDTH = "###Width###";
        private const string PATTERN_HEIGHT = "###Height###";
        private const string PATTERN_IMAGE_DATA = "###ImageData###";
        /// <summary>
        /// Placeholder in the MusterText template, replaced by SetHtmlText.
        /// </summary>
        private const string PATTERN_TEXT = "###TEXT###";
        /// <summary>
        /// The zoom this instance shows. For known parent forms it follows the Konfiguration value;
        /// for any other form it is the only zoom store. It also drives the lower bound in
        /// BtnZoomOut_Click and the zoom restored after printing.
        /// </summary>
        private int aktuellerZoomInProzent = 100;
        /// <summary>
        /// Documents gathered by AddHtmlDoc for PrintAll; they stay until ClearAllHtmlDocs.
        /// </summary>
        private List<string> listOfHtmlDocs = new List<string>();
        /// <summary>
        /// Selects which saved Konfiguration zoom value the zoom buttons, DocumentCompleted and the
        /// first initialization read and write.
        /// </summary>
        private ParentFormName nameOfParentForm = ParentFormName.DEFAULT;
        private bool isCheckboxesArzeiUndMeldungenVisible = true;
        /// <summary>
        /// Either this flag or the matching checkbox is enough for the table to be built; see
        /// GetGridArzeiDataAsHtml and GetGridERezeptMeldungenAsHtml.
        /// </summary>
        private bool isShowArnzeimittel = false;
        private bool isShowMeldungen = false;

        [Description("TRUE, wenn die Checkboxen zum Anzeigen der Tabellen Arnzeimittel und Meldungen angezeigt werden sollen, sonst FALSE.")]
        [Browsable(true)]
        [Category("Layout")]
        public bool CheckboxesArzeiUndMeldungenVisible
        {
            get
            {
                return isCheckboxesArzeiUndMeldungenVisible;
            }
            set
            {
                // Stored first because ChangeCheckboxVisibility also reads it and keeps these two
                // checkboxes hidden while it is false.
                this.isCheckboxesArzeiUndMeldungenVisible = value;
                this.ceMeldungen.Visible = value;
                this.ceShowArzneimittel.Visible = value;
                // Only repaints the control; the page in the browser is not rebuilt here.
                this.Invalidate();
            }
        }

        [Description("TRUE, wenn die Tabelle Arnzeimittel angezeigt werden soll, sonst FALSE.")]
        [Browsable(true)]
        [Category("Layout")]
        public bool ShowArzneimittel
        {
            get
            {
                return isShowArnzeimittel;
            }
            set
            {
                // Read on the next page build; setting it does not rebuild the shown page.
                this.isShowArnzeimittel = value;
                this.Invalidate();
            }
        }
        [Description("TRUE, wenn die Tabellen Meldungen angezeigt werden soll, sonst FALSE.")]
        [Browsable(true)]
        [Category("Layout")]
        public bool ShowMeldungen
        {
            get
            {
                return isShowMeldungen;
            }
            set
            {
                // Read on the next page build; setting it does not rebuild the shown page.
                this.isShowMeldungen = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Null until a Set method receives prescription data.
        /// </summary>
        public ERezeptMetaData ERezeptMetaData => eRezeptMetaData;

        public ERezeptImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the saved checkbox states and the zoom for the current parent form. Runs only once
        /// per instance, guarded by isKonfigInitialisiert, so nameOfParentForm must be set before
        /// the first call; later calls with another parent form do not re-run it. Example: with
        /// RECHERCHE and a saved zoom of 120, the label shows "120 %" and aktuellerZoomInProzent
        /// becomes 120.
        /// </summary>
        private void InitialisiereKonfiguration()
        {
            // Setting Checked raises CheckedChanged; the handlers return early because
            // isKonfigInitialisiert is still false at this point.
            this.ceShowArzneimittel.Checked = Konfiguration.IsEAbgabedatenArzneimittelRechercheVisible;
            this.ceFlipAnsicht.Checked = Konfiguration.IsEVerordnungObenRecherche;
            // This handler has no initialization gate, so it saves the value just loaded.
            this.cePrintWithHeaderAndFooter.Checked = Konfiguration.IsPrintWithHeaderAndFooter;
            this.ceMeldungen.Checked = Konfiguration.IsERezeptMeldungenVisible;
            Log.getInstance().info(this, "Initialisiere den Zoom...");
            if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER)
            {
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRetax + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRetax;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_T2)
            {
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManager + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManager;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_CORE)
            {
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManagerCore + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManagerCore;
            }
            else if (this.nameOfParentForm == ParentFormName.RECHERCHE)
            {
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRecherche + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRecherche;
            }
            else if (this.nameOfParentForm == ParentFormName.NVV_FAKTOR_ANALYSE)
            {
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse;
            }
            else if (this.nameOfParentForm == ParentFormName.ANLAGE_DER_BERICHTIGUNGEN)
            {
                this.labZoom.Text = Konfiguration.ZoomOfAnlageDerBerichtigungen + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfAnlageDerBerichtigungen;
            }
            else if (this.nameOfParentForm == ParentFormName.RUECKLAEUFERGRUENDE)
            {
                this.labZoom.Text = Konfiguration.ZoomOfRuecklaeufergruende + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfRuecklaeufergruende;
            }
            else if (this.nameOfParentForm == ParentFormName.DEFAULT)
            {
                this.labZoom.Text = Konfiguration.ZoomOfDefaultForm + " %";
                aktuellerZoomInProzent = Konfiguration.ZoomOfDefaultForm;
            }
            else
            {
                // Unknown parent form: nothing is read from Konfiguration, the current in-memory
                // zoom is shown as it is.
                this.labZoom.Text = aktuellerZoomInProzent + " %";
            }
        }
        /// <summary>
        /// Saves the order choice and rebuilds the page; GetHtmlCode reads this checkbox to pick
        /// which half comes first. Without a prescription the rebuild yields an empty page.
        /// </summary>
        private void CeFlipAnsicht_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isKonfigInitialisiert)
            {
                return;
            }
            Konfiguration.IsEVerordnungObenRecherche = this.ceFlipAnsicht.Checked;
            Konfiguration.saveFieldname("IsEVerordnungObenRecherche");
            this.browser.DocumentText = GetHtmlCode(this.ERezeptMetaData, this.apoName, this.apoIK);
        }
        /// <summary>
        /// Saves the medicine-table choice and rebuilds the page so the table appears or disappears
        /// at once.
        /// </summary>
        private void CeShowArzneimittel_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isKonfigInitialisiert)
            {
                return;
            }
            Konfiguration.IsEAbgabedatenArzneimittelRechercheVisible = this.ceShowArzneimittel.Checked;
            Konfiguration.saveFieldname("IsEAbgabedatenArzneimittelRechercheVisible");
            this.browser.DocumentText = GetHtmlCode(this.ERezeptMetaData, this.apoName, this.apoIK);
        }

        /// <summary>
        /// Saves the message-table choice and rebuilds the page so the table appears or disappears
        /// at once.
        /// </summary>
        private void CeMeldungen_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.isKonfigInitialisiert)
            {
                return;
            }
            Konfiguration.IsERezeptMeldungenVisible = this.ceMeldungen.Checked;
            Konfiguration.saveFieldname("IsERezeptMeldungenVisible");
            this.browser.DocumentText = GetHtmlCode(this.ERezeptMetaData, this.apoName, this.apoIK);
        }

        /// <summary>
        /// Shows a plain text page. The text goes into the template without encoding, so markup
        /// inside it is rendered as HTML. The parent form is not set here, so the first
        /// initialization uses the one already stored, DEFAULT for a new instance.
        /// </summary>
        public void SetHtmlText(string text)
        {
            if (!this.isKonfigInitialisiert)
            {
                // Creates an empty document in the browser before the one-time initialization
                // runs.
                this.browser.Navigate("about:blank");
                this.browser.Document.Write(string.Empty);
                this.InitialisiereKonfiguration();
                this.isKonfigInitialisiert = true;
            }
            // The browser applies the saved zoom in DocumentCompleted once this page has loaded.
            string html = global::ApoCDGUILib.Properties.Resources.MusterText;
            html = html.Replace(PATTERN_TEXT, text);
            this.browser.DocumentText = html;
        }

        /// <summary>
        /// Adds 10 to the zoom saved for the parent form, sets it as CSS zoom on the loaded page,
        /// saves it and mirrors it in the label and aktuellerZoomInProzent. Example: 100 becomes
        /// 110 and the body gets "zoom:110%". There is no upper limit, and the page must have a
        /// Body.
        /// </summary>
        private void BtnZoomIn_Click(object sender, EventArgs e)
        {
            if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER)
            {
                Konfiguration.ZoomOfWebBrowserRetax += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRetax + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserRetax");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRetax + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRetax;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_T2)
            {
                Konfiguration.ZoomOfWebBrowserEManager += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManager + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserEManager");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManager + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManager;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_CORE)
            {
                Konfiguration.ZoomOfWebBrowserEManagerCore += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManagerCore + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserEManagerCore");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManagerCore + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManagerCore;
            }
            else if (this.nameOfParentForm == ParentFormName.RECHERCHE)
            {
                Konfiguration.ZoomOfWebBrowserRecherche += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRecherche + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserRecherche");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRecherche + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRecherche;
            }
            else if (this.nameOfParentForm == ParentFormName.NVV_FAKTOR_ANALYSE)
            {
                Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserNvvFaktorAnalyse");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse;
            }
            else if (this.nameOfParentForm == ParentFormName.ANLAGE_DER_BERICHTIGUNGEN)
            {
                Konfiguration.ZoomOfAnlageDerBerichtigungen += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfAnlageDerBerichtigungen + "%";
                Konfiguration.saveFieldname("ZoomOfAnlageDerBerichtigungen");
                this.labZoom.Text = Konfiguration.ZoomOfAnlageDerBerichtigungen + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfAnlageDerBerichtigungen;
            }
            else if (this.nameOfParentForm == ParentFormName.RUECKLAEUFERGRUENDE)
            {
                Konfiguration.ZoomOfRuecklaeufergruende += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfRuecklaeufergruende + "%";
                Konfiguration.saveFieldname("ZoomOfRuecklaeufergruende");
                this.labZoom.Text = Konfiguration.ZoomOfRuecklaeufergruende + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfRuecklaeufergruende;
            }
            else if (this.nameOfParentForm == ParentFormName.DEFAULT)
            {
                Konfiguration.ZoomOfDefaultForm += 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfDefaultForm + "%";
                Konfiguration.saveFieldname("ZoomOfDefaultForm");
                this.labZoom.Text = Konfiguration.ZoomOfDefaultForm + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfDefaultForm;
            }
            else
            {
                // Unknown parent form: only the in-memory value changes, nothing is saved.
                this.aktuellerZoomInProzent += 10;
                this.browser.Document.Body.Style = "zoom:" + this.aktuellerZoomInProzent + "%";
                this.labZoom.Text = this.aktuellerZoomInProzent + " %";
            }
        }

        /// <summary>
        /// Takes 10 from the zoom saved for the parent form, with the same steps as
        /// BtnZoomIn_Click. Example: 20 becomes 10; at 10 the guard stops further clicks.
        /// </summary>
        private void BtnZoomOut_Click(object sender, EventArgs e)
        {
            // 10 % is the smallest zoom; a further click would make the page vanish.
            if (this.aktuellerZoomInProzent <= 10)
            {
                return;
            }
            if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER)
            {
                Konfiguration.ZoomOfWebBrowserRetax -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRetax + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserRetax");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRetax + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRetax;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_T2)
            {
                Konfiguration.ZoomOfWebBrowserEManager -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManager + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserEManager");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManager + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManager;
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_CORE)
            {
                Konfiguration.ZoomOfWebBrowserEManagerCore -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManagerCore + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserEManagerCore");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserEManagerCore + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserEManagerCore;
            }
            else if (this.nameOfParentForm == ParentFormName.RECHERCHE)
            {
                Konfiguration.ZoomOfWebBrowserRecherche -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRecherche + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserRecherche");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserRecherche + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserRecherche;
            }
            else if (this.nameOfParentForm == ParentFormName.NVV_FAKTOR_ANALYSE)
            {
                Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + "%";
                Konfiguration.saveFieldname("ZoomOfWebBrowserNvvFaktorAnalyse");
                this.labZoom.Text = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse;
            }
            else if (this.nameOfParentForm == ParentFormName.ANLAGE_DER_BERICHTIGUNGEN)
            {
                Konfiguration.ZoomOfAnlageDerBerichtigungen -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfAnlageDerBerichtigungen + "%";
                Konfiguration.saveFieldname("ZoomOfAnlageDerBerichtigungen");
                this.labZoom.Text = Konfiguration.ZoomOfAnlageDerBerichtigungen + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfAnlageDerBerichtigungen;
            }
            else if (this.nameOfParentForm == ParentFormName.RUECKLAEUFERGRUENDE)
            {
                Konfiguration.ZoomOfRuecklaeufergruende -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfRuecklaeufergruende + "%";
                Konfiguration.saveFieldname("ZoomOfRuecklaeufergruende");
                this.labZoom.Text = Konfiguration.ZoomOfRuecklaeufergruende + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfRuecklaeufergruende;
            }
            else if (this.nameOfParentForm == ParentFormName.DEFAULT)
            {
                Konfiguration.ZoomOfDefaultForm -= 10;
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfDefaultForm + "%";
                Konfiguration.saveFieldname("ZoomOfDefaultForm");
                this.labZoom.Text = Konfiguration.ZoomOfDefaultForm + " %";
                this.aktuellerZoomInProzent = Konfiguration.ZoomOfDefaultForm;
            }
            else
            {
                // Unknown parent form: only the in-memory value changes, nothing is saved.
                this.aktuellerZoomInProzent -= 10;
                this.browser.Document.Body.Style = "zoom:" + this.aktuellerZoomInProzent + "%";
                this.labZoom.Text = this.aktuellerZoomInProzent + " %";
            }

        }

        /// <summary>
        /// Raised after every DocumentText assignment. A new document starts without the body
        /// style, so the zoom for the current parent form is applied again here; known forms read
        /// the Konfiguration value, others the in-memory one.
        /// </summary>
        private void WebEAbgabeEVerordnung_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRetax + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_T2)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManager + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.E_REZEPT_MANAGER_CORE)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserEManagerCore + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.RECHERCHE)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserRecherche + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.NVV_FAKTOR_ANALYSE)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfWebBrowserNvvFaktorAnalyse + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.ANLAGE_DER_BERICHTIGUNGEN)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfAnlageDerBerichtigungen + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.RUECKLAEUFERGRUENDE)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfRuecklaeufergruende + "%";
            }
            else if (this.nameOfParentForm == ParentFormName.DEFAULT)
            {
                this.browser.Document.Body.Style = "zoom:" + Konfiguration.ZoomOfDefaultForm + "%";
            }
            else
            {
                this.browser.Document.Body.Style = "zoom:" + this.aktuellerZoomInProzent + "%";
            }
        }

        /// <summary>
        /// Changes only the in-memory zoom and the label. The page is not restyled and nothing is
        /// saved; the value is used by the unknown-form branches and when the zoom is restored
        /// after printing.
        /// </summary>
        public void SetZoom(int zoomInProzent)
        {
            this.aktuellerZoomInProzent = zoomInProzent;
            this.labZoom.Text = zoomInProzent + " %";
        }

        /// <summary>
        /// Empty string when no prescription is set.
        /// </summary>
        public string ERezeptId()
        {
            if (this.ERezeptMetaData != null)
            {
                return this.ERezeptMetaData.eRezeptId;
            }
            return "";
        }

        /// <summary>
        /// Empties the page and the tables. eRezeptMetaData, apoName and apoIK are kept, so
        /// ERezeptId and IsERezept still report the last prescription, and a later checkbox toggle
        /// rebuilds its page without the tables.
        /// </summary>
        public void Clear()
        {
            this.browser.DocumentText = "";
            this.dtOfArzneiData = null;
            this.gcERezeptData.Text = "";
            this.dtOfERezeptMeldungen = null;
            this.listOfHerstellerrabatte = null;
        }

        /// <summary>
        /// Stores all inputs in fields before building, because GetHtmlCode and the two table
        /// builders read the fields, not parameters. The pharmacy name is looked up from the IK.
        /// The parent form is stored before the one-time initialization, so that step reads the
        /// zoom saved for this form.
        /// </summary>
        public void SetDataForERezept(List<HerstellerrabatteOGM> listOfHerstellerrabatte, DataTable dtOfArzneiData, DataTable dtOfERezeptMeldungen, ERezeptMetaData eRezeptMetaData, int apoIK, ParentFormName nameOfParentForm)
        {
            this.listOfHerstellerrabatte = listOfHerstellerrabatte;
            this.eRezeptMetaData = eRezeptMetaData;
            this.apoName = PrivatePublicOnlineKey.GetApothekenName(apoIK);
            this.apoIK = apoIK;
            this.dtOfArzneiData = dtOfArzneiData;
            this.dtOfERezeptMeldungen = dtOfERezeptMeldungen;
            this.nameOfParentForm = nameOfParentForm;
            if (!this.isKonfigInitialisiert)
            {
                this.browser.Navigate("about:blank");
                this.browser.Document.Write(string.Empty);
                this.InitialisiereKonfiguration();
                this.isKonfigInitialisiert = true;
            }
            string htmlCode = GetHtmlCode(this.eRezeptMetaData, this.apoName, apoIK);
            // Only the assignment is guarded; the initialization steps above already use the
            // browser.
            if (this.browser != null && !this.browser.IsDisposed)
            {
                this.browser.DocumentText = htmlCode;
            }
        }

        /// <summary>
        /// Shows either a prescription or a scanned Muster-16 image, as the wrapper decides.
        /// Discount list and tables are cleared first, so neither case shows the medicine or
        /// message tables.
        /// </summary>
        public void SetDataForERezeptDataOrMuster16(ImageOrERezeptMetaData imageOrERezeptMetaData, string title, int widthOfMuster16, int heightOfMuster16, ParentFormName nameOfParentForm)
        {
            this.listOfHerstellerrabatte = null;
            this.eRezeptMetaData = imageOrERezeptMetaData.ERezeptMetaData;
            this.apoName = imageOrERezeptMetaData.ApoName;
            this.apoIK = imageOrERezeptMetaData.ApoIK;
            this.dtOfArzneiData = null;
            this.dtOfERezeptMeldungen = null;
            this.nameOfParentForm = nameOfParentForm;
            if (!this.isKonfigInitialisiert)
            {
                this.browser.Navigate("about:blank");
                this.browser.Document.Write(string.Empty);
                this.InitialisiereKonfiguration();
                this.isKonfigInitialisiert = true;
            }

            if (imageOrERezeptMetaData.IsERezept())
            {
                // Stores the data again and builds the page; apoName is overwritten with the name
                // looked up from the IK.
                this.SetDataForERezept(null, null, null, imageOrERezeptMetaData.ERezeptMetaData, imageOrERezeptMetaData.ApoIK, nameOfParentForm);
                // Shows the checkboxes again after an image page hid them.
                this.ChangeCheckboxVisibility(true);
            }
            else
            {
                // An empty title leaves no heading; any other title is inserted unencoded in a
                // bold Arial paragraph. Title must not be null, as Equals is called on it.
                string titleTemp = title.Equals("") ? "" : "<p style=\"font-family:Arial;font-weight:bold\">" + title + "</p>";
                string html = global::ApoCDGUILib.Properties.Resources.htmlOfMuster_16Rezept;
                html = html.Replace(ERezeptImage.PATTERN_TITLE, titleTemp);
                html = html.Replace(ERezeptImage.PATTERN_WIDTH, widthOfMuster16.ToString());
                html = html.Replace(ERezeptImage.PATTERN_HEIGHT, heightOfMuster16.ToString());
                html = html.Replace(ERezeptImage.PATTERN_IMAGE_DATA, imageOrERezeptMetaData.GetBase64Imagedata());

                // Image pages hide the order, print and table checkboxes.
                this.ChangeCheckboxVisibility(false);
                this.browser.DocumentText = html;
            }
        }

        /// <summary>
        /// Builds the full page from the given prescription and the tables in the fields. Checked
        /// order checkbox puts the prescription data first, unchecked puts the dispensing data
        /// first. A null prescription logs a warning and returns an empty string.
        /// </summary>
        public string GetHtmlCode(ERezeptMetaData eRezeptMetaData, string apoName, int apoIK)
        {
            if (eRezeptMetaData == null)
            {
                Log.getInstance().warn(this, "eRezeptMetaData IS NULL");
                return "";
            }
            if (!this.ceFlipAnsicht.Checked)
            {
                return eRezeptMetaData.GetAllInOneHtmlDataEAbgabedatenFirst(apoName, apoIK, GetGridArzeiDataAsHtml(), GetGridERezeptMeldungenAsHtml());
            }
            return eRezeptMetaData.GetAllInOneHtmlDataEVerOrdnungsdatenFirst(apoName, apoIK, GetGridArzeiDataAsHtml(), GetGridERezeptMeldungenAsHtml());
        }

        /// <summary>
        /// Convenience overload that unpacks the wrapper; the tables still come from this control's
        /// fields.
        /// </summary>
        public string GetHtmlCode(ImageOrERezeptMetaData imageOrERezeptMetaData)
        {
            return this.GetHtmlCode(imageOrERezeptMetaData.ERezeptMetaData, imageOrERezeptMetaData.ApoName, imageOrERezeptMetaData.ApoIK);
        }

        public bool IsERezept()
        {
            return this.ERezeptMetaData != null && this.ERezeptMetaData.IsERezept();
        }

        /// <summary>
        /// Builds the medicine table, or returns an empty string when there are no rows or when
        /// both the property and the checkbox are off. Each cell value is HTML-encoded. Example: a
        /// row with Stelle "2" and a discount entry at Abgabeposition 2 gets three currency cells;
        /// Stelle "3" without an entry gets three empty cells.
        /// </summary>
        public string GetGridArzeiDataAsHtml()
        {
            if (dtOfArzneiData == null || dtOfArzneiData.Rows.Count == 0)
            {
                return "";
            }
            if (!isShowArnzeimittel && !this.ceShowArzneimittel.Checked)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            string htmlTemplate = global::ApoCDGUILib.Properties.Resources.ArzneiAsHTML;
            // One decision for the whole table, so header and every row share the same column
            // count.
            bool isHerstellerRabatteVorhanden = this.listOfHerstellerrabatte != null && this.listOfHerstellerrabatte.Count > 0;
            if (isHerstellerRabatteVorhanden)
            {
                htmlTemplate = htmlTemplate.Replace("###SPALTEN_MIT_HERSTELLER_RABTTATEN###", ERezeptImage.SPALTEN_MIT_HERSTELLER_RABTTATEN);
            }
            else
            {
                htmlTemplate = htmlTemplate.Replace("###SPALTEN_MIT_HERSTELLER_RABTTATEN###", "");
            }

            string row = "";
            foreach (DataRow dataRow in dtOfArzneiData.Rows)
            {
                // Stelle must hold an integer text; an empty or non-numeric value throws here. The
                // number is used only to find the discount entry.
                int abgabeposition = Convert.ToInt32(dataRow["Stelle"].ToString());
                if (isHerstellerRabatteVorhanden)
                {
                    row = ERezeptImage.TEMPLATE_ROW_OF_ARZNEI_DATA_WITH_HERSTELLER_RABATTE.Replace("###POS###", WebUtility.HtmlEncode(dataRow["Stelle"].ToString()));
                }
                else
                {
                    row = ERezeptImage.TEMPLATE_ROW_OF_ARZNEI_DATA_WITHOUT_HERSTELLER_RABATTE.Replace("###POS###", WebUtility.HtmlEncode(dataRow["Stelle"].ToString()));
                }
                row = row.Replace("###PACKUNGEN###", WebUtility.HtmlEncode(dataRow["Packungen"].ToString()));
                row = row.Replace("###ARTIKEL_HERSTELLER###", WebUtility.HtmlEncode(dataRow["ArtikelnameHersteller"].ToString()));
                row = row.Replace("###FORM###", WebUtility.HtmlEncode(dataRow["Form"].ToString()));
                row = row.Replace("###MENGE###", WebUtility.HtmlEncode(dataRow["MengeEinheit"].ToString()));
                row = row.Replace("###GROESSE###", WebUtility.HtmlEncode(dataRow["PackungsGroesse"].ToString()));
                row = row.Replace("###PZN###", WebUtility.HtmlEncode(dataRow["PZN"].ToString()));

                if (isHerstellerRabatteVorhanden)
                {
                    // The first entry with the same position is used; later duplicates are
                    // ignored.
                    HerstellerrabatteOGM herstellerrabatteOGM = this.listOfHerstellerrabatte.FirstOrDefault(e => e.Abgabeposition == abgabeposition);
                    if (herstellerrabatteOGM != null)
                    {
                        // Currency strings come from the discount object and are inserted without
                        // HTML encoding.
                        row = row.Replace("###HERSTELLER_RABATT_ORIGINALE###", herstellerrabatteOGM.OriginaleAsCurrency());
                        row = row.Replace("###HERSTELLER_RABATT_GENERIKA###", herstellerrabatteOGM.GenerikaAsCurrency());
                        row = row.Replace("###HERSTELLER_RABATT_PREIS_MORA###", herstellerrabatteOGM.PreisMoratoriumAsCurrency());
                    }
                    else
                    {
                        // No discount for this position: the three cells stay empty.
                        row = row.Replace("###HERSTELLER_RABATT_ORIGINALE###", "");
                        row = row.Replace("###HERSTELLER_RABATT_GENERIKA###", "");
                        row = row.Replace("###HERSTELLER_RABATT_PREIS_MORA###", "");
                    }
                }

                sb.AppendLine(row);
            }
            // All rows replace the single ###ROWS### placeholder of the table template.
            return htmlTemplate.Replace("###ROWS###", sb.ToString());
        }

        /// <summary>
        /// Builds the message table from the columns Nr, Art and Text, each HTML-encoded; a missing
        /// column throws when read. Returns an empty string when there are no rows or when both the
        /// property and the checkbox are off.
        /// </summary>
        private string GetGridERezeptMeldungenAsHtml()
        {
            if (dtOfERezeptMeldungen == null || dtOfERezeptMeldungen.Rows.Count == 0)
            {
                return "";
            }
            if (!isShowMeldungen && !this.ceMeldungen.Checked)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            string htmlTemplate = global::ApoCDGUILib.Properties.Resources.ERezeptMeldungenAsHTML;
            string row = "";
            foreach (DataRow dataRow in dtOfERezeptMeldungen.Rows)
            {
                row = ERezeptImage.TEMPLATE_ROW_OF_E_REZEPT_MELDUNGEN_DATA.Replace("###NR###", WebUtility.HtmlEncode(dataRow["Nr"].ToString()));
                row = row.Replace("###ART###", WebUtility.HtmlEncode(dataRow["Art"].ToString()));
                row = row.Replace("###MELDUNGSTEXT###", WebUtility.HtmlEncode(dataRow["Text"].ToString()));
                sb.AppendLine(row);
            }
            return htmlTemplate.Replace("###ROWS###", sb.ToString());
        }
        /// <summary>
        /// Hides or shows the option checkboxes. The two table checkboxes also need
        /// CheckboxesArzeiUndMeldungenVisible; the zoom buttons and label stay as they are.
        /// </summary>
        private void ChangeCheckboxVisibility(bool isVisible)
        {
            this.ceShowArzneimittel.Visible = isVisible && this.isCheckboxesArzeiUndMeldungenVisible;
            this.ceFlipAnsicht.Visible = isVisible;
            this.ceMeldungen.Visible = isVisible && this.isCheckboxesArzeiUndMeldungenVisible;
            this.cePrintWithHeaderAndFooter.Visible = isVisible;
        }

        /// <summary>
        /// Prints the shown page at 100 % zoom and afterwards restores aktuellerZoomInProzent. With
        /// the header-and-footer option, browser.Print runs on a new thread and Join blocks until
        /// it returns, so the zoom is restored only after printing; otherwise the registry variant
        /// is used.
        /// </summary>
        public void Print()
        {
            this.browser.Document.Body.Style = "zoom: 100%";
            this.browser.PerformLayout();
            this.browser.Refresh();

            if (this.cePrintWithHeaderAndFooter.Checked)
            {
                Thread staThread = new Thread(this.browser.Print);
                staThread.Start();
                staThread.Join();
            }
            else
            {
                PrintWithoutHeaderAndFooter(false);
            }
            this.browser.Document.Body.Style = "zoom: " + this.aktuellerZoomInProzent + "%";
        }

        /// <summary>
        /// Saves the page-setup header and footer, blanks them, prints the chosen browser and
        /// restores them in finally, so the registry is reset even when printing throws. Exceptions
        /// in the try part are logged, not passed on. isMultiDrucken selects browserMultiDrucken,
        /// which PrintAll sets first.
        /// </summary>
        private void PrintWithoutHeaderAndFooter(bool isMultiDrucken)
        {
            try
            {
                this.MerkenVorhandenerFooterUndHeaderEinstellungenInRegistry();

                this.HeaderAndFooterInRegistryAufLeerSetzen();

                this.browser.Document.Body.Style = "zoom: 100%";

                Thread staThread;
                if (isMultiDrucken)
                {
                    staThread = new Thread(this.browserMultiDrucken.Print);
                }
                else
                {
                    staThread = new Thread(this.browser.Print);
                }
                staThread.Start();

                staThread.Join();
            }
            catch (Exception e)
            {
                // The log message is empty; only the exception details are recorded.
                Log.getInstance().error(this, "", e);
            }
            finally
            {
                this.WiederherstellungFooterUndHeaderInRegistry();
                // Restores the zoom on the main browser, also after a batch print.
                this.browser.Document.Body.Style = "zoom: " + this.aktuellerZoomInProzent + "%";
            }
        }

        /// <summary>
        /// Uses a default area of 900 by 500 and converts the bitmap to Base64 for the image
        /// template.
        /// </summary>
        public void SetBitmap(Bitmap bmp, ParentFormName nameOfParentForm)
        {
            this.SetBitmap(900, 500, Convert.ToBase64String(Tools.BitmapToByteArray(bmp)), nameOfParentForm);
        }
        /// <summary>
        /// Same default size for an image that is already Base64 text.
        /// </summary>
        public void SetBitmapOfImageAsBase64(string imageAsBase64, ParentFormName nameOfParentForm)
        {
            this.SetBitmap(900, 500, imageAsBase64, nameOfParentForm);
        }
        public void SetBitmap(int width, int height, Bitmap bmp, ParentFormName nameOfParentForm)
        {
            this.SetBitmap(width, height, Convert.ToBase64String(Tools.BitmapToByteArray(bmp)), nameOfParentForm);
        }
        /// <summary>
        /// Fills the Muster-16 template with no title and the given size and image data, hides the
        /// option checkboxes and shows the page. Stored prescription data is not changed, so
        /// ERezeptId still reports the previous one.
        /// </summary>
        public void SetBitmap(int width, int height, string imageAsBase64, ParentFormName nameOfParentForm)
        {
            this.nameOfParentForm = nameOfParentForm;
            if (!this.isKonfigInitialisiert)
            {
                this.browser.Navigate("about:blank");
                this.browser.Document.Write(string.Empty);
                this.InitialisiereKonfiguration();
                this.isKonfigInitialisiert = true;
            }
            string html = global::ApoCDGUILib.Properties.Resources.htmlOfMuster_16Rezept;
            html = html.Replace(ERezeptImage.PATTERN_TITLE, "");
            html = html.Replace(ERezeptImage.PATTERN_WIDTH, width.ToString());
            html = html.Replace(ERezeptImage.PATTERN_HEIGHT, height.ToString());
            html = html.Replace(ERezeptImage.PATTERN_IMAGE_DATA, imageAsBase64);

            this.ChangeCheckboxVisibility(false);
            this.browser.DocumentText = html;
        }

        /// <summary>
        /// Loads a fixed sample page directly, without the one-time initialization and without
        /// changing stored data.
        /// </summary>
        public void SetDemoERezept()
        {
            this.browser.DocumentText = global::ApoCDGUILib.Properties.Resources.erezeptTestHtml;
        }

        /// <summary>
        /// Writes empty header and footer values so the printout has none. The key must already
        /// exist, which the preceding save step ensures by creating it; any error is logged and
        /// printing continues.
        /// </summary>
        private void HeaderAndFooterInRegistryAufLeerSetzen()
        {
            try
            {
                RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_FOR_PAGE_SETUP, true);
                registryKey.SetValue(ERezeptImage.FOOTER, "");
                registryKey.SetValue(ERezeptImage.HEADER, "");
                registryKey.Close();
            }
            catch (Exception e)
            {
                Log.getInstance().error(this, "Fehler beim Schreiben in die Registry", e);
            }
        }


        /// <summary>
        /// Records whether header and footer values exist and what they hold. A missing value sets
        /// the flag to false, and the restore then deletes that value. A missing key is created
        /// empty, so that blanking and restoring find it.
        /// </summary>
        public void MerkenVorhandenerFooterUndHeaderEinstellungenInRegistry()
        {
            // CreateSubKey opens the key or creates it, so GetValue below works even on a system
            // without page-setup settings.
            RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_FOR_PAGE_SETUP);
            object val = registryKey.GetValue(ERezeptImage.HEADER);
            if (val != null)
            {
                headerVal = val.ToString();
                isHeaderVorhanden = true;
            }
            else
            {
                isHeaderVorhanden = false;
            }
            val = registryKey.GetValue(ERezeptImage.FOOTER);
            if (val != null)
            {
                footerVal = val.ToString();
                isFooterVorhanden = true;
            }
            else
            {
                isFooterVorhanden = false;
            }
            registryKey.Close();
        }

        /// <summary>
        /// Writes back the saved header and footer, or deletes a value that did not exist before
        /// blanking. Exceptions are not caught here; they reach the caller.
        /// </summary>
        public void WiederherstellungFooterUndHeaderInRegistry()
        {
            RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser;
            registryKey = registryKey.OpenSubKey(REGISTRY_KEY_FOR_PAGE_SETUP, true);
            if (isHeaderVorhanden)
            {
                registryKey.SetValue(ERezeptImage.HEADER, headerVal);
            }
            else
            {
                // DeleteValue throws when the value is absent; here it was written by the blanking
                // step just before.
                registryKey.DeleteValue(ERezeptImage.HEADER);
            }
            if (isFooterVorhanden)
            {
                registryKey.SetValue(ERezeptImage.FOOTER, footerVal);
            }
            else
            {
                registryKey.DeleteValue(ERezeptImage.FOOTER);
            }
            registryKey.Close();
        }

        /// <summary>
        /// Merkt sich in der Konfigurationdatei, ob von den Checkboxen "Drucken mit Kopf- und Fußzeile" "true" oder "false" ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CePrintWithHeaderAndFooter_CheckedChanged(object sender, EventArgs e)
        {
            // No initialization gate: this also runs when InitialisiereKonfiguration sets the
            // checkbox, and then saves the value it just loaded.
            Konfiguration.IsPrintWithHeaderAndFooter = this.cePrintWithHeaderAndFooter.Checked;
            Konfiguration.saveFieldname("IsPrintWithHeaderAndFooter");
        }

        /// <summary>
        /// Diese Methode leert die Liste mit den gespeicherten HTML-Dokumenten für das Druckformat "Drucken (Ausdrucken aller Formulare)".
        /// </summary>
        public void ClearAllHtmlDocs()
        {
            // Must be called by the owner between print runs; PrintAll does not empty this list.
            this.listOfHtmlDocs.Clear();
        }

        /// <summary>
        /// Diese Methode fügt die als Parameter eingehenden HTML-String zum Ausdruck als Liste hinzu.
        /// </summary>
        /// <param name="htmlDoc"></param>
        public void AddHtmlDoc(string htmlDoc)
        {
            listOfHtmlDocs.Add(htmlDoc);
        }

        /// <summary>
        /// Diese Methode prüft, ob aktuell HTML-Dokumente zum Ausdruck vorhanden sind.
        /// </summary>
        /// <returns>True, wenn HTML-Dokumente aktuell zum Ausdruck gespeichert sind</returns>
        public bool hasHtmlDocsToPrint()
        {
            return this.listOfHtmlDocs != null && this.listOfHtmlDocs.Count > 0;
        }

        /// <summary>
        /// Es werden von allen in der Liste "listOfHtmlDocs" enthaltenen HTML-Dokumenten Sammeldrucke erzeugt.
        /// Für einen Sammeldruck werden 10 HTML-Dokumente verwendet.
        /// </summary>
        public void PrintAll()
        {
            // Groups the collected documents into batches of ten, separated by page breaks, and
            // prints each batch from its own hidden browser. Example: 23 documents give batches at
            // the 10th, 20th and 23rd document, with 10, 10 and 3 documents; 20 documents give
            // exactly two batches and no empty third one.
            List<string> list = new List<string>();
            int i = 0;
            if (listOfHtmlDocs.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string item in listOfHtmlDocs)
                {
                    i++;
                    // HTML-Dokumente mit Seitenumrüchen voneinander trennen
                    if (sb.Length > 0)
                    {
                        sb.AppendLine(ERezeptImage.PAGE_BREAK);
                        sb.AppendLine(item);
                    }
                    else
                    {
                        sb.AppendLine(item);
                    }
                    // Sammeldruck mit 10 HTML-Dokumenten
                    if (i % 10 == 0)
                    {
                        list.Add(sb.ToString());
                        sb.Clear();
                    }
                    // letzte Datenseite kann auch ohne, der weiteren 10 Datenseiten ausgedruckt werden.
                    else if ((listOfHtmlDocs.Count - i) < 10 && i == listOfHtmlDocs.Count)
                    {
                        list.Add(sb.ToString());
                        sb.Clear();
                    }
                }

                foreach (string item in list)
                {
                    // A new browser per batch, never added to a form; it is stored in the field
                    // because PrintWithoutHeaderAndFooter(true) prints from it.
                    this.browserMultiDrucken = new WebBrowser();
                    this.browserMultiDrucken.Dock = DockStyle.Fill;
                    this.browserMultiDrucken.Visible = false;
                    this.browserMultiDrucken.Navigate("about:blank");
                    // Writes the batch HTML into the blank document instead of navigating to it.
                    this.browserMultiDrucken.Document.Write(item);
                    if (this.cePrintWithHeaderAndFooter.Checked)
                    {
                        Thread staThread = new Thread(this.browserMultiDrucken.Print);
                        staThread.Start();
                        staThread.Join();
                    }
                    else
                    {
                        PrintWithoutHeaderAndFooter(true);
                    }
                    // Disposed after its batch has printed; Join above makes that wait for the
                    // print call.
                    this.browserMultiDrucken.Dispose();
                }
                // Only the batch list is emptied; the collected documents stay until
                // ClearAllHtmlDocs.
                list.Clear();
            }
        }
    }
}
