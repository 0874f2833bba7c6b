/*
 * Holds user settings in public static fields and loads them by reflection from a text file of
 * name=value lines, matching each name to the field of the same name. The static constructor loads
 * the file on first use. Setting Konfigurationsdatei switches files and reloads both this class
 * and GlobalKonfiguration. saveFieldname writes one field back by replacing or appending its line,
 * and getBenutzer caches the user for the current BenutzerNr.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using De.BradeFen.CommonLib.Objects;

namespace De.BradeFen.CommonLib
{
    /// <summary>
    /// Einstellungen des Benutzers. Jedes Feld steht unter seinem Namen als Zeile "Name=Wert" in
    /// der Konfigurationsdatei; saveFieldname speichert ein einzelnes Feld.
    /// </summary>
    public static class Konfiguration
    {
        /// <summary>
        /// The default path lies under the user's roaming application data folder. All field
        /// initializers, this one included, run before the static constructor calls lesen, so
        /// values from the file overwrite the defaults below.
        /// </summary>
        private static string konfigurationsdatei = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BradeFen", "ApoCD", "Konfiguration.ini");

        // Anmeldung
        public static int BenutzerNr = 0;
        public static string SqlServer = "localhost";
        public static string SqlBenutzer = "sa";
        public static string SqlPasswort = "";

        // E-Rezept-Ansicht
        public static bool IsEAbgabedatenArzneimittelRechercheVisible = true;
        public static bool IsEVerordnungObenRecherche = false;
        public static bool IsPrintWithHeaderAndFooter = false;
        public static bool IsERezeptMeldungenVisible = true;
        public static int ZoomOfWebBrowserRetax = 100;
        public static int ZoomOfWebBrowserEManager = 100;
        public static int ZoomOfWebBrowserEManagerCore = 100;
        public static int ZoomOfWebBrowserRecherche = 100;
        public static int ZoomOfWebBrowserNvvFaktorAnalyse = 100;
        public static int ZoomOfAnlageDerBerichtigungen = 100;
        public static int ZoomOfRuecklaeufergruende = 100;
        public static int ZoomOfDefaultForm = 100;

        // Menü
        public static bool isNurFavoritenMenueAvailable = false;
        public static bool isSortierungProMenue = true;
        public static bool isDynamischeSpaltenanzahl = true;
        public static int spaltenAnzahlImHauptmenue = 3;
        public static bool isGrafikMenueSameColor = false;
        public static int rgbColorForMenueSameColor = unchecked((int)0xFF4F81BD);
        public static int rgbColorFor100000 = unchecked((int)0xFF7F7F7F);
        public static int rgbColorFor200000 = unchecked((int)0xFF4F81BD);
        public static int rgbColorFor300000 = unchecked((int)0xFF9BBB59);
        public static int rgbColorFor400000 = unchecked((int)0xFFC0504D);
        public static int rgbColorFor510000 = unchecked((int)0xFF8064A2);
        public static int rgbColorFor520000 = unchecked((int)0xFF8064A2);
        public static int rgbColorFor530000 = unchecked((int)0xFF8064A2);
        public static int rgbColorFor540000 = unchecked((int)0xFF8064A2);
        public static int rgbColorFor550000 = unchecked((int)0xFF8064A2);
        public static int rgbColorFor600000 = unchecked((int)0xFF4BACC6);
        public static int rgbColorFor700000 = unchecked((int)0xFFF79646);
        public static int rgbColorFor800000 = unchecked((int)0xFF1F497D);
        public static int rgbColorFor900000 = unchecked((int)0xFF00B050);
        public static bool isShowFavoritenCheckBox = true;
        public static bool isShowFavoritenUpDown = true;
        public static int anzahlEintraegeTop10 = 10;

        // Listen
        public static int selectionColor = unchecked((int)0xFFC6DBF5);

        /// <summary>
        /// Cache for getBenutzer; it stays null until the first call, and also while no user is
        /// found.
        /// </summary>
        private static Benutzer benutzer;

        static Konfiguration()
        {
            lesen(typeof(Konfiguration));
        }

        /// <summary>
        /// Pfad der Konfigurationsdatei. Das Setzen liest die Datei gleich ein.
        /// </summary>
        public static string Konfigurationsdatei
        {
            get { return konfigurationsdatei; }
            set
            {
                konfigurationsdatei = value;
                // Only fields named in the new file are overwritten; fields it does not name keep
                // the values they had, not their defaults.
                lesen(typeof(Konfiguration));
                lesen(typeof(GlobalKonfiguration));
            }
        }

        /// <summary>
        /// Der angemeldete Benutzer (BenutzerNr); wird einmal aus der Datenbank geladen und bei
        /// einem Wechsel der BenutzerNr neu. null, wenn es ihn nicht gibt.
        /// </summary>
        public static Benutzer getBenutzer()
        {
            // Reloads when nothing is cached or when BenutzerNr has changed. If laden finds no
            // user, the null result means every later call queries the database again.
            if (benutzer == null || benutzer.BenutzerNr != BenutzerNr)
            {
                benutzer = Benutzer.laden(BenutzerNr);
            }
            return benutzer;
        }

        /// <summary>
        /// Schreibt das Feld mit diesem Namen in die Konfigurationsdatei.
        /// </summary>
        public static void saveFieldname(string fieldName)
        {
            try
            {
                // GetField without flags finds only public fields. An unknown name yields null,
                // and the resulting exception is caught and logged below, leaving the file
                // untouched.
                FieldInfo feld = typeof(Konfiguration).GetField(fieldName);
                // Values are written in invariant culture so that lesen can convert them back; for
                // example, a bool field becomes "IsPrintWithHeaderAndFooter=True".
                string zeile = fieldName + "=" + Convert.ToString(feld.GetValue(null), CultureInfo.InvariantCulture);
                List<string> zeilen = File.Exists(konfigurationsdatei) ? new List<string>(File.ReadAllLines(konfigurationsdatei)) : new List<string>();
                // The first line that starts with the name directly followed by '=' is replaced.
                // If there is none, the line is appended, and all other lines keep their order.
                int index = zeilen.FindIndex(z => z.StartsWith(fieldName + "="));
                if (index < 0)
                    zeilen.Add(zeile);
                else
                    zeilen[index] = zeile;
                // Creates the folder if it is missing, since the default path may not exist before
                // the first save.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(konfigurationsdatei)));
                File.WriteAllLines(konfigurationsdatei, zeilen);
            }
            catch (Exception ex)
            {
                Log.getInstance().error(typeof(Konfiguration), "Feld '" + fieldName + "' nicht gespeichert", ex);
            }
        }

        /// <summary>
        /// Übernimmt die Zeilen der Konfigurationsdatei in die gleichnamigen statischen Felder
        /// des Typs. Fehlt die Datei oder ist ein Wert ungültig, bleibt der Vorgabewert.
        /// </summary>
        internal static void lesen(Type typ)
        {
            try
            {
                if (!File.Exists(konfigurationsdatei))
                    return;
                foreach (string zeile in File.ReadAllLines(konfigurationsdatei))
                {
                    // Splits at the first '=', so a value may itself contain '='. Lines without
                    // '=', lines starting with it, and names that match no public static field are
                    // all skipped.
                    int pos = zeile.IndexOf('=');
                    FieldInfo feld = pos > 0 ? typ.GetField(zeile.Substring(0, pos).Trim(), BindingFlags.Public | BindingFlags.Static) : null;
                    if (feld == null)
                        continue;
                    try
                    {
                        // A value that cannot be converted to the field's type is skipped and the
                        // field keeps its current value; for example, "ZoomOfDefaultForm=abc"
                        // leaves that field unchanged.
                        feld.SetValue(null, Convert.ChangeType(zeile.Substring(pos + 1).Trim(), feld.FieldType, CultureInfo.InvariantCulture));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
