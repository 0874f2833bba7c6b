using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Eine Apothekengruppe (Tabelle Apothekengruppen, Mitglieder in ApothekengruppenMitglieder)
    /// oder eine Pseudogruppe, die für genau eine Apotheke (ApoIK ungleich 0) steht.
    /// </summary>
    public class Apothekengruppe
    {
        public Apothekengruppe(int apoGrNr, string apoGruppenname, int apoIK)
        {
            ApoGrNr = apoGrNr;
            ApoGruppenname = apoGruppenname;
            ApoIK = apoIK;
        }

        public int ApoGrNr { get; private set; }

        public string ApoGruppenname { get; private set; }

        /// <summary>IK der Apotheke einer Pseudogruppe, sonst 0.</summary>
        public int ApoIK { get; private set; }

        public bool IsSelectedInAuswahl { get; set; }

        public bool isPseudoGruppe()
        {
            return ApoIK != 0;
        }

        /// <summary>Die IKs der Mitglieder; bei einer Pseudogruppe nur ApoIK.</summary>
        public List<int> getApoIKApothekenMitglieder()
        {
            if (isPseudoGruppe())
                return new List<int> { ApoIK };
            List<int> liste = new List<int>();
            foreach (object[] zeile in DBWork.abfragen("SELECT ApoIK FROM ApothekengruppenMitglieder WHERE ApoGrNr = @p0", ApoGrNr))
            {
                liste.Add(Convert.ToInt32(zeile[0]));
            }
            return liste;
        }

        /// <summary>Die Pseudogruppe der Apotheke; null, wenn es keine gibt.</summary>
        public static Apothekengruppe getPseudoApothekenGruppeForApoIK(int apoIK)
        {
            List<object[]> zeilen = DBWork.abfragen("SELECT ApoGrNr, ApoGruppenname FROM Apothekengruppen WHERE ApoIK = @p0", apoIK);
            return zeilen.Count == 0 ? null : new Apothekengruppe(Convert.ToInt32(zeilen[0][0]), Convert.ToString(zeilen[0][1]), apoIK);
        }

        public override string ToString()
        {
            return ApoGruppenname;
        }
    }
}
