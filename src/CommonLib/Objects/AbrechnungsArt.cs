namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Texte zur Spalte AbrechnungsArt: "300" (oder "P300") für Abrechnungen nach § 300 SGB V,
    /// "302" (oder "P302") für § 302 SGB V; andere Werte bleiben wie sie sind.
    /// </summary>
    public static class AbrechnungsArt
    {
        public static string getShortBeschreibung(string code)
        {
            string nr = code.Trim().TrimStart('P', 'p');
            return nr == "300" || nr == "302" ? "§ " + nr : code.Trim();
        }

        public static string getGesamtBeschreibung(string code)
        {
            string nr = code.Trim().TrimStart('P', 'p');
            if (nr == "300")
                return "Abrechnung nach § 300 SGB V (Arzneimittel)";
            if (nr == "302")
                return "Abrechnung nach § 302 SGB V (sonstige Leistungserbringer)";
            return code.Trim();
        }
    }
}
