/*
 * Represents one PZN with its description from the NutzerDefPzn table. It offers an existence
 * check, an insert that returns the new entry, and the full listing ordered by PZN.
 */
using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Eine PZN mit Bezeichnung aus dem PZN-Bestand der PZN-Listen (Tabelle NutzerDefPzn).
    /// </summary>
    public class NutzerDefinierteRecherchePzn
    {
        /// <summary>
        /// The constructor is internal, so outside this library instances come only from
        /// writePznInDB, GetAllPzn or the loading code in NutzerDefinierteRecherche.
        /// </summary>
        internal NutzerDefinierteRecherchePzn(long pzn, string description)
        {
            Pzn = pzn;
            Description = description;
        }

        public long Pzn { get; private set; }

        public string Description { get; private set; }

        public static bool PZNExist(long pzn)
        {
            return DBWork.abfragen("SELECT PZN FROM NutzerDefPzn WHERE PZN = @p0", pzn).Count > 0;
        }

        /// <summary>Nimmt die PZN in den Bestand auf und liefert sie.</summary>
        public static NutzerDefinierteRecherchePzn writePznInDB(long pzn, string bezeichnung)
        {
            // The insert does not check for an existing row; PZNExist is the separate check for
            // that.
            DBWork.ausfuehren("INSERT INTO NutzerDefPzn (PZN, Bezeichnung) VALUES (@p0, @p1)", pzn, bezeichnung);
            return new NutzerDefinierteRecherchePzn(pzn, bezeichnung);
        }

        /// <summary>Der ganze Bestand, nach PZN.</summary>
        public static List<NutzerDefinierteRecherchePzn> GetAllPzn()
        {
            List<NutzerDefinierteRecherchePzn> liste = new List<NutzerDefinierteRecherchePzn>();
            foreach (object[] z in DBWork.abfragen("SELECT PZN, Bezeichnung FROM NutzerDefPzn ORDER BY PZN"))
            {
                // PZNs are read as long, matching the type used by NutzerDefinierteRecherche when
                // it saves PZN rows.
                liste.Add(new NutzerDefinierteRecherchePzn(Convert.ToInt64(z[0]), Convert.ToString(z[1])));
            }
            return liste;
        }
    }
}
