namespace De.BradeFen.ApoCDGUILib
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    // ReSharper disable InconsistentNaming
    public partial class RezeptInput : RezeptHintergrund
    {
        #region Code generiert vom Designer

        private void InitializeComponent()
        {
            tfTaxe = new DevExpress.XtraEditors.TextEdit();
            tfFaktor = new TextBox();
            memoKunde = new DevExpress.XtraEditors.MemoEdit();
            deGeborenVon = new DevExpress.XtraEditors.DateEdit();
            deAbgabeVon = new DevExpress.XtraEditors.DateEdit();
            deAusstelldatum = new DevExpress.XtraEditors.DateEdit();
            tfPZN1 = new TextBox();
            tfKassenBezeichnung = new TextBox();
            tfStatus = new TextBox();
            tfKunde = new TextBox();
            tfKostentraeger = new TextBox();
            tfArzt = new TextBox();
            tfBetriebsstaette = new TextBox();
            tfPZN2 = new TextBox();
            tfPZN3 = new TextBox();
            tfPZN4 = new TextBox();
            tfPZN5 = new TextBox();
            tfPZN6 = new TextBox();
            tfPZN7 = new TextBox();
            tfGesamtBruttoVon = new DevExpress.XtraEditors.TextEdit();
            tfZuzahlung = new DevExpress.XtraEditors.TextEdit();
            ceGebuehrenFrei = new DevExpress.XtraEditors.CheckEdit();
            ceGebuehrenPfl = new DevExpress.XtraEditors.CheckEdit();
            ceBVG = new DevExpress.XtraEditors.CheckEdit();
            ceHilfsmittel = new DevExpress.XtraEditors.CheckEdit();
            ceImpfstoff = new DevExpress.XtraEditors.CheckEdit();
            ceSprStB = new DevExpress.XtraEditors.CheckEdit();
            cbApothekengruppen = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            cbBegrPflicht = new DevExpress.XtraEditors.ComboBoxEdit();
            cbNoctu = new DevExpress.XtraEditors.ComboBoxEdit();
            cbSonstige = new DevExpress.XtraEditors.ComboBoxEdit();
            cbUnfall = new DevExpress.XtraEditors.ComboBoxEdit();
            cbArbeitsunfall = new DevExpress.XtraEditors.ComboBoxEdit();
            cbGesamtBrutto = new DevExpress.XtraEditors.ComboBoxEdit();
            cbZuzahlung = new DevExpress.XtraEditors.ComboBoxEdit();
            cbFaktor = new DevExpress.XtraEditors.ComboBoxEdit();
            cbTaxe = new DevExpress.XtraEditors.ComboBoxEdit();
            cbGeboren = new DevExpress.XtraEditors.ComboBoxEdit();
            deGeborenBis = new DevExpress.XtraEditors.DateEdit();
            labVon = new DevExpress.XtraEditors.LabelControl();
            labBis = new DevExpress.XtraEditors.LabelControl();
            tfGesamtBruttoBis = new DevExpress.XtraEditors.TextEdit();
            labGesamtBruttoBis = new DevExpress.XtraEditors.LabelControl();
            labGesamtBruttoVon = new DevExpress.XtraEditors.LabelControl();
            cbAustelldatum = new DevExpress.XtraEditors.ComboBoxEdit();
            deAbgabeBis = new DevExpress.XtraEditors.DateEdit();
            cbAbgabe = new DevExpress.XtraEditors.ComboBoxEdit();
            labAbgabeBis = new DevExpress.XtraEditors.LabelControl();
            labAbgabeVon = new DevExpress.XtraEditors.LabelControl();
            tfPicNr = new TextBox();
            labPicNr = new DevExpress.XtraEditors.LabelControl();
            tfTA1 = new TextBox();
            labTA1 = new DevExpress.XtraEditors.LabelControl();
            labArzt = new Label();
            cbVordefinierteRecherchen = new DevExpress.XtraEditors.ComboBoxEdit();
            labArtikel1 = new DevExpress.XtraEditors.LabelControl();
            labArtikel2 = new DevExpress.XtraEditors.LabelControl();
            labArtikel3 = new DevExpress.XtraEditors.LabelControl();
            labArtikel4 = new DevExpress.XtraEditors.LabelControl();
            labArtikel5 = new DevExpress.XtraEditors.LabelControl();
            labArtikel6 = new DevExpress.XtraEditors.LabelControl();
            labArtikel7 = new DevExpress.XtraEditors.LabelControl();
            btnVersichertenAuswahl = new DevExpress.XtraEditors.SimpleButton();
            btnArztAuswahl = new DevExpress.XtraEditors.SimpleButton();
            btnBetrieb = new DevExpress.XtraEditors.SimpleButton();
            btnKasse = new DevExpress.XtraEditors.SimpleButton();
            gpMuster16ID = new GradientPanel();
            tbBisMuster16ID = new TextBox();
            labBisMuster16ID = new Label();
            labvonGleichMuster16ID = new Label();
            tbVonMuster16ID = new TextBox();
            btnMuster16ID = new Button();
            ceInklArzt = new DevExpress.XtraEditors.CheckEdit();
            labBelegNummer = new DevExpress.XtraEditors.LabelControl();
            teBelegnummer = new TextBox();
            cbAuftragsBezeichnung = new DevExpress.XtraEditors.ComboBoxEdit();
            cbRezeptstatus = new DevExpress.XtraEditors.ComboBoxEdit();
            ceVermerk = new DevExpress.XtraEditors.CheckEdit();
            ceSwitchToSendeDatum = new DevExpress.XtraEditors.CheckEdit();
            ceWithAkte = new DevExpress.XtraEditors.CheckEdit();
            ceKasse = new DevExpress.XtraEditors.CheckEdit();
            labSendBis = new DevExpress.XtraEditors.LabelControl();
            labSendVon = new DevExpress.XtraEditors.LabelControl();
            cbSend = new DevExpress.XtraEditors.ComboBoxEdit();
            deSendBis = new DevExpress.XtraEditors.DateEdit();
            deSendVon = new DevExpress.XtraEditors.DateEdit();
            teVorname = new TextBox();
            teNachname = new TextBox();
            labVorname = new DevExpress.XtraEditors.LabelControl();
            labNachname = new DevExpress.XtraEditors.LabelControl();
            cbSonderBergApo = new DevExpress.XtraEditors.ComboBoxEdit();
            labERezeptID = new DevExpress.XtraEditors.LabelControl();
            teERezeptID = new TextBox();

            ((System.ComponentModel.ISupportInitialize)(tfTaxe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoKunde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGeborenVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGeborenVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAbgabeVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAbgabeVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAusstelldatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAusstelldatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tfGesamtBruttoVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tfZuzahlung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGebuehrenFrei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGebuehrenPfl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBVG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceHilfsmittel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceImpfstoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSprStB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbApothekengruppen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbBegrPflicht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbNoctu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbSonstige.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbUnfall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbArbeitsunfall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbGesamtBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbZuzahlung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbFaktor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbTaxe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbGeboren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGeborenBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGeborenBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tfGesamtBruttoBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbAustelldatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAbgabeBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAbgabeBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbAbgabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbVordefinierteRecherchen.Properties)).BeginInit();
            this.gpMuster16ID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ceInklArzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbAuftragsBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbRezeptstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceVermerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceSwitchToSendeDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceWithAkte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ceKasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSendBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSendBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSendVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSendVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbSonderBergApo.Properties)).BeginInit();
            SuspendLayout();
            // 
            // tfTaxe
            // 
            tfTaxe.EditValue = "";
            tfTaxe.Location = new Point(900, 196);
            tfTaxe.Name = "tfTaxe";
            tfTaxe.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfTaxe.Properties.Appearance.Options.UseFont = true;
            tfTaxe.Properties.DisplayFormat.FormatString = "{0:c}";
            tfTaxe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfTaxe.Properties.EditFormat.FormatString = "{0:c}";
            tfTaxe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfTaxe.RightToLeft = RightToLeft.Yes;
            tfTaxe.Size = new Size(94, 22);
            tfTaxe.TabIndex = 67;
            tfTaxe.KeyDown += keyDownForCurrency;
            //
            tfFaktor.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfFaktor.Location = new Point(834, 196);
            tfFaktor.Name = "tfFaktor";
            tfFaktor.RightToLeft = RightToLeft.Yes;
            tfFaktor.Size = new Size(40, 23);
            tfFaktor.TabIndex = 60;
            //
            // memoKunde
            //
            memoKunde.Location = new Point(56, 91);
            memoKunde.Name = "memoKunde";
            memoKunde.Properties.Appearance.BackColor = Color.White;
            memoKunde.Properties.Appearance.Options.UseBackColor = true;
            memoKunde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            memoKunde.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            memoKunde.Properties.ReadOnly = true;
            memoKunde.Properties.ScrollBars = ScrollBars.None;
            memoKunde.Size = new Size(428, 100);
            memoKunde.TabIndex = 58;
            // 
            // deGeborenVon
            // 
            deGeborenVon.EditValue = null;
            deGeborenVon.Location = new Point(494, 123);
            deGeborenVon.Name = "deGeborenVon";
            deGeborenVon.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            deGeborenVon.Properties.Appearance.Options.UseFont = true;
            deGeborenVon.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deGeborenVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deGeborenVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deGeborenVon.Size = new Size(113, 22);
            deGeborenVon.TabIndex = 57;
            deGeborenVon.KeyPress += deGeborenVon_KeyPress;
            // 
            // deAbgabeVon
            // 
            deAbgabeVon.EditValue = null;
            deAbgabeVon.Location = new Point(196, 522);
            deAbgabeVon.Name = "deAbgabeVon";
            deAbgabeVon.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            deAbgabeVon.Properties.Appearance.Options.UseFont = true;
            deAbgabeVon.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deAbgabeVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deAbgabeVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deAbgabeVon.Size = new Size(92, 22);
            deAbgabeVon.TabIndex = 56;
            deAbgabeVon.KeyPress += deAbgabeVon_KeyPress;
            // 
            // deAusstelldatum
            // 
            deAusstelldatum.EditValue = null;
            deAusstelldatum.Location = new Point(451, 279);
            deAusstelldatum.Name = "deAusstelldatum";
            deAusstelldatum.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            deAusstelldatum.Properties.Appearance.Options.UseFont = true;
            deAusstelldatum.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deAusstelldatum.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deAusstelldatum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deAusstelldatum.Size = new Size(108, 22);
            deAusstelldatum.TabIndex = 55;
            deAusstelldatum.KeyPress += deAusstelldatum_KeyPress;

            //
            // tfPZN1
            //
            tfPZN1.BackColor = SystemColors.Window;
            tfPZN1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN1.Location = new Point(633, 167);
            tfPZN1.Name = "tfPZN1";
            tfPZN1.Size = new Size(190, 23);
            tfPZN1.TabIndex = 41;
            tfPZN1.Tag = "labArtikel1";
            tfPZN1.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN1.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN1.KeyUp += keyUpArzneiForPZN;
            // 
            // tfKassenBezeichnung
            // 
            tfKassenBezeichnung.BackColor = Color.White;
            tfKassenBezeichnung.BorderStyle = BorderStyle.None;
            tfKassenBezeichnung.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfKassenBezeichnung.Location = new Point(56, 30);
            tfKassenBezeichnung.Name = "tfKassenBezeichnung";
            tfKassenBezeichnung.ReadOnly = true;
            tfKassenBezeichnung.Size = new Size(544, 22);
            tfKassenBezeichnung.TabIndex = 40;

            // 
            // tfStatus
            // 
            tfStatus.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfStatus.Location = new Point(452, 219);
            tfStatus.Name = "tfStatus";
            tfStatus.Size = new Size(148, 29);
            tfStatus.TabIndex = 39;
            tfStatus.Visible = false;
            // 
            // tfKunde
            // 
            tfKunde.CharacterCasing = CharacterCasing.Upper;
            tfKunde.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfKunde.Location = new Point(211, 219);
            tfKunde.Name = "tfKunde";
            tfKunde.Size = new Size(180, 29);
            tfKunde.TabIndex = 38;
            tfKunde.Tag = "OnlyNumbersCapitalLettersAndSeperatorComma";
            tfKunde.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfKunde.KeyPress += tfONKeyPressMultiIntegerPlusOneAlpha;
            tfKunde.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;

            // 
            // tfKostentraeger
            // 
            tfKostentraeger.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfKostentraeger.Location = new Point(56, 216);
            tfKostentraeger.Name = "tfKostentraeger";
            tfKostentraeger.Size = new Size(107, 23);
            tfKostentraeger.TabIndex = 37;
            tfKostentraeger.Tag = "OnlyNumbersAndSeperatorComma";
            tfKostentraeger.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfKostentraeger.KeyPress += tfONKeyPressMultiInteger;
            tfKostentraeger.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;

            // 
            // tfArzt
            // 
            tfArzt.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfArzt.Location = new Point(252, 276);
            tfArzt.Name = "tfArzt";
            tfArzt.Size = new Size(139, 29);
            tfArzt.TabIndex = 36;
            tfArzt.Tag = "OnlyNumbersAndSeperatorComma";
            tfArzt.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfArzt.KeyPress += tfONKeyPressMultiInteger;
            tfArzt.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // tfBetriebsstaette
            // 
            tfBetriebsstaette.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfBetriebsstaette.Location = new Point(55, 276);
            tfBetriebsstaette.Name = "tfBetriebsstaette";
            tfBetriebsstaette.Size = new Size(136, 29);
            tfBetriebsstaette.TabIndex = 35;
            tfBetriebsstaette.Tag = "OnlyNumbersAndSeperatorComma";
            tfBetriebsstaette.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfBetriebsstaette.KeyPress += tfONKeyPressMultiInteger;
            tfBetriebsstaette.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // tfPZN2
            // 
            tfPZN2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN2.Location = new Point(633, 196);
            tfPZN2.Name = "tfPZN2";
            tfPZN2.Size = new Size(190, 23);
            tfPZN2.TabIndex = 68;
            tfPZN2.Tag = "labArtikel2";
            tfPZN2.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN2.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN2.KeyUp += keyUpArzneiForPZN;
            // 
            // tfPZN3
            // 
            tfPZN3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN3.Location = new Point(633, 225);
            tfPZN3.Name = "tfPZN3";
            tfPZN3.Size = new Size(190, 23);
            tfPZN3.TabIndex = 69;
            tfPZN3.Tag = "labArtikel3";
            tfPZN3.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN3.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN3.KeyUp += keyUpArzneiForPZN;
            // 
            // tfPZN4
            // 
            tfPZN4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN4.Location = new Point(633, 254);
            tfPZN4.Name = "tfPZN4";
            tfPZN4.Size = new Size(190, 23);
            tfPZN4.TabIndex = 70;
            tfPZN4.Tag = "labArtikel4";
            tfPZN4.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN4.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN4.KeyUp += keyUpArzneiForPZN;
            // 
            // tfPZN5
            // 
            tfPZN5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN5.Location = new Point(633, 283);
            tfPZN5.Name = "tfPZN5";
            tfPZN5.Size = new Size(190, 23);
            tfPZN5.TabIndex = 71;
            tfPZN5.Tag = "labArtikel5";
            tfPZN5.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN5.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN5.KeyUp += keyUpArzneiForPZN;
            // 
            // tfPZN6
            // 
            tfPZN6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN6.Location = new Point(633, 312);
            tfPZN6.Name = "tfPZN6";
            tfPZN6.Size = new Size(190, 23);
            tfPZN6.TabIndex = 72;
            tfPZN6.Tag = "labArtikel6";
            tfPZN6.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN6.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN6.KeyUp += keyUpArzneiForPZN;
            // 
            // tfPZN7
            // 
            tfPZN7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tfPZN7.Location = new Point(633, 341);
            tfPZN7.Name = "tfPZN7";
            tfPZN7.Size = new Size(190, 23);
            tfPZN7.TabIndex = 73;
            tfPZN7.Tag = "labArtikel7";
            tfPZN7.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPZN7.KeyPress += tfOnKeyPressOnlyIntegerAndStars;
            tfPZN7.KeyUp += keyUpArzneiForPZN;
            // 
            // tfGesamtBruttoVon
            // 
            tfGesamtBruttoVon.EditValue = "";
            tfGesamtBruttoVon.Location = new Point(869, 89);
            tfGesamtBruttoVon.Name = "tfGesamtBruttoVon";
            tfGesamtBruttoVon.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfGesamtBruttoVon.Properties.Appearance.Options.UseFont = true;
            tfGesamtBruttoVon.Properties.DisplayFormat.FormatString = "{0:c}";
            tfGesamtBruttoVon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfGesamtBruttoVon.Properties.EditFormat.FormatString = "{0:c}";
            tfGesamtBruttoVon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfGesamtBruttoVon.RightToLeft = RightToLeft.Yes;
            tfGesamtBruttoVon.Size = new Size(122, 22);
            tfGesamtBruttoVon.TabIndex = 74;
            tfGesamtBruttoVon.KeyDown += keyDownForCurrency;
            // 
            // tfZuzahlung
            // 
            tfZuzahlung.EditValue = "";
            tfZuzahlung.Location = new Point(697, 98);
            tfZuzahlung.Name = "tfZuzahlung";
            tfZuzahlung.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfZuzahlung.Properties.Appearance.Options.UseFont = true;
            tfZuzahlung.Properties.DisplayFormat.FormatString = "{0:c}";
            tfZuzahlung.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfZuzahlung.Properties.EditFormat.FormatString = "{0:c}";
            tfZuzahlung.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfZuzahlung.RightToLeft = RightToLeft.Yes;
            tfZuzahlung.Size = new Size(58, 22);
            tfZuzahlung.TabIndex = 75;
            tfZuzahlung.KeyDown += keyDownForCurrency;
            // 
            // ceGebuehrenFrei
            // 
            ceGebuehrenFrei.Location = new Point(30, 48);
            ceGebuehrenFrei.Name = "ceGebuehrenFrei";
            ceGebuehrenFrei.Properties.Caption = "";
            ceGebuehrenFrei.Size = new Size(17, 20);
            ceGebuehrenFrei.TabIndex = 76;
            // 
            // ceGebuehrenPfl
            // 
            ceGebuehrenPfl.Location = new Point(30, 90);
            ceGebuehrenPfl.Name = "ceGebuehrenPfl";
            ceGebuehrenPfl.Properties.Caption = "";
            ceGebuehrenPfl.Size = new Size(17, 20);
            ceGebuehrenPfl.TabIndex = 77;
            // 
            // ceBVG
            // 
            ceBVG.Location = new Point(635, 50);
            ceBVG.Name = "ceBVG";
            ceBVG.Properties.Caption = "";
            ceBVG.Size = new Size(17, 20);
            ceBVG.TabIndex = 84;
            // 
            // ceHilfsmittel
            // 
            ceHilfsmittel.Location = new Point(670, 50);
            ceHilfsmittel.Name = "ceHilfsmittel";
            ceHilfsmittel.Properties.Caption = "";
            ceHilfsmittel.Size = new Size(17, 20);
            ceHilfsmittel.TabIndex = 85;
            // 
            // ceImpfstoff
            // 
            ceImpfstoff.Location = new Point(705, 50);
            ceImpfstoff.Name = "ceImpfstoff";
            ceImpfstoff.Properties.Caption = "";
            ceImpfstoff.Size = new Size(17, 20);
            ceImpfstoff.TabIndex = 86;
            // 
            // ceSprStB
            // 
            ceSprStB.Location = new Point(741, 50);
            ceSprStB.Name = "ceSprStB";
            ceSprStB.Properties.Caption = "";
            ceSprStB.Size = new Size(17, 20);
            ceSprStB.TabIndex = 87;
            //
            // cbApothekengruppen
            //
            cbApothekengruppen.Location = new Point(835, 39);
            cbApothekengruppen.Name = "cbApothekengruppen";

            cbApothekengruppen.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbApothekengruppen.Properties.Appearance.ForeColor = Color.Navy;
            cbApothekengruppen.Properties.Appearance.Options.UseFont = true;
            cbApothekengruppen.Properties.Appearance.Options.UseForeColor = true;
            cbApothekengruppen.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbApothekengruppen.Properties.AppearanceDropDown.Options.UseFont = true;
            cbApothekengruppen.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbApothekengruppen.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbApothekengruppen.Properties.PopupFormMinSize = new Size(250, 250);
            cbApothekengruppen.Properties.SelectAllItemCaption = "(Alle Auswählen)";
            cbApothekengruppen.Size = new Size(161, 22);
            cbApothekengruppen.TabIndex = 90;
            // 
            // cbBegrPflicht
            // 
            cbBegrPflicht.EditValue = "---";
            cbBegrPflicht.Location = new Point(781, 40);
            cbBegrPflicht.Name = "cbBegrPflicht";
            cbBegrPflicht.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbBegrPflicht.Properties.Appearance.Options.UseFont = true;
            cbBegrPflicht.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbBegrPflicht.Properties.AppearanceDropDown.Options.UseFont = true;
            cbBegrPflicht.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbBegrPflicht.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbBegrPflicht.Properties.Items.AddRange(new object[] { "---", "J", "N" });
            cbBegrPflicht.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbBegrPflicht.Size = new Size(36, 22);
            cbBegrPflicht.TabIndex = 91;
            // 
            // cbNoctu
            // 
            cbNoctu.EditValue = "---";
            cbNoctu.Location = new Point(4, 136);
            cbNoctu.Name = "cbNoctu";
            cbNoctu.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbNoctu.Properties.Appearance.Options.UseFont = true;
            cbNoctu.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbNoctu.Properties.AppearanceDropDown.Options.UseFont = true;
            cbNoctu.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbNoctu.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbNoctu.Properties.Items.AddRange(new object[] { "---", "J", "N" });
            cbNoctu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbNoctu.Size = new Size(38, 22);
            cbNoctu.TabIndex = 92;
            // 
            // cbSonstige
            // 
            cbSonstige.EditValue = "---";
            cbSonstige.Location = new Point(4, 192);
            cbSonstige.Name = "cbSonstige";
            cbSonstige.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbSonstige.Properties.Appearance.Options.UseFont = true;
            cbSonstige.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbSonstige.Properties.AppearanceDropDown.Options.UseFont = true;
            cbSonstige.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbSonstige.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbSonstige.Properties.Items.AddRange(new object[] { "---", "J", "N" });
            cbSonstige.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbSonstige.Size = new Size(38, 22);
            cbSonstige.TabIndex = 93;
            // 
            // cbUnfall
            // 
            cbUnfall.EditValue = "---";
            cbUnfall.Location = new Point(4, 248);
            cbUnfall.Name = "cbUnfall";
            cbUnfall.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbUnfall.Properties.Appearance.Options.UseFont = true;
            cbUnfall.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbUnfall.Properties.AppearanceDropDown.Options.UseFont = true;
            cbUnfall.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbUnfall.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbUnfall.Properties.Items.AddRange(new object[] { "---", "J", "N" });
            cbUnfall.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbUnfall.Size = new Size(38, 22);
            cbUnfall.TabIndex = 94;
            // 
            // cbArbeitsunfall
            // 
            cbArbeitsunfall.EditValue = "---";
            cbArbeitsunfall.Location = new Point(4, 307);
            cbArbeitsunfall.Name = "cbArbeitsunfall";
            cbArbeitsunfall.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbArbeitsunfall.Properties.Appearance.Options.UseFont = true;
            cbArbeitsunfall.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbArbeitsunfall.Properties.AppearanceDropDown.Options.UseFont = true;
            cbArbeitsunfall.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbArbeitsunfall.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbArbeitsunfall.Properties.Items.AddRange(new object[] { "---", "J", "N" });
            cbArbeitsunfall.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbArbeitsunfall.Size = new Size(38, 22);
            cbArbeitsunfall.TabIndex = 95;
            // 
            // cbGesamtBrutto
            // 
            cbGesamtBrutto.EditValue = "=";
            cbGesamtBrutto.Location = new Point(769, 98);
            cbGesamtBrutto.Name = "cbGesamtBrutto";
            cbGesamtBrutto.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbGesamtBrutto.Properties.Appearance.Options.UseFont = true;
            cbGesamtBrutto.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbGesamtBrutto.Properties.AppearanceDropDown.Options.UseFont = true;
            cbGesamtBrutto.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbGesamtBrutto.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbGesamtBrutto.Properties.Items.AddRange(new object[] { "=", ">", "<", "von/bis" });
            cbGesamtBrutto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbGesamtBrutto.Size = new Size(71, 22);
            cbGesamtBrutto.TabIndex = 96;
            cbGesamtBrutto.SelectedIndexChanged += cbGesamtBrutto_SelectedIndexChanged;
            // 
            // cbZuzahlung
            // 
            cbZuzahlung.EditValue = "=";
            cbZuzahlung.Location = new Point(634, 98);
            cbZuzahlung.Name = "cbZuzahlung";
            cbZuzahlung.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbZuzahlung.Properties.Appearance.Options.UseFont = true;
            cbZuzahlung.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbZuzahlung.Properties.AppearanceDropDown.Options.UseFont = true;
            cbZuzahlung.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbZuzahlung.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbZuzahlung.Properties.Items.AddRange(new object[] { "=", ">", "<" });
            cbZuzahlung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbZuzahlung.Size = new Size(55, 22);
            cbZuzahlung.TabIndex = 97;
            cbZuzahlung.SelectedIndexChanged += cbZuzahlung_SelectedIndexChanged;
            // 
            // cbFaktor
            // 
            cbFaktor.EditValue = "=";
            cbFaktor.Location = new Point(834, 167);
            cbFaktor.Name = "cbFaktor";
            cbFaktor.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFaktor.Properties.Appearance.Options.UseFont = true;
            cbFaktor.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbFaktor.Properties.AppearanceDropDown.Options.UseFont = true;
            cbFaktor.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbFaktor.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbFaktor.Properties.Items.AddRange(new object[] { "=", ">", "<" });
            cbFaktor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbFaktor.Size = new Size(55, 22);
            cbFaktor.TabIndex = 98;
            cbFaktor.SelectedIndexChanged += cbFaktor_SelectedIndexChanged;
            // 
            // cbTaxe
            // 
            cbTaxe.EditValue = "=";
            cbTaxe.Location = new Point(900, 166);
            cbTaxe.Name = "cbTaxe";
            cbTaxe.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTaxe.Properties.Appearance.Options.UseFont = true;
            cbTaxe.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbTaxe.Properties.AppearanceDropDown.Options.UseFont = true;
            cbTaxe.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbTaxe.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbTaxe.Properties.Items.AddRange(new object[] { "=", ">", "<" });
            cbTaxe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbTaxe.Size = new Size(55, 22);
            cbTaxe.TabIndex = 99;
            cbTaxe.SelectedIndexChanged += cbTaxe_SelectedIndexChanged;
            // 
            // cbGeboren
            // 
            cbGeboren.EditValue = "geboren am";
            cbGeboren.Location = new Point(494, 95);
            cbGeboren.Name = "cbGeboren";
            cbGeboren.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbGeboren.Properties.Appearance.Options.UseFont = true;
            cbGeboren.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbGeboren.Properties.AppearanceDropDown.Options.UseFont = true;
            cbGeboren.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbGeboren.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbGeboren.Properties.Items.AddRange(new object[] { "geboren am", "geboren vor", "geboren nach", "geb. von/bis" });
            cbGeboren.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbGeboren.Size = new Size(113, 20);
            cbGeboren.TabIndex = 100;
            cbGeboren.SelectedIndexChanged += cbGeboren_SelectedIndexChanged;
            // 
            // deGeborenBis
            // 
            deGeborenBis.EditValue = null;
            deGeborenBis.Location = new Point(494, 151);
            deGeborenBis.Name = "deGeborenBis";
            deGeborenBis.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            deGeborenBis.Properties.Appearance.Options.UseFont = true;
            deGeborenBis.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deGeborenBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deGeborenBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deGeborenBis.Size = new Size(113, 22);
            deGeborenBis.TabIndex = 101;
            deGeborenBis.Visible = false;
            deGeborenBis.KeyPress += deGeborenBis_KeyPress;

            // 
            // labVon
            // 
            labVon.Location = new Point(472, 128);
            labVon.Name = "labVon";
            labVon.Size = new Size(18, 13);
            labVon.TabIndex = 102;
            labVon.Text = "von";
            labVon.Visible = false;
            // 
            // labBis
            // 
            labBis.Location = new Point(477, 155);
            labBis.Name = "labBis";
            labBis.Size = new Size(13, 13);
            labBis.TabIndex = 103;
            labBis.Text = "bis";
            labBis.Visible = false;
            // 
            // tfGesamtBruttoBis
            // 
            tfGesamtBruttoBis.EditValue = "";
            tfGesamtBruttoBis.Location = new Point(869, 113);
            tfGesamtBruttoBis.Name = "tfGesamtBruttoBis";
            tfGesamtBruttoBis.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfGesamtBruttoBis.Properties.Appearance.Options.UseFont = true;
            tfGesamtBruttoBis.Properties.DisplayFormat.FormatString = "{0:c}";
            tfGesamtBruttoBis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfGesamtBruttoBis.Properties.EditFormat.FormatString = "{0:c}";
            tfGesamtBruttoBis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tfGesamtBruttoBis.RightToLeft = RightToLeft.Yes;
            tfGesamtBruttoBis.Size = new Size(122, 22);
            tfGesamtBruttoBis.TabIndex = 104;
            tfGesamtBruttoBis.Visible = false;
            tfGesamtBruttoBis.KeyDown += keyDownForCurrency;
            // 
            // labGesamtBruttoBis
            // 
            labGesamtBruttoBis.Location = new Point(850, 120);
            labGesamtBruttoBis.Name = "labGesamtBruttoBis";
            labGesamtBruttoBis.Size = new Size(13, 13);
            labGesamtBruttoBis.TabIndex = 106;
            labGesamtBruttoBis.Text = "bis";
            labGesamtBruttoBis.Visible = false;
            // 
            // labGesamtBruttoVon
            // 
            labGesamtBruttoVon.Location = new Point(845, 93);
            labGesamtBruttoVon.Name = "labGesamtBruttoVon";
            labGesamtBruttoVon.Size = new Size(18, 13);
            labGesamtBruttoVon.TabIndex = 105;
            labGesamtBruttoVon.Text = "von";
            labGesamtBruttoVon.Visible = false;
            // 
            // cbAustelldatum
            // 
            cbAustelldatum.EditValue = "=";
            cbAustelldatum.Location = new Point(562, 279);
            cbAustelldatum.Name = "cbAustelldatum";
            cbAustelldatum.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAustelldatum.Properties.Appearance.Options.UseFont = true;
            cbAustelldatum.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbAustelldatum.Properties.AppearanceDropDown.Options.UseFont = true;
            cbAustelldatum.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbAustelldatum.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbAustelldatum.Properties.Items.AddRange(new object[] { "=", ">", "<" });
            cbAustelldatum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbAustelldatum.Size = new Size(42, 22);
            cbAustelldatum.TabIndex = 107;
            cbAustelldatum.SelectedIndexChanged += cbAustelldatum_SelectedIndexChanged;
            // 
            // deAbgabeBis
            // 
            deAbgabeBis.EditValue = null;
            deAbgabeBis.Location = new Point(291, 522);
            deAbgabeBis.Name = "deAbgabeBis";
            deAbgabeBis.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            deAbgabeBis.Properties.Appearance.Options.UseFont = true;
            deAbgabeBis.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deAbgabeBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deAbgabeBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deAbgabeBis.Size = new Size(92, 22);
            deAbgabeBis.TabIndex = 57;
            deAbgabeBis.KeyPress += deAbgabeBis_KeyPress;
            // 
            // cbAbgabe
            // 
            cbAbgabe.EditValue = "Abgabe am";
            cbAbgabe.Location = new Point(89, 522);
            cbAbgabe.Name = "cbAbgabe";
            cbAbgabe.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbAbgabe.Properties.Appearance.Options.UseFont = true;
            cbAbgabe.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbAbgabe.Properties.AppearanceDropDown.Options.UseFont = true;
            cbAbgabe.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbAbgabe.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbAbgabe.Properties.Items.AddRange(new object[] { "Abgabe am", "Abgabe vor", "Abg. nach", "Abg. von/bis" });
            cbAbgabe.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbAbgabe.Size = new Size(103, 22);
            cbAbgabe.TabIndex = 108;
            cbAbgabe.ToolTip = "Abgabedatum des Rezeptes";
            cbAbgabe.SelectedIndexChanged += cbAbgabe_SelectedIndexChanged;
            // 
            // labAbgabeBis
            // 
            labAbgabeBis.Location = new Point(293, 507);
            labAbgabeBis.Name = "labAbgabeBis";
            labAbgabeBis.Size = new Size(13, 13);
            labAbgabeBis.TabIndex = 110;
            labAbgabeBis.Text = "bis";
            labAbgabeBis.Visible = false;
            // 
            // labAbgabeVon
            // 
            labAbgabeVon.Location = new Point(197, 507);
            labAbgabeVon.Name = "labAbgabeVon";
            labAbgabeVon.Size = new Size(18, 13);
            labAbgabeVon.TabIndex = 109;
            labAbgabeVon.Text = "von";
            labAbgabeVon.Visible = false;
            //
            // tfPicNr
            //
            tfPicNr.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfPicNr.Location = new Point(626, 521);
            tfPicNr.Name = "tfPicNr";
            tfPicNr.Size = new Size(100, 23);
            tfPicNr.TabIndex = 111;
            tfPicNr.Tag = "OnlyNumbersAndSeperator";
            tfPicNr.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfPicNr.KeyPress += tfONKeyPressMultiInteger;
            tfPicNr.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // labPicNr
            // 
            labPicNr.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labPicNr.Appearance.Options.UseFont = true;
            labPicNr.Location = new Point(628, 505);
            labPicNr.Name = "labPicNr";
            labPicNr.Size = new Size(46, 16);
            labPicNr.TabIndex = 112;
            labPicNr.Text = "Pic Nr.";
            //
            // tfTA1
            //
            tfTA1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tfTA1.Location = new Point(741, 521);
            tfTA1.Name = "tfTA1";
            tfTA1.Size = new Size(100, 23);
            tfTA1.TabIndex = 113;
            tfTA1.Tag = "OnlyNumbersAndSeperator";
            tfTA1.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            tfTA1.KeyPress += tfONKeyPressMultiInteger;
            tfTA1.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // labTA1
            // 
            labTA1.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labTA1.Appearance.Options.UseFont = true;
            labTA1.Location = new Point(749, 504);
            labTA1.Name = "labTA1";
            labTA1.Size = new Size(52, 16);
            labTA1.TabIndex = 114;
            labTA1.Text = "TA1 Nr.";
            //
            // labArzt
            //
            labArzt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            labArzt.BackColor = Color.Transparent;
            labArzt.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labArzt.ImageAlign = ContentAlignment.BottomLeft;
            labArzt.Location = new Point(629, 403);
            labArzt.Name = "labArzt";
            labArzt.Size = new Size(364, 88);
            labArzt.TabIndex = 115;
            labArzt.TextAlign = ContentAlignment.TopRight;
            // 
            // cbVordefinierteRecherchen
            // 
            cbVordefinierteRecherchen.EditValue = "Vordefinierte Recherchen:";
            cbVordefinierteRecherchen.Location = new Point(389, 522);
            cbVordefinierteRecherchen.Name = "cbVordefinierteRecherchen";
            cbVordefinierteRecherchen.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbVordefinierteRecherchen.Properties.Appearance.ForeColor = Color.DarkBlue;
            cbVordefinierteRecherchen.Properties.Appearance.Options.UseFont = true;
            cbVordefinierteRecherchen.Properties.Appearance.Options.UseForeColor = true;
            cbVordefinierteRecherchen.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            cbVordefinierteRecherchen.Properties.AppearanceDropDown.Options.UseFont = true;
            cbVordefinierteRecherchen.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbVordefinierteRecherchen.Properties.DropDownItemHeight = 20;
            cbVordefinierteRecherchen.Properties.DropDownRows = 28;
            cbVordefinierteRecherchen.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbVordefinierteRecherchen.Properties.Items.AddRange(new object[] { "Vordefinierte Recherchen:", "ALLE Rezepte", "Benutzerdefinierte PZN-Listen", "BTM Rezepte", "Dauerverordnungen", "Rezepte im Wert >=    500 Euro", "Rezepte im Wert >= 1.000 Euro",
                "Rezepte mit 0,00 Positionen", "Rezepte mit Gesamt-Brutto 0,00", "Sonderbeleg Rezept", "Pandemie Rezepte", "Wunscharzneimittel Rezepte", "Wiedereingereichte Rezepte, die bereits einmal abgerechnet wurden.", P_300_REZEPT_TEXT,
                P_302_REZEPT_TEXT, "ANSG-Belege (Selbsterklärung des Nacht- u. Notdienstfonds)" });
            cbVordefinierteRecherchen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbVordefinierteRecherchen.Size = new Size(231, 22);
            cbVordefinierteRecherchen.TabIndex = 117;
            cbVordefinierteRecherchen.SelectedIndexChanged += cbVordefinierteRecherchen_SelectedIndexChanged;

            // 
            // labArtikel1
            // 
            labArtikel1.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel1.Appearance.ForeColor = Color.Navy;
            labArtikel1.Appearance.Options.UseFont = true;
            labArtikel1.Appearance.Options.UseForeColor = true;
            labArtikel1.Location = new Point(56, 323);
            labArtikel1.Name = "labArtikel1";
            labArtikel1.Size = new Size(20, 15);
            labArtikel1.TabIndex = 118;
            labArtikel1.Text = ".....";
            // 
            // labArtikel2
            // 
            labArtikel2.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel2.Appearance.ForeColor = Color.Navy;
            labArtikel2.Appearance.Options.UseFont = true;
            labArtikel2.Appearance.Options.UseForeColor = true;
            labArtikel2.Location = new Point(56, 346);
            labArtikel2.Name = "labArtikel2";
            labArtikel2.Size = new Size(20, 15);
            labArtikel2.TabIndex = 119;
            labArtikel2.Text = ".....";
            // 
            // labArtikel3
            // 
            labArtikel3.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel3.Appearance.ForeColor = Color.Navy;
            labArtikel3.Appearance.Options.UseFont = true;
            labArtikel3.Appearance.Options.UseForeColor = true;
            labArtikel3.Location = new Point(56, 369);
            labArtikel3.Name = "labArtikel3";
            labArtikel3.Size = new Size(20, 15);
            labArtikel3.TabIndex = 120;
            labArtikel3.Text = ".....";
            // 
            // labArtikel4
            // 
            labArtikel4.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel4.Appearance.ForeColor = Color.Navy;
            labArtikel4.Appearance.Options.UseFont = true;
            labArtikel4.Appearance.Options.UseForeColor = true;
            labArtikel4.Location = new Point(56, 392);
            labArtikel4.Name = "labArtikel4";
            labArtikel4.Size = new Size(20, 15);
            labArtikel4.TabIndex = 121;
            labArtikel4.Text = ".....";
            // 
            // labArtikel5
            // 
            labArtikel5.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel5.Appearance.ForeColor = Color.Navy;
            labArtikel5.Appearance.Options.UseFont = true;
            labArtikel5.Appearance.Options.UseForeColor = true;
            labArtikel5.Location = new Point(56, 415);
            labArtikel5.Name = "labArtikel5";
            labArtikel5.Size = new Size(20, 15);
            labArtikel5.TabIndex = 122;
            labArtikel5.Text = ".....";
            // 
            // labArtikel6
            // 
            labArtikel6.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel6.Appearance.ForeColor = Color.Navy;
            labArtikel6.Appearance.Options.UseFont = true;
            labArtikel6.Appearance.Options.UseForeColor = true;
            labArtikel6.Location = new Point(56, 438);
            labArtikel6.Name = "labArtikel6";
            labArtikel6.Size = new Size(20, 15);
            labArtikel6.TabIndex = 123;
            labArtikel6.Text = ".....";
            // 
            // labArtikel7
            // 
            labArtikel7.Appearance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labArtikel7.Appearance.ForeColor = Color.Navy;
            labArtikel7.Appearance.Options.UseFont = true;
            labArtikel7.Appearance.Options.UseForeColor = true;
            labArtikel7.Location = new Point(56, 461);
            labArtikel7.Name = "labArtikel7";
            labArtikel7.Size = new Size(20, 15);
            labArtikel7.TabIndex = 124;
            labArtikel7.Text = ".....";
            // 
            // btnVersichertenAuswahl
            // 
            btnVersichertenAuswahl.ImageOptions.Image = global::ApoCDGUILib.Properties.Resources.Benutzer24x24;
            btnVersichertenAuswahl.Location = new Point(395, 220);
            btnVersichertenAuswahl.Name = "btnVersichertenAuswahl";
            btnVersichertenAuswahl.Size = new Size(43, 28);
            btnVersichertenAuswahl.TabIndex = 125;
            btnVersichertenAuswahl.Click += VersichertenAuswahlClick;
            // 
            // btnArztAuswahl
            // 
            btnArztAuswahl.ImageOptions.Image = global::ApoCDGUILib.Properties.Resources.Arzt;
            btnArztAuswahl.Location = new Point(395, 277);
            btnArztAuswahl.Name = "btnArztAuswahl";
            btnArztAuswahl.Size = new Size(43, 28);
            btnArztAuswahl.TabIndex = 126;
            btnArztAuswahl.Click += ArztAuswahlClick;
            // 
            // btnBetrieb
            // 
            btnBetrieb.ImageOptions.Image = global::ApoCDGUILib.Properties.Resources.Betrieb;
            btnBetrieb.Location = new Point(196, 276);
            btnBetrieb.Name = "btnBetrieb";
            btnBetrieb.Size = new Size(41, 28);
            btnBetrieb.TabIndex = 127;
            btnBetrieb.Click += BetriebAuswahlClick;
            // 
            // btnKasse
            // 
            btnKasse.ImageOptions.Image = global::ApoCDGUILib.Properties.Resources.Kasse;
            btnKasse.Location = new Point(166, 219);
            btnKasse.Name = "btnKasse";
            btnKasse.Size = new Size(33, 28);
            btnKasse.TabIndex = 127;
            btnKasse.Click += Kasse_Click;

            //
            // gpMuster16ID
            //
            gpMuster16ID.BorderStyle = BorderStyle.FixedSingle;
            gpMuster16ID.ColorGradientBegin = Color.White;
            gpMuster16ID.ColorGradientEnde = Color.LightGray;
            gpMuster16ID.Controls.Add(tbBisMuster16ID);
            gpMuster16ID.Controls.Add(labBisMuster16ID);
            gpMuster16ID.Controls.Add(labvonGleichMuster16ID);
            gpMuster16ID.Controls.Add(tbVonMuster16ID);
            gpMuster16ID.Controls.Add(btnMuster16ID);
            gpMuster16ID.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            gpMuster16ID.Location = new Point(830, -2);
            gpMuster16ID.Name = "gpMuster16ID";
            gpMuster16ID.Size = new Size(170, 21);
            gpMuster16ID.TabIndex = 128;
            //
            // tbBisMuster16ID
            //
            tbBisMuster16ID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbBisMuster16ID.Location = new Point(77, 63);
            tbBisMuster16ID.MaxLength = 10;
            tbBisMuster16ID.Name = "tbBisMuster16ID";
            tbBisMuster16ID.Size = new Size(85, 20);
            tbBisMuster16ID.TabIndex = 4;
            tbBisMuster16ID.KeyPress += tbBisMuster16ID_KeyPress;
            //
            // labBisMuster16ID
            //
            labBisMuster16ID.AutoSize = true;
            labBisMuster16ID.BackColor = Color.Transparent;
            labBisMuster16ID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labBisMuster16ID.Location = new Point(5, 66);
            labBisMuster16ID.Name = "labBisMuster16ID";
            labBisMuster16ID.Size = new Size(71, 13);
            labBisMuster16ID.TabIndex = 3;
            labBisMuster16ID.Text = "           bis:";
            //
            // labvonGleichMuster16ID
            //
            labvonGleichMuster16ID.AutoSize = true;
            labvonGleichMuster16ID.BackColor = Color.Transparent;
            labvonGleichMuster16ID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labvonGleichMuster16ID.Location = new Point(5, 32);
            labvonGleichMuster16ID.Name = "labvonGleichMuster16ID";
            labvonGleichMuster16ID.Size = new Size(72, 13);
            labvonGleichMuster16ID.TabIndex = 2;
            labvonGleichMuster16ID.Text = "gleich/von:";
            //
            // tbVonMuster16ID
            //
            tbVonMuster16ID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbVonMuster16ID.Location = new Point(77, 29);
            tbVonMuster16ID.MaxLength = 10;
            tbVonMuster16ID.Name = "tbVonMuster16ID";
            tbVonMuster16ID.Size = new Size(85, 20);
            tbVonMuster16ID.TabIndex = 1;
            tbVonMuster16ID.KeyPress += tbVonMuster16ID_KeyPress;
            //
            // btnMuster16ID
            //
            btnMuster16ID.Dock = DockStyle.Top;
            btnMuster16ID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnMuster16ID.Location = new Point(0, 0);
            btnMuster16ID.Name = "btnMuster16ID";
            btnMuster16ID.Size = new Size(168, 20);
            btnMuster16ID.TabIndex = 0;
            btnMuster16ID.Text = "Muster-16 ID Suche";
            btnMuster16ID.UseVisualStyleBackColor = true;
            btnMuster16ID.Click += btnMuster16ID_Click;
            // 
            // ceInklArzt
            // 
            ceInklArzt.Location = new Point(181, 255);
            ceInklArzt.Name = "ceInklArzt";
            ceInklArzt.Properties.Caption = "inkl. Arzt";
            ceInklArzt.Size = new Size(63, 20);
            ceInklArzt.TabIndex = 129;
            // 
            // labBelegNummer
            // 
            labBelegNummer.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labBelegNummer.Appearance.Options.UseFont = true;
            labBelegNummer.Location = new Point(392, 480);
            labBelegNummer.Name = "labBelegNummer";
            labBelegNummer.Size = new Size(176, 13);
            labBelegNummer.TabIndex = 131;
            labBelegNummer.Text = "Retax Belegnummer (18-stellig)";
            //
            // teBelegnummer
            //
            teBelegnummer.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            teBelegnummer.Location = new Point(390, 495);
            teBelegnummer.MaxLength = 18;
            teBelegnummer.Name = "teBelegnummer";
            teBelegnummer.Size = new Size(230, 23);
            teBelegnummer.TabIndex = 130;
            teBelegnummer.Tag = "OnlyNumbers";
            teBelegnummer.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            teBelegnummer.KeyPress += tfOnKeyPressOnlyInteger;
            teBelegnummer.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // cbAuftragsBezeichnung
            // 
            cbAuftragsBezeichnung.EditValue = "Auswahl der verfügbaren Aufträge:";
            cbAuftragsBezeichnung.Location = new Point(625, 522);
            cbAuftragsBezeichnung.Name = "cbAuftragsBezeichnung";
            cbAuftragsBezeichnung.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbAuftragsBezeichnung.Properties.Appearance.ForeColor = Color.DarkBlue;
            cbAuftragsBezeichnung.Properties.Appearance.Options.UseFont = true;
            cbAuftragsBezeichnung.Properties.Appearance.Options.UseForeColor = true;
            cbAuftragsBezeichnung.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbAuftragsBezeichnung.Properties.AppearanceDropDown.Options.UseFont = true;
            cbAuftragsBezeichnung.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbAuftragsBezeichnung.Properties.DropDownRows = 15;
            cbAuftragsBezeichnung.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbAuftragsBezeichnung.Properties.Items.AddRange(new object[] { "Abgabe am", "Abgabe vor", "Abg. nach", "Abg. von/bis" });
            cbAuftragsBezeichnung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbAuftragsBezeichnung.Size = new Size(374, 24);
            cbAuftragsBezeichnung.TabIndex = 132;
            cbAuftragsBezeichnung.Visible = false;
            cbAuftragsBezeichnung.SelectedIndexChanged += cbAuftragsBezeichnung_SelectedIndexChanged;
            // 
            // cbRezeptstatus
            // 
            cbRezeptstatus.EditValue = "Auswahl Rezeptstatus:";
            cbRezeptstatus.Location = new Point(625, 494);
            cbRezeptstatus.Name = "cbRezeptstatus";
            cbRezeptstatus.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbRezeptstatus.Properties.Appearance.ForeColor = Color.DarkBlue;
            cbRezeptstatus.Properties.Appearance.Options.UseFont = true;
            cbRezeptstatus.Properties.Appearance.Options.UseForeColor = true;
            cbRezeptstatus.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbRezeptstatus.Properties.AppearanceDropDown.Options.UseFont = true;
            cbRezeptstatus.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbRezeptstatus.Properties.DropDownRows = 15;
            cbRezeptstatus.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbRezeptstatus.Properties.Items.AddRange(new object[] { "Auswahl Rezeptstatus:", "erledigt - grün", "abrechenbar - grün", "unvollständig - gelb", "fehlerhaft - rot", "nicht abrechenbar - rot", "fehlerhaft + nicht abrechenbar - alle roten",
                "erledigt + abrechenbar - alle grünen", "PKV-Rezepte", "GKV-Rezepte", "BTM-Rezepte" });
                cbRezeptstatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbRezeptstatus.Size = new Size(330, 24);
            cbRezeptstatus.TabIndex = 133;
            cbRezeptstatus.Visible = false;
            // 
            // ceVermerk
            // 
            ceVermerk.Location = new Point(391, 482);
            ceVermerk.Name = "ceVermerk";
            ceVermerk.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            ceVermerk.Properties.Appearance.ForeColor = Color.DarkBlue;
            ceVermerk.Properties.Appearance.Options.UseFont = true;
            ceVermerk.Properties.Appearance.Options.UseForeColor = true;
            ceVermerk.Properties.Caption = "Rezepte mit Vermerk";
            ceVermerk.Size = new Size(162, 20);
            ceVermerk.TabIndex = 134;
            ceVermerk.Visible = false;
            // 
            // ceSwitchToSendeDatum
            // 
            ceSwitchToSendeDatum.Location = new Point(547, 71);
            ceSwitchToSendeDatum.Name = "ceSwitchToSendeDatum";
            ceSwitchToSendeDatum.Properties.Appearance.BackColor = Color.Transparent;
            ceSwitchToSendeDatum.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            ceSwitchToSendeDatum.Properties.Appearance.ForeColor = Color.DarkBlue;
            ceSwitchToSendeDatum.Properties.Appearance.Options.UseBackColor = true;
            ceSwitchToSendeDatum.Properties.Appearance.Options.UseFont = true;
            ceSwitchToSendeDatum.Properties.Appearance.Options.UseForeColor = true;
            ceSwitchToSendeDatum.Properties.Caption = "Modus";
            ceSwitchToSendeDatum.Size = new Size(65, 20);
            ceSwitchToSendeDatum.TabIndex = 135;
            ceSwitchToSendeDatum.Visible = false;
            ceSwitchToSendeDatum.CheckedChanged += ceSwitchToSendeDatum_CheckedChanged;
            // 
            // ceWithAkte
            // 
            ceWithAkte.Location = new Point(391, 455);
            ceWithAkte.Name = "ceWithAkte";
            ceWithAkte.Properties.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            ceWithAkte.Properties.Appearance.ForeColor = Color.DarkBlue;
            ceWithAkte.Properties.Appearance.Options.UseFont = true;
            ceWithAkte.Properties.Appearance.Options.UseForeColor = true;
            ceWithAkte.Properties.Caption = "Rezepte mit 'kundenakte'";
            ceWithAkte.Size = new Size(261, 20);
            ceWithAkte.TabIndex = 136;
            ceWithAkte.Visible = false;
            // 
            // ceKasse
            // 
            ceKasse.EditValue = true;
            ceKasse.Location = new Point(53, 238);
            ceKasse.Name = "ceKasse";
            ceKasse.Properties.Caption = "Kostenträgersuche";
            ceKasse.Size = new Size(113, 20);
            ceKasse.TabIndex = 137;
            // 
            // labSendBis
            // 
            labSendBis.Location = new Point(292, 448);
            labSendBis.Name = "labSendBis";
            labSendBis.Size = new Size(13, 13);
            labSendBis.TabIndex = 142;
            labSendBis.Text = "bis";
            labSendBis.Visible = false;
            // 
            // labSendVon
            // 
            labSendVon.Location = new Point(196, 448);
            labSendVon.Name = "labSendVon";
            labSendVon.Size = new Size(18, 13);
            labSendVon.TabIndex = 141;
            labSendVon.Text = "von";
            labSendVon.Visible = false;
            // 
            // cbSend
            // 
            cbSend.EditValue = "gesendet am";
            cbSend.Location = new Point(70, 463);
            cbSend.Name = "cbSend";
            cbSend.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbSend.Properties.Appearance.Options.UseFont = true;
            cbSend.Properties.AppearanceDropDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbSend.Properties.AppearanceDropDown.Options.UseFont = true;
            cbSend.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbSend.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbSend.Properties.Items.AddRange(new object[] { "gesendet am", "gesendet vor", "gesendet nach", "gesendet von/bis" });
            cbSend.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbSend.Size = new Size(121, 22);
            cbSend.TabIndex = 140;
            cbSend.ToolTip = "Sendedatum des Auftrags";
            cbSend.Visible = false;
            cbSend.SelectedIndexChanged += cbSend_SelectedIndexChanged;
            // 
            // deSendBis
            // 
            deSendBis.EditValue = null;
            deSendBis.Location = new Point(290, 463);
            deSendBis.Name = "deSendBis";
            deSendBis.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            deSendBis.Properties.Appearance.Options.UseFont = true;
            deSendBis.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deSendBis.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deSendBis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deSendBis.Size = new Size(92, 22);
            deSendBis.TabIndex = 140;
            deSendBis.Visible = false;
            deSendBis.KeyPress += deSendBis_KeyPress;
            // 
            // deSendVon
            // 
            deSendVon.EditValue = null;
            deSendVon.Location = new Point(195, 463);
            deSendVon.Name = "deSendVon";
            deSendVon.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            deSendVon.Properties.Appearance.Options.UseFont = true;
            deSendVon.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deSendVon.Properties.CalendarTimeProperties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deSendVon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deSendVon.Size = new Size(92, 22);
            deSendVon.TabIndex = 139;
            deSendVon.Visible = false;
            deSendVon.KeyPress += deSendVon_KeyPress;
            // 
            // teVorname
            // 
            teVorname.BackColor = SystemColors.Window;
            teVorname.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            teVorname.Location = new Point(626, 465);
            teVorname.Name = "teVorname";
            teVorname.Size = new Size(170, 23);
            teVorname.TabIndex = 143;
            teVorname.Tag = "labArtikel1";
            teVorname.Visible = false;
            // 
            // teNachname
            // 
            teNachname.BackColor = SystemColors.Window;
            teNachname.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            teNachname.Location = new Point(813, 465);
            teNachname.Name = "teNachname";
            teNachname.Size = new Size(183, 23);
            teNachname.TabIndex = 144;
            teNachname.Tag = "labArtikel1";
            teNachname.Visible = false;
            // 
            // labVorname
            // 
            labVorname.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            labVorname.Appearance.ForeColor = Color.DarkBlue;
            labVorname.Appearance.Options.UseFont = true;
            labVorname.Appearance.Options.UseForeColor = true;
            labVorname.Location = new Point(629, 446);
            labVorname.Name = "labVorname";
            labVorname.Size = new Size(125, 16);
            labVorname.TabIndex = 145;
            labVorname.Text = "Vorname (nur PKV)";
            labVorname.Visible = false;
            // 
            // labNachname
            // 
            labNachname.Appearance.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            labNachname.Appearance.ForeColor = Color.DarkBlue;
            labNachname.Appearance.Options.UseFont = true;
            labNachname.Appearance.Options.UseForeColor = true;
            labNachname.Location = new Point(815, 446);
            labNachname.Name = "labNachname";
            labNachname.Size = new Size(133, 16);
            labNachname.TabIndex = 146;
            labNachname.Text = "Nachname (nur PKV)";
            labNachname.Visible = false;
            // 
            // cbSonderBergApo
            // 
            cbSonderBergApo.EditValue = "Sonder Muster-Apo.";
            cbSonderBergApo.Location = new Point(85, 461);
            cbSonderBergApo.Name = "cbSonderBergApo";
            cbSonderBergApo.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbSonderBergApo.Properties.Appearance.ForeColor = Color.DarkBlue;
            cbSonderBergApo.Properties.Appearance.Options.UseFont = true;
            cbSonderBergApo.Properties.Appearance.Options.UseForeColor = true;
            cbSonderBergApo.Properties.AppearanceDropDown.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            cbSonderBergApo.Properties.AppearanceDropDown.Options.UseFont = true;
            cbSonderBergApo.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbSonderBergApo.Properties.DropDownItemHeight = 20;
            cbSonderBergApo.Properties.DropDownRows = 20;
            cbSonderBergApo.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            cbSonderBergApo.Properties.Items.AddRange(new object[] { "Alle Rezepte (verlorene + reguläre)", "Nur die verlorenen Rezepte", "Nur die regulären Rezepte" });
            cbSonderBergApo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbSonderBergApo.Size = new Size(301, 22);
            cbSonderBergApo.TabIndex = 147;
            cbSonderBergApo.Visible = false;
            // 
            // labERezeptID
            // 
            labERezeptID.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labERezeptID.Appearance.Options.UseFont = true;
            labERezeptID.Location = new Point(391, 436);
            labERezeptID.Name = "labERezeptID";
            labERezeptID.Size = new Size(69, 13);
            labERezeptID.TabIndex = 149;
            labERezeptID.Text = "E-Rezept-ID";
            //
            // teERezeptID
            //
            teERezeptID.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            teERezeptID.Location = new Point(389, 452);
            teERezeptID.MaxLength = 2000;
            teERezeptID.Name = "teERezeptID";
            teERezeptID.Size = new Size(337, 23);
            teERezeptID.TabIndex = 148;
            teERezeptID.Tag = "OnlyNumbersAndSeperatorCommaAndPoint";
            teERezeptID.TextChanged += CheckForNotAllowedTextbausteineForTextBox;
            teERezeptID.KeyPress += tfONKeyPressERezeptID;
            teERezeptID.KeyUp += KeyUpToCopyPasteSelectAllTextForTextBox;
            // 
            // RezeptInput
            //
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(labERezeptID);
            Controls.Add(teERezeptID);
            Controls.Add(cbSonderBergApo);
            Controls.Add(labNachname);
            Controls.Add(labVorname);
            Controls.Add(teNachname);
            Controls.Add(teVorname);
            Controls.Add(labSendBis);
            Controls.Add(labSendVon);
            Controls.Add(cbSend);
            Controls.Add(deSendBis);
            Controls.Add(deSendVon);
            Controls.Add(tfKostentraeger);
            Controls.Add(ceKasse);
            Controls.Add(ceWithAkte);
            Controls.Add(ceSwitchToSendeDatum);
            Controls.Add(ceVermerk);
            Controls.Add(cbRezeptstatus);
            Controls.Add(labBelegNummer);
            Controls.Add(teBelegnummer);
            Controls.Add(ceInklArzt);
            Controls.Add(gpMuster16ID);
            Controls.Add(btnKasse);
            Controls.Add(btnBetrieb);
            Controls.Add(btnArztAuswahl);
            Controls.Add(btnVersichertenAuswahl);
            Controls.Add(labArtikel7);
            Controls.Add(labArtikel6);
            Controls.Add(labArtikel5);
            Controls.Add(labArtikel4);
            Controls.Add(labArtikel3);
            Controls.Add(labArtikel2);
            Controls.Add(labArtikel1);
            Controls.Add(cbVordefinierteRecherchen);
            Controls.Add(labArzt);
            Controls.Add(labTA1);
            Controls.Add(tfTA1);
            Controls.Add(labPicNr);
            Controls.Add(tfPicNr);
            Controls.Add(labAbgabeBis);
            Controls.Add(labAbgabeVon);
            Controls.Add(cbAbgabe);
            Controls.Add(cbAustelldatum);
            Controls.Add(labGesamtBruttoBis);
            Controls.Add(labGesamtBruttoVon);
            Controls.Add(tfGesamtBruttoBis);
            Controls.Add(labBis);
            Controls.Add(labVon);
            Controls.Add(deGeborenBis);
            Controls.Add(cbGeboren);
            Controls.Add(cbTaxe);
            Controls.Add(cbFaktor);
            Controls.Add(cbZuzahlung);
            Controls.Add(cbGesamtBrutto);
            Controls.Add(cbArbeitsunfall);
            Controls.Add(cbUnfall);
            Controls.Add(cbSonstige);
            Controls.Add(cbNoctu);
            Controls.Add(cbBegrPflicht);
            Controls.Add(cbApothekengruppen);
            Controls.Add(ceSprStB);
            Controls.Add(ceImpfstoff);
            Controls.Add(ceHilfsmittel);
            Controls.Add(ceBVG);
            Controls.Add(ceGebuehrenPfl);
            Controls.Add(ceGebuehrenFrei);
            Controls.Add(tfZuzahlung);
            Controls.Add(tfGesamtBruttoVon);
            Controls.Add(tfPZN7);
            Controls.Add(tfPZN6);
            Controls.Add(tfPZN5);
            Controls.Add(tfPZN4);
            Controls.Add(tfPZN3);
            Controls.Add(tfPZN2);
            Controls.Add(tfTaxe);
            Controls.Add(tfFaktor);
            Controls.Add(memoKunde);
            Controls.Add(deGeborenVon);
            Controls.Add(deAbgabeBis);
            Controls.Add(deAbgabeVon);
            Controls.Add(deAusstelldatum);
            Controls.Add(tfPZN1);
            Controls.Add(tfKassenBezeichnung);
            Controls.Add(tfStatus);
            Controls.Add(tfKunde);
            Controls.Add(tfArzt);
            Controls.Add(tfBetriebsstaette);
            Controls.Add(cbAuftragsBezeichnung);
            Name = "RezeptInput";
            ((System.ComponentModel.ISupportInitialize)(tfTaxe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoKunde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deGeborenVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deGeborenVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAbgabeVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAbgabeVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAusstelldatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAusstelldatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tfGesamtBruttoVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tfZuzahlung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceGebuehrenFrei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceGebuehrenPfl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceBVG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceHilfsmittel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceImpfstoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceSprStB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbApothekengruppen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbBegrPflicht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbNoctu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbSonstige.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbUnfall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbArbeitsunfall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbGesamtBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbZuzahlung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbFaktor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbTaxe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbGeboren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deGeborenBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deGeborenBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tfGesamtBruttoBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbAustelldatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAbgabeBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deAbgabeBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbAbgabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbVordefinierteRecherchen.Properties)).EndInit();
            gpMuster16ID.ResumeLayout(false);
            gpMuster16ID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ceInklArzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbAuftragsBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbRezeptstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceVermerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceSwitchToSendeDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceWithAkte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ceKasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSendBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSendBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSendVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(deSendVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbSonderBergApo.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
    // ReSharper restore InconsistentNaming
}
