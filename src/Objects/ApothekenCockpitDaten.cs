/*
 * Carries one pharmacy's cockpit figures for one billing month as plain settable properties, with
 * no logic and no checks. Counts are int and start at 0, amounts are decimal and start at 0m, and
 * the month text starts as null. Related values are not kept consistent here, so that depends on
 * whoever fills the object.
 */
namespace De.BradeFen.ApoCDGUILib.Objects
{
    /// <summary>
    /// Cockpit-Daten einer Apotheke (<see cref="ApoIK"/>) für einen Abrechnungsmonat (<see cref="JJMM"/>, JJMM, z. B. 2512):
    /// Anzahlen und Beträge in Euro, von der Host-Anwendung gefüllt und von <see cref="ApothekenRx360PlusPage.LoadData"/> gezeigt.
    /// Die Chart-Werte sind die Anzahlen der Ringdiagramme.
    /// </summary>
    public class ApothekenCockpitDaten
    {
        /// <summary>
        /// This display text is independent of JJMM, so the two can disagree if only one of them is
        /// set.
        /// </summary>
        public string AbrechnungsmonatText { get; set; }
        public int ApoIK { get; set; }
        /// <summary>
        /// Four digits, year then month. RechercheParams.Jjjjmm holds a month with four year
        /// digits, so 2512 here corresponds to 202512 there.
        /// </summary>
        public int JJMM { get; set; }
        /// <summary>
        /// No range check is made on the counts, so a negative value from the host is kept as it
        /// is.
        /// </summary>
        public int AnzahlRezepte { get; set; }
        public int AnzahlHochpreiser { get; set; }
        public int AnzahlERezeptInAbrechnung { get; set; }
        public int AnzahlERezeptNichtAbrechenbar { get; set; }
        public int AnzahlPapierrezeptInAbrechnung { get; set; }
        public int AnzahlPapierrezeptNichtAbrechenbar { get; set; }
        public int AnzahlFehlerfrei { get; set; }
        public int AnzahlHinweis { get; set; }
        public int AnzahlVerbesserbar { get; set; }
        public int AnzahlFehler { get; set; }
        public int AnzahlFehlerOhneQuittung { get; set; }
        public int AnzahlZurueckgewiesen { get; set; }
        public int AnzahlStorniert { get; set; }
        public int AnzahlErneutSenden { get; set; }
        public int AnzahlAbrechnungImFolgemonat { get; set; }
        public int AnzahlZurueckAnApotheke { get; set; }
        public int AnzahlBtmM16 { get; set; }
        public int AnzahlSprStBedarfM16 { get; set; }
        public int AnzahlP302M16 { get; set; }
        public int AnzahlAkpM16 { get; set; }
        public int AnzahlPan990 { get; set; }
        public int AnzahlPan980 { get; set; }
        public int AnzahlPan920 { get; set; }
        public int AnzahlPan911 { get; set; }
        public int AnzahlPan910 { get; set; }
        public int AnzahlPan169 { get; set; }
        public int AnzahlPan160 { get; set; }
        /// <summary>
        /// These totals are stored, not summed from the counts above, and nothing recomputes them
        /// when a part changes.
        /// </summary>
        public int AnzahlAlleERezepte { get; set; }
        public int AnzahlAllePapierrezepte { get; set; }
        public int AnzahlHochpreiserERezepte { get; set; }
        public int AnzahlHochpreiserPapier { get; set; }
        /// <summary>
        /// The Chart counts are set separately from the Anzahl counts. For example,
        /// ChartERezeptAbrechenbar stays 0 even when AnzahlERezeptInAbrechnung is 40, unless the
        /// host sets it as well.
        /// </summary>
        public int ChartERezeptAbrechenbar { get; set; }
        public int ChartERezeptNichtAbrechenbar { get; set; }
        public int ChartPapierAbrechenbar { get; set; }
        public int ChartPapierNichtAbrechenbar { get; set; }
        /// <summary>
        /// Amounts are decimal, so a Euro sum such as 0.10m + 0.20m gives exactly 0.30m, with no
        /// binary rounding.
        /// </summary>
        public decimal BruttoRezepte { get; set; }
        public decimal BruttoHochpreiser { get; set; }
        public decimal ApocashBetrag { get; set; }
        public decimal BruttoERezeptInAbrechnung { get; set; }
        public decimal BruttoERezeptNichtAbrechenbar { get; set; }
        public decimal BruttoPapierrezeptInAbrechnung { get; set; }
        public decimal BruttoPapierrezeptNichtAbrechenbar { get; set; }
        public decimal TaxeFehlerfrei { get; set; }
        public decimal TaxeHinweis { get; set; }
        public decimal TaxeVerbesserbar { get; set; }
        public decimal TaxeFehler { get; set; }
        public decimal TaxeFehlerOhneQuittung { get; set; }
        public decimal TaxeZurueckgewiesen { get; set; }
        public decimal TaxeStorniert { get; set; }
        public decimal TaxeAbrechnungImFolgemonat { get; set; }
        public decimal TaxeZurueckAnApotheke { get; set; }
        public decimal TaxeBtmM16InEuro { get; set; }
        public decimal TaxeSprStBedarfM16InEuro { get; set; }
        public decimal TaxeP302M16InEuro { get; set; }
        public decimal TaxeAkpM16InEuro { get; set; }
        /// <summary>
        /// The Betrag series covers 980 down to 160 only, so AnzahlPan990 has no matching amount.
        /// </summary>
        public decimal BetragPan980 { get; set; }
        public decimal BetragPan920 { get; set; }
        public decimal BetragPan911 { get; set; }
        public decimal BetragPan910 { get; set; }
        public decimal BetragPan169 { get; set; }
        public decimal BetragPan160 { get; set; }
        public decimal TaxeAlleERezepte { get; set; }
        public decimal TaxeAllePapierrezepte { get; set; }
        public decimal TaxeHochpreiserERezepte { get; set; }
        public decimal TaxeHochpreiserPapier { get; set; }
    }
}
