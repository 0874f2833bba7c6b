using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Ein Benutzer mit seinen Benutzergruppen (Tabellen Benutzer, BenutzerGrpMitglieder).
    /// </summary>
    public class Benutzer
    {
        /// <summary>Der eingebaute Administrator.</summary>
        public const int ADMINBENUTZERNR = 1;

        /// <summary>Die Benutzergruppe der Administratoren.</summary>
        private const int ADMINBENUTZERGRPNR = 1;

        private readonly List<int> benutzergruppen = new List<int>();

        public int BenutzerNr { get; private set; }

        public bool IsPasswortAenderungBerechtigt { get; private set; }

        /// <summary>Lädt den Benutzer; null, wenn es ihn nicht gibt.</summary>
        internal static Benutzer laden(int benutzerNr)
        {
            List<object[]> zeilen = DBWork.abfragen("SELECT IsPasswortAenderungBerechtigt FROM Benutzer WHERE BenutzerNr = @p0", benutzerNr);
            if (zeilen.Count == 0)
                return null;
            Benutzer benutzer = new Benutzer();
            benutzer.BenutzerNr = benutzerNr;
            benutzer.IsPasswortAenderungBerechtigt = Convert.ToBoolean(zeilen[0][0]);
            foreach (object[] zeile in DBWork.abfragen("SELECT BenutzerGrpNr FROM BenutzerGrpMitglieder WHERE BenutzerNr = @p0", benutzerNr))
            {
                benutzer.benutzergruppen.Add(Convert.ToInt32(zeile[0]));
            }
            return benutzer;
        }

        public bool isMitgliedBeiAdministartorBenutzergruppe()
        {
            return benutzergruppen.Contains(ADMINBENUTZERGRPNR);
        }

        /// <summary>
        /// Die Nummern der Benutzergruppen als Komma-Liste für "BenutzerGrpNr IN (...)"; "-1",
        /// wenn der Benutzer in keiner Gruppe ist.
        /// </summary>
        public string getAlleBenutzergruppenBeiDemDerBenutzerMitgliedIstAsSQLStmWhereClause()
        {
            return benutzergruppen.Count == 0 ? "-1" : string.Join(",", benutzergruppen);
        }
    }
}
