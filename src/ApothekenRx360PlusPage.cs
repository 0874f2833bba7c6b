/*
 * Fills a dashboard user control for one pharmacy and billing month from a cockpit data object and
 * passes user actions on to an external interface. LoadData stores the data, the interface and the
 * pharmacy name, then runs the Lade methods; each copies counts and amounts into the tiles and
 * charts built by InitializeComponent. The click handlers read the stored data, apoIK and
 * interface, so LoadData must have run with non-null data before any tile or button is used.
 * Double-clicking a chart opens a separate window on a deep copy of it. The top-row tiles switch
 * the tab control to the matching detail page.
 */
using De.BradeFen.ApoCDGUILib.Forms;
using System;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class ApothekenRx360PlusPage : UserControl
    {
        /// <summary>
        /// Set only through LoadData from data.ApoIK; the click handlers pass this field, not
        /// data.ApoIK.
        /// </summary>
        private int apoIK;
        /// <summary>
        /// Two-digit year plus month; the handlers read data.JJMM rather than this copy.
        /// </summary>
        private int jjmm;

        public int ApoIK { get => apoIK; set => apoIK = value; }
        public int JJMM { get => jjmm; set => jjmm = value; }

        /// <summary>
        /// Null until LoadData runs; every button and tile handler calls into it.
        /// </summary>
        private De.BradeFen.ApoCDGUILib.Objects.Rx360PlusIF rx360PlusIF;
        private De.BradeFen.ApoCDGUILib.Objects.ApothekenCockpitDaten data;
        /// <summary>
        /// Appended to the window titles of enlarged charts.
        /// </summary>
        private string apothekenname;
        /// <summary>
        /// Supplies the help namespace used when the summary panel's info button is clicked.
        /// </summary>
        private HelpProvider helpProvider; 

        public ApothekenRx360PlusPage(HelpProvider helpProvider)
        {
            this.helpProvider = helpProvider;
            InitializeComponent();
            // The page therefore always opens on the overall and high-price charts.
            this.tabChartsAndDetails.SelectedTabPage = pageGesamtInklHochpreiser;
        }
     
        /// <summary>
        /// A null data argument leaves the page and all stored references as they were. The
        /// rx360PlusIF and apothekenname arguments are taken without a check.
        /// </summary>
        public void LoadData(Objects.ApothekenCockpitDaten data, Objects.Rx360PlusIF rx360PlusIF, string apothekenname)
        {
            if (data == null)
                return;
            this.data = data;
            ApoIK = data.ApoIK;
            JJMM = data.JJMM;
            this.rx360PlusIF = rx360PlusIF;
            this.apothekenname = apothekenname;
            // The Lade methods only write to controls and read the same data object, so their
            // order does not change the result.
            LadeHeader();
            LadeERezeptPapierUebersicht();
            LadeBearbeitungsstatus();
            LadeBelegtypen();
            LadeCharts();
            LadePapierRezeptDetails();
            // The missing-receipt tile follows the global eManager setting: it is shown only when
            // that selection is not hidden. The LadeBearbeitungsstatus values are still written to
            // it either way.
            bool ausgeblendetOhneQuittung = CommonLib.Objects.AuswahlERezeptFehlendeQuittungVisible.IstAusgeblendet(CommonLib.GlobalKonfiguration.auswahlERezepteOhneQuittungAusgeblendetImEManager);
            panFehlerOhneQuittung.Visible = !ausgeblendetOhneQuittung;
        }

        private void LadeHeader()
        {
            // A missing month text becomes an empty string instead of null.
            summaryPanel.Abrechnungsmonat = data.AbrechnungsmonatText ?? "";
            summaryPanel.AnzahlRezepte = data.AnzahlRezepte;
            summaryPanel.BruttoRezepte = data.BruttoRezepte;
            summaryPanel.AnzahlHochpreiser = data.AnzahlHochpreiser;
            summaryPanel.BruttoHochpreiser = data.BruttoHochpreiser;
            summaryPanel.ApocashBetrag = data.ApocashBetrag;
        }

        private void LadeERezeptPapierUebersicht()
        {
            // The same paper-prescription billable figures also fill panAbrechenbar in
            // LadePapierRezeptDetails, so both tiles always match.
            panERezepteAbrechenbar.AnzahlValue = data.AnzahlERezeptInAbrechnung;
            panERezepteAbrechenbar.BetragValue = data.BruttoERezeptInAbrechnung;

            panERezepteNichtAbrechenbar.AnzahlValue = data.AnzahlERezeptNichtAbrechenbar;
            panERezepteNichtAbrechenbar.BetragValue = data.BruttoERezeptNichtAbrechenbar;

            panM16Abrechenbar.AnzahlValue = data.AnzahlPapierrezeptInAbrechnung;
            panM16Abrechenbar.BetragValue = data.BruttoPapierrezeptInAbrechnung;

            panM16InPruefung.AnzahlValue = data.AnzahlPapierrezeptNichtAbrechenbar;
            panM16InPruefung.BetragValue = data.BruttoPapierrezeptNichtAbrechenbar;
        }

        private void LadeBearbeitungsstatus()
        {
            panFehlerfrei.AnzahlValue = data.AnzahlFehlerfrei;
            panHinweis.AnzahlValue = data.AnzahlHinweis;
            panVerbesserbar.AnzahlValue = data.AnzahlVerbesserbar;
            panFehler.AnzahlValue = data.AnzahlFehler;
            panFehlerOhneQuittung.AnzahlValue = data.AnzahlFehlerOhneQuittung;
            panZurueckgewiesen.AnzahlValue = data.AnzahlZurueckgewiesen;
            panStorniert.AnzahlValue = data.AnzahlStorniert;
            // No amount is set for this tile; its designer setting ShowBetrag = false keeps the
            // amount hidden.
            panErneutZuSenden.AnzahlValue = data.AnzahlErneutSenden;

            panFehlerfrei.BetragValue = data.TaxeFehlerfrei;
            panHinweis.BetragValue = data.TaxeHinweis;
            panVerbesserbar.BetragValue = data.TaxeVerbesserbar;
            panFehler.BetragValue = data.TaxeFehler;
            panFehlerOhneQuittung.BetragValue = data.TaxeFehlerOhneQuittung;
            panZurueckgewiesen.BetragValue = data.TaxeZurueckgewiesen;
            panStorniert.BetragValue = data.TaxeStorniert;
        }
        private void LadePapierRezeptDetails()
        {
            panAbrechenbar.AnzahlValue = data.AnzahlPapierrezeptInAbrechnung;
            panAbrechenbar.BetragValue = data.BruttoPapierrezeptInAbrechnung;

            panAbrechnungImFolgemonatM16.AnzahlValue = data.AnzahlAbrechnungImFolgemonat;
            panAbrechnungImFolgemonatM16.BetragValue = data.TaxeAbrechnungImFolgemonat;

            panZurueckAnApoM16.AnzahlValue = data.AnzahlZurueckAnApotheke;
            panZurueckAnApoM16.BetragValue = data.TaxeZurueckAnApotheke;

            // These four tiles are hidden in the designer but are still filled, so showing them
            // later needs no extra loading.
            panBtmM16.AnzahlValue = data.AnzahlBtmM16;
            panBtmM16.BetragValue = data.TaxeBtmM16InEuro;

            panSprStBedarfM16.AnzahlValue = data.AnzahlSprStBedarfM16;
            panSprStBedarfM16.BetragValue = data.TaxeSprStBedarfM16InEuro;

            panP302M16.AnzahlValue = data.AnzahlP302M16;
            panP302M16.BetragValue = data.TaxeP302M16InEuro;

            panOpenAkpM16.AnzahlValue = data.AnzahlAkpM16;
            panOpenAkpM16.BetragValue = data.TaxeAkpM16InEuro;
        }
        private void LadeBelegtypen()
        {
            // Only a count is written here, because the designer sets ShowBetrag = false for
            // pan990.
            pan990.AnzahlValue = data.AnzahlPan990;

            pan980.AnzahlValue = data.AnzahlPan980;
            pan980.BetragValue = data.BetragPan980;

            pan920.AnzahlValue = data.AnzahlPan920;
            pan920.BetragValue = data.BetragPan920;

            panATM911.AnzahlValue = data.AnzahlPan911;
            panATM911.BetragValue = data.BetragPan911;

            pan910.AnzahlValue = data.AnzahlPan910;
            pan910.BetragValue = data.BetragPan910;

            pan169.AnzahlValue = data.AnzahlPan169;
            pan169.BetragValue = data.BetragPan169;

            pan160.AnzahlValue = data.AnzahlPan160;
            pan160.BetragValue = data.BetragPan160;
        }
        private void LadeCharts()
        {
            // The fixed indices depend on the designer creating exactly two segments per doughnut
            // chart: 0 is billable and 1 is not billable. The decimal amounts are converted to
            // double for TaxeValue.
            doughnutChartERezept.Segments[0].Value = data.ChartERezeptAbrechenbar;
            doughnutChartERezept.Segments[0].TaxeValue = (double)data.BruttoERezeptInAbrechnung;

            doughnutChartERezept.Segments[1].Value = data.ChartERezeptNichtAbrechenbar;
            doughnutChartERezept.Segments[1].TaxeValue = (double)data.BruttoERezeptNichtAbrechenbar;

            doughnutChartPapierrezept.Segments[0].Value = data.ChartPapierAbrechenbar;
            doughnutChartPapierrezept.Segments[0].TaxeValue = (double)data.BruttoPapierrezeptInAbrechnung;

            doughnutChartPapierrezept.Segments[1].Value = data.ChartPapierNichtAbrechenbar;
            doughnutChartPapierrezept.Segments[1].TaxeValue = (double)data.BruttoPapierrezeptNichtAbrechenbar;

            // Column 0 holds all prescriptions and column 1 the high-price ones. Within each
            // column, segment 0 is e-prescriptions and segment 1 paper. Reordering the columns or
            // segments in the designer would swap the bars.
            chartTaxeGesamtVsHochpreiser.Columns[0].Segments[0].Value = (double)data.TaxeAlleERezepte;
            chartTaxeGesamtVsHochpreiser.Columns[0].Segments[1].Value = (double)data.TaxeAllePapierrezepte;
            chartTaxeGesamtVsHochpreiser.Columns[1].Segments[0].Value = (double)data.TaxeHochpreiserERezepte;
            chartTaxeGesamtVsHochpreiser.Columns[1].Segments[1].Value = (double)data.TaxeHochpreiserPapier;

            chartAnzahlGesamtVsHochpreiser.Columns[0].Segments[0].Value = data.AnzahlAlleERezepte;
            chartAnzahlGesamtVsHochpreiser.Columns[0].Segments[1].Value = data.AnzahlAllePapierrezepte;
            chartAnzahlGesamtVsHochpreiser.Columns[1].Segments[0].Value = data.AnzahlHochpreiserERezepte;
            chartAnzahlGesamtVsHochpreiser.Columns[1].Segments[1].Value = data.AnzahlHochpreiserPapier;

            // The segment objects are changed in place, so each chart is invalidated to repaint
            // with the new values.
            doughnutChartERezept.Invalidate();
            doughnutChartPapierrezept.Invalidate();
            chartTaxeGesamtVsHochpreiser.Invalidate();
            chartAnzahlGesamtVsHochpreiser.Invalidate();
        }



        #region Button-Clicks
        private void ApocashLinkClicked_Click(object sender, EventArgs e)
        {
            rx360PlusIF.CallApocash();
        }
        private void btnERezeptVsPapierrezeptUebersicht_Click(object sender, EventArgs e)
        {
            rx360PlusIF.CallPapierrezeptVsERezept(apoIK);
        }

        private void BtnHochpreiser_Click(object sender, EventArgs e)
        {
            rx360PlusIF.CallHochpreiser(apoIK, data.JJMM);
        }
        /// <summary>
        /// One handler serves the eManager buttons and every status and document-type tile, so they
        /// all open the same view for this pharmacy and month.
        /// </summary>
        private void BtnEManager_Click(object sender, EventArgs e)
        {
            rx360PlusIF.CallEManager(apoIK, data.JJMM);
        }
        private void BtnFolgemonat_Click(object sender, EventArgs e)
        {
            // Both paper-prescription tiles open the same view; only the RLGruendeTabPage argument
            // picks the tab.
            rx360PlusIF.CallNichtAbgerechneteM16Rezepte(apoIK, data.JJMM, Objects.RLGruendeTabPage.Folgemonat);
        }
        private void BtnRuecklaeufer_Click(object sender, EventArgs e)
        {
            rx360PlusIF.CallNichtAbgerechneteM16Rezepte(apoIK, data.JJMM, Objects.RLGruendeTabPage.Ruecklaeufer);
        }
        private void PanAbrechenbar_Click(object sender, EventArgs e)
        {
            var p = new ApoCDNextGen.Forms.Rx360Plus.RechercheParams();
            p.ApoIK = apoIK;
            // The two-digit year is widened to four digits. For example, JJMM 2512 gives 200000 +
            // 2512 = 202512. A JJMM value before 2000 cannot be represented this way.
            p.Jjjjmm = 200000 + data.JJMM;
            rx360PlusIF.CallRezeptRechercheForM16Rezepte(p);
        }
        #endregion

        #region Doppelklick auf zu vergrößernde Charts
        private void tileAnzahlGesamtVsHochpreiser_DoubleClick(object sender, EventArgs e)
        {
            // DeepCopy gives the new window its own chart, so the tile on the page is not
            // reparented or changed. Each double-click opens another non-modal window.
            ViewChartForm f = new ViewChartForm(chartAnzahlGesamtVsHochpreiser.DeepCopy(), "Anzahl Rezepte - " + this.apothekenname);
            f.Show();
        }

        private void ChartTaxeGesamtVsHochpreiser_DoubleClick(object sender, EventArgs e)
        {
            ViewChartForm f = new ViewChartForm(chartTaxeGesamtVsHochpreiser.DeepCopy(), "Taxe - " + this.apothekenname);
            f.Show();
        }

        private void ChartAnzahlERezeptAbrechenbar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ViewDoughnutChartForm f = new ViewDoughnutChartForm(doughnutChartERezept.DeepCopy(), "E-Rezepte - " + this.apothekenname);
            f.Show();
        }
        private void ChartAnzahlPapierrezeptAbrechenbar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ViewDoughnutChartForm f = new ViewDoughnutChartForm(doughnutChartPapierrezept.DeepCopy(), "Papierrezepte - " + this.apothekenname);
            f.Show();
        }

        #endregion

        #region Tile-CLICK
        private void SummaryPanel_RefreshClicked(object sender, EventArgs e)
        {
            // The page passes itself, so the interface can reload it; this handler changes nothing
            // on the page itself.
            rx360PlusIF.LadeCockpitDaten(this);
        }

        private void SummaryPanel_InfoClicked(object sender, EventArgs e)
        {
            // Uses the namespace of the HelpProvider given to the constructor; a null provider
            // there would fail here.
            Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.TopicId, "20001");
        }
        #endregion

        private void TabCharts_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(tabChartsAndDetails.SelectedTabPage == pageERezeptDetails)
            {
                // Dieser Trick stellt sicher, dass das Badge bei den E-Belegen auch Sichtbar wird
                pan990.KomponentMode = KomponentMode.Normal;
                pan990.KomponentMode = KomponentMode.Warning;
            }
        }

        private void panM16_Click(object sender, EventArgs e)
        {
            // The top paper-prescription tiles both lead to the paper-prescription details page.
            tabChartsAndDetails.SelectedTabPage = pageM16Details;
        }

        private void panERezepte_Click(object sender, EventArgs e)
        {
            // The top e-prescription tiles both lead to the e-prescription status page.
            tabChartsAndDetails.SelectedTabPage = pageERezeptDetails;
        }
    }
}
