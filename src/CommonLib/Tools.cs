using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace De.BradeFen.CommonLib
{
    /// <summary>
    /// Umwandlungen von Datums-, Monats- und Zahlentexten und Bausteine für SQL.
    /// </summary>
    public static class Tools
    {
        private static readonly string[] MONATE = { "Januar", "Februar", "März", "April", "Mai", "Juni",
            "Juli", "August", "September", "Oktober", "November", "Dezember" };

        private static readonly CultureInfo DE = new CultureInfo("de-DE");

        /// <summary>Datum als "dd.MM.yyyy".</summary>
        public static string getDDpMMpJJJJFromDateTime(DateTime datum)
        {
            return datum.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>"dd.MM.yyyy" als Datum.</summary>
        public static DateTime getDateTimeForDDpMMpJJJJ(string ddMMyyyy)
        {
            return DateTime.ParseExact(ddMMyyyy.Trim(), "dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>"05.03.2021" gibt 20210305.</summary>
        public static int getDateStringAsInt(string ddMMyyyy)
        {
            DateTime datum = getDateTimeForDDpMMpJJJJ(ddMMyyyy);
            return datum.Year * 10000 + datum.Month * 100 + datum.Day;
        }

        /// <summary>Dezimalkomma zu Punkt für SQL: "12,50" gibt "12.50".</summary>
        public static string getDot(string betrag)
        {
            return betrag.Replace(',', '.');
        }

        /// <summary>Euro-Text in ganzen Cent: "500" gibt "50000", "12,5" gibt "1250".</summary>
        public static string getCent(string betrag)
        {
            return decimal.Round(decimal.Parse(betrag.Trim(), NumberStyles.Number, DE) * 100).ToString("0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Jahr zur Endziffer: das letzte Jahr bis heute, das auf diese Ziffer endet.
        /// </summary>
        private static int getJahrForJ(char j)
        {
            int jahr = DateTime.Today.Year;
            return jahr - ((jahr - (j - '0')) % 10 + 10) % 10;
        }

        /// <summary>
        /// Die ersten drei Stellen einer Belegnummer (Endziffer des Jahres und Monat, z.B. "503")
        /// als JJMM der lokalen Datenbank ("2503").
        /// </summary>
        public static string getJJMMforJMM(string jmm)
        {
            return (getJahrForJ(jmm[0]) % 100).ToString("00") + jmm.Substring(1, 2);
        }

        /// <summary>
        /// Dieselben drei Stellen als Abrechnungsmonat der Online-Datenbank, JJJJMM ("202503").
        /// </summary>
        public static string getSNIAbrechnungMonatForJMM(string jmm)
        {
            return getJahrForJ(jmm[0]) + jmm.Substring(1, 2);
        }

        /// <summary>"0123,456" gibt "'123','456'" für IN (...).</summary>
        public static string getHochKommaStringForValuesOhneFuehrendeNullen(string kommaListe)
        {
            return getHochKommaString(kommaListe, false);
        }

        /// <summary>Wie oben, die Werte aber wie die Demodaten verschlüsselt.</summary>
        public static string getHochKommaStringForValuesOhneFuehrendeNullenForDemodaten(string kommaListe)
        {
            return getHochKommaString(kommaListe, true);
        }

        private static string getHochKommaString(string kommaListe, bool isDemo)
        {
            List<string> werte = new List<string>();
            foreach (string teil in kommaListe.Split(','))
            {
                string wert = isDemo ? getDemowert(teil.Trim()) : teil.Trim();
                if (wert.Length == 0)
                    continue;
                wert = wert.TrimStart('0');
                werte.Add("'" + (wert.Length == 0 ? "0" : wert).Replace("'", "''") + "'");
            }
            return string.Join(",", werte);
        }

        /// <summary>
        /// Arzt- und Betriebsstätten-Nummern einer Komma-Liste wie in den Demodaten: dort steht
        /// jede Ziffer d als 9 - d. Länge und Kommas bleiben.
        /// </summary>
        public static string getValuesForArztBetrStDemodaten(string kommaListe)
        {
            List<string> werte = new List<string>();
            foreach (string teil in kommaListe.Split(','))
            {
                werte.Add(getDemowert(teil.Trim()));
            }
            return string.Join(",", werte);
        }

        private static string getDemowert(string wert)
        {
            StringBuilder sb = new StringBuilder(wert);
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] >= '0' && sb[i] <= '9')
                    sb[i] = (char)('9' - sb[i] + '0');
            }
            return sb.ToString();
        }

        /// <summary>Setzt alle Einträge der Liste auf state.</summary>
        public static void setCheckedListBoxStates(CheckedListBoxControl list, CheckState state)
        {
            foreach (CheckedListBoxItem item in list.Items)
            {
                item.CheckState = state;
            }
        }

        /// <summary>Sucht das Steuerelement mit diesem Namen unter root; null, wenn keines.</summary>
        public static Control findControlByName(Control root, string name)
        {
            Control[] gefunden = root.Controls.Find(name, true);
            return gefunden.Length > 0 ? gefunden[0] : null;
        }

        /// <summary>"202405" gibt "2024 Mai".</summary>
        public static string getJahrPlusMonatAsTextForJJJJMM(string jjjjmm)
        {
            return jjjjmm.Substring(0, 4) + " " + MONATE[Convert.ToInt32(jjjjmm.Substring(4, 2)) - 1];
        }

        /// <summary>"2024 Mai" gibt 202405.</summary>
        public static int getJJJJMMFromJahrPlusMonatAsText(string text)
        {
            return Convert.ToInt32(text.Substring(0, 4)) * 100 + Array.IndexOf(MONATE, text.Substring(5).Trim()) + 1;
        }

        /// <summary>Bild als PNG (data:image/png).</summary>
        public static byte[] BitmapToByteArray(Bitmap bmp)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static bool isTodayAfter2019_08_11()
        {
            return DateTime.Today > new DateTime(2019, 8, 11);
        }
    }
}
