/*
 * Places read-only labels, text fields and a seven-row price table over a background image, and
 * wires their change and click handlers.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class Rezept : System.Windows.Forms.UserControl
    {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rezept));
            this.labAutIdem3 = new DevExpress.XtraEditors.LabelControl();
            this.labAutIdem2 = new DevExpress.XtraEditors.LabelControl();
            this.labAutIdem1 = new DevExpress.XtraEditors.LabelControl();
            this.labArbeitsunfall = new DevExpress.XtraEditors.LabelControl();
            this.labUnfall = new DevExpress.XtraEditors.LabelControl();
            this.labSonstige = new DevExpress.XtraEditors.LabelControl();
            this.labNoctu = new DevExpress.XtraEditors.LabelControl();
            this.labGebuehrenPflicht = new DevExpress.XtraEditors.LabelControl();
            this.labGebuehrenFrei = new DevExpress.XtraEditors.LabelControl();
            this.labKassenBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labKassenNr = new DevExpress.XtraEditors.LabelControl();
            this.labVersichertenNr = new DevExpress.XtraEditors.LabelControl();
            this.labBetriebsstaettenNr = new DevExpress.XtraEditors.LabelControl();
            this.labArztNr = new DevExpress.XtraEditors.LabelControl();
            this.labAusstellungsdatum = new DevExpress.XtraEditors.LabelControl();
            this.labStatus = new DevExpress.XtraEditors.LabelControl();
            this.labAbgabedatum = new DevExpress.XtraEditors.LabelControl();
            this.labApoIK = new DevExpress.XtraEditors.LabelControl();
            this.labApoName = new DevExpress.XtraEditors.LabelControl();
            this.labGeburtsdatum = new DevExpress.XtraEditors.LabelControl();
            this.labBVG = new DevExpress.XtraEditors.LabelControl();
            this.labHilfsmittel = new DevExpress.XtraEditors.LabelControl();
            this.labImpfstoff = new DevExpress.XtraEditors.LabelControl();
            this.labSprStB = new DevExpress.XtraEditors.LabelControl();
            this.labTA1Nr = new DevExpress.XtraEditors.LabelControl();
            this.labPicNr = new DevExpress.XtraEditors.LabelControl();
            this.labCTA1 = new DevExpress.XtraEditors.LabelControl();
            this.labPic = new DevExpress.XtraEditors.LabelControl();
            this.tfGesamtBrutto = new DevExpress.XtraEditors.TextEdit();
            this.tfZuzahlung = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe7 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe6 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe5 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe4 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe3 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe2 = new DevExpress.XtraEditors.TextEdit();
            this.tfTaxe1 = new DevExpress.XtraEditors.TextEdit();
            this.tfFaktor7 = new System.Windows.Forms.TextBox();
            this.tfFaktor6 = new System.Windows.Forms.TextBox();
            this.tfFaktor5 = new System.Windows.Forms.TextBox();
            this.tfFaktor4 = new System.Windows.Forms.TextBox();
            this.tfFaktor3 = new System.Windows.Forms.TextBox();
            this.tfFaktor2 = new System.Windows.Forms.TextBox();
            this.tfFaktor1 = new System.Windows.Forms.TextBox();
            this.tfPZN7 = new System.Windows.Forms.TextBox();
            this.tfPZN6 = new System.Windows.Forms.TextBox();
            this.tfPZN5 = new System.Windows.Forms.TextBox();
            this.tfPZN4 = new System.Windows.Forms.TextBox();
            this.tfPZN3 = new System.Windows.Forms.TextBox();
            this.tfPZN2 = new System.Windows.Forms.TextBox();
            this.tfPZN1 = new System.Windows.Forms.TextBox();
            this.labArztStempel = new System.Windows.Forms.Label();
            this.labBegruendungsPflicht = new DevExpress.XtraEditors.LabelControl();
            this.labGueltigBis = new DevExpress.XtraEditors.LabelControl();
            this.labZeitraum = new DevExpress.XtraEditors.LabelControl();
            this.labWirkstoff7 = new DevExpress.XtraEditors.LabelControl();
            this.memoKunde = new System.Windows.Forms.Label();
            this.labJJMMPic = new DevExpress.XtraEditors.LabelControl();
            this.labBetriebStempel = new System.Windows.Forms.Label();
            this.labMuster16ID = new DevExpress.XtraEditors.LabelControl();
            this.LabMuster16IDText = new DevExpress.XtraEditors.LabelControl();
            this.labVeraenderteBedruckung = new DevExpress.XtraEditors.LabelControl();
            this.labAbrechnungsArt = new DevExpress.XtraEditors.LabelControl();
            this.labSendedatum = new DevExpress.XtraEditors.LabelControl();
            this.labVarSendedatum = new DevExpress.XtraEditors.LabelControl();
            this.btnShowMetaData = new DevExpress.XtraEditors.SimpleButton();
            this.labERezeptIdText = new DevExpress.XtraEditors.LabelControl();
            this.labERezeptId = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelArzneimittel = new System.Windows.Forms.TableLayoutPanel();
            this.labMora7 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika7 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal7 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel7 = new DevExpress.XtraEditors.LabelControl();
            this.labMora6 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika6 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal6 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel6 = new DevExpress.XtraEditors.LabelControl();
            this.labMora5 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika5 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal5 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel5 = new DevExpress.XtraEditors.LabelControl();
            this.labMora4 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika4 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal4 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel4 = new DevExpress.XtraEditors.LabelControl();
            this.labMora3 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika3 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal3 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel3 = new DevExpress.XtraEditors.LabelControl();
            this.labMora2 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika2 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal2 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel2 = new DevExpress.XtraEditors.LabelControl();
            this.labArtikel1 = new DevExpress.XtraEditors.LabelControl();
            this.labTitelPreisMoratorium = new DevExpress.XtraEditors.LabelControl();
            this.labTitelGenerika = new DevExpress.XtraEditors.LabelControl();
            this.labTitelOriginale = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labOriginal1 = new DevExpress.XtraEditors.LabelControl();
            this.labGenrika1 = new DevExpress.XtraEditors.LabelControl();
            this.labMora1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tfGesamtBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfZuzahlung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe1.Properties)).BeginInit();
            this.tableLayoutPanelArzneimittel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labAutIdem3
            // 
            this.labAutIdem3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAutIdem3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAutIdem3.Appearance.Options.UseFont = true;
            this.labAutIdem3.Appearance.Options.UseForeColor = true;
            this.labAutIdem3.Location = new System.Drawing.Point(12, 472);
            this.labAutIdem3.Name = "labAutIdem3";
            this.labAutIdem3.Size = new System.Drawing.Size(20, 31);
            this.labAutIdem3.TabIndex = 149;
            this.labAutIdem3.Text = "X";
            // 
            // labAutIdem2
            // 
            this.labAutIdem2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAutIdem2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAutIdem2.Appearance.Options.UseFont = true;
            this.labAutIdem2.Appearance.Options.UseForeColor = true;
            this.labAutIdem2.Location = new System.Drawing.Point(12, 416);
            this.labAutIdem2.Name = "labAutIdem2";
            this.labAutIdem2.Size = new System.Drawing.Size(20, 31);
            this.labAutIdem2.TabIndex = 152;
            this.labAutIdem2.Text = "X";
            // 
            // labAutIdem1
            // 
            this.labAutIdem1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAutIdem1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAutIdem1.Appearance.Options.UseFont = true;
            this.labAutIdem1.Appearance.Options.UseForeColor = true;
            this.labAutIdem1.Location = new System.Drawing.Point(12, 361);
            this.labAutIdem1.Name = "labAutIdem1";
            this.labAutIdem1.Size = new System.Drawing.Size(20, 31);
            this.labAutIdem1.TabIndex = 151;
            this.labAutIdem1.Text = "X";
            // 
            // labArbeitsunfall
            // 
            this.labArbeitsunfall.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labArbeitsunfall.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labArbeitsunfall.Appearance.Options.UseFont = true;
            this.labArbeitsunfall.Appearance.Options.UseForeColor = true;
            this.labArbeitsunfall.Location = new System.Drawing.Point(12, 277);
            this.labArbeitsunfall.Name = "labArbeitsunfall";
            this.labArbeitsunfall.Size = new System.Drawing.Size(20, 31);
            this.labArbeitsunfall.TabIndex = 150;
            this.labArbeitsunfall.Text = "X";
            // 
            // labUnfall
            // 
            this.labUnfall.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnfall.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labUnfall.Appearance.Options.UseFont = true;
            this.labUnfall.Appearance.Options.UseForeColor = true;
            this.labUnfall.Location = new System.Drawing.Point(12, 221);
            this.labUnfall.Name = "labUnfall";
            this.labUnfall.Size = new System.Drawing.Size(20, 31);
            this.labUnfall.TabIndex = 153;
            this.labUnfall.Text = "X";
            // 
            // labSonstige
            // 
            this.labSonstige.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSonstige.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labSonstige.Appearance.Options.UseFont = true;
            this.labSonstige.Appearance.Options.UseForeColor = true;
            this.labSonstige.Location = new System.Drawing.Point(12, 166);
            this.labSonstige.Name = "labSonstige";
            this.labSonstige.Size = new System.Drawing.Size(20, 31);
            this.labSonstige.TabIndex = 156;
            this.labSonstige.Text = "X";
            // 
            // labNoctu
            // 
            this.labNoctu.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNoctu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labNoctu.Appearance.Options.UseFont = true;
            this.labNoctu.Appearance.Options.UseForeColor = true;
            this.labNoctu.Location = new System.Drawing.Point(12, 110);
            this.labNoctu.Name = "labNoctu";
            this.labNoctu.Size = new System.Drawing.Size(20, 31);
            this.labNoctu.TabIndex = 155;
            this.labNoctu.Text = "X";
            // 
            // labGebuehrenPflicht
            // 
            this.labGebuehrenPflicht.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGebuehrenPflicht.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labGebuehrenPflicht.Appearance.Options.UseFont = true;
            this.labGebuehrenPflicht.Appearance.Options.UseForeColor = true;
            this.labGebuehrenPflicht.Location = new System.Drawing.Point(12, 69);
            this.labGebuehrenPflicht.Name = "labGebuehrenPflicht";
            this.labGebuehrenPflicht.Size = new System.Drawing.Size(20, 31);
            this.labGebuehrenPflicht.TabIndex = 154;
            this.labGebuehrenPflicht.Text = "X";
            // 
            // labGebuehrenFrei
            // 
            this.labGebuehrenFrei.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGebuehrenFrei.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labGebuehrenFrei.Appearance.Options.UseFont = true;
            this.labGebuehrenFrei.Appearance.Options.UseForeColor = true;
            this.labGebuehrenFrei.Location = new System.Drawing.Point(12, 27);
            this.labGebuehrenFrei.Name = "labGebuehrenFrei";
            this.labGebuehrenFrei.Size = new System.Drawing.Size(20, 31);
            this.labGebuehrenFrei.TabIndex = 157;
            this.labGebuehrenFrei.Text = "X";
            // 
            // labKassenBezeichnung
            // 
            this.labKassenBezeichnung.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKassenBezeichnung.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labKassenBezeichnung.Appearance.Options.UseFont = true;
            this.labKassenBezeichnung.Appearance.Options.UseForeColor = true;
            this.labKassenBezeichnung.Location = new System.Drawing.Point(57, 27);
            this.labKassenBezeichnung.Name = "labKassenBezeichnung";
            this.labKassenBezeichnung.Size = new System.Drawing.Size(18, 24);
            this.labKassenBezeichnung.TabIndex = 158;
            this.labKassenBezeichnung.Text = "...";
            // 
            // labKassenNr
            // 
            this.labKassenNr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labKassenNr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labKassenNr.Appearance.Options.UseFont = true;
            this.labKassenNr.Appearance.Options.UseForeColor = true;
            this.labKassenNr.Location = new System.Drawing.Point(57, 221);
            this.labKassenNr.Name = "labKassenNr";
            this.labKassenNr.Size = new System.Drawing.Size(18, 24);
            this.labKassenNr.TabIndex = 159;
            this.labKassenNr.Text = "...";
            this.labKassenNr.TextChanged += new System.EventHandler(this.labKassenNr_TextChanged);
            // 
            // labVersichertenNr
            // 
            this.labVersichertenNr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVersichertenNr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labVersichertenNr.Appearance.Options.UseFont = true;
            this.labVersichertenNr.Appearance.Options.UseForeColor = true;
            this.labVersichertenNr.Location = new System.Drawing.Point(211, 221);
            this.labVersichertenNr.Name = "labVersichertenNr";
            this.labVersichertenNr.Size = new System.Drawing.Size(18, 24);
            this.labVersichertenNr.TabIndex = 160;
            this.labVersichertenNr.Text = "...";
            this.labVersichertenNr.TextChanged += new System.EventHandler(this.labVersichertenNr_TextChanged);
            // 
            // labBetriebsstaettenNr
            // 
            this.labBetriebsstaettenNr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBetriebsstaettenNr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labBetriebsstaettenNr.Appearance.Options.UseFont = true;
            this.labBetriebsstaettenNr.Appearance.Options.UseForeColor = true;
            this.labBetriebsstaettenNr.Location = new System.Drawing.Point(57, 277);
            this.labBetriebsstaettenNr.Name = "labBetriebsstaettenNr";
            this.labBetriebsstaettenNr.Size = new System.Drawing.Size(18, 24);
            this.labBetriebsstaettenNr.TabIndex = 161;
            this.labBetriebsstaettenNr.Text = "...";
            this.labBetriebsstaettenNr.TextChanged += new System.EventHandler(this.labBetriebsstaettenNr_TextChanged);
            // 
            // labArztNr
            // 
            this.labArztNr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labArztNr.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labArztNr.Appearance.Options.UseFont = true;
            this.labArztNr.Appearance.Options.UseForeColor = true;
            this.labArztNr.Location = new System.Drawing.Point(252, 277);
            this.labArztNr.Name = "labArztNr";
            this.labArztNr.Size = new System.Drawing.Size(18, 24);
            this.labArztNr.TabIndex = 162;
            this.labArztNr.Text = "...";
            this.labArztNr.TextChanged += new System.EventHandler(this.labArztNr_TextChanged);
            // 
            // labAusstellungsdatum
            // 
            this.labAusstellungsdatum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAusstellungsdatum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAusstellungsdatum.Appearance.Options.UseFont = true;
            this.labAusstellungsdatum.Appearance.Options.UseForeColor = true;
            this.labAusstellungsdatum.Location = new System.Drawing.Point(452, 277);
            this.labAusstellungsdatum.Name = "labAusstellungsdatum";
            this.labAusstellungsdatum.Size = new System.Drawing.Size(18, 24);
            this.labAusstellungsdatum.TabIndex = 163;
            this.labAusstellungsdatum.Text = "...";
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labStatus.Appearance.Options.UseFont = true;
            this.labStatus.Appearance.Options.UseForeColor = true;
            this.labStatus.Location = new System.Drawing.Point(452, 221);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(18, 24);
            this.labStatus.TabIndex = 164;
            this.labStatus.Text = "...";
            // 
            // labAbgabedatum
            // 
            this.labAbgabedatum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAbgabedatum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAbgabedatum.Appearance.Options.UseFont = true;
            this.labAbgabedatum.Appearance.Options.UseForeColor = true;
            this.labAbgabedatum.Location = new System.Drawing.Point(97, 515);
            this.labAbgabedatum.Name = "labAbgabedatum";
            this.labAbgabedatum.Size = new System.Drawing.Size(18, 24);
            this.labAbgabedatum.TabIndex = 165;
            this.labAbgabedatum.Text = "...";
            // 
            // labApoIK
            // 
            this.labApoIK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labApoIK.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labApoIK.Appearance.Options.UseFont = true;
            this.labApoIK.Appearance.Options.UseForeColor = true;
            this.labApoIK.Location = new System.Drawing.Point(865, 38);
            this.labApoIK.Name = "labApoIK";
            this.labApoIK.Size = new System.Drawing.Size(18, 24);
            this.labApoIK.TabIndex = 166;
            this.labApoIK.Text = "...";
            // 
            // labApoName
            // 
            this.labApoName.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labApoName.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labApoName.Appearance.Options.UseFont = true;
            this.labApoName.Appearance.Options.UseForeColor = true;
            this.labApoName.Appearance.Options.UseTextOptions = true;
            this.labApoName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labApoName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labApoName.Location = new System.Drawing.Point(298, 486);
            this.labApoName.Name = "labApoName";
            this.labApoName.Size = new System.Drawing.Size(406, 19);
            this.labApoName.TabIndex = 167;
            this.labApoName.Text = "...";
            // 
            // labGeburtsdatum
            // 
            this.labGeburtsdatum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGeburtsdatum.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labGeburtsdatum.Appearance.Options.UseFont = true;
            this.labGeburtsdatum.Appearance.Options.UseForeColor = true;
            this.labGeburtsdatum.Location = new System.Drawing.Point(493, 93);
            this.labGeburtsdatum.Name = "labGeburtsdatum";
            this.labGeburtsdatum.Size = new System.Drawing.Size(18, 24);
            this.labGeburtsdatum.TabIndex = 169;
            this.labGeburtsdatum.Text = "...";
            // 
            // labBVG
            // 
            this.labBVG.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBVG.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labBVG.Appearance.Options.UseFont = true;
            this.labBVG.Appearance.Options.UseForeColor = true;
            this.labBVG.Location = new System.Drawing.Point(633, 34);
            this.labBVG.Name = "labBVG";
            this.labBVG.Size = new System.Drawing.Size(20, 31);
            this.labBVG.TabIndex = 170;
            this.labBVG.Text = "X";
            // 
            // labHilfsmittel
            // 
            this.labHilfsmittel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHilfsmittel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labHilfsmittel.Appearance.Options.UseFont = true;
            this.labHilfsmittel.Appearance.Options.UseForeColor = true;
            this.labHilfsmittel.Location = new System.Drawing.Point(669, 34);
            this.labHilfsmittel.Name = "labHilfsmittel";
            this.labHilfsmittel.Size = new System.Drawing.Size(20, 31);
            this.labHilfsmittel.TabIndex = 171;
            this.labHilfsmittel.Text = "X";
            // 
            // labImpfstoff
            // 
            this.labImpfstoff.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labImpfstoff.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labImpfstoff.Appearance.Options.UseFont = true;
            this.labImpfstoff.Appearance.Options.UseForeColor = true;
            this.labImpfstoff.Location = new System.Drawing.Point(705, 34);
            this.labImpfstoff.Name = "labImpfstoff";
            this.labImpfstoff.Size = new System.Drawing.Size(20, 31);
            this.labImpfstoff.TabIndex = 172;
            this.labImpfstoff.Text = "X";
            // 
            // labSprStB
            // 
            this.labSprStB.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSprStB.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labSprStB.Appearance.Options.UseFont = true;
            this.labSprStB.Appearance.Options.UseForeColor = true;
            this.labSprStB.Location = new System.Drawing.Point(740, 34);
            this.labSprStB.Name = "labSprStB";
            this.labSprStB.Size = new System.Drawing.Size(20, 31);
            this.labSprStB.TabIndex = 173;
            this.labSprStB.Text = "X";
            // 
            // labTA1Nr
            // 
            this.labTA1Nr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTA1Nr.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labTA1Nr.Appearance.Options.UseFont = true;
            this.labTA1Nr.Appearance.Options.UseForeColor = true;
            this.labTA1Nr.Location = new System.Drawing.Point(751, 528);
            this.labTA1Nr.Name = "labTA1Nr";
            this.labTA1Nr.Size = new System.Drawing.Size(52, 16);
            this.labTA1Nr.TabIndex = 200;
            this.labTA1Nr.Text = "TA1 Nr.";
            // 
            // labPicNr
            // 
            this.labPicNr.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPicNr.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labPicNr.Appearance.Options.UseFont = true;
            this.labPicNr.Appearance.Options.UseForeColor = true;
            this.labPicNr.Location = new System.Drawing.Point(630, 528);
            this.labPicNr.Name = "labPicNr";
            this.labPicNr.Size = new System.Drawing.Size(46, 16);
            this.labPicNr.TabIndex = 199;
            this.labPicNr.Text = "Pic Nr.";
            // 
            // labCTA1
            // 
            this.labCTA1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCTA1.Appearance.Options.UseFont = true;
            this.labCTA1.Location = new System.Drawing.Point(751, 514);
            this.labCTA1.Name = "labCTA1";
            this.labCTA1.Size = new System.Drawing.Size(44, 13);
            this.labCTA1.TabIndex = 198;
            this.labCTA1.Text = "TA1 Nr.";
            // 
            // labPic
            // 
            this.labPic.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labPic.Appearance.Options.UseFont = true;
            this.labPic.Location = new System.Drawing.Point(630, 514);
            this.labPic.Name = "labPic";
            this.labPic.Size = new System.Drawing.Size(39, 13);
            this.labPic.TabIndex = 197;
            this.labPic.Text = "Pic Nr.";
            // 
            // tfGesamtBrutto
            // 
            this.tfGesamtBrutto.EditValue = "100,12 E";
            this.tfGesamtBrutto.Location = new System.Drawing.Point(853, 97);
            this.tfGesamtBrutto.Name = "tfGesamtBrutto";
            this.tfGesamtBrutto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tfGesamtBrutto.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfGesamtBrutto.Properties.Appearance.Options.UseBackColor = true;
            this.tfGesamtBrutto.Properties.Appearance.Options.UseFont = true;
            this.tfGesamtBrutto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfGesamtBrutto.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfGesamtBrutto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfGesamtBrutto.Properties.EditFormat.FormatString = "{0:c}";
            this.tfGesamtBrutto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfGesamtBrutto.Properties.ReadOnly = true;
            this.tfGesamtBrutto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfGesamtBrutto.Size = new System.Drawing.Size(125, 28);
            this.tfGesamtBrutto.TabIndex = 196;
            // 
            // tfZuzahlung
            // 
            this.tfZuzahlung.EditValue = "100,12 E";
            this.tfZuzahlung.Location = new System.Drawing.Point(651, 96);
            this.tfZuzahlung.Name = "tfZuzahlung";
            this.tfZuzahlung.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tfZuzahlung.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfZuzahlung.Properties.Appearance.Options.UseBackColor = true;
            this.tfZuzahlung.Properties.Appearance.Options.UseFont = true;
            this.tfZuzahlung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfZuzahlung.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfZuzahlung.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfZuzahlung.Properties.EditFormat.FormatString = "{0:c}";
            this.tfZuzahlung.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfZuzahlung.Properties.ReadOnly = true;
            this.tfZuzahlung.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfZuzahlung.Size = new System.Drawing.Size(89, 28);
            this.tfZuzahlung.TabIndex = 195;
            // 
            // tfTaxe7
            // 
            this.tfTaxe7.EditValue = "100,12";
            this.tfTaxe7.Location = new System.Drawing.Point(897, 339);
            this.tfTaxe7.Name = "tfTaxe7";
            this.tfTaxe7.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe7.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe7.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe7.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe7.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe7.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe7.Properties.ReadOnly = true;
            this.tfTaxe7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe7.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe7.TabIndex = 194;
            // 
            // tfTaxe6
            // 
            this.tfTaxe6.EditValue = "100,12";
            this.tfTaxe6.Location = new System.Drawing.Point(898, 311);
            this.tfTaxe6.Name = "tfTaxe6";
            this.tfTaxe6.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe6.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe6.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe6.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe6.Properties.ReadOnly = true;
            this.tfTaxe6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe6.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe6.TabIndex = 193;
            // 
            // tfTaxe5
            // 
            this.tfTaxe5.EditValue = "100,12";
            this.tfTaxe5.Location = new System.Drawing.Point(898, 284);
            this.tfTaxe5.Name = "tfTaxe5";
            this.tfTaxe5.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe5.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe5.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe5.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe5.Properties.ReadOnly = true;
            this.tfTaxe5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe5.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe5.TabIndex = 192;
            // 
            // tfTaxe4
            // 
            this.tfTaxe4.EditValue = "100,12";
            this.tfTaxe4.Location = new System.Drawing.Point(898, 255);
            this.tfTaxe4.Name = "tfTaxe4";
            this.tfTaxe4.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe4.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe4.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe4.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe4.Properties.ReadOnly = true;
            this.tfTaxe4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe4.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe4.TabIndex = 191;
            // 
            // tfTaxe3
            // 
            this.tfTaxe3.EditValue = "100,12";
            this.tfTaxe3.Location = new System.Drawing.Point(898, 226);
            this.tfTaxe3.Name = "tfTaxe3";
            this.tfTaxe3.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe3.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe3.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe3.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe3.Properties.ReadOnly = true;
            this.tfTaxe3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe3.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe3.TabIndex = 190;
            // 
            // tfTaxe2
            // 
            this.tfTaxe2.EditValue = "100,12";
            this.tfTaxe2.Location = new System.Drawing.Point(898, 197);
            this.tfTaxe2.Name = "tfTaxe2";
            this.tfTaxe2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe2.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe2.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe2.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe2.Properties.ReadOnly = true;
            this.tfTaxe2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe2.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe2.TabIndex = 189;
            // 
            // tfTaxe1
            // 
            this.tfTaxe1.EditValue = "100,12";
            this.tfTaxe1.Location = new System.Drawing.Point(898, 166);
            this.tfTaxe1.Name = "tfTaxe1";
            this.tfTaxe1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfTaxe1.Properties.Appearance.Options.UseFont = true;
            this.tfTaxe1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tfTaxe1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tfTaxe1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tfTaxe1.Properties.DisplayFormat.FormatString = "{0:c}";
            this.tfTaxe1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe1.Properties.EditFormat.FormatString = "{0:c}";
            this.tfTaxe1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tfTaxe1.Properties.ReadOnly = true;
            this.tfTaxe1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfTaxe1.Size = new System.Drawing.Size(89, 20);
            this.tfTaxe1.TabIndex = 188;
            // 
            // tfFaktor7
            // 
            this.tfFaktor7.BackColor = System.Drawing.Color.White;
            this.tfFaktor7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor7.Location = new System.Drawing.Point(836, 340);
            this.tfFaktor7.Name = "tfFaktor7";
            this.tfFaktor7.ReadOnly = true;
            this.tfFaktor7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor7.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor7.TabIndex = 187;
            this.tfFaktor7.Text = "999";
            // 
            // tfFaktor6
            // 
            this.tfFaktor6.BackColor = System.Drawing.Color.White;
            this.tfFaktor6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor6.Location = new System.Drawing.Point(836, 311);
            this.tfFaktor6.Name = "tfFaktor6";
            this.tfFaktor6.ReadOnly = true;
            this.tfFaktor6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor6.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor6.TabIndex = 186;
            this.tfFaktor6.Text = "999";
            // 
            // tfFaktor5
            // 
            this.tfFaktor5.BackColor = System.Drawing.Color.White;
            this.tfFaktor5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor5.Location = new System.Drawing.Point(836, 282);
            this.tfFaktor5.Name = "tfFaktor5";
            this.tfFaktor5.ReadOnly = true;
            this.tfFaktor5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor5.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor5.TabIndex = 185;
            this.tfFaktor5.Text = "999";
            // 
            // tfFaktor4
            // 
            this.tfFaktor4.BackColor = System.Drawing.Color.White;
            this.tfFaktor4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor4.Location = new System.Drawing.Point(836, 253);
            this.tfFaktor4.Name = "tfFaktor4";
            this.tfFaktor4.ReadOnly = true;
            this.tfFaktor4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor4.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor4.TabIndex = 184;
            this.tfFaktor4.Text = "999";
            // 
            // tfFaktor3
            // 
            this.tfFaktor3.BackColor = System.Drawing.Color.White;
            this.tfFaktor3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor3.Location = new System.Drawing.Point(836, 224);
            this.tfFaktor3.Name = "tfFaktor3";
            this.tfFaktor3.ReadOnly = true;
            this.tfFaktor3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor3.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor3.TabIndex = 183;
            this.tfFaktor3.Text = "999";
            // 
            // tfFaktor2
            // 
            this.tfFaktor2.BackColor = System.Drawing.Color.White;
            this.tfFaktor2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor2.Location = new System.Drawing.Point(836, 195);
            this.tfFaktor2.Name = "tfFaktor2";
            this.tfFaktor2.ReadOnly = true;
            this.tfFaktor2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor2.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor2.TabIndex = 182;
            this.tfFaktor2.Text = "999";
            // 
            // tfFaktor1
            // 
            this.tfFaktor1.BackColor = System.Drawing.Color.White;
            this.tfFaktor1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfFaktor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfFaktor1.Location = new System.Drawing.Point(836, 166);
            this.tfFaktor1.Name = "tfFaktor1";
            this.tfFaktor1.ReadOnly = true;
            this.tfFaktor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tfFaktor1.Size = new System.Drawing.Size(40, 16);
            this.tfFaktor1.TabIndex = 181;
            this.tfFaktor1.Text = "999";
            // 
            // tfPZN7
            // 
            this.tfPZN7.BackColor = System.Drawing.Color.White;
            this.tfPZN7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN7.Location = new System.Drawing.Point(665, 341);
            this.tfPZN7.Name = "tfPZN7";
            this.tfPZN7.ReadOnly = true;
            this.tfPZN7.Size = new System.Drawing.Size(99, 16);
            this.tfPZN7.TabIndex = 180;
            this.tfPZN7.Tag = "labArtikel7";
            this.tfPZN7.Text = "1234567";
            // 
            // tfPZN6
            // 
            this.tfPZN6.BackColor = System.Drawing.Color.White;
            this.tfPZN6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN6.Location = new System.Drawing.Point(665, 312);
            this.tfPZN6.Name = "tfPZN6";
            this.tfPZN6.ReadOnly = true;
            this.tfPZN6.Size = new System.Drawing.Size(99, 16);
            this.tfPZN6.TabIndex = 179;
            this.tfPZN6.Tag = "labArtikel6";
            this.tfPZN6.Text = "1234567";
            // 
            // tfPZN5
            // 
            this.tfPZN5.BackColor = System.Drawing.Color.White;
            this.tfPZN5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN5.Location = new System.Drawing.Point(665, 283);
            this.tfPZN5.Name = "tfPZN5";
            this.tfPZN5.ReadOnly = true;
            this.tfPZN5.Size = new System.Drawing.Size(99, 16);
            this.tfPZN5.TabIndex = 178;
            this.tfPZN5.Tag = "labArtikel5";
            this.tfPZN5.Text = "1234567";
            // 
            // tfPZN4
            // 
            this.tfPZN4.BackColor = System.Drawing.Color.White;
            this.tfPZN4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN4.Location = new System.Drawing.Point(665, 254);
            this.tfPZN4.Name = "tfPZN4";
            this.tfPZN4.ReadOnly = true;
            this.tfPZN4.Size = new System.Drawing.Size(99, 16);
            this.tfPZN4.TabIndex = 177;
            this.tfPZN4.Tag = "labArtikel4";
            this.tfPZN4.Text = "1234567";
            // 
            // tfPZN3
            // 
            this.tfPZN3.BackColor = System.Drawing.Color.White;
            this.tfPZN3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN3.Location = new System.Drawing.Point(665, 225);
            this.tfPZN3.Name = "tfPZN3";
            this.tfPZN3.ReadOnly = true;
            this.tfPZN3.Size = new System.Drawing.Size(99, 16);
            this.tfPZN3.TabIndex = 176;
            this.tfPZN3.Tag = "labArtikel3";
            this.tfPZN3.Text = "1234567";
            // 
            // tfPZN2
            // 
            this.tfPZN2.BackColor = System.Drawing.Color.White;
            this.tfPZN2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN2.Location = new System.Drawing.Point(665, 196);
            this.tfPZN2.Name = "tfPZN2";
            this.tfPZN2.ReadOnly = true;
            this.tfPZN2.Size = new System.Drawing.Size(99, 16);
            this.tfPZN2.TabIndex = 175;
            this.tfPZN2.Tag = "labArtikel2";
            this.tfPZN2.Text = "1234567";
            // 
            // tfPZN1
            // 
            this.tfPZN1.BackColor = System.Drawing.Color.White;
            this.tfPZN1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tfPZN1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tfPZN1.Location = new System.Drawing.Point(665, 167);
            this.tfPZN1.Name = "tfPZN1";
            this.tfPZN1.ReadOnly = true;
            this.tfPZN1.Size = new System.Drawing.Size(99, 16);
            this.tfPZN1.TabIndex = 174;
            this.tfPZN1.Tag = "labArtikel1";
            this.tfPZN1.Text = "1234567";
            // 
            // labArztStempel
            // 
            this.labArztStempel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labArztStempel.BackColor = System.Drawing.Color.Transparent;
            this.labArztStempel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labArztStempel.ForeColor = System.Drawing.Color.Navy;
            this.labArztStempel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labArztStempel.Location = new System.Drawing.Point(817, 399);
            this.labArztStempel.Name = "labArztStempel";
            this.labArztStempel.Size = new System.Drawing.Size(174, 101);
            this.labArztStempel.TabIndex = 201;
            this.labArztStempel.Text = "Arzt";
            this.labArztStempel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labBegruendungsPflicht
            // 
            this.labBegruendungsPflicht.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBegruendungsPflicht.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labBegruendungsPflicht.Appearance.Options.UseFont = true;
            this.labBegruendungsPflicht.Appearance.Options.UseForeColor = true;
            this.labBegruendungsPflicht.Location = new System.Drawing.Point(789, 34);
            this.labBegruendungsPflicht.Name = "labBegruendungsPflicht";
            this.labBegruendungsPflicht.Size = new System.Drawing.Size(20, 31);
            this.labBegruendungsPflicht.TabIndex = 202;
            this.labBegruendungsPflicht.Text = "X";
            // 
            // labGueltigBis
            // 
            this.labGueltigBis.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGueltigBis.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labGueltigBis.Appearance.Options.UseFont = true;
            this.labGueltigBis.Appearance.Options.UseForeColor = true;
            this.labGueltigBis.Location = new System.Drawing.Point(493, 168);
            this.labGueltigBis.Name = "labGueltigBis";
            this.labGueltigBis.Size = new System.Drawing.Size(18, 24);
            this.labGueltigBis.TabIndex = 203;
            this.labGueltigBis.Text = "...";
            // 
            // labZeitraum
            // 
            this.labZeitraum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labZeitraum.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labZeitraum.Appearance.Options.UseFont = true;
            this.labZeitraum.Appearance.Options.UseForeColor = true;
            this.labZeitraum.Appearance.Options.UseTextOptions = true;
            this.labZeitraum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labZeitraum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labZeitraum.Location = new System.Drawing.Point(413, 522);
            this.labZeitraum.Name = "labZeitraum";
            this.labZeitraum.Size = new System.Drawing.Size(176, 24);
            this.labZeitraum.TabIndex = 204;
            this.labZeitraum.Text = "...";
            // 
            // labWirkstoff7
            // 
            this.labWirkstoff7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labWirkstoff7.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labWirkstoff7.Appearance.Options.UseFont = true;
            this.labWirkstoff7.Appearance.Options.UseForeColor = true;
            this.labWirkstoff7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labWirkstoff7.Location = new System.Drawing.Point(358, 470);
            this.labWirkstoff7.Name = "labWirkstoff7";
            this.labWirkstoff7.Size = new System.Drawing.Size(254, 15);
            this.labWirkstoff7.TabIndex = 205;
            this.labWirkstoff7.Text = ".....";
            this.labWirkstoff7.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.labWirkstoff7.ToolTipTitle = "Wirkstoff gemäß ATC-Code Stufe 5:";
            this.labWirkstoff7.TextChanged += new System.EventHandler(this.labArtikel_TextChanged);
            // 
            // memoKunde
            // 
            this.memoKunde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.memoKunde.BackColor = System.Drawing.Color.Transparent;
            this.memoKunde.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoKunde.ForeColor = System.Drawing.Color.Navy;
            this.memoKunde.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.memoKunde.Location = new System.Drawing.Point(54, 93);
            this.memoKunde.Name = "memoKunde";
            this.memoKunde.Size = new System.Drawing.Size(416, 89);
            this.memoKunde.TabIndex = 208;
            this.memoKunde.Text = "hjhjhjkhjk";
            // 
            // labJJMMPic
            // 
            this.labJJMMPic.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labJJMMPic.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labJJMMPic.Appearance.Options.UseFont = true;
            this.labJJMMPic.Appearance.Options.UseForeColor = true;
            this.labJJMMPic.Location = new System.Drawing.Point(-200, -200);
            this.labJJMMPic.Name = "labJJMMPic";
            this.labJJMMPic.Size = new System.Drawing.Size(18, 24);
            this.labJJMMPic.TabIndex = 209;
            this.labJJMMPic.Text = "...";
            this.labJJMMPic.TextChanged += new System.EventHandler(this.labJJMMPic_TextChanged);
            // 
            // labBetriebStempel
            // 
            this.labBetriebStempel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labBetriebStempel.BackColor = System.Drawing.Color.Transparent;
            this.labBetriebStempel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labBetriebStempel.ForeColor = System.Drawing.Color.Navy;
            this.labBetriebStempel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labBetriebStempel.Location = new System.Drawing.Point(621, 399);
            this.labBetriebStempel.Name = "labBetriebStempel";
            this.labBetriebStempel.Size = new System.Drawing.Size(189, 101);
            this.labBetriebStempel.TabIndex = 210;
            this.labBetriebStempel.Text = "Betriebsstätte";
            // 
            // labMuster16ID
            // 
            this.labMuster16ID.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMuster16ID.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labMuster16ID.Appearance.Options.UseFont = true;
            this.labMuster16ID.Appearance.Options.UseForeColor = true;
            this.labMuster16ID.Location = new System.Drawing.Point(923, 0);
            this.labMuster16ID.Name = "labMuster16ID";
            this.labMuster16ID.Size = new System.Drawing.Size(72, 16);
            this.labMuster16ID.TabIndex = 211;
            this.labMuster16ID.Text = "123456789";
            // 
            // LabMuster16IDText
            // 
            this.LabMuster16IDText.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabMuster16IDText.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.LabMuster16IDText.Appearance.Options.UseFont = true;
            this.LabMuster16IDText.Appearance.Options.UseForeColor = true;
            this.LabMuster16IDText.Location = new System.Drawing.Point(830, 0);
            this.LabMuster16IDText.Name = "LabMuster16IDText";
            this.LabMuster16IDText.Size = new System.Drawing.Size(91, 16);
            this.LabMuster16IDText.TabIndex = 212;
            this.LabMuster16IDText.Text = "Muster-16-ID:";
            // 
            // labVeraenderteBedruckung
            // 
            this.labVeraenderteBedruckung.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVeraenderteBedruckung.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labVeraenderteBedruckung.Appearance.Options.UseFont = true;
            this.labVeraenderteBedruckung.Appearance.Options.UseForeColor = true;
            this.labVeraenderteBedruckung.Location = new System.Drawing.Point(184, 254);
            this.labVeraenderteBedruckung.Name = "labVeraenderteBedruckung";
            this.labVeraenderteBedruckung.Size = new System.Drawing.Size(13, 20);
            this.labVeraenderteBedruckung.TabIndex = 213;
            this.labVeraenderteBedruckung.Text = "X";
            // 
            // labAbrechnungsArt
            // 
            this.labAbrechnungsArt.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAbrechnungsArt.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labAbrechnungsArt.Appearance.Options.UseFont = true;
            this.labAbrechnungsArt.Appearance.Options.UseForeColor = true;
            this.labAbrechnungsArt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labAbrechnungsArt.Location = new System.Drawing.Point(56, 52);
            this.labAbrechnungsArt.Name = "labAbrechnungsArt";
            this.labAbrechnungsArt.Size = new System.Drawing.Size(551, 15);
            this.labAbrechnungsArt.TabIndex = 214;
            this.labAbrechnungsArt.Text = "§300 abgerechnet";
            // 
            // labSendedatum
            // 
            this.labSendedatum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSendedatum.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labSendedatum.Appearance.Options.UseFont = true;
            this.labSendedatum.Appearance.Options.UseForeColor = true;
            this.labSendedatum.Location = new System.Drawing.Point(291, 509);
            this.labSendedatum.Name = "labSendedatum";
            this.labSendedatum.Size = new System.Drawing.Size(91, 16);
            this.labSendedatum.TabIndex = 199;
            this.labSendedatum.Text = "Sendedatum:";
            this.labSendedatum.Visible = false;
            // 
            // labVarSendedatum
            // 
            this.labVarSendedatum.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labVarSendedatum.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labVarSendedatum.Appearance.Options.UseFont = true;
            this.labVarSendedatum.Appearance.Options.UseForeColor = true;
            this.labVarSendedatum.Location = new System.Drawing.Point(310, 528);
            this.labVarSendedatum.Name = "labVarSendedatum";
            this.labVarSendedatum.Size = new System.Drawing.Size(72, 16);
            this.labVarSendedatum.TabIndex = 199;
            this.labVarSendedatum.Text = "01.01.2000";
            this.labVarSendedatum.Visible = false;
            // 
            // btnShowMetaData
            // 
            this.btnShowMetaData.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.btnShowMetaData.Appearance.Options.UseTextOptions = true;
            this.btnShowMetaData.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowMetaData.Location = new System.Drawing.Point(435, 11);
            this.btnShowMetaData.Name = "btnShowMetaData";
            this.btnShowMetaData.Size = new System.Drawing.Size(172, 51);
            this.btnShowMetaData.TabIndex = 215;
            this.btnShowMetaData.Text = resources.GetString("btnShowMetaData.Text");
            this.btnShowMetaData.Click += new System.EventHandler(this.ShowEAbgabeEVerordnungMeldungenClick);
            // 
            // labERezeptIdText
            // 
            this.labERezeptIdText.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labERezeptIdText.Appearance.Options.UseFont = true;
            this.labERezeptIdText.Location = new System.Drawing.Point(630, 495);
            this.labERezeptIdText.Name = "labERezeptIdText";
            this.labERezeptIdText.Size = new System.Drawing.Size(71, 13);
            this.labERezeptIdText.TabIndex = 216;
            this.labERezeptIdText.Text = "E-Rezept-Id:";
            // 
            // labERezeptId
            // 
            this.labERezeptId.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labERezeptId.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labERezeptId.Appearance.Options.UseFont = true;
            this.labERezeptId.Appearance.Options.UseForeColor = true;
            this.labERezeptId.Location = new System.Drawing.Point(705, 493);
            this.labERezeptId.Name = "labERezeptId";
            this.labERezeptId.Size = new System.Drawing.Size(82, 16);
            this.labERezeptId.TabIndex = 217;
            this.labERezeptId.Text = "E-Rezept-Id";
            // 
            // tableLayoutPanelArzneimittel
            // 
            this.tableLayoutPanelArzneimittel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelArzneimittel.ColumnCount = 4;
            this.tableLayoutPanelArzneimittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelArzneimittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanelArzneimittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanelArzneimittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora7, 3, 7);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika7, 2, 7);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal7, 1, 7);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel7, 0, 7);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora6, 3, 6);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika6, 2, 6);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal6, 1, 6);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel6, 0, 6);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora5, 3, 5);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika5, 2, 5);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal5, 1, 5);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel5, 0, 5);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora4, 3, 4);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika4, 2, 4);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal4, 1, 4);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel4, 0, 4);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora3, 3, 3);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika3, 2, 3);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal3, 1, 3);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel3, 0, 3);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora2, 3, 2);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika2, 2, 2);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal2, 1, 2);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel2, 0, 2);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labArtikel1, 0, 1);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labTitelPreisMoratorium, 3, 0);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labTitelGenerika, 2, 0);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labTitelOriginale, 1, 0);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labOriginal1, 1, 1);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labGenrika1, 2, 1);
            this.tableLayoutPanelArzneimittel.Controls.Add(this.labMora1, 3, 1);
            this.tableLayoutPanelArzneimittel.Location = new System.Drawing.Point(49, 313);
            this.tableLayoutPanelArzneimittel.Name = "tableLayoutPanelArzneimittel";
            this.tableLayoutPanelArzneimittel.RowCount = 8;
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelArzneimittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelArzneimittel.Size = new System.Drawing.Size(563, 173);
            this.tableLayoutPanelArzneimittel.TabIndex = 218;
            // 
            // labMora7
            // 
            this.labMora7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora7.Appearance.Options.UseFont = true;
            this.labMora7.Appearance.Options.UseTextOptions = true;
            this.labMora7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora7.Location = new System.Drawing.Point(499, 156);
            this.labMora7.Name = "labMora7";
            this.labMora7.Size = new System.Drawing.Size(61, 13);
            this.labMora7.TabIndex = 107;
            this.labMora7.Text = "0,00 €";
            // 
            // labGenrika7
            // 
            this.labGenrika7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika7.Appearance.Options.UseFont = true;
            this.labGenrika7.Appearance.Options.UseTextOptions = true;
            this.labGenrika7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika7.Location = new System.Drawing.Point(427, 156);
            this.labGenrika7.Name = "labGenrika7";
            this.labGenrika7.Size = new System.Drawing.Size(61, 13);
            this.labGenrika7.TabIndex = 106;
            this.labGenrika7.Text = "0,00 €";
            // 
            // labOriginal7
            // 
            this.labOriginal7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal7.Appearance.Options.UseFont = true;
            this.labOriginal7.Appearance.Options.UseTextOptions = true;
            this.labOriginal7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal7.Location = new System.Drawing.Point(355, 156);
            this.labOriginal7.Name = "labOriginal7";
            this.labOriginal7.Size = new System.Drawing.Size(61, 13);
            this.labOriginal7.TabIndex = 105;
            this.labOriginal7.Text = "0,00 €";
            // 
            // labArtikel7
            // 
            this.labArtikel7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel7.Appearance.Options.UseFont = true;
            this.labArtikel7.Appearance.Options.UseTextOptions = true;
            this.labArtikel7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel7.Location = new System.Drawing.Point(3, 156);
            this.labArtikel7.Name = "labArtikel7";
            this.labArtikel7.Size = new System.Drawing.Size(341, 13);
            this.labArtikel7.TabIndex = 104;
            this.labArtikel7.Text = "Artikel7";
            // 
            // labMora6
            // 
            this.labMora6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora6.Appearance.Options.UseFont = true;
            this.labMora6.Appearance.Options.UseTextOptions = true;
            this.labMora6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora6.Location = new System.Drawing.Point(499, 135);
            this.labMora6.Name = "labMora6";
            this.labMora6.Size = new System.Drawing.Size(61, 13);
            this.labMora6.TabIndex = 103;
            this.labMora6.Text = "0,00 €";
            // 
            // labGenrika6
            // 
            this.labGenrika6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika6.Appearance.Options.UseFont = true;
            this.labGenrika6.Appearance.Options.UseTextOptions = true;
            this.labGenrika6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika6.Location = new System.Drawing.Point(427, 135);
            this.labGenrika6.Name = "labGenrika6";
            this.labGenrika6.Size = new System.Drawing.Size(61, 13);
            this.labGenrika6.TabIndex = 102;
            this.labGenrika6.Text = "0,00 €";
            // 
            // labOriginal6
            // 
            this.labOriginal6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal6.Appearance.Options.UseFont = true;
            this.labOriginal6.Appearance.Options.UseTextOptions = true;
            this.labOriginal6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal6.Location = new System.Drawing.Point(355, 135);
            this.labOriginal6.Name = "labOriginal6";
            this.labOriginal6.Size = new System.Drawing.Size(61, 13);
            this.labOriginal6.TabIndex = 101;
            this.labOriginal6.Text = "0,00 €";
            // 
            // labArtikel6
            // 
            this.labArtikel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel6.Appearance.Options.UseFont = true;
            this.labArtikel6.Appearance.Options.UseTextOptions = true;
            this.labArtikel6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel6.Location = new System.Drawing.Point(3, 135);
            this.labArtikel6.Name = "labArtikel6";
            this.labArtikel6.Size = new System.Drawing.Size(341, 13);
            this.labArtikel6.TabIndex = 100;
            this.labArtikel6.Text = "Artikel6";
            // 
            // labMora5
            // 
            this.labMora5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora5.Appearance.Options.UseFont = true;
            this.labMora5.Appearance.Options.UseTextOptions = true;
            this.labMora5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora5.Location = new System.Drawing.Point(499, 115);
            this.labMora5.Name = "labMora5";
            this.labMora5.Size = new System.Drawing.Size(61, 13);
            this.labMora5.TabIndex = 99;
            this.labMora5.Text = "0,00 €";
            // 
            // labGenrika5
            // 
            this.labGenrika5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika5.Appearance.Options.UseFont = true;
            this.labGenrika5.Appearance.Options.UseTextOptions = true;
            this.labGenrika5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika5.Location = new System.Drawing.Point(427, 115);
            this.labGenrika5.Name = "labGenrika5";
            this.labGenrika5.Size = new System.Drawing.Size(61, 13);
            this.labGenrika5.TabIndex = 98;
            this.labGenrika5.Text = "0,00 €";
            // 
            // labOriginal5
            // 
            this.labOriginal5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal5.Appearance.Options.UseFont = true;
            this.labOriginal5.Appearance.Options.UseTextOptions = true;
            this.labOriginal5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal5.Location = new System.Drawing.Point(355, 115);
            this.labOriginal5.Name = "labOriginal5";
            this.labOriginal5.Size = new System.Drawing.Size(61, 13);
            this.labOriginal5.TabIndex = 97;
            this.labOriginal5.Text = "0,00 €";
            // 
            // labArtikel5
            // 
            this.labArtikel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel5.Appearance.Options.UseFont = true;
            this.labArtikel5.Appearance.Options.UseTextOptions = true;
            this.labArtikel5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel5.Location = new System.Drawing.Point(3, 115);
            this.labArtikel5.Name = "labArtikel5";
            this.labArtikel5.Size = new System.Drawing.Size(341, 13);
            this.labArtikel5.TabIndex = 96;
            this.labArtikel5.Text = "Artikel5";
            // 
            // labMora4
            // 
            this.labMora4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora4.Appearance.Options.UseFont = true;
            this.labMora4.Appearance.Options.UseTextOptions = true;
            this.labMora4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora4.Location = new System.Drawing.Point(499, 94);
            this.labMora4.Name = "labMora4";
            this.labMora4.Size = new System.Drawing.Size(61, 13);
            this.labMora4.TabIndex = 95;
            this.labMora4.Text = "0,00 €";
            // 
            // labGenrika4
            // 
            this.labGenrika4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika4.Appearance.Options.UseFont = true;
            this.labGenrika4.Appearance.Options.UseTextOptions = true;
            this.labGenrika4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika4.Location = new System.Drawing.Point(427, 94);
            this.labGenrika4.Name = "labGenrika4";
            this.labGenrika4.Size = new System.Drawing.Size(61, 13);
            this.labGenrika4.TabIndex = 94;
            this.labGenrika4.Text = "0,00 €";
            // 
            // labOriginal4
            // 
            this.labOriginal4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal4.Appearance.Options.UseFont = true;
            this.labOriginal4.Appearance.Options.UseTextOptions = true;
            this.labOriginal4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal4.Location = new System.Drawing.Point(355, 94);
            this.labOriginal4.Name = "labOriginal4";
            this.labOriginal4.Size = new System.Drawing.Size(61, 13);
            this.labOriginal4.TabIndex = 93;
            this.labOriginal4.Text = "0,00 €";
            // 
            // labArtikel4
            // 
            this.labArtikel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel4.Appearance.Options.UseFont = true;
            this.labArtikel4.Appearance.Options.UseTextOptions = true;
            this.labArtikel4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel4.Location = new System.Drawing.Point(3, 94);
            this.labArtikel4.Name = "labArtikel4";
            this.labArtikel4.Size = new System.Drawing.Size(341, 13);
            this.labArtikel4.TabIndex = 92;
            this.labArtikel4.Text = "Artikel4";
            // 
            // labMora3
            // 
            this.labMora3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora3.Appearance.Options.UseFont = true;
            this.labMora3.Appearance.Options.UseTextOptions = true;
            this.labMora3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora3.Location = new System.Drawing.Point(499, 73);
            this.labMora3.Name = "labMora3";
            this.labMora3.Size = new System.Drawing.Size(61, 13);
            this.labMora3.TabIndex = 91;
            this.labMora3.Text = "0,00 €";
            // 
            // labGenrika3
            // 
            this.labGenrika3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika3.Appearance.Options.UseFont = true;
            this.labGenrika3.Appearance.Options.UseTextOptions = true;
            this.labGenrika3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika3.Location = new System.Drawing.Point(427, 73);
            this.labGenrika3.Name = "labGenrika3";
            this.labGenrika3.Size = new System.Drawing.Size(61, 13);
            this.labGenrika3.TabIndex = 90;
            this.labGenrika3.Text = "0,00 €";
            // 
            // labOriginal3
            // 
            this.labOriginal3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal3.Appearance.Options.UseFont = true;
            this.labOriginal3.Appearance.Options.UseTextOptions = true;
            this.labOriginal3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal3.Location = new System.Drawing.Point(355, 73);
            this.labOriginal3.Name = "labOriginal3";
            this.labOriginal3.Size = new System.Drawing.Size(61, 13);
            this.labOriginal3.TabIndex = 89;
            this.labOriginal3.Text = "0,00 €";
            // 
            // labArtikel3
            // 
            this.labArtikel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel3.Appearance.Options.UseFont = true;
            this.labArtikel3.Appearance.Options.UseTextOptions = true;
            this.labArtikel3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel3.Location = new System.Drawing.Point(3, 73);
            this.labArtikel3.Name = "labArtikel3";
            this.labArtikel3.Size = new System.Drawing.Size(341, 13);
            this.labArtikel3.TabIndex = 88;
            this.labArtikel3.Text = "Artikel3";
            // 
            // labMora2
            // 
            this.labMora2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora2.Appearance.Options.UseFont = true;
            this.labMora2.Appearance.Options.UseTextOptions = true;
            this.labMora2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora2.Location = new System.Drawing.Point(499, 51);
            this.labMora2.Name = "labMora2";
            this.labMora2.Size = new System.Drawing.Size(61, 13);
            this.labMora2.TabIndex = 87;
            this.labMora2.Text = "0,00 €";
            // 
            // labGenrika2
            // 
            this.labGenrika2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika2.Appearance.Options.UseFont = true;
            this.labGenrika2.Appearance.Options.UseTextOptions = true;
            this.labGenrika2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika2.Location = new System.Drawing.Point(427, 51);
            this.labGenrika2.Name = "labGenrika2";
            this.labGenrika2.Size = new System.Drawing.Size(61, 13);
            this.labGenrika2.TabIndex = 86;
            this.labGenrika2.Text = "0,00 €";
            // 
            // labOriginal2
            // 
            this.labOriginal2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal2.Appearance.Options.UseFont = true;
            this.labOriginal2.Appearance.Options.UseTextOptions = true;
            this.labOriginal2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal2.Location = new System.Drawing.Point(355, 51);
            this.labOriginal2.Name = "labOriginal2";
            this.labOriginal2.Size = new System.Drawing.Size(61, 13);
            this.labOriginal2.TabIndex = 85;
            this.labOriginal2.Text = "0,00 €";
            // 
            // labArtikel2
            // 
            this.labArtikel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel2.Appearance.Options.UseFont = true;
            this.labArtikel2.Appearance.Options.UseTextOptions = true;
            this.labArtikel2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel2.Location = new System.Drawing.Point(3, 51);
            this.labArtikel2.Name = "labArtikel2";
            this.labArtikel2.Size = new System.Drawing.Size(341, 13);
            this.labArtikel2.TabIndex = 84;
            this.labArtikel2.Text = "Artikel2";
            // 
            // labArtikel1
            // 
            this.labArtikel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labArtikel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labArtikel1.Appearance.Options.UseFont = true;
            this.labArtikel1.Appearance.Options.UseTextOptions = true;
            this.labArtikel1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labArtikel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labArtikel1.Location = new System.Drawing.Point(3, 28);
            this.labArtikel1.Name = "labArtikel1";
            this.labArtikel1.Size = new System.Drawing.Size(341, 13);
            this.labArtikel1.TabIndex = 83;
            this.labArtikel1.Text = "Artikel1";
            // 
            // labTitelPreisMoratorium
            // 
            this.labTitelPreisMoratorium.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labTitelPreisMoratorium.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labTitelPreisMoratorium.Appearance.Options.UseFont = true;
            this.labTitelPreisMoratorium.Appearance.Options.UseTextOptions = true;
            this.labTitelPreisMoratorium.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labTitelPreisMoratorium.Location = new System.Drawing.Point(494, 5);
            this.labTitelPreisMoratorium.Name = "labTitelPreisMoratorium";
            this.labTitelPreisMoratorium.Size = new System.Drawing.Size(67, 13);
            this.labTitelPreisMoratorium.TabIndex = 82;
            this.labTitelPreisMoratorium.Text = "Moratorium";
            // 
            // labTitelGenerika
            // 
            this.labTitelGenerika.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labTitelGenerika.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labTitelGenerika.Appearance.Options.UseFont = true;
            this.labTitelGenerika.Appearance.Options.UseTextOptions = true;
            this.labTitelGenerika.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labTitelGenerika.Location = new System.Drawing.Point(437, 5);
            this.labTitelGenerika.Name = "labTitelGenerika";
            this.labTitelGenerika.Size = new System.Drawing.Size(51, 13);
            this.labTitelGenerika.TabIndex = 81;
            this.labTitelGenerika.Text = "Generika";
            // 
            // labTitelOriginale
            // 
            this.labTitelOriginale.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labTitelOriginale.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labTitelOriginale.Appearance.Options.UseFont = true;
            this.labTitelOriginale.Appearance.Options.UseTextOptions = true;
            this.labTitelOriginale.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labTitelOriginale.Location = new System.Drawing.Point(373, 5);
            this.labTitelOriginale.Name = "labTitelOriginale";
            this.labTitelOriginale.Size = new System.Drawing.Size(43, 13);
            this.labTitelOriginale.TabIndex = 80;
            this.labTitelOriginale.Text = "Original";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(3, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(341, 13);
            this.labelControl3.TabIndex = 79;
            this.labelControl3.Text = "Arzneimittel";
            // 
            // labOriginal1
            // 
            this.labOriginal1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labOriginal1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labOriginal1.Appearance.Options.UseFont = true;
            this.labOriginal1.Appearance.Options.UseTextOptions = true;
            this.labOriginal1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labOriginal1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labOriginal1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labOriginal1.Location = new System.Drawing.Point(355, 28);
            this.labOriginal1.Name = "labOriginal1";
            this.labOriginal1.Size = new System.Drawing.Size(61, 13);
            this.labOriginal1.TabIndex = 75;
            this.labOriginal1.Text = "0,00 €";
            // 
            // labGenrika1
            // 
            this.labGenrika1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labGenrika1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labGenrika1.Appearance.Options.UseFont = true;
            this.labGenrika1.Appearance.Options.UseTextOptions = true;
            this.labGenrika1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labGenrika1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labGenrika1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labGenrika1.Location = new System.Drawing.Point(427, 28);
            this.labGenrika1.Name = "labGenrika1";
            this.labGenrika1.Size = new System.Drawing.Size(61, 13);
            this.labGenrika1.TabIndex = 76;
            this.labGenrika1.Text = "0,00 €";
            // 
            // labMora1
            // 
            this.labMora1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labMora1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labMora1.Appearance.Options.UseFont = true;
            this.labMora1.Appearance.Options.UseTextOptions = true;
            this.labMora1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labMora1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labMora1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labMora1.Location = new System.Drawing.Point(499, 28);
            this.labMora1.Name = "labMora1";
            this.labMora1.Size = new System.Drawing.Size(61, 13);
            this.labMora1.TabIndex = 77;
            this.labMora1.Text = "0,00 €";
            // 
            // Rezept
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ApoCDGUILib.Properties.Resources.Rezept_2D;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.tableLayoutPanelArzneimittel);
            this.Controls.Add(this.labERezeptId);
            this.Controls.Add(this.labERezeptIdText);
            this.Controls.Add(this.btnShowMetaData);
            this.Controls.Add(this.labAbrechnungsArt);
            this.Controls.Add(this.labVeraenderteBedruckung);
            this.Controls.Add(this.LabMuster16IDText);
            this.Controls.Add(this.labMuster16ID);
            this.Controls.Add(this.labBetriebStempel);
            this.Controls.Add(this.labJJMMPic);
            this.Controls.Add(this.memoKunde);
            this.Controls.Add(this.labApoName);
            this.Controls.Add(this.labWirkstoff7);
            this.Controls.Add(this.labZeitraum);
            this.Controls.Add(this.labGueltigBis);
            this.Controls.Add(this.labBegruendungsPflicht);
            this.Controls.Add(this.labArztStempel);
            this.Controls.Add(this.labTA1Nr);
            this.Controls.Add(this.labVarSendedatum);
            this.Controls.Add(this.labSendedatum);
            this.Controls.Add(this.labPicNr);
            this.Controls.Add(this.labCTA1);
            this.Controls.Add(this.labPic);
            this.Controls.Add(this.tfGesamtBrutto);
            this.Controls.Add(this.tfZuzahlung);
            this.Controls.Add(this.tfTaxe7);
            this.Controls.Add(this.tfTaxe6);
            this.Controls.Add(this.tfTaxe5);
            this.Controls.Add(this.tfTaxe4);
            this.Controls.Add(this.tfTaxe3);
            this.Controls.Add(this.tfTaxe2);
            this.Controls.Add(this.tfTaxe1);
            this.Controls.Add(this.tfFaktor7);
            this.Controls.Add(this.tfFaktor6);
            this.Controls.Add(this.tfFaktor5);
            this.Controls.Add(this.tfFaktor4);
            this.Controls.Add(this.tfFaktor3);
            this.Controls.Add(this.tfFaktor2);
            this.Controls.Add(this.tfFaktor1);
            this.Controls.Add(this.tfPZN7);
            this.Controls.Add(this.tfPZN6);
            this.Controls.Add(this.tfPZN5);
            this.Controls.Add(this.tfPZN4);
            this.Controls.Add(this.tfPZN3);
            this.Controls.Add(this.tfPZN2);
            this.Controls.Add(this.tfPZN1);
            this.Controls.Add(this.labSprStB);
            this.Controls.Add(this.labImpfstoff);
            this.Controls.Add(this.labHilfsmittel);
            this.Controls.Add(this.labBVG);
            this.Controls.Add(this.labGeburtsdatum);
            this.Controls.Add(this.labApoIK);
            this.Controls.Add(this.labAbgabedatum);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.labAusstellungsdatum);
            this.Controls.Add(this.labArztNr);
            this.Controls.Add(this.labBetriebsstaettenNr);
            this.Controls.Add(this.labVersichertenNr);
            this.Controls.Add(this.labKassenNr);
            this.Controls.Add(this.labKassenBezeichnung);
            this.Controls.Add(this.labGebuehrenFrei);
            this.Controls.Add(this.labAutIdem3);
            this.Controls.Add(this.labAutIdem2);
            this.Controls.Add(this.labAutIdem1);
            this.Controls.Add(this.labArbeitsunfall);
            this.Controls.Add(this.labUnfall);
            this.Controls.Add(this.labSonstige);
            this.Controls.Add(this.labNoctu);
            this.Controls.Add(this.labGebuehrenPflicht);
            this.Name = "Rezept";
            this.Size = new System.Drawing.Size(1002, 548);
            ((System.ComponentModel.ISupportInitialize)(this.tfGesamtBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfZuzahlung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tfTaxe1.Properties)).EndInit();
            this.tableLayoutPanelArzneimittel.ResumeLayout(false);
            this.tableLayoutPanelArzneimittel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
