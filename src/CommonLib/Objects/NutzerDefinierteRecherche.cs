/*
 * Loads, saves, renames and deletes named PZN lists. GetAllNutzerDefinierteRecherche reads all
 * lists in one joined query and groups the flat rows into objects. saveRecherche reuses the id of
 * an existing name and replaces that list's PZN rows; for a new name it allocates the next id and
 * inserts the name first. The instance methods address the database by PZNId and keep the
 * in-memory name in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Eine benannte PZN-Liste für Recherchen: Name in NutzerDefRecherche(PZNId, RechercheName),
    /// die PZNs in NutzerDefRecherchePZN(PZNId, PZN), ihre Bezeichnungen in NutzerDefPzn.
    /// </summary>
    public class NutzerDefinierteRecherche
    {
        /// <summary>
        /// Only this class creates instances, each starting with an empty PznList that the loading
        /// and saving code then fills.
        /// </summary>
        private NutzerDefinierteRecherche(int pznId, string rechercheName)
        {
            PZNId = pznId;
            RechercheName = rechercheName;
            PznList = new List<NutzerDefinierteRecherchePzn>();
        }

        public int PZNId { get; private set; }

        public string RechercheName { get; private set; }

        public List<NutzerDefinierteRecherchePzn> PznList { get; private set; }

        /// <summary>Immer false: eine abgebrochene Auswahl liefert keine Recherche.</summary>
        public bool IsCanceled { get; }

        /// <summary>Alle Listen nach Namen, jede mit ihren PZNs.</summary>
        public static List<NutzerDefinierteRecherche> GetAllNutzerDefinierteRecherche()
        {
            List<NutzerDefinierteRecherche> liste = new List<NutzerDefinierteRecherche>();
            // Ordering by name and then by id keeps each list's rows adjacent, which the grouping
            // below relies on. The left joins keep lists that have no PZNs, and PZNs that have no
            // description.
            foreach (object[] z in DBWork.abfragen("SELECT R.PZNId, R.RechercheName, P.PZN, IsNull(D.Bezeichnung, '') AS Bezeichnung"
                + " FROM NutzerDefRecherche R LEFT JOIN NutzerDefRecherchePZN P ON P.PZNId = R.PZNId LEFT JOIN NutzerDefPzn D ON D.PZN = P.PZN"
                + " ORDER BY R.RechercheName, R.PZNId, P.PZN"))
            {
                int pznId = Convert.ToInt32(z[0]);
                // A new object starts whenever the id differs from the previous row. For example,
                // rows (1,A,11), (1,A,12) and (2,B,null) give list A with two PZNs and list B with
                // none.
                if (liste.Count == 0 || liste[liste.Count - 1].PZNId != pznId)
                    liste.Add(new NutzerDefinierteRecherche(pznId, Convert.ToString(z[1])));
                // A list with no PZNs yields a single row whose PZN is null; skipping that row
                // leaves the list empty.
                if (!(z[2] is DBNull))
                    liste[liste.Count - 1].PznList.Add(new NutzerDefinierteRecherchePzn(Convert.ToInt64(z[2]), Convert.ToString(z[3])));
            }
            return liste;
        }

        public static bool rechercheNameExist(string name)
        {
            return DBWork.abfragen("SELECT PZNId FROM NutzerDefRecherche WHERE RechercheName = @p0", name).Count > 0;
        }

        /// <summary>
        /// Speichert die Liste unter diesem Namen: legt sie an oder ersetzt ihre PZNs.
        /// </summary>
        public static NutzerDefinierteRecherche saveRecherche(string rechercheName, List<NutzerDefinierteRecherchePzn> pznList)
        {
            List<object[]> zeilen = DBWork.abfragen("SELECT PZNId FROM NutzerDefRecherche WHERE RechercheName = @p0", rechercheName);
            int pznId;
            if (zeilen.Count > 0)
            {
                pznId = Convert.ToInt32(zeilen[0][0]);
                // An existing name keeps its id; only its PZN rows are replaced.
                DBWork.ausfuehren("DELETE FROM NutzerDefRecherchePZN WHERE PZNId = @p0", pznId);
            }
            else
            {
                // A new id is one above the current maximum, so the first list on an empty table
                // gets 1.
                pznId = Convert.ToInt32(DBWork.abfragen("SELECT IsNull(MAX(PZNId), 0) + 1 FROM NutzerDefRecherche")[0][0]);
                DBWork.ausfuehren("INSERT INTO NutzerDefRecherche (PZNId, RechercheName) VALUES (@p0, @p1)", pznId, rechercheName);
            }
            NutzerDefinierteRecherche recherche = new NutzerDefinierteRecherche(pznId, rechercheName);
            foreach (NutzerDefinierteRecherchePzn pzn in pznList)
            {
                DBWork.ausfuehren("INSERT INTO NutzerDefRecherchePZN (PZNId, PZN) VALUES (@p0, @p1)", pznId, pzn.Pzn);
                // The returned object holds the caller's PZN objects as given, descriptions
                // included, without reading them back from the database.
                recherche.PznList.Add(pzn);
            }
            return recherche;
        }

        /// <summary>Die PZNs als Komma-Liste, z.B. "123,456".</summary>
        public string getPZNsKommaList()
        {
            // An empty list gives an empty string.
            return string.Join(",", PznList.Select(p => p.Pzn));
        }

        public void renameRecherche(string alterName, string neuerName)
        {
            // The update only matches while alterName is still the stored name, but the in-memory
            // name becomes neuerName either way.
            DBWork.ausfuehren("UPDATE NutzerDefRecherche SET RechercheName = @p0 WHERE PZNId = @p1 AND RechercheName = @p2", neuerName, PZNId, alterName);
            RechercheName = neuerName;
        }

        public void deleteRecherche()
        {
            // The PZN rows are deleted first, then the name row.
            DBWork.ausfuehren("DELETE FROM NutzerDefRecherchePZN WHERE PZNId = @p0", PZNId);
            DBWork.ausfuehren("DELETE FROM NutzerDefRecherche WHERE PZNId = @p0", PZNId);
        }

        public override string ToString()
        {
            return RechercheName;
        }
    }
}
