/*
 * Looks up insured persons by insurance number, optionally narrowed to one insurer IK, and maps
 * each matching row to a Kunden object holding name and address strings.
 */
using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Ein Versicherter (Tabelle Kunden).
    /// </summary>
    public class Kunden
    {
        private const string SELECT = "SELECT Vorname, Nachname, Strasse, Plz, Ort FROM Kunden WHERE VersichertenNr = @p0";

        public string Vorname;
        public string Nachname;
        public string Strasse;
        public string Plz;
        public string Ort;

        public static List<Kunden> getKundenForVersNr(string versichertenNr)
        {
            // The number is trimmed before the query, so it must not be null. No match gives an
            // empty list rather than null.
            return liste(DBWork.abfragen(SELECT, versichertenNr.Trim()));
        }

        public static List<Kunden> getKundenForVersNrKassenIK(string versichertenNr, int kassenIK)
        {
            return liste(DBWork.abfragen(SELECT + " AND KassenIK = @p1", versichertenNr.Trim(), kassenIK));
        }

        private static List<Kunden> liste(List<object[]> zeilen)
        {
            List<Kunden> kunden = new List<Kunden>();
            foreach (object[] z in zeilen)
            {
                // The indices follow the column order of SELECT and must change together with it.
                kunden.Add(new Kunden { Vorname = Convert.ToString(z[0]), Nachname = Convert.ToString(z[1]), Strasse = Convert.ToString(z[2]), Plz = Convert.ToString(z[3]), Ort = Convert.ToString(z[4]) });
            }
            return kunden;
        }
    }
}
