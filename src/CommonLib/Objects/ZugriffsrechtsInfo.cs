using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Rechte eines Benutzers oder einer Benutzergruppe an einer Menüfunktion. Die erlaubten
    /// Apothekengruppen stehen je Benutzergruppe in RechteApoGrp; eine Benutzergruppe ohne
    /// Zeilen dort darf alle. Sie werden erst bei Bedarf geladen.
    /// </summary>
    public class ZugriffsrechtsInfo
    {
        private readonly int benutzerNr = -1;
        private readonly int benutzergruppenNr;
        private List<int> allowedApothekengruppenNrnListe;
        private bool isAlleErlaubt;

        public ZugriffsrechtsInfo(int funcNr, int benutzerNr, bool isExec)
        {
            this.benutzerNr = benutzerNr;
            IsExecutingAllowed = isExec;
        }

        public ZugriffsrechtsInfo(int funcNr, bool isExec, int benutzergruppenNr)
        {
            this.benutzergruppenNr = benutzergruppenNr;
            IsExecutingAllowed = isExec;
        }

        public bool IsExecutingAllowed { get; set; }

        public bool areAllApothekengruppenAllowed()
        {
            laden();
            return isAlleErlaubt;
        }

        public List<int> AllowedApothekengruppenNrnListe
        {
            get
            {
                laden();
                return allowedApothekengruppenNrnListe;
            }
        }

        /// <summary>
        /// Ein Benutzer darf alle Apothekengruppen, wenn er der Administrator ist oder eine seiner
        /// Benutzergruppen nicht beschränkt ist.
        /// </summary>
        private void laden()
        {
            if (allowedApothekengruppenNrnListe != null)
                return;
            List<int> liste = new List<int>();
            List<object[]> zeilen;
            if (benutzerNr >= 0)
            {
                isAlleErlaubt = benutzerNr == Benutzer.ADMINBENUTZERNR;
                zeilen = DBWork.abfragen("SELECT R.ApoGrNr FROM BenutzerGrpMitglieder M LEFT JOIN RechteApoGrp R ON R.BenutzerGrpNr = M.BenutzerGrpNr WHERE M.BenutzerNr = @p0", benutzerNr);
            }
            else
            {
                zeilen = DBWork.abfragen("SELECT ApoGrNr FROM RechteApoGrp WHERE BenutzerGrpNr = @p0", benutzergruppenNr);
                isAlleErlaubt = zeilen.Count == 0;
            }
            foreach (object[] zeile in zeilen)
            {
                if (zeile[0] is DBNull)
                    isAlleErlaubt = true;
                else
                    liste.Add(Convert.ToInt32(zeile[0]));
            }
            allowedApothekengruppenNrnListe = liste;
        }
    }
}
