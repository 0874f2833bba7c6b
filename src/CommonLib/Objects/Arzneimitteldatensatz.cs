using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Ein Arzneimittel-Datensatz (Tabelle Arzneimittel), gültig ab GueltigAb (JJJJMMTT).
    /// </summary>
    public class Arzneimitteldatensatz
    {
        private static readonly Dictionary<string, Arzneimitteldatensatz> cache = new Dictionary<string, Arzneimitteldatensatz>();

        public string Kurzname;
        public string Form;
        public string Menge;
        public string Einheit;

        /// <summary>Einzeilige Beschreibung.</summary>
        public string InfoText
        {
            get { return Kurzname + " " + Form + " " + Menge + " " + Einheit; }
        }

        /// <summary>
        /// Der zum Datum gültige Datensatz, d.h. der neueste mit GueltigAb bis zum Datum; bei
        /// Datum 0 der neueste. null, wenn es keinen gibt. Ergebnisse werden gemerkt.
        /// </summary>
        public static Arzneimitteldatensatz GetCachedDatensatzForPZNGueltigkeitsDatum(long pzn, int gueltigkeitsDatumYYYYMMDD)
        {
            return getCached<Arzneimitteldatensatz>("Arzneimittel", pzn, gueltigkeitsDatumYYYYMMDD);
        }

        /// <summary>Der neueste Datensatz der PZN; null, wenn es keinen gibt.</summary>
        public static Arzneimitteldatensatz GetAktuellstenDatensatzForPZN(long pzn)
        {
            return laden<Arzneimitteldatensatz>("Arzneimittel", pzn, 0);
        }

        internal static T getCached<T>(string tabelle, long pzn, int datum) where T : Arzneimitteldatensatz, new()
        {
            string schluessel = tabelle + "/" + pzn + "/" + datum;
            Arzneimitteldatensatz satz;
            if (!cache.TryGetValue(schluessel, out satz))
                cache[schluessel] = satz = laden<T>(tabelle, pzn, datum);
            return (T)satz;
        }

        private static T laden<T>(string tabelle, long pzn, int datum) where T : Arzneimitteldatensatz, new()
        {
            List<object[]> zeilen = DBWork.abfragen("SELECT Kurzname, Form, Menge, Einheit FROM " + tabelle + " WHERE PZN = @p0 AND GueltigAb <= @p1 ORDER BY GueltigAb DESC",
                Convert.ToInt32(pzn), datum == 0 ? int.MaxValue : datum);
            if (zeilen.Count == 0)
                return null;
            object[] z = zeilen[0];
            return new T { Kurzname = Convert.ToString(z[0]), Form = Convert.ToString(z[1]), Menge = Convert.ToString(z[2]), Einheit = Convert.ToString(z[3]) };
        }
    }
}
