namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Werte der eManager-Option GlobalKonfiguration.auswahlERezepteOhneQuittungAusgeblendetImEManager:
    /// 0 = E-Rezepte ohne Quittung werden angezeigt, 1 = sie werden ausgeblendet.
    /// </summary>
    public static class AuswahlERezeptFehlendeQuittungVisible
    {
        private const int AUSGEBLENDET = 1;

        public static bool IstAusgeblendet(int auswahl)
        {
            return auswahl == AUSGEBLENDET;
        }
    }
}
