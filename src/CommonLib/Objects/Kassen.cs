using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Eine Krankenkasse (Tabelle Kassen) mit ihrem Kostenträger.
    /// </summary>
    public class Kassen
    {
        private static readonly Dictionary<int, Kassen> cache = new Dictionary<int, Kassen>();

        public string KassenName { get; private set; }

        public int KostentraegerIK { get; private set; }

        /// <summary>null, wenn die IK unbekannt ist.</summary>
        public static Kassen getKasseForKassenIK(int ik)
        {
            List<object[]> zeilen = DBWork.abfragen("SELECT KassenName, KostentraegerIK FROM Kassen WHERE KassenIK = @p0", ik);
            return zeilen.Count == 0 ? null : new Kassen { KassenName = Convert.ToString(zeilen[0][0]), KostentraegerIK = Convert.ToInt32(zeilen[0][1]) };
        }

        /// <summary>Wie getKasseForKassenIK; jede IK wird nur einmal gelesen.</summary>
        public static Kassen getKasseForKassenIKCached(int ik)
        {
            Kassen kasse;
            if (!cache.TryGetValue(ik, out kasse))
                cache[ik] = kasse = getKasseForKassenIK(ik);
            return kasse;
        }
    }
}
