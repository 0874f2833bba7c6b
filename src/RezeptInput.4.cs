/*
 * Translates the selected predefined search in cbVordefinierteRecherchen into an extra SQL
 * condition and appends it to a statement the caller is building. It also cleans a user-supplied
 * PZN list before that list is spliced into the statement. GetRechercheParameterForRezepte reads
 * only the combo box index and, for index -1, the user-defined search, and it writes only to the
 * StringBuilder. Every fragment starts with AND, so the caller's statement must already hold a
 * WHERE clause with at least one condition.
 */
using System;
using System.Text;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class RezeptInput : RezeptHintergrund
    {
        /// <summary>
        /// Appends at most one condition, or two lines for index 11, and never removes text.
        /// Indices not listed, such as values above 27, leave sqlStm unchanged.
        /// </summary>
        private void GetRechercheParameterForRezepte(StringBuilder sqlStm)
        {
            switch (this.cbVordefinierteRecherchen.SelectedIndex)
            {
                // Indices 0 and 2 deliberately add no condition.
                case 0:     // Abrechnung
                case 2:
                    break;
                case 1:
                    // Always true, so this choice adds a condition that filters nothing.
                    sqlStm.AppendLine(" AND 1 = 1");
                    break;
                // Index -1 means no predefined entry is selected. The list then comes from the
                // user-defined search and is matched against each of the seven PZN columns.
                case -1:    // Nutzerdefiniert, PZN-Liste
                    Console.WriteLine("PZN-Liste: " + this.nutzerDefinierteRecherche.getPZNsKommaList());
                    // Only the cleaned list is concatenated into the SQL text, so no quote, space
                    // or keyword from the input reaches the statement.
                    string pznListe = BereinigePZNListe(this.nutzerDefinierteRecherche.getPZNsKommaList());
                    sqlStm.AppendLine(" AND (F18_PZN IN (" + pznListe + ") OR F19_PZN IN (" + pznListe + ") OR F20_PZN IN (" + pznListe + ") OR F29_PZN IN (" + pznListe + ") OR F30_PZN IN (" + pznListe + ") OR F31_PZN IN (" + pznListe + ") OR F32_PZN IN (" + pznListe + ") )");
                    break;
                case 3:     // Grippion
                    sqlStm.AppendLine(" AND (FKZ = 5 OR F18_PZN = 2567001 OR  F19_PZN = 2567001 OR F20_PZN = 2567001 OR F29_PZN = 2567001 OR F30_PZN = 2567001  OR F31_PZN = 2567001 OR F32_PZN = 2567001)");
                    break;
                case 4:     // Coro-Test
                    sqlStm.AppendLine(" AND FKZ IN (13, 14)");
                    break;
                case 5:     // hochpreisige Arznei >= 500
                    sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO >= 50000");
                    break;
                case 6:     // hochpreisige Arznei >= 1.000
                    sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO >= 100000");
                    break;
                case 7:     // Preisinkonsistenzen bei Pharmazentralnummern
                    // Matches a row when any PZN column is set while its paired amount column is
                    // zero. The pairs are F18–F20 with F10–F12 and F29–F32 with F37–F40.
                    sqlStm.AppendLine(" AND ( (F18_PZN != 0 AND F10_BETRAG = 0) OR  (F19_PZN != 0 AND F11_BETRAG = 0) OR (F20_PZN != 0 AND F12_BETRAG = 0)  OR (F29_PZN != 0 AND F37_BETRAG = 0)  OR (F30_PZN != 0 AND F38_BETRAG = 0)  OR (F31_PZN != 0 AND F39_BETRAG = 0)  OR (F32_PZN != 0 AND F40_BETRAG = 0)) ");
                    break;
                case 8:     // Formfehler Nullrezept
                    sqlStm.AppendLine(" AND F07_GESAMT_BRUTTO = 0");
                    break;
                case 9:
                    sqlStm.AppendLine(" AND FKZ > 10");
                    break;
                case 10:
                    sqlStm.AppendLine(" AND KostentraegerIK IN (201300107, 78888, 202108560, 590516822) ");
                    break;
                case 11:
                    sqlStm.AppendLine(" AND ( F18_PZN = 2567024  Or F19_PZN = 2567024  Or F20_PZN = 2567024  Or F29_PZN = 2567024 Or F30_PZN = 2567024 Or F31_PZN = 2567024 Or F32_PZN = 2567024) ");
                    // This second line is also AND-ed, so both the PZN match and the factor test
                    // must hold.
                    sqlStm.AppendLine(" AND  to_char(F21_Faktor) LIKE '%7%' ");
                    break;
                case 12:    // Wiedereinreicher
                    sqlStm.AppendLine(" AND abda.IsWiederEinreicher(ABRECHNUNGSMONAT, PIC, FK_WD_ERFASSUNGFK2) = 1 ");
                    break;
                case 13:    // Pandemie-Impfung
                    // The ###…### marker is appended unchanged, and this method does not replace
                    // it with SQL. The same holds for every marker case below.
                    sqlStm.AppendLine(" AND ###ABRTYP_P300### ");
                    break;
                case 14:
                    sqlStm.AppendLine(" AND ###ABRTYP_P302### ");
                    break;
                case 15:
                    sqlStm.AppendLine(" AND KOSTENTRAEGERIK = 661100310 ");
                    break;
                case 16:
                    // There is no leading space here, so separation relies on the preceding text
                    // ending in the newline that AppendLine writes.
                    sqlStm.AppendLine("AND ###BARMER_PREIS_GR_1### ");
                    break;
                case 17:
                    sqlStm.AppendLine("AND ###BARMER_PREIS_GR_2### ");
                    break;
                case 18:
                    sqlStm.AppendLine("AND ###BARMER_PREIS_GR_3### ");
                    break;
                case 19:
                    sqlStm.AppendLine("AND VERTRAGSKENNZEICHEN = 4 ");
                    break;
                case 20:    // FFP2-Masken
                    sqlStm.AppendLine(" AND ###FFP2_MASKEN###");
                    break;
                case 21:    // FFP2-Masken
                    sqlStm.AppendLine(" AND ###FFP2_MASKEN_RUECKLAEUFER###");
                    break;
                case 22:
                    sqlStm.AppendLine(" AND ###COVID19_IMPFSTOFF_REZEPTE### ");
                    break;
                case 23:
                    sqlStm.AppendLine(" AND ###COVID19_IMPFSTOFF_ZERTIFIKATE### ");
                    break;
                case 24:
                    sqlStm.AppendLine(" AND ###SPZN_REZEPTE### ");
                    break;
                case 25: // eRezept
                    sqlStm.AppendLine(" AND ###eRezepte###");
                    break;
                case 26: // Muster16
                    sqlStm.AppendLine(" AND ###Muster16###");
                    break;
                case 27: // Apokorrektur-Rezepte
                    sqlStm.AppendLine(" AND ###APOKORREKTUR_REZEPTE### ");
                    break;
            }
        }

        // Lässt in der PZN-Liste nur Ziffern und Kommas zu.
        private static string BereinigePZNListe(string pznListe)
        {
            // Null or empty input yields an empty string rather than null.
            if (string.IsNullOrEmpty(pznListe))
            {
                return string.Empty;
            }

            // Capacity is the input length, which is the most the result can reach, since
            // characters are only dropped.
            StringBuilder bereinigt = new StringBuilder(pznListe.Length);
            foreach (char zeichen in pznListe)
            {
                // Any other character is dropped, not rejected. For example, "12 34,x5" becomes
                // "1234,5", so digits separated by a space merge into one number.
                if ((zeichen >= '0' && zeichen <= '9') || zeichen == ',')
                {
                    bereinigt.Append(zeichen);
                }
            }
            return bereinigt.ToString();
        }
    }
}
