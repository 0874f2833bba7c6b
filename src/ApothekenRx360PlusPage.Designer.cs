namespace De.BradeFen.ApoCDGUILib
{
    partial class ApothekenRx360PlusPage
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            StackedBarColumn stackedBarColumn1 = new StackedBarColumn();
            StackedBarSegment stackedBarSegment1 = new StackedBarSegment();
            StackedBarSegment stackedBarSegment2 = new StackedBarSegment();
            StackedBarColumn stackedBarColumn2 = new StackedBarColumn();
            StackedBarSegment stackedBarSegment3 = new StackedBarSegment();
            StackedBarSegment stackedBarSegment4 = new StackedBarSegment();
            StackedBarColumn stackedBarColumn3 = new StackedBarColumn();
            StackedBarSegment stackedBarSegment5 = new StackedBarSegment();
            StackedBarSegment stackedBarSegment6 = new StackedBarSegment();
            StackedBarColumn stackedBarColumn4 = new StackedBarColumn();
            StackedBarSegment stackedBarSegment7 = new StackedBarSegment();
            StackedBarSegment stackedBarSegment8 = new StackedBarSegment();
            ChartSegment chartSegment = new ChartSegment();
            ChartSegment chartSegment1 = new ChartSegment();
            ChartSegment chartSegment2 = new ChartSegment();
            ChartSegment chartSegment3 = new ChartSegment();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(De.BradeFen.ApoCDGUILib.ApothekenRx360PlusPage));
            this.panelTabBottom = new DevExpress.XtraEditors.PanelControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.panelChart = new DevExpress.XtraEditors.PanelControl();
            this.panelBottomChart = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tabChartsAndDetails = new DevExpress.XtraTab.XtraTabControl();
            this.pageGesamtInklHochpreiser = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chartAnzahlGesamtVsHochpreiser = new De.BradeFen.ApoCDGUILib.StackedBarChartTile();
            this.chartTaxeGesamtVsHochpreiser = new De.BradeFen.ApoCDGUILib.StackedBarChartTile();
            this.btnHochpreiser = new DevExpress.XtraEditors.SimpleButton();
            this.pageERezeptDetails = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panBearbeitungsstatus = new DevExpress.XtraEditors.PanelControl();
            this.panErneutZuSenden = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panStorniert = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panZurueckgewiesen = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panFehler = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panVerbesserbar = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panHinweis = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panFehlerfrei = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labBearbeitungsstatus = new DevExpress.XtraEditors.LabelControl();
            this.pageERezepttyp = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panBelegtypen = new DevExpress.XtraEditors.PanelControl();
            this.pan160 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panATM911 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.pan169 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.btnEManagerOpen2 = new DevExpress.XtraEditors.SimpleButton();
            this.pan980 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.pan920 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.pan910 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.pan990 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labBelegtypen = new DevExpress.XtraEditors.LabelControl();
            this.pageM16Details = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panOpenAkpM16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panP302M16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panSprStBedarfM16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panBtmM16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panAbrechnungImFolgemonatM16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panZurueckAnApoM16 = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panAbrechenbar = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pageERezeptVsPapierrezept = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnERezeptVsPapierrezeptUebersicht = new DevExpress.XtraEditors.SimpleButton();
            this.doughnutChartERezept = new De.BradeFen.ApoCDGUILib.ChartTile();
            this.doughnutChartPapierrezept = new De.BradeFen.ApoCDGUILib.ChartTile();
            this.panelMidTop = new DevExpress.XtraEditors.PanelControl();
            this.panERezepteNichtAbrechenbar = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panM16InPruefung = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.panERezepteAbrechenbar = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labERezept = new DevExpress.XtraEditors.LabelControl();
            this.panM16Abrechenbar = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.labPapierrezept = new DevExpress.XtraEditors.LabelControl();
            this.panelTabTop = new DevExpress.XtraEditors.PanelControl();
            this.summaryPanel = new De.BradeFen.ApoCDGUILib.SummaryPanel();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.panFehlerOhneQuittung = new De.BradeFen.ApoCDGUILib.AnzahlBetragPanel();
            this.btnEManagerOpen1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTabBottom)).BeginInit();
            this.panelTabBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelChart)).BeginInit();
            this.panelChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomChart)).BeginInit();
            this.panelBottomChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabChartsAndDetails)).BeginInit();
            this.tabChartsAndDetails.SuspendLayout();
            this.pageGesamtInklHochpreiser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.pageERezeptDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBearbeitungsstatus)).BeginInit();
            this.panBearbeitungsstatus.SuspendLayout();
            this.pageERezepttyp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBelegtypen)).BeginInit();
            this.panBelegtypen.SuspendLayout();
            this.pageM16Details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panBtmM16.SuspendLayout();
            this.pageERezeptVsPapierrezept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMidTop)).BeginInit();
            this.panelMidTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTabTop)).BeginInit();
            this.panelTabTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTabBottom
            // 
            this.panelTabBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTabBottom.Controls.Add(this.panelFill);
            this.panelTabBottom.Controls.Add(this.panelMidTop);
            this.panelTabBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabBottom.Location = new System.Drawing.Point(0, 77);
            this.panelTabBottom.Name = "panelTabBottom";
            this.panelTabBottom.Size = new System.Drawing.Size(992, 579);
            this.panelTabBottom.TabIndex = 1;
            // 
            // panelFill
            // 
            this.panelFill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFill.Controls.Add(this.panelChart);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 156);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(992, 423);
            this.panelFill.TabIndex = 12;
            // 
            // panelChart
            // 
            this.panelChart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelChart.Controls.Add(this.panelBottomChart);
            this.panelChart.Controls.Add(this.tabChartsAndDetails);
            this.panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChart.Location = new System.Drawing.Point(0, 0);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(992, 423);
            this.panelChart.TabIndex = 14;
            // 
            // panelBottomChart
            // 
            this.panelBottomChart.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelBottomChart.Appearance.Options.UseBackColor = true;
            this.panelBottomChart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottomChart.Controls.Add(this.labelControl10);
            this.panelBottomChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomChart.Location = new System.Drawing.Point(0, 423);
            this.panelBottomChart.Name = "panelBottomChart";
            this.panelBottomChart.Size = new System.Drawing.Size(992, 0);
            this.panelBottomChart.TabIndex = 0;
            // 
            // labelControl10
            // 
            this.labelControl10.AllowHtmlString = true;
            this.labelControl10.Location = new System.Drawing.Point(12, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(607, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // tabChartsAndDetails
            // 
            this.tabChartsAndDetails.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tabChartsAndDetails.AppearancePage.Header.Options.UseFont = true;
            this.tabChartsAndDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabChartsAndDetails.Location = new System.Drawing.Point(0, 0);
            this.tabChartsAndDetails.Name = "tabChartsAndDetails";
            this.tabChartsAndDetails.SelectedTabPage = this.pageGesamtInklHochpreiser;
            this.tabChartsAndDetails.Size = new System.Drawing.Size(992, 423);
            this.tabChartsAndDetails.TabIndex = 13;
            this.tabChartsAndDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageERezeptDetails,
            this.pageERezepttyp,
            this.pageM16Details,
            this.pageERezeptVsPapierrezept,
            this.pageGesamtInklHochpreiser});
            this.tabChartsAndDetails.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCharts_SelectedPageChanged);
            // 
            // pageGesamtInklHochpreiser
            // 
            this.pageGesamtInklHochpreiser.Controls.Add(this.panelControl2);
            this.pageGesamtInklHochpreiser.Controls.Add(this.labelControl1);
            this.pageGesamtInklHochpreiser.Controls.Add(this.chartAnzahlGesamtVsHochpreiser);
            this.pageGesamtInklHochpreiser.Controls.Add(this.chartTaxeGesamtVsHochpreiser);
            this.pageGesamtInklHochpreiser.Controls.Add(this.btnHochpreiser);
            this.pageGesamtInklHochpreiser.Name = "pageGesamtInklHochpreiser";
            this.pageGesamtInklHochpreiser.Size = new System.Drawing.Size(990, 396);
            this.pageGesamtInklHochpreiser.Text = "Gesamt && Hochpreiser";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 368);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(990, 28);
            this.panelControl2.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.AllowHtmlString = true;
            this.labelControl11.Location = new System.Drawing.Point(12, 7);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(607, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(650, 336);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(318, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Doppelklick auf das Chart, um den jeweiligen Chart zu vergrößern.";
            // 
            // chartAnzahlGesamtVsHochpreiser
            // 
            this.chartAnzahlGesamtVsHochpreiser.AxisColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.chartAnzahlGesamtVsHochpreiser.BarColumnWidth = 80;
            this.chartAnzahlGesamtVsHochpreiser.BorderColor = System.Drawing.Color.Gray;
            this.chartAnzahlGesamtVsHochpreiser.ChartToolTipText = "Doppelklick um Chart zu vergrößern";
            this.chartAnzahlGesamtVsHochpreiser.ColorGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartAnzahlGesamtVsHochpreiser.ColorGradientEnde = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.chartAnzahlGesamtVsHochpreiser.ColumnGap = 50;
            stackedBarSegment1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(149)))), ((int)(((byte)(200)))));
            stackedBarSegment1.Label = "E-Rezepte";
            stackedBarSegment1.Value = 5000D;
            stackedBarSegment2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stackedBarSegment2.Label = "Papierrezepte";
            stackedBarSegment2.Value = 2400D;
            stackedBarColumn1.Segments.Add(stackedBarSegment1);
            stackedBarColumn1.Segments.Add(stackedBarSegment2);
            stackedBarColumn1.Title = "Alle Rezepte";
            stackedBarSegment3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(149)))), ((int)(((byte)(200)))));
            stackedBarSegment3.Label = "E-Rezepte";
            stackedBarSegment3.Value = 1000D;
            stackedBarSegment4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stackedBarSegment4.Label = "Papierrezepte";
            stackedBarSegment4.Value = 900D;
            stackedBarColumn2.Segments.Add(stackedBarSegment3);
            stackedBarColumn2.Segments.Add(stackedBarSegment4);
            stackedBarColumn2.Title = "Hochpreiser";
            this.chartAnzahlGesamtVsHochpreiser.Columns.Add(stackedBarColumn1);
            this.chartAnzahlGesamtVsHochpreiser.Columns.Add(stackedBarColumn2);
            this.chartAnzahlGesamtVsHochpreiser.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(161)))), ((int)(((byte)(170)))));
            this.chartAnzahlGesamtVsHochpreiser.LegendColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.chartAnzahlGesamtVsHochpreiser.LegendFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chartAnzahlGesamtVsHochpreiser.LegendHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chartAnzahlGesamtVsHochpreiser.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.chartAnzahlGesamtVsHochpreiser.Location = new System.Drawing.Point(501, 15);
            this.chartAnzahlGesamtVsHochpreiser.Name = "chartAnzahlGesamtVsHochpreiser";
            this.chartAnzahlGesamtVsHochpreiser.RoundedCorners = true;
            this.chartAnzahlGesamtVsHochpreiser.ShadowBlur = 4;
            this.chartAnzahlGesamtVsHochpreiser.ShadowColor = System.Drawing.Color.DarkGray;
            this.chartAnzahlGesamtVsHochpreiser.ShadowEnabled = true;
            this.chartAnzahlGesamtVsHochpreiser.ShadowOffsetX = 2;
            this.chartAnzahlGesamtVsHochpreiser.ShadowOffsetY = 2;
            this.chartAnzahlGesamtVsHochpreiser.Size = new System.Drawing.Size(465, 298);
            this.chartAnzahlGesamtVsHochpreiser.TabIndex = 9;
            this.chartAnzahlGesamtVsHochpreiser.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chartAnzahlGesamtVsHochpreiser.TitleFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.chartAnzahlGesamtVsHochpreiser.TitleText = "Anzahl Rezepte";
            this.chartAnzahlGesamtVsHochpreiser.TotalLabelColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.chartAnzahlGesamtVsHochpreiser.DoubleClick += new System.EventHandler(this.tileAnzahlGesamtVsHochpreiser_DoubleClick);
            // 
            // chartTaxeGesamtVsHochpreiser
            // 
            this.chartTaxeGesamtVsHochpreiser.AxisColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.chartTaxeGesamtVsHochpreiser.BorderColor = System.Drawing.Color.Gray;
            this.chartTaxeGesamtVsHochpreiser.Chart3DShadowAlpha = 0.2F;
            this.chartTaxeGesamtVsHochpreiser.Chart3DShadowLayers = 4;
            this.chartTaxeGesamtVsHochpreiser.Chart3DShadowOffsetY = 6;
            this.chartTaxeGesamtVsHochpreiser.ChartToolTipText = "Doppelklick um Chart zu vergrößern";
            this.chartTaxeGesamtVsHochpreiser.ColorGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chartTaxeGesamtVsHochpreiser.ColorGradientEnde = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.chartTaxeGesamtVsHochpreiser.ColumnGap = 50;
            stackedBarSegment5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(149)))), ((int)(((byte)(200)))));
            stackedBarSegment5.Label = "E-Rezepte";
            stackedBarSegment5.Value = 1345678.9D;
            stackedBarSegment6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stackedBarSegment6.Label = "Papierrezepte";
            stackedBarSegment6.Value = 500456.71D;
            stackedBarColumn3.Segments.Add(stackedBarSegment5);
            stackedBarColumn3.Segments.Add(stackedBarSegment6);
            stackedBarColumn3.Title = "Alle Rezepte";
            stackedBarSegment7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(149)))), ((int)(((byte)(200)))));
            stackedBarSegment7.Label = "E-Rezepte";
            stackedBarSegment7.Value = 312890.45D;
            stackedBarSegment8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            stackedBarSegment8.Label = "Papierrezepte";
            stackedBarSegment8.Value = 187566.26D;
            stackedBarColumn4.Segments.Add(stackedBarSegment7);
            stackedBarColumn4.Segments.Add(stackedBarSegment8);
            stackedBarColumn4.Title = "Hochpreiser";
            this.chartTaxeGesamtVsHochpreiser.Columns.Add(stackedBarColumn3);
            this.chartTaxeGesamtVsHochpreiser.Columns.Add(stackedBarColumn4);
            this.chartTaxeGesamtVsHochpreiser.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(161)))), ((int)(((byte)(170)))));
            this.chartTaxeGesamtVsHochpreiser.LegendColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.chartTaxeGesamtVsHochpreiser.LegendFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chartTaxeGesamtVsHochpreiser.LegendHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chartTaxeGesamtVsHochpreiser.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.chartTaxeGesamtVsHochpreiser.Location = new System.Drawing.Point(13, 15);
            this.chartTaxeGesamtVsHochpreiser.Name = "chartTaxeGesamtVsHochpreiser";
            this.chartTaxeGesamtVsHochpreiser.RoundedCorners = true;
            this.chartTaxeGesamtVsHochpreiser.ShadowBlur = 4;
            this.chartTaxeGesamtVsHochpreiser.ShadowColor = System.Drawing.Color.DarkGray;
            this.chartTaxeGesamtVsHochpreiser.ShadowEnabled = true;
            this.chartTaxeGesamtVsHochpreiser.ShadowOffsetX = 2;
            this.chartTaxeGesamtVsHochpreiser.ShadowOffsetY = 2;
            this.chartTaxeGesamtVsHochpreiser.Size = new System.Drawing.Size(465, 298);
            this.chartTaxeGesamtVsHochpreiser.TabIndex = 8;
            this.chartTaxeGesamtVsHochpreiser.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chartTaxeGesamtVsHochpreiser.TitleFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.chartTaxeGesamtVsHochpreiser.TitleText = "Taxe";
            this.chartTaxeGesamtVsHochpreiser.TotalLabelColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.chartTaxeGesamtVsHochpreiser.ValueMode = De.BradeFen.ApoCDGUILib.ChartValueDisplayMode.Euro;
            this.chartTaxeGesamtVsHochpreiser.DoubleClick += new System.EventHandler(this.ChartTaxeGesamtVsHochpreiser_DoubleClick);
            // 
            // btnHochpreiser
            // 
            this.btnHochpreiser.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnHochpreiser.Appearance.Options.UseFont = true;
            this.btnHochpreiser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHochpreiser.Location = new System.Drawing.Point(13, 322);
            this.btnHochpreiser.Name = "btnHochpreiser";
            this.btnHochpreiser.Size = new System.Drawing.Size(216, 32);
            this.btnHochpreiser.TabIndex = 7;
            this.btnHochpreiser.Text = "Detaillierte Hochpreiser Ansicht";
            this.btnHochpreiser.Click += new System.EventHandler(this.BtnHochpreiser_Click);
            // 
            // pageERezeptDetails
            // 
            this.pageERezeptDetails.Controls.Add(this.panelControl6);
            this.pageERezeptDetails.Controls.Add(this.panBearbeitungsstatus);
            this.pageERezeptDetails.Name = "pageERezeptDetails";
            this.pageERezeptDetails.Size = new System.Drawing.Size(990, 396);
            this.pageERezeptDetails.Text = "E-Rezept Details";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Controls.Add(this.labelControl15);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(0, 368);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(990, 28);
            this.panelControl6.TabIndex = 16;
            // 
            // labelControl15
            // 
            this.labelControl15.AllowHtmlString = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 7);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(607, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // panBearbeitungsstatus
            // 
            this.panBearbeitungsstatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panBearbeitungsstatus.Controls.Add(this.panStorniert);
            this.panBearbeitungsstatus.Controls.Add(this.panFehlerOhneQuittung);
            this.panBearbeitungsstatus.Controls.Add(this.panErneutZuSenden);
            this.panBearbeitungsstatus.Controls.Add(this.labelControl6);
            this.panBearbeitungsstatus.Controls.Add(this.btnEManagerOpen1);
            this.panBearbeitungsstatus.Controls.Add(this.panZurueckgewiesen);
            this.panBearbeitungsstatus.Controls.Add(this.panFehler);
            this.panBearbeitungsstatus.Controls.Add(this.panVerbesserbar);
            this.panBearbeitungsstatus.Controls.Add(this.panHinweis);
            this.panBearbeitungsstatus.Controls.Add(this.panFehlerfrei);
            this.panBearbeitungsstatus.Controls.Add(this.labelControl5);
            this.panBearbeitungsstatus.Controls.Add(this.labBearbeitungsstatus);
            this.panBearbeitungsstatus.Location = new System.Drawing.Point(11, 14);
            this.panBearbeitungsstatus.Name = "panBearbeitungsstatus";
            this.panBearbeitungsstatus.Size = new System.Drawing.Size(968, 290);
            this.panBearbeitungsstatus.TabIndex = 15;
            // 
            // panErneutZuSenden
            // 
            this.panErneutZuSenden.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panErneutZuSenden.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panErneutZuSenden.AnzahlValue = 2;
            this.panErneutZuSenden.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panErneutZuSenden.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panErneutZuSenden.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panErneutZuSenden.BorderColor = System.Drawing.Color.Gray;
            this.panErneutZuSenden.ColorGradientBegin = System.Drawing.Color.FromArgb(255, 192, 255);
            this.panErneutZuSenden.ColorGradientEnde = System.Drawing.Color.Orchid;
            this.panErneutZuSenden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panErneutZuSenden.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panErneutZuSenden.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panErneutZuSenden.LabelText = "erneut zu senden";
            this.panErneutZuSenden.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panErneutZuSenden.Location = new System.Drawing.Point(206, 182);
            this.panErneutZuSenden.Name = "panErneutZuSenden";
            this.panErneutZuSenden.RoundedCorners = true;
            this.panErneutZuSenden.ShadowBlur = 4;
            this.panErneutZuSenden.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panErneutZuSenden.ShadowEnabled = true;
            this.panErneutZuSenden.ShadowOffsetX = 2;
            this.panErneutZuSenden.ShadowOffsetY = 2;
            this.panErneutZuSenden.ShowBetrag = false;
            this.panErneutZuSenden.Size = new System.Drawing.Size(167, 98);
            this.panErneutZuSenden.TabIndex = 20;
            this.panErneutZuSenden.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panErneutZuSenden.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panErneutZuSenden.WarningBadgeLabel = "";
            this.panErneutZuSenden.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panErneutZuSenden.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panErneutZuSenden.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panErneutZuSenden.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(19, 153);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(352, 20);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "sonstige ________________________________________________";
            // 
            // panStorniert
            // 
            this.panStorniert.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panStorniert.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panStorniert.AnzahlValue = 2;
            this.panStorniert.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panStorniert.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panStorniert.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panStorniert.BorderColor = System.Drawing.Color.Gray;
            this.panStorniert.ColorGradientBegin = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panStorniert.ColorGradientEnde = System.Drawing.Color.CadetBlue;
            this.panStorniert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panStorniert.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panStorniert.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panStorniert.LabelText = "storniert";
            this.panStorniert.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panStorniert.Location = new System.Drawing.Point(14, 182);
            this.panStorniert.Name = "panStorniert";
            this.panStorniert.RoundedCorners = true;
            this.panStorniert.ShadowBlur = 4;
            this.panStorniert.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panStorniert.ShadowEnabled = true;
            this.panStorniert.ShadowOffsetX = 2;
            this.panStorniert.ShadowOffsetY = 2;
            this.panStorniert.Size = new System.Drawing.Size(167, 98);
            this.panStorniert.TabIndex = 19;
            this.panStorniert.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panStorniert.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panStorniert.WarningBadgeLabel = "";
            this.panStorniert.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panStorniert.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panStorniert.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panStorniert.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panZurueckgewiesen
            // 
            this.panZurueckgewiesen.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panZurueckgewiesen.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panZurueckgewiesen.AnzahlValue = 2;
            this.panZurueckgewiesen.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panZurueckgewiesen.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panZurueckgewiesen.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panZurueckgewiesen.BorderColor = System.Drawing.Color.Gray;
            this.panZurueckgewiesen.ColorGradientBegin = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panZurueckgewiesen.ColorGradientEnde = System.Drawing.Color.Silver;
            this.panZurueckgewiesen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panZurueckgewiesen.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panZurueckgewiesen.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panZurueckgewiesen.LabelText = "zurückgewiesen";
            this.panZurueckgewiesen.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panZurueckgewiesen.Location = new System.Drawing.Point(786, 37);
            this.panZurueckgewiesen.Name = "panZurueckgewiesen";
            this.panZurueckgewiesen.RoundedCorners = true;
            this.panZurueckgewiesen.ShadowBlur = 4;
            this.panZurueckgewiesen.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panZurueckgewiesen.ShadowEnabled = true;
            this.panZurueckgewiesen.ShadowOffsetX = 2;
            this.panZurueckgewiesen.ShadowOffsetY = 2;
            this.panZurueckgewiesen.Size = new System.Drawing.Size(167, 98);
            this.panZurueckgewiesen.TabIndex = 18;
            this.panZurueckgewiesen.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panZurueckgewiesen.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panZurueckgewiesen.WarningBadgeLabel = "";
            this.panZurueckgewiesen.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panZurueckgewiesen.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panZurueckgewiesen.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panZurueckgewiesen.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panFehler
            // 
            this.panFehler.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panFehler.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panFehler.AnzahlValue = 2;
            this.panFehler.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panFehler.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panFehler.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panFehler.BorderColor = System.Drawing.Color.Gray;
            this.panFehler.ColorGradientBegin = System.Drawing.Color.Silver;
            this.panFehler.ColorGradientEnde = System.Drawing.Color.Gray;
            this.panFehler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panFehler.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panFehler.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panFehler.LabelText = "Fehler";
            this.panFehler.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panFehler.Location = new System.Drawing.Point(594, 37);
            this.panFehler.Name = "panFehler";
            this.panFehler.RoundedCorners = true;
            this.panFehler.ShadowBlur = 4;
            this.panFehler.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panFehler.ShadowEnabled = true;
            this.panFehler.ShadowOffsetX = 2;
            this.panFehler.ShadowOffsetY = 2;
            this.panFehler.Size = new System.Drawing.Size(167, 98);
            this.panFehler.TabIndex = 17;
            this.panFehler.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panFehler.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panFehler.WarningBadgeLabel = "";
            this.panFehler.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panFehler.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panFehler.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panFehler.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panVerbesserbar
            // 
            this.panVerbesserbar.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panVerbesserbar.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panVerbesserbar.AnzahlValue = 2;
            this.panVerbesserbar.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panVerbesserbar.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panVerbesserbar.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panVerbesserbar.BorderColor = System.Drawing.Color.Gray;
            this.panVerbesserbar.ColorGradientBegin = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panVerbesserbar.ColorGradientEnde = System.Drawing.Color.FromArgb(255, 192, 128);
            this.panVerbesserbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panVerbesserbar.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panVerbesserbar.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panVerbesserbar.LabelText = "verbesserbar";
            this.panVerbesserbar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panVerbesserbar.Location = new System.Drawing.Point(393, 36);
            this.panVerbesserbar.Name = "panVerbesserbar";
            this.panVerbesserbar.RoundedCorners = true;
            this.panVerbesserbar.ShadowBlur = 4;
            this.panVerbesserbar.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panVerbesserbar.ShadowEnabled = true;
            this.panVerbesserbar.ShadowOffsetX = 2;
            this.panVerbesserbar.ShadowOffsetY = 2;
            this.panVerbesserbar.Size = new System.Drawing.Size(167, 98);
            this.panVerbesserbar.TabIndex = 16;
            this.panVerbesserbar.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panVerbesserbar.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panVerbesserbar.WarningBadgeLabel = "";
            this.panVerbesserbar.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panVerbesserbar.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panVerbesserbar.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panVerbesserbar.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panHinweis
            // 
            this.panHinweis.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panHinweis.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panHinweis.AnzahlValue = 2;
            this.panHinweis.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panHinweis.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panHinweis.BetragValue = new decimal(new int[] {
            123123145,
            0,
            0,
            131072});
            this.panHinweis.BorderColor = System.Drawing.Color.Gray;
            this.panHinweis.ColorGradientBegin = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panHinweis.ColorGradientEnde = System.Drawing.Color.Khaki;
            this.panHinweis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panHinweis.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panHinweis.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panHinweis.LabelText = "Hinweis";
            this.panHinweis.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panHinweis.Location = new System.Drawing.Point(209, 36);
            this.panHinweis.Name = "panHinweis";
            this.panHinweis.RoundedCorners = true;
            this.panHinweis.ShadowBlur = 4;
            this.panHinweis.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panHinweis.ShadowEnabled = true;
            this.panHinweis.ShadowOffsetX = 2;
            this.panHinweis.ShadowOffsetY = 2;
            this.panHinweis.Size = new System.Drawing.Size(167, 98);
            this.panHinweis.TabIndex = 15;
            this.panHinweis.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panHinweis.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panHinweis.WarningBadgeLabel = "";
            this.panHinweis.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panHinweis.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panHinweis.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panHinweis.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panFehlerfrei
            // 
            this.panFehlerfrei.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panFehlerfrei.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panFehlerfrei.AnzahlValue = 2;
            this.panFehlerfrei.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panFehlerfrei.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panFehlerfrei.BetragValue = new decimal(new int[] {
            1123123345,
            0,
            0,
            131072});
            this.panFehlerfrei.BorderColor = System.Drawing.Color.Gray;
            this.panFehlerfrei.ColorGradientBegin = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panFehlerfrei.ColorGradientEnde = System.Drawing.Color.LightGreen;
            this.panFehlerfrei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panFehlerfrei.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panFehlerfrei.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panFehlerfrei.LabelText = "fehlerfrei";
            this.panFehlerfrei.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panFehlerfrei.Location = new System.Drawing.Point(14, 36);
            this.panFehlerfrei.Name = "panFehlerfrei";
            this.panFehlerfrei.RoundedCorners = true;
            this.panFehlerfrei.ShadowBlur = 4;
            this.panFehlerfrei.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panFehlerfrei.ShadowEnabled = true;
            this.panFehlerfrei.ShadowOffsetX = 2;
            this.panFehlerfrei.ShadowOffsetY = 2;
            this.panFehlerfrei.Size = new System.Drawing.Size(177, 98);
            this.panFehlerfrei.TabIndex = 14;
            this.panFehlerfrei.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panFehlerfrei.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panFehlerfrei.WarningBadgeLabel = "";
            this.panFehlerfrei.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panFehlerfrei.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panFehlerfrei.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panFehlerfrei.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(599, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(353, 20);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "nicht abrechenbar _____________________________________";
            // 
            // labBearbeitungsstatus
            // 
            this.labBearbeitungsstatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labBearbeitungsstatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labBearbeitungsstatus.Appearance.Options.UseFont = true;
            this.labBearbeitungsstatus.Appearance.Options.UseForeColor = true;
            this.labBearbeitungsstatus.Location = new System.Drawing.Point(19, 8);
            this.labBearbeitungsstatus.Name = "labBearbeitungsstatus";
            this.labBearbeitungsstatus.Size = new System.Drawing.Size(544, 20);
            this.labBearbeitungsstatus.TabIndex = 10;
            this.labBearbeitungsstatus.Text = "Bearbeitungsstatus abrechenbar ____________________________________________________";
            // 
            // pageERezepttyp
            // 
            this.pageERezepttyp.Controls.Add(this.panelControl5);
            this.pageERezepttyp.Controls.Add(this.panBelegtypen);
            this.pageERezepttyp.Name = "pageERezepttyp";
            this.pageERezepttyp.Size = new System.Drawing.Size(990, 396);
            this.pageERezepttyp.Text = "E-Rezepttyp";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.labelControl14);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 368);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(990, 28);
            this.panelControl5.TabIndex = 18;
            // 
            // labelControl14
            // 
            this.labelControl14.AllowHtmlString = true;
            this.labelControl14.Location = new System.Drawing.Point(12, 7);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(607, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // panBelegtypen
            // 
            this.panBelegtypen.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panBelegtypen.Controls.Add(this.pan160);
            this.panBelegtypen.Controls.Add(this.panATM911);
            this.panBelegtypen.Controls.Add(this.pan169);
            this.panBelegtypen.Controls.Add(this.btnEManagerOpen2);
            this.panBelegtypen.Controls.Add(this.pan980);
            this.panBelegtypen.Controls.Add(this.pan920);
            this.panBelegtypen.Controls.Add(this.pan910);
            this.panBelegtypen.Controls.Add(this.pan990);
            this.panBelegtypen.Controls.Add(this.labBelegtypen);
            this.panBelegtypen.Location = new System.Drawing.Point(11, 14);
            this.panBelegtypen.Name = "panBelegtypen";
            this.panBelegtypen.Size = new System.Drawing.Size(966, 301);
            this.panBelegtypen.TabIndex = 17;
            // 
            // pan160
            // 
            this.pan160.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan160.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan160.AnzahlValue = 299;
            this.pan160.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan160.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan160.BetragValue = new decimal(new int[] {
            19032,
            0,
            0,
            131072});
            this.pan160.BorderColor = System.Drawing.Color.Gray;
            this.pan160.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan160.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan160.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan160.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan160.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan160.LabelText = "ID: 160 GKV-Rezepte";
            this.pan160.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan160.Location = new System.Drawing.Point(741, 176);
            this.pan160.Name = "pan160";
            this.pan160.RoundedCorners = true;
            this.pan160.ShadowBlur = 4;
            this.pan160.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan160.ShadowEnabled = true;
            this.pan160.ShadowOffsetX = 2;
            this.pan160.ShadowOffsetY = 2;
            this.pan160.Size = new System.Drawing.Size(216, 112);
            this.pan160.TabIndex = 21;
            this.pan160.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan160.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.pan160.WarningBadgeTextColor = System.Drawing.Color.White;
            this.pan160.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan160.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan160.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // panATM911
            // 
            this.panATM911.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panATM911.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panATM911.AnzahlValue = 2;
            this.panATM911.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panATM911.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panATM911.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panATM911.BorderColor = System.Drawing.Color.Gray;
            this.panATM911.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.panATM911.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.panATM911.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panATM911.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.panATM911.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panATM911.LabelText = "ID: 911 aTM - assistierte Telemedizin";
            this.panATM911.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panATM911.Location = new System.Drawing.Point(244, 176);
            this.panATM911.Name = "panATM911";
            this.panATM911.RoundedCorners = true;
            this.panATM911.ShadowBlur = 4;
            this.panATM911.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panATM911.ShadowEnabled = true;
            this.panATM911.ShadowOffsetX = 2;
            this.panATM911.ShadowOffsetY = 2;
            this.panATM911.Size = new System.Drawing.Size(216, 112);
            this.panATM911.TabIndex = 19;
            this.panATM911.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panATM911.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panATM911.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panATM911.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panATM911.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panATM911.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // pan169
            // 
            this.pan169.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan169.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan169.AnzahlValue = 123;
            this.pan169.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan169.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan169.BetragValue = new decimal(new int[] {
            5067,
            0,
            0,
            131072});
            this.pan169.BorderColor = System.Drawing.Color.Gray;
            this.pan169.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan169.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan169.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan169.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan169.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan169.LabelText = "ID: 169 direkte Zuweisung GKV";
            this.pan169.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan169.Location = new System.Drawing.Point(492, 176);
            this.pan169.Name = "pan169";
            this.pan169.RoundedCorners = true;
            this.pan169.ShadowBlur = 4;
            this.pan169.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan169.ShadowEnabled = true;
            this.pan169.ShadowOffsetX = 2;
            this.pan169.ShadowOffsetY = 2;
            this.pan169.Size = new System.Drawing.Size(216, 112);
            this.pan169.TabIndex = 20;
            this.pan169.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan169.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.pan169.WarningBadgeTextColor = System.Drawing.Color.White;
            this.pan169.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan169.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan169.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // btnEManagerOpen2
            // 
            this.btnEManagerOpen2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEManagerOpen2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEManagerOpen2.Appearance.Options.UseFont = true;
            this.btnEManagerOpen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEManagerOpen2.Location = new System.Drawing.Point(12, 256);
            this.btnEManagerOpen2.Name = "btnEManagerOpen2";
            this.btnEManagerOpen2.Size = new System.Drawing.Size(177, 32);
            this.btnEManagerOpen2.TabIndex = 18;
            this.btnEManagerOpen2.Text = "eManager öffnen";
            this.btnEManagerOpen2.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // pan980
            // 
            this.pan980.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan980.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan980.AnzahlValue = 2;
            this.pan980.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan980.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan980.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.pan980.BorderColor = System.Drawing.Color.Gray;
            this.pan980.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan980.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan980.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan980.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan980.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan980.LabelText = "ID: 980 Pflegehilfsmittel           E-Belege";
            this.pan980.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan980.Location = new System.Drawing.Point(244, 37);
            this.pan980.Name = "pan980";
            this.pan980.RoundedCorners = true;
            this.pan980.ShadowBlur = 4;
            this.pan980.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan980.ShadowEnabled = true;
            this.pan980.ShadowOffsetX = 2;
            this.pan980.ShadowOffsetY = 2;
            this.pan980.Size = new System.Drawing.Size(216, 112);
            this.pan980.TabIndex = 11;
            this.pan980.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan980.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.pan980.WarningBadgeTextColor = System.Drawing.Color.White;
            this.pan980.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan980.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan980.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // pan920
            // 
            this.pan920.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan920.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan920.AnzahlValue = 123;
            this.pan920.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan920.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan920.BetragValue = new decimal(new int[] {
            5067,
            0,
            0,
            131072});
            this.pan920.BorderColor = System.Drawing.Color.Gray;
            this.pan920.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan920.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan920.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan920.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan920.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan920.LabelText = "ID: 920 Impfleistungen in Apotheken";
            this.pan920.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan920.Location = new System.Drawing.Point(492, 37);
            this.pan920.Name = "pan920";
            this.pan920.RoundedCorners = true;
            this.pan920.ShadowBlur = 4;
            this.pan920.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan920.ShadowEnabled = true;
            this.pan920.ShadowOffsetX = 2;
            this.pan920.ShadowOffsetY = 2;
            this.pan920.Size = new System.Drawing.Size(216, 112);
            this.pan920.TabIndex = 11;
            this.pan920.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan920.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.pan920.WarningBadgeTextColor = System.Drawing.Color.White;
            this.pan920.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan920.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan920.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // pan910
            // 
            this.pan910.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan910.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan910.AnzahlValue = 299;
            this.pan910.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan910.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan910.BetragValue = new decimal(new int[] {
            19032,
            0,
            0,
            131072});
            this.pan910.BorderColor = System.Drawing.Color.Gray;
            this.pan910.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan910.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan910.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan910.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan910.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan910.LabelText = "ID: 910 Pharmazeutische Dienstleistungen";
            this.pan910.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan910.Location = new System.Drawing.Point(741, 37);
            this.pan910.Name = "pan910";
            this.pan910.RoundedCorners = true;
            this.pan910.ShadowBlur = 4;
            this.pan910.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan910.ShadowEnabled = true;
            this.pan910.ShadowOffsetX = 2;
            this.pan910.ShadowOffsetY = 2;
            this.pan910.ShowBetrag = false;
            this.pan910.Size = new System.Drawing.Size(216, 112);
            this.pan910.TabIndex = 12;
            this.pan910.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan910.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.pan910.WarningBadgeTextColor = System.Drawing.Color.White;
            this.pan910.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan910.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan910.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // pan990
            // 
            this.pan990.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.pan990.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.pan990.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.pan990.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.pan990.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.pan990.BlinkDuration = 10;
            this.pan990.BlinkInterval = 1000;
            this.pan990.BorderColor = System.Drawing.Color.Gray;
            this.pan990.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.pan990.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.pan990.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pan990.KomponentMode = De.BradeFen.ApoCDGUILib.KomponentMode.Warning;
            this.pan990.LabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pan990.LabelForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pan990.LabelText = "ID: 990 Nacht- und Notdienstfond E-Belege";
            this.pan990.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pan990.Location = new System.Drawing.Point(6, 37);
            this.pan990.Name = "pan990";
            this.pan990.RoundedCorners = true;
            this.pan990.ShadowBlur = 4;
            this.pan990.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.pan990.ShadowEnabled = true;
            this.pan990.ShadowOffsetX = 2;
            this.pan990.ShadowOffsetY = 2;
            this.pan990.ShowBetrag = false;
            this.pan990.Size = new System.Drawing.Size(216, 112);
            this.pan990.TabIndex = 10;
            this.pan990.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.pan990.WarningBadgeColor = System.Drawing.Color.FromArgb(255, 250, 181);
            this.pan990.WarningBadgeLabel = "Bisher keine Einreichung";
            this.pan990.WarningBadgeTextColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.pan990.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.pan990.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.pan990.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // labBelegtypen
            // 
            this.labBelegtypen.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labBelegtypen.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labBelegtypen.Appearance.Options.UseFont = true;
            this.labBelegtypen.Appearance.Options.UseForeColor = true;
            this.labBelegtypen.Location = new System.Drawing.Point(11, 8);
            this.labBelegtypen.Name = "labBelegtypen";
            this.labBelegtypen.Size = new System.Drawing.Size(948, 20);
            this.labBelegtypen.TabIndex = 10;
            this.labBelegtypen.Text = "E-Rezepttyp _______________________________________________________________________________________________________________________________________________";
            // 
            // pageM16Details
            // 
            this.pageM16Details.Controls.Add(this.panelControl4);
            this.pageM16Details.Controls.Add(this.panelControl1);
            this.pageM16Details.Name = "pageM16Details";
            this.pageM16Details.Size = new System.Drawing.Size(990, 396);
            this.pageM16Details.Text = "Papierrezept Details";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.labelControl13);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(0, 368);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(990, 28);
            this.panelControl4.TabIndex = 17;
            // 
            // labelControl13
            // 
            this.labelControl13.AllowHtmlString = true;
            this.labelControl13.Location = new System.Drawing.Point(12, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(607, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.panOpenAkpM16);
            this.panelControl1.Controls.Add(this.panP302M16);
            this.panelControl1.Controls.Add(this.panSprStBedarfM16);
            this.panelControl1.Controls.Add(this.panBtmM16);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.panAbrechnungImFolgemonatM16);
            this.panelControl1.Controls.Add(this.panZurueckAnApoM16);
            this.panelControl1.Controls.Add(this.panAbrechenbar);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Location = new System.Drawing.Point(11, 14);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(966, 338);
            this.panelControl1.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(743, 174);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(213, 20);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "apokorrektur____________________";
            this.labelControl9.Visible = false;
            // 
            // panOpenAkpM16
            // 
            this.panOpenAkpM16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panOpenAkpM16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panOpenAkpM16.AnzahlValue = 2;
            this.panOpenAkpM16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panOpenAkpM16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panOpenAkpM16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panOpenAkpM16.BorderColor = System.Drawing.Color.Gray;
            this.panOpenAkpM16.ColorGradientBegin = System.Drawing.Color.Khaki;
            this.panOpenAkpM16.ColorGradientEnde = System.Drawing.Color.Gold;
            this.panOpenAkpM16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panOpenAkpM16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panOpenAkpM16.LabelText = "offene apokorrekturen";
            this.panOpenAkpM16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panOpenAkpM16.Location = new System.Drawing.Point(740, 202);
            this.panOpenAkpM16.Name = "panOpenAkpM16";
            this.panOpenAkpM16.RoundedCorners = true;
            this.panOpenAkpM16.ShadowBlur = 4;
            this.panOpenAkpM16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panOpenAkpM16.ShadowEnabled = true;
            this.panOpenAkpM16.ShadowOffsetX = 2;
            this.panOpenAkpM16.ShadowOffsetY = 2;
            this.panOpenAkpM16.Size = new System.Drawing.Size(216, 98);
            this.panOpenAkpM16.TabIndex = 17;
            this.panOpenAkpM16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panOpenAkpM16.Visible = false;
            this.panOpenAkpM16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panOpenAkpM16.WarningBadgeLabel = "";
            this.panOpenAkpM16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panOpenAkpM16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panOpenAkpM16.WarningText = "";
            // 
            // panP302M16
            // 
            this.panP302M16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panP302M16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panP302M16.AnzahlValue = 2;
            this.panP302M16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panP302M16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panP302M16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panP302M16.BorderColor = System.Drawing.Color.Gray;
            this.panP302M16.ColorGradientBegin = System.Drawing.Color.Ivory;
            this.panP302M16.ColorGradientEnde = System.Drawing.Color.LightSteelBlue;
            this.panP302M16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panP302M16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panP302M16.LabelText = "§302-Rezepte";
            this.panP302M16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panP302M16.Location = new System.Drawing.Point(494, 202);
            this.panP302M16.Name = "panP302M16";
            this.panP302M16.RoundedCorners = true;
            this.panP302M16.ShadowBlur = 4;
            this.panP302M16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panP302M16.ShadowEnabled = true;
            this.panP302M16.ShadowOffsetX = 2;
            this.panP302M16.ShadowOffsetY = 2;
            this.panP302M16.Size = new System.Drawing.Size(216, 98);
            this.panP302M16.TabIndex = 16;
            this.panP302M16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panP302M16.Visible = false;
            this.panP302M16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panP302M16.WarningBadgeLabel = "";
            this.panP302M16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panP302M16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panP302M16.WarningText = "";
            // 
            // panSprStBedarfM16
            // 
            this.panSprStBedarfM16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panSprStBedarfM16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panSprStBedarfM16.AnzahlValue = 2;
            this.panSprStBedarfM16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panSprStBedarfM16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panSprStBedarfM16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panSprStBedarfM16.BorderColor = System.Drawing.Color.Gray;
            this.panSprStBedarfM16.ColorGradientBegin = System.Drawing.Color.Ivory;
            this.panSprStBedarfM16.ColorGradientEnde = System.Drawing.SystemColors.Info;
            this.panSprStBedarfM16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panSprStBedarfM16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panSprStBedarfM16.LabelText = "Sprechstundenbedarf";
            this.panSprStBedarfM16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panSprStBedarfM16.Location = new System.Drawing.Point(257, 202);
            this.panSprStBedarfM16.Name = "panSprStBedarfM16";
            this.panSprStBedarfM16.RoundedCorners = true;
            this.panSprStBedarfM16.ShadowBlur = 4;
            this.panSprStBedarfM16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panSprStBedarfM16.ShadowEnabled = true;
            this.panSprStBedarfM16.ShadowOffsetX = 2;
            this.panSprStBedarfM16.ShadowOffsetY = 2;
            this.panSprStBedarfM16.Size = new System.Drawing.Size(216, 98);
            this.panSprStBedarfM16.TabIndex = 15;
            this.panSprStBedarfM16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panSprStBedarfM16.Visible = false;
            this.panSprStBedarfM16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panSprStBedarfM16.WarningBadgeLabel = "";
            this.panSprStBedarfM16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panSprStBedarfM16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panSprStBedarfM16.WarningText = "";
            // 
            // panBtmM16
            // 
            this.panBtmM16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panBtmM16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panBtmM16.AnzahlValue = 2;
            this.panBtmM16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panBtmM16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panBtmM16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panBtmM16.BorderColor = System.Drawing.Color.Gray;
            this.panBtmM16.ColorGradientBegin = System.Drawing.Color.Ivory;
            this.panBtmM16.ColorGradientEnde = System.Drawing.Color.Khaki;
            this.panBtmM16.Controls.Add(this.labelControl8);
            this.panBtmM16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panBtmM16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panBtmM16.LabelText = "BTM";
            this.panBtmM16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panBtmM16.Location = new System.Drawing.Point(19, 202);
            this.panBtmM16.Name = "panBtmM16";
            this.panBtmM16.RoundedCorners = true;
            this.panBtmM16.ShadowBlur = 4;
            this.panBtmM16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panBtmM16.ShadowEnabled = true;
            this.panBtmM16.ShadowOffsetX = 2;
            this.panBtmM16.ShadowOffsetY = 2;
            this.panBtmM16.Size = new System.Drawing.Size(216, 98);
            this.panBtmM16.TabIndex = 14;
            this.panBtmM16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panBtmM16.Visible = false;
            this.panBtmM16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panBtmM16.WarningBadgeLabel = "";
            this.panBtmM16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panBtmM16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panBtmM16.WarningText = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "inkl. Gebühr";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 174);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(697, 20);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Typ _______________________________________________________________________________________________________________";
            this.labelControl7.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(499, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(457, 20);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "in Prüfung _______________________________________________________________";
            // 
            // panAbrechnungImFolgemonatM16
            // 
            this.panAbrechnungImFolgemonatM16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panAbrechnungImFolgemonatM16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panAbrechnungImFolgemonatM16.AnzahlValue = 2;
            this.panAbrechnungImFolgemonatM16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panAbrechnungImFolgemonatM16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panAbrechnungImFolgemonatM16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panAbrechnungImFolgemonatM16.BorderColor = System.Drawing.Color.Gray;
            this.panAbrechnungImFolgemonatM16.ColorGradientBegin = System.Drawing.Color.FromArgb(255, 236, 210);
            this.panAbrechnungImFolgemonatM16.ColorGradientEnde = System.Drawing.Color.FromArgb(235, 188, 118);
            this.panAbrechnungImFolgemonatM16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panAbrechnungImFolgemonatM16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panAbrechnungImFolgemonatM16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panAbrechnungImFolgemonatM16.LabelText = "Abrechnung im Folgemonat";
            this.panAbrechnungImFolgemonatM16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panAbrechnungImFolgemonatM16.Location = new System.Drawing.Point(494, 36);
            this.panAbrechnungImFolgemonatM16.Name = "panAbrechnungImFolgemonatM16";
            this.panAbrechnungImFolgemonatM16.RoundedCorners = true;
            this.panAbrechnungImFolgemonatM16.ShadowBlur = 4;
            this.panAbrechnungImFolgemonatM16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panAbrechnungImFolgemonatM16.ShadowEnabled = true;
            this.panAbrechnungImFolgemonatM16.ShadowOffsetX = 2;
            this.panAbrechnungImFolgemonatM16.ShadowOffsetY = 2;
            this.panAbrechnungImFolgemonatM16.Size = new System.Drawing.Size(216, 98);
            this.panAbrechnungImFolgemonatM16.TabIndex = 12;
            this.panAbrechnungImFolgemonatM16.Tag = "";
            this.panAbrechnungImFolgemonatM16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panAbrechnungImFolgemonatM16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panAbrechnungImFolgemonatM16.WarningBadgeLabel = "";
            this.panAbrechnungImFolgemonatM16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panAbrechnungImFolgemonatM16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panAbrechnungImFolgemonatM16.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panAbrechnungImFolgemonatM16.Click += new System.EventHandler(this.BtnFolgemonat_Click);
            // 
            // panZurueckAnApoM16
            // 
            this.panZurueckAnApoM16.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panZurueckAnApoM16.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panZurueckAnApoM16.AnzahlValue = 2;
            this.panZurueckAnApoM16.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panZurueckAnApoM16.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panZurueckAnApoM16.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panZurueckAnApoM16.BorderColor = System.Drawing.Color.Gray;
            this.panZurueckAnApoM16.ColorGradientBegin = System.Drawing.Color.FromArgb(255, 192, 255);
            this.panZurueckAnApoM16.ColorGradientEnde = System.Drawing.Color.Orchid;
            this.panZurueckAnApoM16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panZurueckAnApoM16.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panZurueckAnApoM16.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panZurueckAnApoM16.LabelText = "Zurück an Apotheke";
            this.panZurueckAnApoM16.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panZurueckAnApoM16.Location = new System.Drawing.Point(741, 36);
            this.panZurueckAnApoM16.Name = "panZurueckAnApoM16";
            this.panZurueckAnApoM16.RoundedCorners = true;
            this.panZurueckAnApoM16.ShadowBlur = 4;
            this.panZurueckAnApoM16.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panZurueckAnApoM16.ShadowEnabled = true;
            this.panZurueckAnApoM16.ShadowOffsetX = 2;
            this.panZurueckAnApoM16.ShadowOffsetY = 2;
            this.panZurueckAnApoM16.Size = new System.Drawing.Size(216, 98);
            this.panZurueckAnApoM16.TabIndex = 12;
            this.panZurueckAnApoM16.Tag = "";
            this.panZurueckAnApoM16.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panZurueckAnApoM16.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panZurueckAnApoM16.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panZurueckAnApoM16.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panZurueckAnApoM16.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panZurueckAnApoM16.Click += new System.EventHandler(this.BtnRuecklaeufer_Click);
            // 
            // panAbrechenbar
            // 
            this.panAbrechenbar.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panAbrechenbar.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panAbrechenbar.AnzahlValue = 2;
            this.panAbrechenbar.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panAbrechenbar.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panAbrechenbar.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panAbrechenbar.BorderColor = System.Drawing.Color.Gray;
            this.panAbrechenbar.ColorGradientBegin = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panAbrechenbar.ColorGradientEnde = System.Drawing.Color.LightGreen;
            this.panAbrechenbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panAbrechenbar.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panAbrechenbar.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panAbrechenbar.LabelText = "abrechenbar";
            this.panAbrechenbar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panAbrechenbar.Location = new System.Drawing.Point(14, 36);
            this.panAbrechenbar.Name = "panAbrechenbar";
            this.panAbrechenbar.RoundedCorners = true;
            this.panAbrechenbar.ShadowBlur = 4;
            this.panAbrechenbar.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panAbrechenbar.ShadowEnabled = true;
            this.panAbrechenbar.ShadowOffsetX = 2;
            this.panAbrechenbar.ShadowOffsetY = 2;
            this.panAbrechenbar.Size = new System.Drawing.Size(216, 98);
            this.panAbrechenbar.TabIndex = 13;
            this.panAbrechenbar.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panAbrechenbar.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panAbrechenbar.WarningBadgeLabel = "";
            this.panAbrechenbar.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panAbrechenbar.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panAbrechenbar.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panAbrechenbar.Click += new System.EventHandler(this.PanAbrechenbar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(19, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(213, 20);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Bearbeitungsstatus ____________";
            // 
            // pageERezeptVsPapierrezept
            // 
            this.pageERezeptVsPapierrezept.Controls.Add(this.panelControl3);
            this.pageERezeptVsPapierrezept.Controls.Add(this.labelControl2);
            this.pageERezeptVsPapierrezept.Controls.Add(this.btnERezeptVsPapierrezeptUebersicht);
            this.pageERezeptVsPapierrezept.Controls.Add(this.doughnutChartERezept);
            this.pageERezeptVsPapierrezept.Controls.Add(this.doughnutChartPapierrezept);
            this.pageERezeptVsPapierrezept.Name = "pageERezeptVsPapierrezept";
            this.pageERezeptVsPapierrezept.Size = new System.Drawing.Size(990, 396);
            this.pageERezeptVsPapierrezept.Text = "E-Rezept && Papierrezept";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 368);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(990, 28);
            this.panelControl3.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.Location = new System.Drawing.Point(12, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(607, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "<b>Beachten Sie bitte</b>, dass sich die dargestellten Daten ggf. noch ändern kön" +
    "nen, da sich der Monat in Verarbeitung befindet.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(650, 336);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(318, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Doppelklick auf das Chart, um den jeweiligen Chart zu vergrößern.";
            // 
            // btnERezeptVsPapierrezeptUebersicht
            // 
            this.btnERezeptVsPapierrezeptUebersicht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnERezeptVsPapierrezeptUebersicht.Appearance.Options.UseFont = true;
            this.btnERezeptVsPapierrezeptUebersicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnERezeptVsPapierrezeptUebersicht.Location = new System.Drawing.Point(13, 322);
            this.btnERezeptVsPapierrezeptUebersicht.Name = "btnERezeptVsPapierrezeptUebersicht";
            this.btnERezeptVsPapierrezeptUebersicht.Size = new System.Drawing.Size(216, 32);
            this.btnERezeptVsPapierrezeptUebersicht.TabIndex = 6;
            this.btnERezeptVsPapierrezeptUebersicht.Text = "E-Rezept && Papierrezept Übersicht";
            this.btnERezeptVsPapierrezeptUebersicht.Click += new System.EventHandler(this.btnERezeptVsPapierrezeptUebersicht_Click);
            // 
            // doughnutChartERezept
            // 
            this.doughnutChartERezept.BorderColor = System.Drawing.Color.Gray;
            this.doughnutChartERezept.Chart3DGlossAlpha = 0F;
            this.doughnutChartERezept.Chart3DShadowAlpha = 0.2F;
            this.doughnutChartERezept.Chart3DShadowLayers = 4;
            this.doughnutChartERezept.Chart3DShadowOffsetY = 5;
            this.doughnutChartERezept.ChartLegendGap = 15;
            this.doughnutChartERezept.ColorGradientBegin = System.Drawing.Color.FromArgb(222, 234, 248);
            this.doughnutChartERezept.ColorGradientEnde = System.Drawing.Color.AliceBlue;
            this.doughnutChartERezept.Cursor = System.Windows.Forms.Cursors.Default;
            this.doughnutChartERezept.LegendColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.doughnutChartERezept.LegendFont = new System.Drawing.Font("Segoe UI", 8F);
            this.doughnutChartERezept.LegendRightWidth = 60;
            this.doughnutChartERezept.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.doughnutChartERezept.Location = new System.Drawing.Point(13, 15);
            this.doughnutChartERezept.MinSegmentSweep = 1.5F;
            this.doughnutChartERezept.Name = "doughnutChartERezept";
            this.doughnutChartERezept.RoundedCorners = true;
            chartSegment.Color = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            chartSegment.Label = "Abrechenbar";
            chartSegment.TaxeValue = 1234567D;
            chartSegment.Value = 9563D;
            chartSegment1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            chartSegment1.Label = "Nicht abrechenbar";
            chartSegment1.TaxeValue = 9990D;
            chartSegment1.Value = 2990D;
            this.doughnutChartERezept.Segments.Add(chartSegment);
            this.doughnutChartERezept.Segments.Add(chartSegment1);
            this.doughnutChartERezept.ShadowBlur = 4;
            this.doughnutChartERezept.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.doughnutChartERezept.ShadowEnabled = true;
            this.doughnutChartERezept.ShadowOffsetX = 2;
            this.doughnutChartERezept.ShadowOffsetY = 2;
            this.doughnutChartERezept.Size = new System.Drawing.Size(465, 298);
            this.doughnutChartERezept.SwitchLabelColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.doughnutChartERezept.SwitchLabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.doughnutChartERezept.SwitchOffColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.doughnutChartERezept.SwitchOnColor = System.Drawing.Color.SteelBlue;
            this.doughnutChartERezept.SwitchThumbColor = System.Drawing.Color.White;
            this.doughnutChartERezept.TabIndex = 5;
            this.doughnutChartERezept.Tag = "Doppelklick um Chart zu vergrößern";
            this.doughnutChartERezept.TitleChartGap = 0;
            this.doughnutChartERezept.TitleColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.doughnutChartERezept.TitleFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.doughnutChartERezept.TitleText = "E-Rezepte";
            this.doughnutChartERezept.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ChartAnzahlERezeptAbrechenbar_MouseDoubleClick);
            // 
            // doughnutChartPapierrezept
            // 
            this.doughnutChartPapierrezept.BorderColor = System.Drawing.Color.Gray;
            this.doughnutChartPapierrezept.Chart3DGlossAlpha = 0F;
            this.doughnutChartPapierrezept.Chart3DShadowAlpha = 0.2F;
            this.doughnutChartPapierrezept.Chart3DShadowLayers = 4;
            this.doughnutChartPapierrezept.Chart3DShadowOffsetY = 5;
            this.doughnutChartPapierrezept.ChartLegendGap = 15;
            this.doughnutChartPapierrezept.ColorGradientBegin = System.Drawing.Color.FromArgb(253, 219, 227);
            this.doughnutChartPapierrezept.ColorGradientEnde = System.Drawing.Color.Snow;
            this.doughnutChartPapierrezept.Cursor = System.Windows.Forms.Cursors.Default;
            this.doughnutChartPapierrezept.LegendColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.doughnutChartPapierrezept.LegendFont = new System.Drawing.Font("Segoe UI", 8F);
            this.doughnutChartPapierrezept.LegendRightWidth = 60;
            this.doughnutChartPapierrezept.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.doughnutChartPapierrezept.Location = new System.Drawing.Point(501, 15);
            this.doughnutChartPapierrezept.MinSegmentSweep = 1.5F;
            this.doughnutChartPapierrezept.Name = "doughnutChartPapierrezept";
            this.doughnutChartPapierrezept.RoundedCorners = true;
            this.doughnutChartPapierrezept.SegmentDividerVisible = false;
            chartSegment2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(155)))), ((int)(((byte)(213)))));
            chartSegment2.Label = "Abrechenbar";
            chartSegment2.TaxeValue = 0D;
            chartSegment2.Value = 2400D;
            chartSegment3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            chartSegment3.Label = "Nicht abrechenbar";
            chartSegment3.TaxeValue = 0D;
            chartSegment3.Value = 1D;
            this.doughnutChartPapierrezept.Segments.Add(chartSegment2);
            this.doughnutChartPapierrezept.Segments.Add(chartSegment3);
            this.doughnutChartPapierrezept.ShadowBlur = 4;
            this.doughnutChartPapierrezept.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.doughnutChartPapierrezept.ShadowEnabled = true;
            this.doughnutChartPapierrezept.ShadowOffsetX = 2;
            this.doughnutChartPapierrezept.ShadowOffsetY = 2;
            this.doughnutChartPapierrezept.Size = new System.Drawing.Size(467, 298);
            this.doughnutChartPapierrezept.SwitchLabelColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.doughnutChartPapierrezept.SwitchLabelFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.doughnutChartPapierrezept.SwitchOffColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.doughnutChartPapierrezept.SwitchOnColor = System.Drawing.Color.SteelBlue;
            this.doughnutChartPapierrezept.SwitchThumbColor = System.Drawing.Color.White;
            this.doughnutChartPapierrezept.TabIndex = 4;
            this.doughnutChartPapierrezept.Tag = "Doppelklick um Chart zu vergrößern";
            this.doughnutChartPapierrezept.TitleChartGap = 0;
            this.doughnutChartPapierrezept.TitleColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.doughnutChartPapierrezept.TitleFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.doughnutChartPapierrezept.TitleText = "Papierrezepte";
            this.doughnutChartPapierrezept.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ChartAnzahlPapierrezeptAbrechenbar_MouseDoubleClick);
            // 
            // panelMidTop
            // 
            this.panelMidTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMidTop.Controls.Add(this.panERezepteNichtAbrechenbar);
            this.panelMidTop.Controls.Add(this.panM16InPruefung);
            this.panelMidTop.Controls.Add(this.panERezepteAbrechenbar);
            this.panelMidTop.Controls.Add(this.labERezept);
            this.panelMidTop.Controls.Add(this.panM16Abrechenbar);
            this.panelMidTop.Controls.Add(this.labPapierrezept);
            this.panelMidTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMidTop.Location = new System.Drawing.Point(0, 0);
            this.panelMidTop.Name = "panelMidTop";
            this.panelMidTop.Size = new System.Drawing.Size(992, 156);
            this.panelMidTop.TabIndex = 11;
            // 
            // panERezepteNichtAbrechenbar
            // 
            this.panERezepteNichtAbrechenbar.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panERezepteNichtAbrechenbar.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panERezepteNichtAbrechenbar.AnzahlValue = 2;
            this.panERezepteNichtAbrechenbar.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panERezepteNichtAbrechenbar.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panERezepteNichtAbrechenbar.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panERezepteNichtAbrechenbar.BorderColor = System.Drawing.Color.Gray;
            this.panERezepteNichtAbrechenbar.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.panERezepteNichtAbrechenbar.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.panERezepteNichtAbrechenbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panERezepteNichtAbrechenbar.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panERezepteNichtAbrechenbar.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panERezepteNichtAbrechenbar.LabelText = "nicht abrechenbar";
            this.panERezepteNichtAbrechenbar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panERezepteNichtAbrechenbar.Location = new System.Drawing.Point(258, 39);
            this.panERezepteNichtAbrechenbar.Name = "panERezepteNichtAbrechenbar";
            this.panERezepteNichtAbrechenbar.RoundedCorners = true;
            this.panERezepteNichtAbrechenbar.ShadowBlur = 4;
            this.panERezepteNichtAbrechenbar.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panERezepteNichtAbrechenbar.ShadowEnabled = true;
            this.panERezepteNichtAbrechenbar.ShadowOffsetX = 2;
            this.panERezepteNichtAbrechenbar.ShadowOffsetY = 2;
            this.panERezepteNichtAbrechenbar.Size = new System.Drawing.Size(216, 98);
            this.panERezepteNichtAbrechenbar.TabIndex = 16;
            this.panERezepteNichtAbrechenbar.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panERezepteNichtAbrechenbar.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panERezepteNichtAbrechenbar.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panERezepteNichtAbrechenbar.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panERezepteNichtAbrechenbar.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panERezepteNichtAbrechenbar.Click += new System.EventHandler(this.panERezepte_Click);
            // 
            // panM16InPruefung
            // 
            this.panM16InPruefung.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panM16InPruefung.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panM16InPruefung.AnzahlValue = 2;
            this.panM16InPruefung.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panM16InPruefung.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panM16InPruefung.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panM16InPruefung.BorderColor = System.Drawing.Color.Gray;
            this.panM16InPruefung.ColorGradientBegin = System.Drawing.Color.LightPink;
            this.panM16InPruefung.ColorGradientEnde = System.Drawing.Color.FromArgb(205, 100, 100);
            this.panM16InPruefung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panM16InPruefung.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panM16InPruefung.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panM16InPruefung.LabelText = "in Prüfung";
            this.panM16InPruefung.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panM16InPruefung.Location = new System.Drawing.Point(755, 39);
            this.panM16InPruefung.Name = "panM16InPruefung";
            this.panM16InPruefung.RoundedCorners = true;
            this.panM16InPruefung.ShadowBlur = 4;
            this.panM16InPruefung.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panM16InPruefung.ShadowEnabled = true;
            this.panM16InPruefung.ShadowOffsetX = 2;
            this.panM16InPruefung.ShadowOffsetY = 2;
            this.panM16InPruefung.Size = new System.Drawing.Size(216, 98);
            this.panM16InPruefung.TabIndex = 14;
            this.panM16InPruefung.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panM16InPruefung.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panM16InPruefung.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panM16InPruefung.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panM16InPruefung.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panM16InPruefung.Click += new System.EventHandler(this.panM16_Click);
            // 
            // panERezepteAbrechenbar
            // 
            this.panERezepteAbrechenbar.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panERezepteAbrechenbar.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panERezepteAbrechenbar.AnzahlValue = 2;
            this.panERezepteAbrechenbar.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panERezepteAbrechenbar.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panERezepteAbrechenbar.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panERezepteAbrechenbar.BorderColor = System.Drawing.Color.Gray;
            this.panERezepteAbrechenbar.ColorGradientBegin = System.Drawing.Color.LightSkyBlue;
            this.panERezepteAbrechenbar.ColorGradientEnde = System.Drawing.Color.FromArgb(100, 149, 200);
            this.panERezepteAbrechenbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panERezepteAbrechenbar.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panERezepteAbrechenbar.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panERezepteAbrechenbar.LabelText = "abrechenbar";
            this.panERezepteAbrechenbar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panERezepteAbrechenbar.Location = new System.Drawing.Point(20, 39);
            this.panERezepteAbrechenbar.Name = "panERezepteAbrechenbar";
            this.panERezepteAbrechenbar.RoundedCorners = true;
            this.panERezepteAbrechenbar.ShadowBlur = 4;
            this.panERezepteAbrechenbar.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panERezepteAbrechenbar.ShadowEnabled = true;
            this.panERezepteAbrechenbar.ShadowOffsetX = 2;
            this.panERezepteAbrechenbar.ShadowOffsetY = 2;
            this.panERezepteAbrechenbar.Size = new System.Drawing.Size(216, 98);
            this.panERezepteAbrechenbar.TabIndex = 15;
            this.panERezepteAbrechenbar.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panERezepteAbrechenbar.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panERezepteAbrechenbar.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panERezepteAbrechenbar.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panERezepteAbrechenbar.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panERezepteAbrechenbar.Click += new System.EventHandler(this.panERezepte_Click);
            // 
            // labERezept
            // 
            this.labERezept.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labERezept.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labERezept.Appearance.Options.UseFont = true;
            this.labERezept.Appearance.Options.UseForeColor = true;
            this.labERezept.Location = new System.Drawing.Point(25, 11);
            this.labERezept.Name = "labERezept";
            this.labERezept.Size = new System.Drawing.Size(451, 20);
            this.labERezept.TabIndex = 21;
            this.labERezept.Text = "E-Rezept ________________________________________________________________";
            // 
            // panM16Abrechenbar
            // 
            this.panM16Abrechenbar.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panM16Abrechenbar.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panM16Abrechenbar.AnzahlValue = 2;
            this.panM16Abrechenbar.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panM16Abrechenbar.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panM16Abrechenbar.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panM16Abrechenbar.BorderColor = System.Drawing.Color.Gray;
            this.panM16Abrechenbar.ColorGradientBegin = System.Drawing.Color.LightPink;
            this.panM16Abrechenbar.ColorGradientEnde = System.Drawing.Color.FromArgb(205, 100, 100);
            this.panM16Abrechenbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panM16Abrechenbar.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panM16Abrechenbar.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panM16Abrechenbar.LabelText = "abrechenbar";
            this.panM16Abrechenbar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panM16Abrechenbar.Location = new System.Drawing.Point(506, 39);
            this.panM16Abrechenbar.Name = "panM16Abrechenbar";
            this.panM16Abrechenbar.RoundedCorners = true;
            this.panM16Abrechenbar.ShadowBlur = 4;
            this.panM16Abrechenbar.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panM16Abrechenbar.ShadowEnabled = true;
            this.panM16Abrechenbar.ShadowOffsetX = 2;
            this.panM16Abrechenbar.ShadowOffsetY = 2;
            this.panM16Abrechenbar.Size = new System.Drawing.Size(216, 98);
            this.panM16Abrechenbar.TabIndex = 13;
            this.panM16Abrechenbar.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panM16Abrechenbar.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panM16Abrechenbar.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panM16Abrechenbar.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panM16Abrechenbar.WarningText = "Noch keine Einreichung für diesen Monat!";
            this.panM16Abrechenbar.Click += new System.EventHandler(this.panM16_Click);
            // 
            // labPapierrezept
            // 
            this.labPapierrezept.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labPapierrezept.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labPapierrezept.Appearance.Options.UseFont = true;
            this.labPapierrezept.Appearance.Options.UseForeColor = true;
            this.labPapierrezept.Location = new System.Drawing.Point(511, 11);
            this.labPapierrezept.Name = "labPapierrezept";
            this.labPapierrezept.Size = new System.Drawing.Size(459, 20);
            this.labPapierrezept.TabIndex = 12;
            this.labPapierrezept.Text = "Papierrezept _____________________________________________________________";
            // 
            // panelTabTop
            // 
            this.panelTabTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTabTop.Controls.Add(this.summaryPanel);
            this.panelTabTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTabTop.Location = new System.Drawing.Point(0, 0);
            this.panelTabTop.Name = "panelTabTop";
            this.panelTabTop.Size = new System.Drawing.Size(992, 77);
            this.panelTabTop.TabIndex = 0;
            // 
            // summaryPanel
            // 
            this.summaryPanel.Abrechnungsmonat = "Dez. 2025";
            this.summaryPanel.ApocashForeColor = System.Drawing.Color.FromArgb(153, 60, 29);
            this.summaryPanel.BorderColor = System.Drawing.Color.Gray;
            this.summaryPanel.ColorGradientBegin = System.Drawing.Color.FromArgb(250, 250, 250);
            this.summaryPanel.ColorGradientEnde = System.Drawing.Color.FromArgb(224, 224, 224);
            this.summaryPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.summaryPanel.EuroForeColor = System.Drawing.Color.FromArgb(12, 68, 124);
            this.summaryPanel.InfoButtonImage = global::ApoCDGUILib.Properties.Resources.Info28x28;
            this.summaryPanel.InfoButtonOffsetY = 1;
            this.summaryPanel.InfoButtonSize = 29;
            this.summaryPanel.InfoHoverBackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.summaryPanel.InfoHoverBorderColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
            this.summaryPanel.InfoIconColor = System.Drawing.Color.FromArgb(24, 95, 165);
            this.summaryPanel.InfoIconOpacity = 1F;
            this.summaryPanel.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.summaryPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.summaryPanel.LinkForeColor = System.Drawing.Color.FromArgb(24, 95, 165);
            this.summaryPanel.Location = new System.Drawing.Point(8, 8);
            this.summaryPanel.Name = "summaryPanel";
            this.summaryPanel.RefreshButtonImage = ((System.Drawing.Image)(resources.GetObject("summaryPanel.RefreshButtonImage")));
            this.summaryPanel.RefreshButtonSize = 25;
            this.summaryPanel.RefreshHoverBackColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
            this.summaryPanel.RefreshHoverBorderColor = System.Drawing.Color.FromArgb(60, 0, 0, 0);
            this.summaryPanel.RefreshIconColor = System.Drawing.Color.DodgerBlue;
            this.summaryPanel.RefreshIconOpacity = 1F;
            this.summaryPanel.RoundedCorners = true;
            this.summaryPanel.ShadowBlur = 4;
            this.summaryPanel.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.summaryPanel.ShadowEnabled = true;
            this.summaryPanel.ShadowOffsetX = 2;
            this.summaryPanel.ShadowOffsetY = 2;
            this.summaryPanel.Size = new System.Drawing.Size(972, 66);
            this.summaryPanel.TabIndex = 0;
            this.summaryPanel.TextPadding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.summaryPanel.TitleForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.summaryPanel.ValueForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.summaryPanel.RefreshClicked += new System.EventHandler(this.SummaryPanel_RefreshClicked);
            this.summaryPanel.InfoClicked += new System.EventHandler(this.SummaryPanel_InfoClicked);
            this.summaryPanel.ApocashLinkClicked += new System.EventHandler(this.ApocashLinkClicked_Click);
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(994, 16);
            this.panelTop.TabIndex = 3;
            // 
            // panFehlerOhneQuittung
            // 
            this.panFehlerOhneQuittung.AnzahlFont = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            this.panFehlerOhneQuittung.AnzahlForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.panFehlerOhneQuittung.AnzahlValue = 2;
            this.panFehlerOhneQuittung.BetragFont = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.panFehlerOhneQuittung.BetragForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panFehlerOhneQuittung.BetragValue = new decimal(new int[] {
            12345,
            0,
            0,
            131072});
            this.panFehlerOhneQuittung.BorderColor = System.Drawing.Color.Gray;
            this.panFehlerOhneQuittung.ColorGradientBegin = System.Drawing.Color.Silver;
            this.panFehlerOhneQuittung.ColorGradientEnde = System.Drawing.Color.Gray;
            this.panFehlerOhneQuittung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panFehlerOhneQuittung.LabelFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.panFehlerOhneQuittung.LabelForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.panFehlerOhneQuittung.LabelText = "Fehlende Quittung";
            this.panFehlerOhneQuittung.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panFehlerOhneQuittung.Location = new System.Drawing.Point(594, 182);
            this.panFehlerOhneQuittung.Name = "panFehlerOhneQuittung";
            this.panFehlerOhneQuittung.RoundedCorners = true;
            this.panFehlerOhneQuittung.ShadowBlur = 4;
            this.panFehlerOhneQuittung.ShadowColor = System.Drawing.Color.FromArgb(156, 161, 170);
            this.panFehlerOhneQuittung.ShadowEnabled = true;
            this.panFehlerOhneQuittung.ShadowOffsetX = 2;
            this.panFehlerOhneQuittung.ShadowOffsetY = 2;
            this.panFehlerOhneQuittung.Size = new System.Drawing.Size(167, 98);
            this.panFehlerOhneQuittung.TabIndex = 20;
            this.panFehlerOhneQuittung.TextPadding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panFehlerOhneQuittung.Visible = false;
            this.panFehlerOhneQuittung.WarningBadgeColor = System.Drawing.Color.FromArgb(220, 140, 0);
            this.panFehlerOhneQuittung.WarningBadgeLabel = "";
            this.panFehlerOhneQuittung.WarningBadgeTextColor = System.Drawing.Color.White;
            this.panFehlerOhneQuittung.WarningFont = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Bold);
            this.panFehlerOhneQuittung.WarningText = "Noch keine Einreichung für diesen Monat!";
            // 
            // btnEManagerOpen1
            // 
            this.btnEManagerOpen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEManagerOpen1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEManagerOpen1.Appearance.Options.UseFont = true;
            this.btnEManagerOpen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEManagerOpen1.Location = new System.Drawing.Point(775, 248);
            this.btnEManagerOpen1.Name = "btnEManagerOpen1";
            this.btnEManagerOpen1.Size = new System.Drawing.Size(177, 32);
            this.btnEManagerOpen1.TabIndex = 17;
            this.btnEManagerOpen1.Text = "eManager öffnen";
            this.btnEManagerOpen1.Visible = false;
            this.btnEManagerOpen1.Click += new System.EventHandler(this.BtnEManager_Click);
            // 
            // ApothekenRx360PlusPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTabBottom);
            this.Controls.Add(this.panelTabTop);
            this.Name = "ApothekenRx360PlusPage";
            this.Size = new System.Drawing.Size(992, 656);
            ((System.ComponentModel.ISupportInitialize)(this.panelTabBottom)).EndInit();
            this.panelTabBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelChart)).EndInit();
            this.panelChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomChart)).EndInit();
            this.panelBottomChart.ResumeLayout(false);
            this.panelBottomChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabChartsAndDetails)).EndInit();
            this.tabChartsAndDetails.ResumeLayout(false);
            this.pageGesamtInklHochpreiser.ResumeLayout(false);
            this.pageGesamtInklHochpreiser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.pageERezeptDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBearbeitungsstatus)).EndInit();
            this.panBearbeitungsstatus.ResumeLayout(false);
            this.panBearbeitungsstatus.PerformLayout();
            this.pageERezepttyp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBelegtypen)).EndInit();
            this.panBelegtypen.ResumeLayout(false);
            this.panBelegtypen.PerformLayout();
            this.pageM16Details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panBtmM16.ResumeLayout(false);
            this.panBtmM16.PerformLayout();
            this.pageERezeptVsPapierrezept.ResumeLayout(false);
            this.pageERezeptVsPapierrezept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMidTop)).EndInit();
            this.panelMidTop.ResumeLayout(false);
            this.panelMidTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTabTop)).EndInit();
            this.panelTabTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.ResumeLayout(false);

        }

        

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelTabBottom;
        private DevExpress.XtraEditors.PanelControl panelTabTop;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraEditors.PanelControl panelMidTop;
        private DevExpress.XtraEditors.LabelControl labERezept;
        private DevExpress.XtraEditors.LabelControl labPapierrezept;
        private SummaryPanel summaryPanel;
        private DevExpress.XtraTab.XtraTabControl tabChartsAndDetails;
        private DevExpress.XtraTab.XtraTabPage pageERezeptDetails;
        private DevExpress.XtraEditors.PanelControl panBearbeitungsstatus;
        private DevExpress.XtraEditors.LabelControl labBearbeitungsstatus;
        private DevExpress.XtraTab.XtraTabPage pageGesamtInklHochpreiser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private StackedBarChartTile chartAnzahlGesamtVsHochpreiser;
        private StackedBarChartTile chartTaxeGesamtVsHochpreiser;
        private DevExpress.XtraEditors.SimpleButton btnHochpreiser;
        private DevExpress.XtraTab.XtraTabPage pageERezeptVsPapierrezept;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnERezeptVsPapierrezeptUebersicht;
        private ChartTile doughnutChartERezept;
        private ChartTile doughnutChartPapierrezept;
        private DevExpress.XtraTab.XtraTabPage pageM16Details;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private AnzahlBetragPanel panZurueckAnApoM16;
        private AnzahlBetragPanel panAbrechnungImFolgemonatM16;
        private AnzahlBetragPanel panAbrechenbar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private AnzahlBetragPanel panM16InPruefung;
        private AnzahlBetragPanel panM16Abrechenbar;
        private AnzahlBetragPanel panERezepteNichtAbrechenbar;
        private AnzahlBetragPanel panERezepteAbrechenbar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private AnzahlBetragPanel panFehlerfrei;
        private AnzahlBetragPanel panHinweis;
        private AnzahlBetragPanel panZurueckgewiesen;
        private AnzahlBetragPanel panFehler;
        private AnzahlBetragPanel panVerbesserbar;
        private AnzahlBetragPanel panStorniert;
        private DevExpress.XtraTab.XtraTabPage pageERezepttyp;
        private DevExpress.XtraEditors.PanelControl panBelegtypen;
        private DevExpress.XtraEditors.SimpleButton btnEManagerOpen2;
        private AnzahlBetragPanel pan980;
        private AnzahlBetragPanel pan910;
        private AnzahlBetragPanel pan920;
        private AnzahlBetragPanel pan990;
        private DevExpress.XtraEditors.LabelControl labBelegtypen;
        private AnzahlBetragPanel panATM911;
        private AnzahlBetragPanel pan160;
        private AnzahlBetragPanel pan169;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private AnzahlBetragPanel panErneutZuSenden;
        private AnzahlBetragPanel panBtmM16;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private AnzahlBetragPanel panP302M16;
        private AnzahlBetragPanel panSprStBedarfM16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private AnzahlBetragPanel panOpenAkpM16;
        private DevExpress.XtraEditors.PanelControl panelChart;
        private DevExpress.XtraEditors.PanelControl panelBottomChart;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private AnzahlBetragPanel panFehlerOhneQuittung;
        private DevExpress.XtraEditors.SimpleButton btnEManagerOpen1;
    }
}
