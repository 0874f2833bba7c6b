/*
 * Provides a WinForms/DevExpress input panel for prescription (Rezept) searches. Its property
 * setters reshape the panel for the chosen search mode: they show, hide, relabel or move controls,
 * and add or remove fixed entries in the predefined-search combo cbVordefinierteRecherchen. The
 * panel also keeps a checked combo of pharmacy groups and a combo of orders (Auftrag) whose
 * selection fills tfTA1. The setters depend on each other's state, so IsERecherche should be set
 * before IsOnlineRezeptrecherche, which reads it. setCheckEditOnline must run before
 * IsAvPDatenRecherche is set to true, because that path uses ceOnline.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib.Objects.ApoAbgleich;
using DevExpress.Utils;
using De.BradeFen.CommonLib.Objects.Online.Enums;

namespace De.BradeFen.ApoCDGUILib 
{

	public partial class RezeptInput : RezeptHintergrund
	{
		#region Initialisierung

		private const string SEARCH_BERG_APO_ALLE					 = "---BERG-APO-ALLE---";
		private const string SEARCH_BERG_APO_ONLY_VERLORENE			 = "---BERG-APO-VERLORENE---";
		private const string SEARCH_BERG_APO_ONLY_REGULAER			 = "---BERG-APO-REGULAER---";
		/// <summary>
		/// IK compared in the IsOnlineRezeptrecherche setter after Convert.ToInt32, so it must stay
		/// a numeric string within int range; 301314808 is.
		/// </summary>
		private const string APOIK_BERG_APO							 = "301314808";
		/// <summary>
		/// Display texts of the predefined-search entries; the add and remove methods match list
		/// items by these exact strings, so the texts double as keys.
		/// </summary>
		private const string BARMER_TESTSTREIFEN_PREISGRUPPE_1		 = "VDEK Teststreifen Preisgruppe 1";
		private const string BARMER_TESTSTREIFEN_PREISGRUPPE_2		 = "VDEK Teststreifen Preisgruppe 2";
		private const string BARMER_TESTSTREIFEN_PREISGRUPPE_3		 = "VDEK Teststreifen Preisgruppe 3";
		private const string ENTLASS_REZEPTE						 = "Entlassrezepte";
		private const string FFP2_MASKEN_REZEPTE 					 = "FFP2-Masken Belege";
		private const string FFP2_MASKEN_REZEPTE_RUECKLAEUFER 		 = "FFP2-Masken Belege zurück an Apotheke";
		private const string COVID19_IMPFSTOFF_REZEPTE 				 = "Covid-19 Impfstoff-Rezepte";
		private const string COVID19_IMPFSTOFF_ZERTIFIKATE 			 = "Covid-19 Impfstoff-Zertifikate";
		private const string EREZEPTE								 = "E-Rezepte";
		private const string PDL_REZEPTE							 = "Pharmazeutische Dienstleistungen";
		private const string APOKORREKTUR_REZEPTE					 = "Abgerechnete apokorrekturen";
		private const string ONLY_MUSTER16_REZEPTE					 = "Muster-16-Rezepte";

		/// <summary>
		/// WHERE fragment that starts with AND and ends at the closing END, so it yields a
		/// 9-character Betriebsstaette value and the caller appends the comparison. With
		/// F73_VAENDG_BEDRUCKUNG = 'J', a value from 1 to 9,999,999 is multiplied by 100 and
		/// zero-padded, e.g. 4711 gives 471100 and then 000471100. 0 or NULL gives NULL, and any
		/// other value is only padded to 9. Otherwise F04_ARZT_ALT is padded to LAENGE_ARZTFELD;
		/// for length 7, its first 7 characters get '00' appended.
		/// </summary>
		private const string SQL_BTR_ST_NR	=
																"AND " 																																										+ "\n" +
																" CASE WHEN F73_VAENDG_BEDRUCKUNG = 'J' " 																															+ "\n" +
																" THEN CASE "																																										+ "\n" +
																"         WHEN (F71_Betriebsstaette > 0 AND F71_Betriebsstaette < 10000000) "																		+ "\n" +
																"         THEN LPAD(F71_Betriebsstaette*100, 9, 0) "																								+ "\n" +
																"         ELSE DECODE(NVL(F71_Betriebsstaette, 0), 0, NULL, LPAD(F71_Betriebsstaette, 9, 0)) "														+ "\n" +
																"     END "																																											+ "\n" +
																" ELSE CASE WHEN LAENGE_ARZTFELD = 7 THEN SUBSTR(LPAD(F04_ARZT_ALT, LAENGE_ARZTFELD, '0'), 1, 7) || '00' ELSE LPAD(F04_ARZT_ALT, LAENGE_ARZTFELD, '0') END " 		+ "\n" +
																" END "																																													;

		private bool isInit								 	 = false;
		private bool isOnlineRecherche						 = false;
		private bool isERecherche                            = false;
		/// <summary>
		/// Stays null until setCheckEditOnline hands in the host's online checkbox.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit ceOnline	 = null;
		private bool isMuster16IDSuche						 = false;

		const byte INDEX_BENUTZERDEFINIERTE_PZN_LISTEN		 = 2;
		const byte INDEX_ANSG								 = 15;
		const byte INDEX_APOKORREKTUR						 = 25;

		/// <summary>
		/// Entries that AddP300UndP302Rezepte inserts at fixed positions and
		/// RemoveP300UndP302Rezepte takes out again.
		/// </summary>
		const string P_300_REZEPT_TEXT						 = "Rezepte die nach §300 abgerechnet wurden.";
		const string P_302_REZEPT_TEXT						 = "Rezepte die nach §302 abgerechnet wurden.";

		#endregion

		#region Steuerelemente
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.TextEdit tfTaxe;
		private System.Windows.Forms.TextBox tfFaktor;
		private DevExpress.XtraEditors.MemoEdit memoKunde;
		private DevExpress.XtraEditors.DateEdit deGeborenVon;
		private DevExpress.XtraEditors.DateEdit deAbgabeVon;
		private DevExpress.XtraEditors.DateEdit deAusstelldatum;
		private System.Windows.Forms.TextBox tfPZN1;
		private System.Windows.Forms.TextBox tfKassenBezeichnung;
		private System.Windows.Forms.TextBox tfStatus;
		private System.Windows.Forms.TextBox tfKunde;
		private System.Windows.Forms.TextBox tfArzt;
		private System.Windows.Forms.TextBox tfBetriebsstaette;
		private System.Windows.Forms.TextBox tfPZN2;
		private System.Windows.Forms.TextBox tfPZN3;
		private System.Windows.Forms.TextBox tfPZN4;
		private System.Windows.Forms.TextBox tfPZN5;
		private System.Windows.Forms.TextBox tfPZN6;
		private System.Windows.Forms.TextBox tfPZN7;
		private DevExpress.XtraEditors.TextEdit tfGesamtBruttoVon;
		private DevExpress.XtraEditors.TextEdit tfZuzahlung;
		private DevExpress.XtraEditors.CheckEdit ceGebuehrenFrei;
		private DevExpress.XtraEditors.CheckEdit ceGebuehrenPfl;
		private DevExpress.XtraEditors.CheckEdit ceBVG;
		private DevExpress.XtraEditors.CheckEdit ceHilfsmittel;
		private DevExpress.XtraEditors.CheckEdit ceImpfstoff;
		private DevExpress.XtraEditors.CheckEdit ceSprStB;
		private DevExpress.XtraEditors.CheckedComboBoxEdit cbApothekengruppen;
		private DevExpress.XtraEditors.ComboBoxEdit cbBegrPflicht;
		private DevExpress.XtraEditors.ComboBoxEdit cbNoctu;
		private DevExpress.XtraEditors.ComboBoxEdit cbSonstige;
		private DevExpress.XtraEditors.ComboBoxEdit cbUnfall;
		private DevExpress.XtraEditors.ComboBoxEdit cbArbeitsunfall;
		private DevExpress.XtraEditors.ComboBoxEdit cbGesamtBrutto;
		private DevExpress.XtraEditors.ComboBoxEdit cbZuzahlung;
		private DevExpress.XtraEditors.ComboBoxEdit cbFaktor;
		private DevExpress.XtraEditors.ComboBoxEdit cbTaxe;
		private DevExpress.XtraEditors.ComboBoxEdit cbGeboren;
		private DevExpress.XtraEditors.DateEdit deGeborenBis;
		private DevExpress.XtraEditors.LabelControl labVon;
		private DevExpress.XtraEditors.LabelControl labBis;
		private DevExpress.XtraEditors.TextEdit tfGesamtBruttoBis;
		private DevExpress.XtraEditors.LabelControl labGesamtBruttoBis;
		private DevExpress.XtraEditors.LabelControl labGesamtBruttoVon;
		private DevExpress.XtraEditors.ComboBoxEdit cbAustelldatum;
		private DevExpress.XtraEditors.DateEdit deAbgabeBis;
		private DevExpress.XtraEditors.ComboBoxEdit cbAbgabe;
		private DevExpress.XtraEditors.LabelControl labAbgabeBis;
		private DevExpress.XtraEditors.LabelControl labAbgabeVon;
		private System.Windows.Forms.TextBox tfPicNr;
		private DevExpress.XtraEditors.LabelControl labPicNr;
		private System.Windows.Forms.TextBox tfTA1;
		private DevExpress.XtraEditors.LabelControl labTA1;
		private System.Windows.Forms.Label labArzt;
		private DevExpress.XtraEditors.ComboBoxEdit cbVordefinierteRecherchen;
		private DevExpress.XtraEditors.LabelControl labArtikel1;
		private DevExpress.XtraEditors.LabelControl labArtikel2;
		private DevExpress.XtraEditors.LabelControl labArtikel3;
		private DevExpress.XtraEditors.LabelControl labArtikel4;
		private DevExpress.XtraEditors.LabelControl labArtikel5;
		private DevExpress.XtraEditors.LabelControl labArtikel6;
		private DevExpress.XtraEditors.LabelControl labArtikel7;
		private DevExpress.XtraEditors.SimpleButton btnVersichertenAuswahl;
		private DevExpress.XtraEditors.SimpleButton btnArztAuswahl;
		private DevExpress.XtraEditors.SimpleButton btnBetrieb;
		private DevExpress.XtraEditors.SimpleButton btnKasse;
		private GradientPanel gpMuster16ID;
		private System.Windows.Forms.Button btnMuster16ID;
		private System.Windows.Forms.TextBox tbVonMuster16ID;
		private System.Windows.Forms.Label labBisMuster16ID;
		private System.Windows.Forms.Label labvonGleichMuster16ID;
		private System.Windows.Forms.TextBox tbBisMuster16ID;
		private DevExpress.XtraEditors.CheckEdit ceInklArzt;
		private DevExpress.XtraEditors.LabelControl labBelegNummer;
		private System.Windows.Forms.TextBox teBelegnummer;
		private DevExpress.XtraEditors.ComboBoxEdit cbAuftragsBezeichnung;
		private DevExpress.XtraEditors.ComboBoxEdit cbRezeptstatus;
		private DevExpress.XtraEditors.CheckEdit ceVermerk;
		private DevExpress.XtraEditors.CheckEdit ceSwitchToSendeDatum;
		private DevExpress.XtraEditors.CheckEdit ceWithAkte;
		private DevExpress.XtraEditors.CheckEdit ceKasse;
		private DevExpress.XtraEditors.LabelControl labSendBis;
		private DevExpress.XtraEditors.LabelControl labSendVon;
		private DevExpress.XtraEditors.ComboBoxEdit cbSend;
		private DevExpress.XtraEditors.DateEdit deSendBis;
		private DevExpress.XtraEditors.DateEdit deSendVon;
		private System.Windows.Forms.TextBox teVorname;
		private System.Windows.Forms.TextBox teNachname;
		private DevExpress.XtraEditors.LabelControl labVorname;
		private DevExpress.XtraEditors.LabelControl labNachname;
		private DevExpress.XtraEditors.ComboBoxEdit cbSonderBergApo;
		private DevExpress.XtraEditors.LabelControl labERezeptID;
		private System.Windows.Forms.TextBox teERezeptID;
		private System.Windows.Forms.TextBox tfKostentraeger;
		#endregion

		#region Steuerung der Darstellung
        private bool isApoabgleichRecherche;
        private bool isAvPDatenRecherche;

        public string SqlJoinStm { get => sqlJoinStm; set => sqlJoinStm = value; }
        private string sqlJoinStm;

        /// <summary>
        /// The values typed into the search fields that the last getSqlStatementLokal, getSqlStatementOnline or
        /// getSqlStatementApoabgleich call put into its statement as parameters, by their name in the statement
        /// (@Name locally and for the apo-abgleich, :Name online). The host adds them to the command that runs it.
        /// </summary>
        public Dictionary<string, object> SqlParameterWerte { get; } = new Dictionary<string, object>();
        private string sqlParameterPrefix = "@";

        /// <summary>
        /// Setting this calls initApoAbgleichRecherche, which reshapes the panel only when the
        /// value is true; setting false later does not undo the changes.
        /// </summary>
        public bool IsApoabgleichRecherche
        {
            get
            {
                return isApoabgleichRecherche;
            }
            set
            {
                this.isApoabgleichRecherche = value;
                initApoAbgleichRecherche();
            }
        }

        /// <summary>
        /// Works like IsApoabgleichRecherche: only a true value changes the panel, via
        /// InitAvPRecherche.
        /// </summary>
        public bool IsAvPDatenRecherche
		{
			get => isAvPDatenRecherche;
			set
			{
				isAvPDatenRecherche = value;
                this.InitAvPRecherche();
			}
		}

		#endregion
		public RezeptInput() 
		{
            InitializeComponent();
			gpMuster16ID.Height = 21;   //Suche ist defaultmässig geschlossen
			SetTagForTextBoxes();
		}

        /// <summary>
        /// Stores each text box's allowed input kind in its Tag; it runs after InitializeComponent
        /// because the boxes must exist by then.
        /// </summary>
        private void SetTagForTextBoxes()
        {
            tfKunde.Tag = TypeOfAllowedInputs.onlyGreaterThanNull;
            tfKostentraeger.Tag = TypeOfAllowedInputs.onlyNumbers;
            tfBetriebsstaette.Tag = TypeOfAllowedInputs.onlyNumbers;
            tfArzt.Tag = TypeOfAllowedInputs.onlyNumbers;
            teERezeptID.Tag = TypeOfAllowedInputs.onlyHex;
			teBelegnummer.Tag = TypeOfAllowedInputs.doNotTouch;
			tfPicNr.Tag = TypeOfAllowedInputs.onlyNumbers;
			tfTA1.Tag = TypeOfAllowedInputs.onlyNumbers;
		}

        /// <summary>
        /// Keeps the host checkbox and sets the E-Rezept ID field's visibility from its current
        /// state; a null argument throws on ceOnline.Checked.
        /// </summary>
        public void setCheckEditOnline(DevExpress.XtraEditors.CheckEdit ceOnline)
		{
			this.ceOnline = ceOnline;
			InitGUIOnChangeIsOnline(ceOnline.Checked);
		}

		public bool IsMuster16IdSuche
		{
			get => isMuster16IDSuche; 		
		}

        /// <summary>
        /// Switches the panel to the apo-abgleich layout. The moves are relative to the current
        /// positions, so each call with the flag true shifts the controls again.
        /// </summary>
        private void initApoAbgleichRecherche()
        {
			if(!isApoabgleichRecherche)
			{
				return;
			}	

			this.labTA1.Text									 = "Auftrags-Id";
			this.labPicNr.Text                                   = "Image-Id";
            this.labTA1.ForeColor                                = System.Drawing.Color.DarkBlue;
            this.labPicNr.ForeColor                              = System.Drawing.Color.DarkBlue;
            // Labels move down 3 pixels and text boxes 4 pixels to fit the relabelled row.
            this.labTA1.Top                                      = this.labTA1.Top + 3;
            this.labPicNr.Top                                    = this.labPicNr.Top + 3;
            this.tfTA1.Top                                       = this.tfTA1.Top + 4;
            this.tfPicNr.Top                                     = this.tfPicNr.Top + 4;
            this.labBelegNummer.Visible                          = false;
            this.teBelegnummer.Visible                           = false;
			this.cbVordefinierteRecherchen.Visible				 = false;

            /* Infotext unterdrücken da für Apoabgleich nicht sinnvoll */
            cbSonderBergApo.Visible                              = false;
            cbUnfall.Visible                                     = false;
            cbSonstige.Visible                                   = false;
            ceKasse.Visible                                      = false;
            labERezeptID.Visible                                 = false;
            teERezeptID.Visible                                  = false;

            /* Infotext hinzufügen */
			this.ceSwitchToSendeDatum.Visible					 = true;
			this.ceVermerk.Visible								 = true;
			this.ceWithAkte.Visible							     = true;
            this.cbRezeptstatus.Visible						     = true;
            this.cbAuftragsBezeichnung.Visible					 = true;

            // The order combo is refilled each time, so it reflects the orders available at that
            // moment.
            fillAuftragsBezeichnungen();

            this.cbSend.Visible                                  = true;
            this.deSendVon.Visible                               = true;
            this.teVorname.Visible                               = true;
            this.teNachname.Visible                              = true;
            this.labVorname.Visible                              = true;
            this.labNachname.Visible                             = true;

            // Moves the Image-Id and Auftrags-Id pair 234 pixels left, into the space freed by the
            // hidden Belegnummer field.
            this.labPicNr.Left                                   = this.labPicNr.Left - 234;
            this.labTA1.Left                                     = this.labTA1.Left - 234;
            this.tfPicNr.Left                                    = this.tfPicNr.Left - 234;
            this.tfTA1.Left                                      = this.tfTA1.Left - 234;

			// The §300/§302 predefined searches are dropped for this mode.
			this.RemoveP300UndP302Rezepte();
        }

		/// <summary>
		/// Switches the panel to the AvP data layout and hides options that do not belong there.
		/// </summary>
		private void InitAvPRecherche()
		{
			if(!isAvPDatenRecherche)
			{	// Darstellung nur der Optionen, die auch in die Datenrecherche übernommen werden (verboten in AvP für Rechercheparameter)
				return;
			}

			labTA1.Text					= "Rezept-Id";
			btnMuster16ID.Visible		= false;
			labBelegNummer.Visible		= false;
			teBelegnummer.Visible		= false;
			cbVordefinierteRecherchen.Visible				 = false;
            cbSonderBergApo.Visible							 = false;
            // ceOnline is the control handed in by setCheckEditOnline; it is null before that
            // call.
            ceOnline.Visible								 = false;
            labERezeptID.Visible							 = false;
            teERezeptID.Visible								 = false;
        }

		/// <summary>
		/// Each add/remove pair checks Contains first, so repeated calls neither duplicate an entry
		/// nor fail on a missing one.
		/// </summary>
		public void addEntlassrezepte()
		{
			if(!this.cbVordefinierteRecherchen.Properties.Items.Contains(ENTLASS_REZEPTE))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Add(ENTLASS_REZEPTE);
			}
		}

		public void removeEntlassrezepte()
		{
			if(this.cbVordefinierteRecherchen.Properties.Items.Contains(ENTLASS_REZEPTE))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Remove(ENTLASS_REZEPTE);
            }
		}

		/// <summary>
		/// Only the first of the four texts is checked; the four entries are added together, and
		/// only when it is absent.
		/// </summary>
		public void addFFP2MaskenCovid19Impfstoff()
		{
			if(!this.cbVordefinierteRecherchen.Properties.Items.Contains(FFP2_MASKEN_REZEPTE))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Add(FFP2_MASKEN_REZEPTE);
				this.cbVordefinierteRecherchen.Properties.Items.Add(FFP2_MASKEN_REZEPTE_RUECKLAEUFER);
				this.cbVordefinierteRecherchen.Properties.Items.Add(COVID19_IMPFSTOFF_REZEPTE);
				this.cbVordefinierteRecherchen.Properties.Items.Add(COVID19_IMPFSTOFF_ZERTIFIKATE);
			}
		}

		/// <summary>
		/// Removes all four entries together, keyed on the presence of FFP2_MASKEN_REZEPTE alone.
		/// </summary>
		public void removeFFP2MaskenCovid19Impfstoff()
		{
			if(this.cbVordefinierteRecherchen.Properties.Items.Contains(FFP2_MASKEN_REZEPTE))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Remove(FFP2_MASKEN_REZEPTE);
				this.cbVordefinierteRecherchen.Properties.Items.Remove(FFP2_MASKEN_REZEPTE_RUECKLAEUFER);
				this.cbVordefinierteRecherchen.Properties.Items.Remove(COVID19_IMPFSTOFF_REZEPTE);
				this.cbVordefinierteRecherchen.Properties.Items.Remove(COVID19_IMPFSTOFF_ZERTIFIKATE);
			}
		}

		/// <summary>
		/// Each price group is checked and added on its own, so a partly filled list is completed
		/// without duplicates.
		/// </summary>
		public void addBarmerTeststreifenPreisgruppen123()
		{ // Die Barmer verzeichnet die Teststreifen in 3 Preisgruppen
			if(!this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_1))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Add(BARMER_TESTSTREIFEN_PREISGRUPPE_1);
			}
			if(!this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_2))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Add(BARMER_TESTSTREIFEN_PREISGRUPPE_2);
			}
			if(!this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_3))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Add(BARMER_TESTSTREIFEN_PREISGRUPPE_3);
			}
		}

		public void removeBarmerTeststreifenPreisgruppen123()
		{
			if(this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_1))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Remove(BARMER_TESTSTREIFEN_PREISGRUPPE_1);
			}
			if(this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_2))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Remove(BARMER_TESTSTREIFEN_PREISGRUPPE_2);
			}
			if(this.cbVordefinierteRecherchen.Properties.Items.Contains(BARMER_TESTSTREIFEN_PREISGRUPPE_3))
			{
				this.cbVordefinierteRecherchen.Properties.Items.Remove(BARMER_TESTSTREIFEN_PREISGRUPPE_3);
			}
		}

		public void addERezepte()
		{
			if(!cbVordefinierteRecherchen.Properties.Items.Contains(EREZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Add(EREZEPTE);
			}
		}

		public void removeERezepte()
		{
			if(cbVordefinierteRecherchen.Properties.Items.Contains(EREZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(EREZEPTE);
			}
		}

		/// <summary>
		/// Both branches add the entry when it is missing, so the result is the same for either
		/// flag value.
		/// </summary>
		public void addPDLRezepte(bool isOnlineRecherche)
		{
			if(!cbVordefinierteRecherchen.Properties.Items.Contains(PDL_REZEPTE) & isOnlineRecherche)
			{
				cbVordefinierteRecherchen.Properties.Items.Add(PDL_REZEPTE);
			}
			else if(!cbVordefinierteRecherchen.Properties.Items.Contains(PDL_REZEPTE) & !isOnlineRecherche)
			{	// offline paar Optionen hinzufügen  kommt vom Muster16Doc
				cbVordefinierteRecherchen.Properties.Items.Add(PDL_REZEPTE);
			}
		}

		/// <summary>
		/// As in addPDLRezepte, both branches remove the entry when it is present, whatever the
		/// flag.
		/// </summary>
		public void removePDLRezepte(bool isOnlineRecherche)
		{
			if(cbVordefinierteRecherchen.Properties.Items.Contains(PDL_REZEPTE) & isOnlineRecherche)
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(PDL_REZEPTE);
			}
			else if(cbVordefinierteRecherchen.Properties.Items.Contains(PDL_REZEPTE) & !isOnlineRecherche)
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(PDL_REZEPTE);
			}
		}

		public void addApokorrekturRezepte()
		{
			if(!cbVordefinierteRecherchen.Properties.Items.Contains(APOKORREKTUR_REZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Add(APOKORREKTUR_REZEPTE);
			}
		}

		public void removeApokorrekturRezepte()
		{
			if(cbVordefinierteRecherchen.Properties.Items.Contains(APOKORREKTUR_REZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(APOKORREKTUR_REZEPTE);
			}
		}

		public void AddOnlyMuster16Rezepte()
		{
			if (!cbVordefinierteRecherchen.Properties.Items.Contains(ONLY_MUSTER16_REZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Add(ONLY_MUSTER16_REZEPTE);
			}
		}

		public void RemoveOnlyMuster16Rezepte()
		{
			if (cbVordefinierteRecherchen.Properties.Items.Contains(ONLY_MUSTER16_REZEPTE))
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(ONLY_MUSTER16_REZEPTE);
			}
		}


        /// <summary>
        /// Rebuilds the order combo. Index 0 holds a prompt string, followed by Auftrag objects in
        /// the order GetAlleAuftraegeNeusteZuerst returns them, and the prompt is selected at the
        /// end.
        /// </summary>
        public void fillAuftragsBezeichnungen()
        {
            this.cbAuftragsBezeichnung.Properties.Items.Clear();

            this.cbAuftragsBezeichnung.Properties.Items.Add("Auswahl der verfügbaren Aufträge:");
            foreach (Auftrag auftrag in Auftrag.GetAlleAuftraegeNeusteZuerst())
            {
                this.cbAuftragsBezeichnung.Properties.Items.Add(auftrag);
            }

            this.cbAuftragsBezeichnung.SelectedIndex = 0;
        }

        /// <summary>
        /// Puts the selected order's Id into tfTA1.
        /// </summary>
        private void cbAuftragsBezeichnung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the prompt string, not an Auftrag, so the cast below would fail; tfTA1 is
            // emptied instead.
            if (this.cbAuftragsBezeichnung.SelectedIndex == 0)
            {
                this.tfTA1.Text = null;
                return;
            }

            Auftrag selectedAuftrag = (Auftrag)this.cbAuftragsBezeichnung.SelectedItem;
            this.tfTA1.Text = selectedAuftrag.Id.ToString() ?? "";
            return;
        }

		/// <summary>
		/// Clears the displayed text before the items, so no text remains that names groups that
		/// are gone.
		/// </summary>
		public void clearApothekengruppen()
		{
			this.cbApothekengruppen.SetEditValue("");
			this.cbApothekengruppen.Properties.Items.Clear();
		}

		/// <summary>
		/// Setting true removes the E-Rezepte and Muster-16 entries; setting false adds nothing
		/// back. The IsOnlineRezeptrecherche setter reads this flag to decide whether to re-add
		/// them.
		/// </summary>
		public bool IsERecherche
		{
			get
			{
				return isERecherche;
			}
			set
			{
				isERecherche = value;
				if(isERecherche)
				{
					removeERezepte();
					RemoveOnlyMuster16Rezepte();
				}
			}
		}

		/// <summary>
		/// The E-Rezept ID input is offered only for online searches.
		/// </summary>
		private void InitGUIOnChangeIsOnline(bool isOnlineRecherche)
		{
			labERezeptID.Visible				 									 = isOnlineRecherche;
			teERezeptID.Visible                                 					 = isOnlineRecherche;
		}

		/// <summary>
		/// Rebuilds the predefined-search list for online or local searches. Entries are removed
		/// first and re-added, so re-added items land at the end of the list in the order of the
		/// calls.
		/// </summary>
		public bool IsOnlineRezeptrecherche
		{
			get => isOnlineRecherche;
			set
			{
				isOnlineRecherche = value;
				InitGUIOnChangeIsOnline(isOnlineRecherche);

				// Removes the PDL entry whatever the argument; addPDLRezepte below adds it again
				// at the end in both branches.
				removePDLRezepte(!isOnlineRecherche);	
				// Taken out here and re-added at the end of the setter when not an E-Recherche, so
				// this entry stays last.
				removeApokorrekturRezepte();
				if (isOnlineRecherche)
				{
					addBarmerTeststreifenPreisgruppen123();
					addEntlassrezepte();
					addFFP2MaskenCovid19Impfstoff();
					addPDLRezepte(isOnlineRecherche);	// Pharmazeutische Dienstleistungen

					if (!IsERecherche)
					{
						// Removing before adding moves E-Rezepte and then Muster-16 to the current
						// end of the list.
						removeERezepte();
						addERezepte();		// E-Rezepte in die Liste der vordefinierten Rezepte	

						RemoveOnlyMuster16Rezepte();
						AddOnlyMuster16Rezepte();
					}
					// The Berg-Apo sort combo is shown only when that IK is among the online
					// pharmacy IKs; the offline branch hides it again.
					if(PrivatePublicOnlineKey.GetOnlineApothekenIKs(false).Contains(Convert.ToInt32(APOIK_BERG_APO))) 
					{
						cbSonderBergApo.Visible					 							 = true;     // Sortierungsmöglichkeit Verlorene Rezepte
					}
					// Puts the §300 entry at index 13 and the §302 entry at index 14, unless they
					// are already in the list.
					AddP300UndP302Rezepte();
				}
				else
				{
					removeBarmerTeststreifenPreisgruppen123();
					removeEntlassrezepte();
					removeFFP2MaskenCovid19Impfstoff();
					addPDLRezepte(isOnlineRecherche);	// Pharmazeutische Dienstleistungen

					removeERezepte();	// E-Rezepte aus der Liste der vordefinierten Rezepte entfernen
						
					RemoveOnlyMuster16Rezepte();
					cbSonderBergApo.Visible 												 = false;
					// During an E-Recherche, the §300/§302 entries stay even for a local search.
					if (!isERecherche)
					{
						RemoveP300UndP302Rezepte();
					}
				}
				// Both combos go back to their first entry, so no selection from the old list
				// survives the rebuild.
				cbVordefinierteRecherchen.SelectedIndex = 0;
				cbSonderBergApo.SelectedIndex = 0;
                if (!IsERecherche)
                {
					addApokorrekturRezepte();
				}
			}
		}

		/// <summary>
		/// Each text is removed only when present, so calling this when the entries are absent does
		/// nothing.
		/// </summary>
		private void RemoveP300UndP302Rezepte()
		{
			if(cbVordefinierteRecherchen.Properties.Items.Contains(P_300_REZEPT_TEXT))
			{	// nach 300 und nach 302 Liste raus nehmen
				cbVordefinierteRecherchen.Properties.Items.Remove(P_300_REZEPT_TEXT);
			}
			if(cbVordefinierteRecherchen.Properties.Items.Contains(P_302_REZEPT_TEXT))
			{
				cbVordefinierteRecherchen.Properties.Items.Remove(P_302_REZEPT_TEXT);
			}
		}

		private void AddP300UndP302Rezepte()
		{
			if(!cbVordefinierteRecherchen.Properties.Items.Contains(P_300_REZEPT_TEXT))
			{	// nach 300 und nach 302 Liste einfügen
				cbVordefinierteRecherchen.Properties.Items.Insert(13, P_300_REZEPT_TEXT);
			}
			if(!cbVordefinierteRecherchen.Properties.Items.Contains(P_302_REZEPT_TEXT))
			{
				cbVordefinierteRecherchen.Properties.Items.Insert(14, P_302_REZEPT_TEXT);
			}
		}

		/// <summary>
		/// Replaces all groups. Each item's check state comes from IsSelectedInAuswahl, and the
		/// edit text joins the checked names with ", ". For A (selected), B (not) and C (selected)
		/// the text is "A, C"; with none selected it is null.
		/// </summary>
		public void addApothekengruppenWithCheckState(List<Apothekengruppe> apoGrpListe)
		{
			this.clearApothekengruppen();

			string checkedItems = null; 
			foreach (Apothekengruppe item in apoGrpListe)
			{
			this.cbApothekengruppen.Properties.Items.Add(item, item.IsSelectedInAuswahl);
				if(item.IsSelectedInAuswahl)
				{
					if(checkedItems is null)
					{
						checkedItems = item.ApoGruppenname;
					}
					else
					{
						checkedItems = checkedItems + ", " + item.ApoGruppenname;
					}
				}
			}
			cbApothekengruppen.SetEditValue(checkedItems);
		}

		/// <summary>
		/// Skips a group whose ApoGruppenname already exists. Otherwise it adds the group checked
		/// and appends its name to the text, with commas in later names replaced by " -". For
		/// example, "Nord" plus "Süd, Ost" gives "Nord, Süd - Ost".
		/// </summary>
		public void addApothekengruppe(Apothekengruppe apothekengruppe)
		{		
			foreach (Object item in cbApothekengruppen.Properties.Items)
			{
				Apothekengruppe _apoGruppe = (Apothekengruppe)((CheckedListBoxItem)item).Value; 
				if(apothekengruppe.ApoGruppenname.Equals(_apoGruppe.ApoGruppenname))
				{
					return;
				}
			}
			cbApothekengruppen.Properties.Items.Add( apothekengruppe,true);
			if(this.cbApothekengruppen.Text.Length == 0)
			{
				cbApothekengruppen.SetEditValue(apothekengruppe.ApoGruppenname);
			}
			else
			{
				cbApothekengruppen.SetEditValue(this.cbApothekengruppen.Text + ", " + apothekengruppe.ApoGruppenname.Replace(",", " -"));
			}
		}

		/// <summary>
		/// Returns the checked groups in list order; the list is empty when none are checked.
		/// </summary>
		public List<Apothekengruppe> getSelectedApothekengruppen()
		{
			List<Apothekengruppe> apothekengruppenSelected = new List<Apothekengruppe>();
			foreach (CheckedListBoxItem item in cbApothekengruppen.Properties.Items)
			{
				if(item.CheckState == CheckState.Checked)
				{
					apothekengruppenSelected.Add((Apothekengruppe)((ListBoxItem)item).Value);
				}
			}
			return apothekengruppenSelected;
		}
	}
}
