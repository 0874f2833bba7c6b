/*
 * Builds the tile menu for one menu-group control: it reads that group's functions from the
 * MenueContainer singleton, drops those that configuration or licence checks hide, and places one
 * Menuepunkt per remaining function on a fixed-size grid. The grid is filled left to right and
 * wraps to a new row once the column count is used up. The column count comes either from the
 * control's width or from a fixed configured value. It is stored in a static field so that
 * isNewRenderingRequired can later tell whether a resize changes the count. Existing tiles are
 * disposed before each new render, so calling the render method again replaces the tiles rather
 * than adding more.
 */
using De.BradeFen.CommonLib.Objects;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib.Objects
{
    /// <summary>
    /// Holds no instance state: the layout values and the last column count are static and are
    /// shared by every control rendered through this class.
    /// </summary>
    public static class MenueRenderer
    {
        /// <summary>
        /// Description text used by both import-analysis tiles, depending on which branch of the
        /// date check in CommonLib.Tools applies.
        /// </summary>
        private const string BESCHREIBUNG_IMPORT_ANALYSE = "Import-Analyse der Hauptapotheke inkl. Filialen o. Einzelapotheken.";

        /// <summary>
        /// Horizontal gap in pixels between two tile columns; also used in the column-count
        /// formula.
        /// </summary>
        private const int SPALTENABSTAND = 70;

        /// <summary>
        /// Vertical gap in pixels between tile rows; not const and set back to 30 at the start of
        /// each render.
        /// </summary>
        private static int ZEILENABSTAND = 30;
        /// <summary>
        /// Offset of the top-left tile from the control's origin; every computed tile position is
        /// shifted by it.
        /// </summary>
        private static Point startPoint = new Point(19, 12);

        /// <summary>
        /// Size given to every tile; its width and height also set the grid pitch.
        /// </summary>
        private static Size sizeMenuepunkt = new Size(440, 60);

        /// <summary>
        /// Static, so one value serves all controls; renderMenuepunkteForControl overwrites it on
        /// each run.
        /// </summary>
        private static int lastSpaltenAnzahl = 2; // Dynamische Spalten Berechnung; Die letzte Anzahl der Spalten wird gemerkt um erkennen zu können, wann die Größe des MainForm um 1 Spalte verändert wird

        /// <summary>
        /// Disposes every direct child whose type is exactly Menuepunkt; subclasses and nested
        /// tiles are left alone. The control must not be null.
        /// </summary>
        public static void clearMenuepunkteFromControl(Control control)
        {
            // Matches are collected first and disposed afterwards, because disposing a child takes
            // it out of its parent's Controls collection, and that must not happen while the
            // collection is being enumerated.
            ArrayList alControls = new ArrayList();
            foreach (Control c in control.Controls)
            {
                if (c.GetType() == typeof(Menuepunkt))
                {
                    alControls.Add(c);
                }
            }
            foreach (Control c in alControls)
            {
                c.Dispose();
            }
        }

        /// <summary>
        /// Returns true as soon as one direct child of exactly type Menuepunkt is found; a null
        /// control gives false.
        /// </summary>
        public static bool hasControlMenuepunkte(Control control)
        {
            if (control == null)
            {
                return false;
            }
            foreach (Control c in control.Controls)
            {
                if (c.GetType() == typeof(Menuepunkt))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first direct child of exactly type Menuepunkt in Controls order, or null for
        /// a null control or when there is no such child.
        /// </summary>
        public static Menuepunkt getFirstMenuepunktOfTheControl(Control control)
        {
            if (control == null)
            {
                return null;
            }
            foreach (Control c in control.Controls)
            {
                if (c.GetType() == typeof(Menuepunkt))
                {
                    return (Menuepunkt)c;
                }
            }
            return null;
        }
        /// <summary>
        /// Same search as above, but for the first direct child whose type is exactly the
        /// DevExpress SimpleButton; derived button types are not matched.
        /// </summary>
        public static DevExpress.XtraEditors.SimpleButton getSimpleButtonOfTheControl(Control control)
        {
            if (control == null)
            {
                return null;
            }
            foreach (Control c in control.Controls)
            {
                if (c.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    return (DevExpress.XtraEditors.SimpleButton)c;
                }
            }
            return null;
        }

        /// <summary>
        /// Counts how many tiles fit side by side: (width - 19 + 70) / (440 + 70), using integer
        /// division. A control 969 px wide gives 1020 / 510 = 2, since 19 + 440 + 70 + 440 = 969
        /// exactly. At 968 px the result is 1, and below 459 px it is 0.
        /// </summary>
        private static int getMoeglicheSpaltenanzahl(Control control)
        {
            // Breite des Controls 
            int breiteControl = control.Size.Width - startPoint.X + SPALTENABSTAND; // Breite des Controls (MenuGruppe) abzgl. StartPoint.X (Von Links ber. Freiflaeche)

            // Breite des Menuepunkt (Spalte   +   Abstand zur naechsten Spalte)
            int breiteMenuepunkt = sizeMenuepunkt.Width + SPALTENABSTAND;  // Menuepunkt (Spalte)      +    Spaltenabstand

            // Berechne die maximale Anzahl Spalten
            int imprecisSpalten = breiteControl / breiteMenuepunkt;

            // The result is floored and never rounded up, so a partly fitting column is dropped.
            return imprecisSpalten;
        }

        /// <summary>
        /// Compares the width-based column count with the count stored by the last render. This is
        /// true after any resize that crosses a column boundary, and also whenever the stored count
        /// came from the fixed configured value and differs from it.
        /// </summary>
        public static bool isNewRenderingRequired(Control control)
        {
            int possibleAnzahlSpaltenNow = getMoeglicheSpaltenanzahl(control);
            if (lastSpaltenAnzahl == possibleAnzahlSpaltenNow)
            {
                return false;
            }
            return true;
        }

        // positioniert alle Menuepunkte eines Control
        public static void renderMenuepunkteForControl(Control control, EventHandler eventHandlerMenuepunktPlayClick, EventHandler eventHandlerMenuepunktAllClick, EventHandler eventHandlerWeitereInfoAllClick, EventHandler eventHandlerFavoritenClick, EventHandler onFavoritenUpClick, EventHandler onFavoritenDownClick, bool isOnlyOnline )
        {
            // A null control returns before anything is cleared or created.
            if (control == null)
            {
                return;
            }
            // Old tiles are removed first, so repeated calls replace the grid instead of stacking
            // new tiles on top of it.
            if (hasControlMenuepunkte(control))
            {
                clearMenuepunkteFromControl(control);
            }
            // The row gap is a mutable static field, so it is put back to 30 px before any
            // position is computed.
            ZEILENABSTAND = 30; // Reset Zeilenabstand
            // Singleton that supplies the function lists and the overall tile count used to end
            // the loop below.
            MenueContainer menueCont = MenueContainer.getInstance();

            // Ermittle zur MenueControl Gruppe die einzurenden Funktionen
            MenueFunktion[] funktionen = null;
            bool isTop10 = false;
            bool isUmsaetze = false;
            // The group number is parsed from the control's Tag text. A null Tag or a non-numeric
            // Tag throws here.
            int tag = Convert.ToInt32(control.Tag.ToString());
            switch (tag)
            {
                // Group 1 uses true for the second argument and marks the run as the sales group:
                // long names are used, and the tile limit is anzahlEintraegeTop10.
                case 1: // Top 10 Funktionen?
                    funktionen = menueCont.getMenueFunktionen4MenueGrpTag(tag, true);
                    isUmsaetze = true;
                    break;
                // Group 2 also passes true and marks the run as the top-10 group, which allows the
                // favourite up/down arrows.
                case 2: // Top 10 Funktionen?
                    funktionen = menueCont.getMenueFunktionen4MenueGrpTag(tag, true);
                    isTop10 = true;
                    break;
                // All other groups let the per-menu sorting setting decide the second argument.
                default:
                    funktionen = menueCont.getMenueFunktionen4MenueGrpTag(tag, Konfiguration.isSortierungProMenue);
                    break;
            }

            // A null result and an empty result both leave the control with no tiles, because the
            // old ones were already disposed.
            if (funktionen == null)
            {
                return;
            }
            if (funktionen.Length == 0)
            {
                return;
            }

            // Counts tiles actually placed; functions that are filtered out do not increase it.
            int contZaehler = 0;            // Gesamtanzahl im Control gerenderter Menuepunkte
            int anzSchonBelegterSpalten = 0;     // Anzahl bereits belegter Spalten
            // Starts at 1 and the column counter starts at 0, so the first tile lands in column 1,
            // row 1.
            int anzSchonBelegterZeilen = 1;      // Anzahl bereits belegter Zeilen (wird bereits mit 1 gefüllt, um
            // die erste freie Zeile zu ermitteln

            // if Dynamische auf Anzahl Spalten bezogen -> ermittle die Anzahl
            int possibleAnzahlSpalten = 0;

            // In dynamic mode the count follows the control width; otherwise the fixed value from
            // the settings is used, whatever the width.
            if (Konfiguration.isDynamischeSpaltenanzahl)
            {
                possibleAnzahlSpalten = getMoeglicheSpaltenanzahl(control);
            }
            else
            {
                // Wert aus der Konfig liegt in Form der Einstellungen vor
                possibleAnzahlSpalten = Konfiguration.spaltenAnzahlImHauptmenue;
            }
            // Stored for isNewRenderingRequired, whichever way the count was found.
            lastSpaltenAnzahl = possibleAnzahlSpalten;

            // Each continue in the filter chain below skips a function before it takes a grid
            // cell, so hidden functions leave no gaps in the layout. For the entries 400007 and
            // 400006, the function is hidden only when both the global switch and the pharmacy
            // check are false; either one alone is enough to show it.
            foreach (MenueFunktion mf in funktionen)
            {
                // 15.04.2015 apoPlus-Wartungsmenu: blende Common-Version aus
                if (mf.FuncNr == 600008
                    || mf.FuncNr == 300001) continue;

                // Communikationsfunktion 28.10.2015
                if (mf.FuncNr == 800010 && !GlobalKonfiguration.isShowSchulungsVideoIcon) continue;

                // Showcase 27.02.2024
                if (mf.FuncNr == 900006 && !GlobalKonfiguration.isShowSchulungsVideoIcon) continue;
                // Kassenzulassungsprüfung
                if (mf.FuncNr == 700014) continue;

                // Tester Easytax Rezeptkontrolle (700015) zeigt nur an, wenn der PPOK-Testerstatus an ist,
                //    unabhängig davon, welche globale Tester-Voreinstellung gegeben ist
                // Altsystemen wird der Menuepunkt nicht angezeigt
                if (mf.FuncNr == 700015
                    && !Apotheke.AreEasytaxRezeptKontrolleTesterAvailable())
                    continue;

                // easyTax-Einlieferungsabgleich
                if (mf.FuncNr == 900007 && !GlobalKonfiguration.isEinlieferungsabgleichFreigeschaltet) continue;

                // Stammdatenimport Easytax Menü
                if (mf.FuncNr == 400007 && !GlobalKonfiguration.isCsvBestandsabgleichFreigeschaltet
                    && !Apotheke.AreCSVBestandsabgleichApothekeAvailable()) continue;

                // Bestandsabgleich Easytax Menü 
                if (mf.FuncNr == 400006 && !GlobalKonfiguration.isBestandsabgleichFreigeschaltet 
                    && !Apotheke.AreBestandsabgleichTesterAvailable()) continue;

                // blende die Datenübernahme AvP-Daten aus, wenn clientBezogen abgeschaltet ist
                if (mf.FuncNr == 300006 || mf.FuncNr == 200011 || mf.FuncNr == 400008)
                {
                    // All three data-takeover entries share this one client-side switch.
                    if (!GlobalKonfiguration.isAvPMenuepunkteDatenuebernahmeChecked)
                    {
                        continue;
                    }
                }

                // Belegerfassung
                if (mf.FuncNr == 700013)
                {
                    // Shown only if at least one online pharmacy with access rights passes the
                    // region filter in the helper at the end of this class.
                    if (!AreBerechtigteBelegerfassungsPPOKsAvailableForMacPom())
                        continue;
                }

                // Online-Datentransfer
                if (mf.FuncNr == 100005)
                {
                    // The entry stays hidden unless the specific online key checked here exists.
                    if (!PrivatePublicOnlineKey.IsOnlineKeyForApothekenIK301234569Existing())
                        continue;
                }

                // nur die Online-Funktionen bei Notfall bereitstellen
                if (isOnlyOnline && mf.FuncNr == 400001)    //"easyConnect"
                    continue;

                // When the delivery overview is switched off, entry 600003 falls through without
                // taking a cell. Entry 900007 is also never placed by this loop, even when it
                // passes the earlier filter.
                if (!(mf.FuncNr == 600003 && GlobalKonfiguration.deaktiviereEinlieferungsuebersicht))
                {
                    // apoPlus-Option zum Abschalten der Einlieferungsübersicht

                    if (mf.FuncNr != 900007)    // easyTax_Einlieferungsabgleich
                    {
                        // Ermittle die Hintergrundsfarbe aufgrund des MenueGruppenTags
                        Color ausgewaehlteFarbe = Color.LightGray;
                        // One shared colour from the settings for all tiles, or else a colour per
                        // function group; each stored int is read as a packed ARGB value.
                        if (Konfiguration.isGrafikMenueSameColor)
                        {
                            ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorForMenueSameColor);
                        }
                        else
                        {
                            // A group number without its own case keeps LightGray.
                            switch (mf.FuncGrpNr)
                            {
                                case 100000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor100000);
                                    break;
                                case 200000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor200000);
                                    break;
                                case 300000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor300000);
                                    break;
                                case 400000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor400000);
                                    break;
                                case 510000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor510000);
                                    break;
                                case 520000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor520000);
                                    break;
                                case 530000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor530000);
                                    break;
                                case 540000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor540000);
                                    break;
                                case 550000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor550000);
                                    break;
                                case 600000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor600000);
                                    break;
                                case 700000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor700000);
                                    break;
                                case 800000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor800000);
                                    break;
                                case 900000:
                                    ausgewaehlteFarbe = Color.FromArgb(Konfiguration.rgbColorFor900000);
                                    break;
                            }
                        }
                        // Counted before the tile is built, so the limit checks at the end of the
                        // loop include the current tile.
                        contZaehler++;

                        anzSchonBelegterSpalten++;

                        // Wrap: for 2 columns the third tile resets the column to 1 and moves to
                        // row 2. With 0 columns every tile wraps, so the tiles stack one per row,
                        // starting in row 2.
                        if (anzSchonBelegterSpalten > possibleAnzahlSpalten)
                        {
                            anzSchonBelegterSpalten = 1;
                            anzSchonBelegterZeilen++;
                        }

                        // Column n starts at (n-1) * (70 + 440) px: column 2 gives 70 + 440 = 510,
                        // or 529 after the start offset.
                        int x = ((anzSchonBelegterSpalten - 1) * SPALTENABSTAND) + ((anzSchonBelegterSpalten - 1) * sizeMenuepunkt.Width);   // Spalte 1 => x = 0 * 10 Pixel + 1 * 160 Pixel = 160 Pixel ....
                        // Row r starts at (r-1) * (30 + 60) px: row 2 gives 90, or 102 after the
                        // start offset.
                        int y = ((anzSchonBelegterZeilen - 1) * ZEILENABSTAND) + ((anzSchonBelegterZeilen - 1) * sizeMenuepunkt.Height);      // Zeile 1 => y = 0 * 35 Pixel + 1 * 80 Pixel = 80 Pixel ...
                        Point location = new Point(x + startPoint.X, y + startPoint.Y);

                        // Only the sales group and the top-10 group prefer the long name; every
                        // other group shows the short name.
                        String menuePunktText = "";
                        // wenn im Falle Top10/Umsaetze die Nummer der Funktion einen Wert hat, übergebe den langen Text
                        if (isTop10 || isUmsaetze)
                        {
                            // aber auch nur, wenn ein Langtext da ist
                            if (mf.FuncNameLong.Equals(""))
                            {
                                // An empty long name falls back to the short name.
                                menuePunktText = mf.FuncNameShort;
                            }
                            else
                            {
                                menuePunktText = mf.FuncNameLong;
                            }
                        }
                        else
                        {
                            menuePunktText = mf.FuncNameShort;
                        }

                        // Erstelle Menuepunkt
                        Menuepunkt menuepunkt = new Menuepunkt
                        {
                            Name = mf.FuncNameShort + "_" + mf.FuncNr,
                            Parent = control,
                            Tag = mf.FuncNr,

                            Location = location,
                            Size = sizeMenuepunkt,
                            ColorTitelGradientEnde = ausgewaehlteFarbe,
                        };

                        // Defaults to the function's own description; only the import-analysis
                        // branches below replace it.
                        String beschreibungText = mf.Beschreibung;

                        // test multi fonts
                        if (mf.FuncNr == 200008)    // Datentransfer - bidirektional - alle CDs - Aufspielen / Loeschen
                            menuepunkt.MenueTitelHtmlText = "Datenbestände <color=#EE1D25>löschen</color><color=#000000>/anzeigen</color>";

                        else if (mf.FuncNr == 200009)    // Datentransfer - bidirektional - online
                            menuepunkt.MenueTitelHtmlText = "Datentransfer - <color=#EE1D25>online</color><color=#000000> und von CD</color>";

                        else if (mf.FuncNr == 600002)    // EABG
                            menuepunkt.MenueTitelHtmlText = GlobalKonfiguration.isApokorrekturPlus ? "<color=#DC0C15>apo</color><color=#0D3B5E>korrektur</color><color=#DC0C15>plus</color>" : "<color=#EE1D25>apo</color><color=#034EA2>korrektur</color>";

                        else if (mf.FuncNr == 700001)    // ARZN
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>apo</color><color=#0D3B5E>planer</color> Datenübernahme";

                        else if (mf.FuncNr == 400003)    // BILI
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>retax</color><color=#0D3B5E>admin</color>";

                        else if (mf.FuncNr == 700003)    // EHIL
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>pflegehimi</color><color=#0D3B5E>digital</color>";

                        else if (mf.FuncNr == 700002)    // EDBT
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>apo</color><color=#0D3B5E>abgleich</color>";

                        else if (mf.FuncNr == 700011)    // EEF
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>easy</color><color=#0D3B5E>faktura</color>";

                        else if (mf.FuncNr == 700004)    // EIC
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>apo</color><color=#0D3B5E>tresor</color>";

                        else if (mf.FuncNr == 300005)    // ERKD
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>kunden</color><color=#0D3B5E>akte</color>";

                        else if (mf.FuncNr == 700006)    // ESBD
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>apo</color><color=#0D3B5E>cash</color>";

                        else if (mf.FuncNr == 700012)    // ETN
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>easy</color><color=#0D3B5E>tax</color>";

                        else if (mf.FuncNr == 700015)    // ETRK
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>easy</color><color=#0D3B5E>tax</color> Rezeptkontrolle";

                        else if (mf.FuncNr == 700013)    // Belegerfassung
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>Beleg</color><color=#0D3B5E>erfassung</color>";

                        else if (mf.FuncNr == 600007)    // EXAPL
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>Rezeptrecherche</color><color=#0D3B5E> Online</color>";

                        else if (mf.FuncNr == 400005)    // EMWAWI
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> apo</color><color=#0D3B5E>abgleich</color> Rezeptrecherche";

                        else if (mf.FuncNr == 700009)    // KVD
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>KV</color><color=#0D3B5E>digital</color><color=#000000></color>";

                        else if (mf.FuncNr == 700008)    // PflegeHilfsmittelAbrechnung
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>Pflegehilfsmittel</color><color=#000000>-</color><color=#0D3B5E>Abrechnung</color>";

                        else if (mf.FuncNr == 800005)    // CDGUPD
                            menuepunkt.MenueTitelHtmlText = "<color=#034CA4>Online Update</color>";

                        else if (mf.FuncNr == 400006)    // BAO
                            menuepunkt.MenueTitelHtmlText = "<color=#000000>Bestandsabgleich WaWi gegen </color><color=#DC0C15>apo</color><color=#0D3B5E>abgleich</color>";

                        else if (mf.FuncNr == 520004)    // Import-Analyse; Info
                        {
                            // Once the date check returns true, entry 520004 gets a title and
                            // description limited to the earlier period.
                            if (CommonLib.Tools.isTodayAfter2019_08_11())
                            {
                                menuepunkt.MenueTitelHtmlText = "Import-Analyse bis Juni 2019";
                                beschreibungText = "Import-Analyse bis einschl. Juni 2019";
                            }
                            else
                            {
                                // Before that point in time, 520004 uses the plain title and the
                                // shared description.
                                menuepunkt.MenueTitelHtmlText = "Import-Analyse";
                                beschreibungText = BESCHREIBUNG_IMPORT_ANALYSE;
                            }
                        }
                        else if (mf.FuncNr == 520009)    // Import-Analyse simuliert
                        {
                            // Mirror of the branch above: after the date check, 520009 takes over
                            // the plain title and the shared description.
                            if (CommonLib.Tools.isTodayAfter2019_08_11())
                            {
                                menuepunkt.MenueTitelHtmlText = "Import-Analyse";
                                beschreibungText = BESCHREIBUNG_IMPORT_ANALYSE;
                            }
                            else
                            {
                                // Before that point in time, 520009 is labelled as the simulation.
                                menuepunkt.MenueTitelHtmlText = "Import-Analyse Simulation";
                                beschreibungText = "Simulation der Import-Analyse gemäß Änderungen ab 01.07.2019.";
                            }

                        }
                        else if (mf.FuncNr == 900001)    // easyTax; eRezeptInfo
                        {
                            // The titles in these branches use inline colour tags to give parts of
                            // a name different colours; they go to MenueTitelHtmlText instead of
                            // the plain text title.
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> E</color>-<color=#0D3B5E>Rezept Informationen</color>";
                        }
                        else if (mf.FuncNr == 900002)    // easyTax; eRezeptRecherche
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> e</color><color=#0D3B5E>Recherche</color>";
                        }
                        else if (mf.FuncNr == 900003)    // easyTax; eRezeptManager
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> e</color><color=#0D3B5E>Manager</color>";
                        }
                        else if (mf.FuncNr == 900004)    // easyTax; eRezeptPostfach
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> e</color><color=#0D3B5E>Postfach</color>";
                        }
                        else if (mf.FuncNr == 900006)    // Showcase eRezeptRecherche
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> E</color>-<color=#0D3B5E>Rezept Wissen</color>";
                        }
                        else if (mf.FuncNr == 700010)    // Verrechnete Zahlungen easyTax Abrechnung
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>Verrechnete Zahlungen</color><color=#000000>-</color><color=#0D3B5E>Abrechnung</color>";
                        }
                        else if (mf.FuncNr == 700014)    //Kassenzulassungsprüfung
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>med</color><color=#0D3B5E>Check</color>";
                        }
                        else if (mf.FuncNr == 700016)    //Dauerverordnungs-Management
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15>Dauerverordnungs</color>-<color=#0D3B5E>Management</color>";
                        }
                        else if (mf.FuncNr == 900007)    // easyTax_Einlieferungsabgleich
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> E</color>-<color=#0D3B5E>Rezept Einlieferungsabgleich</color>";
                        }
                        else if (mf.FuncNr == 900008)    // easyTax; easyTaxDataBackup
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> E</color>-<color=#0D3B5E>Rezept Datensicherung</color>";
                        }
                        else if (mf.FuncNr == 900009)    // E-Rezept-Info
                        {
                            menuepunkt.MenueTitelHtmlText = "<color=#DC0C15> E-Rezept</color> && <color=#0D3B5E>Papierrezept</color> Übersicht";
                        }
                        else
                        {
                            // Functions without a special title get the plain text chosen above.
                            menuepunkt.MenueTitelText = menuePunktText;
                        }

                        // Help is turned on for every tile, and the info area gets the description
                        // chosen above.
                        menuepunkt.HilfeAnzeigen = true;
                        menuepunkt.InfoBereichText = beschreibungText;

                        // Each handler is wrapped in a new delegate built from its Invoke method,
                        // so every handler passed in must be non-null or building the tile fails.
                        menuepunkt.OnPlayClick += new EventHandler(eventHandlerMenuepunktPlayClick.Invoke);
                        menuepunkt.OnAllClick += new EventHandler(eventHandlerMenuepunktAllClick.Invoke);
                        menuepunkt.OnWeitereInfosClick += new EventHandler(eventHandlerWeitereInfoAllClick.Invoke);
                        menuepunkt.OnFavoritenClick += new EventHandler(eventHandlerFavoritenClick.Invoke);

                        // The tile keeps a reference to its source function alongside the number
                        // stored in Tag.
                        menuepunkt.MenueFunktion = mf;

                        // Favoritenmanager
                        menuepunkt.FavoritenAuswahlAnzeigen = Konfiguration.isShowFavoritenCheckBox;
                        // Up/down arrows need both the setting and the top-10 group; in every
                        // other group they stay hidden even when the setting is on.
                        menuepunkt.FavoritenUpDownAnzeigen = Konfiguration.isShowFavoritenUpDown && isTop10;
                        // The up/down handlers are attached to every tile, even where the arrows
                        // are hidden.
                        menuepunkt.OnFavoritenUp += new EventHandler(onFavoritenUpClick.Invoke);
                        menuepunkt.OnFavoritenDown += new EventHandler(onFavoritenDownClick.Invoke);

                        // The training-video button needs a video for this function number, no
                        // visible up/down arrows, and the global video-icon switch.
                        menuepunkt.PlayAnzeigen = Vimeo.hasVideoForFuncNr(mf.FuncNr) && !menuepunkt.FavoritenUpDownAnzeigen && GlobalKonfiguration.isShowSchulungsVideoIcon;

                        // The loop can end early once enough tiles are placed: the sales group
                        // stops at the configured top-10 count, and every other group stops at the
                        // container's overall tile count.
                        if (isUmsaetze)
                        {
                            // The check runs after the tile is complete, so a limit of 5 shows
                            // exactly 5 tiles. The counter starts at 1, so a limit of 0 or less
                            // never matches and every function is shown.
                            if (contZaehler == Konfiguration.anzahlEintraegeTop10)  // wenn die Anzahl der in der Datenbank gen. Eintraege erreicht ist, ist Schluss 
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Same early stop, counted against the container's total instead of
                            // the top-10 setting.
                            if (contZaehler == menueCont.getAnzahlMenuepunkte())
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up function 700014, filters the online pharmacies down to those with access rights
        /// for it, narrows them with the region filter, and returns true if at least one key
        /// remains.
        /// </summary>
        private static bool AreBerechtigteMedCheckPPOKsAvailableForSchleswigHolstein()
        {
            MenueFunktion mf = MenueContainer.getInstance().getMenueFunktionForTAG(700014);
            System.Collections.Generic.List<PrivatePublicOnlineKey> berechtigtePPOKs = PrivatePublicOnlineKey.GetPPOKsForSchleswigHolstein(mf.getZugriffsberechtigteOnlineApotheken(PrivatePublicOnlineKey.GetOnlineApotheken(false)));
            return (berechtigtePPOKs.Count > 0);
        }

        /// <summary>
        /// Same pattern for function 700013 using the receipt-entry filter; used by the filter
        /// chain above to decide whether that tile appears.
        /// </summary>
        private static bool AreBerechtigteBelegerfassungsPPOKsAvailableForMacPom()
        {
            MenueFunktion mf = MenueContainer.getInstance().getMenueFunktionForTAG(700013);
            // GetOnlineApotheken is called with false; the access-rights filter of the function is
            // applied before the region-specific filter.
            System.Collections.Generic.List<PrivatePublicOnlineKey> berechtigtePPOKs = PrivatePublicOnlineKey.GetBelegerfassungsPPOKsForMacPom(mf.getZugriffsberechtigteOnlineApotheken(PrivatePublicOnlineKey.GetOnlineApotheken(false)));
            // True only when at least one key remains after both filters.
            return (berechtigtePPOKs.Count > 0);
        }
    }
}
