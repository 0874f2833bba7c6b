namespace ApoCDNextGen.Forms.Rx360Plus
{
    /// <summary>
    /// Parameter der Rezeptrecherche der Host-Anwendung: Apotheke und Abrechnungsmonat (JJJJMM).
    /// </summary>
    public class RechercheParams
    {
        public int ApoIK { get; set; }
        public int Jjjjmm { get; set; }
    }
}
