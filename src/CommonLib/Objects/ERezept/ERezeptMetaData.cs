/*
 * Holds the prescribing and dispensing data of an e-prescription as plain strings and renders them
 * into one UTF-8 HTML page. The two public methods differ only in the order of the Abgabedaten and
 * Verordnungsdaten sections. Both build their content through getTabelle and pass it to getHtml,
 * which adds a heading made from the prescription id, the pharmacy name and its IK. Field values
 * pass through the e helper, so null fields render as blank cells.
 */
using System.Net;
using System.Text;

namespace De.BradeFen.CommonLib.Objects.ERezept.Entities
{
    /// <summary>
    /// Die Daten eines E-Rezepts: Verordnungsdaten des Arztes und Abgabedaten der Apotheke.
    /// Stellt sich als eine HTML-Seite dar.
    /// </summary>
    public class ERezeptMetaData
    {
        /// <summary>
        /// IsERezept treats a null or empty id as "not an e-prescription"; the same id also
        /// appears, encoded, in the page title and heading.
        /// </summary>
        public string eRezeptId;

        // Verordnungsdaten
        public string Ausstellungsdatum;
        public string Arzt;
        public string Versicherter;
        public string Kostentraeger;

        // Abgabedaten
        public string Abgabedatum;
        public string Gesamtbrutto;
        public string Zuzahlung;

        public bool IsERezept()
        {
            return !string.IsNullOrEmpty(eRezeptId);
        }

        /// <summary>
        /// Die ganze Seite, Abgabedaten (mit der Arzneimitteltabelle) zuerst. Die beiden
        /// Tabellen werden eingefügt, wie sie kommen.
        /// </summary>
        public string GetAllInOneHtmlDataEAbgabedatenFirst(string apoName, int apoIK, string arzneiTableHtml, string meldungenTableHtml)
        {
            return getHtml(apoName, apoIK, getAbgabedaten(arzneiTableHtml) + getVerordnungsdaten(), meldungenTableHtml);
        }

        /// <summary>Wie oben, Verordnungsdaten zuerst.</summary>
        public string GetAllInOneHtmlDataEVerOrdnungsdatenFirst(string apoName, int apoIK, string arzneiTableHtml, string meldungenTableHtml)
        {
            return getHtml(apoName, apoIK, getVerordnungsdaten() + getAbgabedaten(arzneiTableHtml), meldungenTableHtml);
        }

        private string getHtml(string apoName, int apoIK, string inhalt, string meldungenTableHtml)
        {
            // Here only eRezeptId and apoName are encoded, because inhalt is already built markup.
            // The meldungen table follows the content directly, with no separator of its own.
            return "<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title>E-Rezept " + e(eRezeptId) + "</title>\n</head>\n"
                + "<body style=\"font-family:Arial\">\n<h3>E-Rezept " + e(eRezeptId) + "</h3>\n<p>" + e(apoName) + " (IK " + apoIK + ")</p>\n"
                + inhalt + meldungenTableHtml + "\n</body>\n</html>";
        }

        private string getVerordnungsdaten()
        {
            return getTabelle("Verordnungsdaten", "Ausstellungsdatum", Ausstellungsdatum, "Arzt", Arzt, "Versicherter", Versicherter, "Kostenträger", Kostentraeger);
        }

        private string getAbgabedaten(string arzneiTableHtml)
        {
            // The medicine table is appended straight after the summary table, so it belongs to
            // the Abgabedaten section whichever order the caller picked.
            return getTabelle("Abgabedaten", "Abgabedatum", Abgabedatum, "Gesamtbrutto", Gesamtbrutto, "Zuzahlung", Zuzahlung) + arzneiTableHtml + "\n";
        }

        /// <summary>
        /// namenUndWerte alternates label and value (indices 0/1, 2/3, …), giving one table row per
        /// pair. Callers pass an even count; an odd count would read past the end of the array.
        /// </summary>
        private static string getTabelle(string titel, params string[] namenUndWerte)
        {
            StringBuilder sb = new StringBuilder("<h4>" + titel + "</h4>\n<table>\n");
            for (int i = 0; i < namenUndWerte.Length; i += 2)
            {
                sb.Append("<tr><td>" + namenUndWerte[i] + "</td><td>" + e(namenUndWerte[i + 1]) + "</td></tr>\n");
            }
            return sb.Append("</table>\n").ToString();
        }

        private static string e(string text)
        {
            // Mapping null to "" lets unset fields render as empty cells instead of throwing.
            return WebUtility.HtmlEncode(text ?? "");
        }
    }
}
