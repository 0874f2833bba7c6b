namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Ein Arzneimittel-Datensatz der Online-Daten (Tabelle OnlineArzneimittel, Spalten wie
    /// Arzneimittel).
    /// </summary>
    public class OnlineArzneimitteldatensatz : Arzneimitteldatensatz
    {
        /// <summary>Wie Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum.</summary>
        public static new OnlineArzneimitteldatensatz GetCachedDatensatzForPZNGueltigkeitsDatum(long pzn, int gueltigkeitsDatumYYYYMMDD)
        {
            return getCached<OnlineArzneimitteldatensatz>("OnlineArzneimittel", pzn, gueltigkeitsDatumYYYYMMDD);
        }
    }
}
