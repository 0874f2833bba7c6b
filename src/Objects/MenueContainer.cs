/*
 * Loads, for the configured user, the menu functions the user may see from the database and keeps
 * them in one cached array behind a lazily created singleton. Every other method reads or changes
 * that array: it finds functions by number, counts and resets use counts, reorders favourite ranks
 * and builds sorted lists for menu groups. Use counts and ranks change on the cached objects,
 * while the MenueFunktion objects handle their own saving. The same array drives the ribbon, where
 * buttons whose numeric tag is missing from it are hidden and groups left with no visible button
 * are hidden too. The first getInstance call runs the database load, so a user and a database
 * connection must be available by then.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using De.BradeFen.DBCoreLib;
using De.BradeFen.CommonLib;


namespace De.BradeFen.ApoCDGUILib.Objects
{
    public class MenueContainer
    {
        #region Singleton-Pattern

        /// <summary>
        /// The single shared instance. It stays null until the first getInstance call.
        /// </summary>
        private static MenueContainer menueContainer;

        /// <summary>
        /// Private, so getInstance is the only way to create the object. The cache is filled here
        /// from the database.
        /// </summary>
        private MenueContainer()
        {
            this.initialisierung();
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static MenueContainer getInstance()
        {
            if (menueContainer == null)
            {
                menueContainer = new MenueContainer();
            }

            return menueContainer;
        }

        #endregion


        /// <summary>
        /// Known function group numbers. The five statistics-style entries from 510000 to 550000
        /// share the leading digit 5, which hasFuncGrpNrMenuepunkte groups together.
        /// </summary>
        public readonly int[] FUNC_GRP_NUMMERN = { 100000, 
                                         200000, 300000, 400000, 
                                         510000, 520000, 530000, 540000, 550000,
                                         600000, 700000, 800000, 900000 };

        /// <summary>
        /// The cached functions for the current user. getAlleFunktionen fills it and
        /// initialisierung may append entries. Every lookup below does a linear scan over it.
        /// </summary>
        private MenueFunktion[] menueFunktionArray;

        /// <summary>
        /// Returns the first function whose FuncNr equals the tag, or null if none matches. Its
        /// behaviour is the same as getMenueFunktionForFuncNr.
        /// </summary>
        public MenueFunktion getMenueFunktionForTAG(int tag)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (menueFkt.FuncNr == tag)
                {
                    return menueFkt;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the cache from the database and replaces any earlier array, then appends up to
        /// two built-in functions. Calling it again throws away in-memory changes that were not
        /// saved.
        /// </summary>
        public void initialisierung()
        {
            menueFunktionArray = getAlleFunktionen();

            Benutzer benutzer = Konfiguration.getBenutzer();
            bool isFktVorhanden = false;


            // Both checks run on the freshly loaded array, before anything is appended, so a
            // function that came from the database is never added a second time.
            bool isMenueFunktionVorhanden = this.IsMenueFunktionVorhanden(menueFunktionArray, 100002);
            isFktVorhanden = this.IsMenueFunktionVorhanden(menueFunktionArray, 900003);

            // 100002 is added only when the query did not return it and the user may change the
            // password. It is created through MenueFunktion and forced to be executable.
            if (!isMenueFunktionVorhanden && benutzer.IsPasswortAenderungBerechtigt)
            {
                // Grows the array by one slot, and the new function goes into the last index.
                Array.Resize(ref menueFunktionArray, menueFunktionArray.Length + 1);
                MenueFunktion menuefktion = MenueFunktion.getMenueFunktionForFuncNr(benutzer.BenutzerNr, 100002);
                menuefktion.ZugriffsrechtsInfo.IsExecutingAllowed = true;
                menueFunktionArray[menueFunktionArray.Length - 1] = menuefktion;
            }

            // 900003 is added whenever the query did not return it, without any user check, and it
            // is always marked executable.
            if (!isFktVorhanden)
            {
                Array.Resize(ref menueFunktionArray, menueFunktionArray.Length + 1);
                MenueFunktion menuefktion = MenueFunktion.getMenueFunktionForFuncNr(benutzer.BenutzerNr, 900003);
                menuefktion.ZugriffsrechtsInfo.IsExecutingAllowed = true;
                menueFunktionArray[menueFunktionArray.Length - 1] = menuefktion;
            }
        }

        /// <summary>
        /// Linear search by FuncNr over the passed array rather than the field. This lets
        /// initialisierung test the result before appending.
        /// </summary>
        private bool IsMenueFunktionVorhanden(MenueFunktion[] menueFunktionArray, int funcNr)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (funcNr == menueFkt.FuncNr)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts the cached functions, including any that initialisierung appended.
        /// </summary>
        public int getAnzahlMenuepunkte()
        {
            return menueFunktionArray.Length;
        }


        /// <summary>
        /// Asks every cached function to save its own use counter. How and whether each one writes
        /// is left to MenueFunktion.
        /// </summary>
        public void saveAllUseCounter()
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                menueFkt.saveUseCounter();
            }
        }


        /// <summary>
        /// Builds the entries for one menu group. funcGrpNr 1 selects functions that have been
        /// used, ordered by use count. 2 selects favourites ordered by rank. Any other value
        /// selects functions with that exact FuncGrpNr, ordered by use count. The order comes from
        /// integer keys in sortedDict.
        /// </summary>
        public MenueFunktion[] getMenueFunktionen4MenueGrpTag(int funcGrpNr, bool isSorted)
        {
            ArrayList retVal = new ArrayList();
            Dictionary<int, MenueFunktion> sortedDict = new Dictionary<int, MenueFunktion>();

            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                // Holds the sort key for this function. When a key is already taken, it is lowered
                // by one until a free key is found, so equal use counts or ranks still get
                // distinct keys.
                int counter = 0;
                switch (funcGrpNr)
                {
                    case 1:
                        // Functions that were never used are left out of group 1.
                        if (menueFkt.UseCounter == 0)
                        {
                            continue;
                        }
                        else
                        {
                            // The key is negated so higher use counts sort first. For example,
                            // counters 5 and 2 give keys -5000 and -2000. A second function with
                            // counter 5 gets -5001, so it sorts straight after the first one.
                            counter = menueFkt.UseCounter * -1000;
                            while (sortedDict.ContainsKey(counter))
                            {
                                counter--;
                            }
                            sortedDict.Add(counter, menueFkt);
                        }
                        break;
                    case 2:
                        // A function is kept if it is a favourite. It is also kept if
                        // isAllgEinstellungen is true and the favourites-only menu is enabled,
                        // even when it is not a favourite.
                        if (!menueFkt.IsFavorit && !(menueFkt.isAllgEinstellungen()
                            && Konfiguration.isNurFavoritenMenueAvailable))
                        {
                            continue;
                        }
                        else
                        {
                            // Ascending rank gives ascending keys: rank 1 gives 1000 and rank 2
                            // gives 2000. Functions kept only through the settings rule have rank
                            // 0, so they get key 0 and sort first.
                            counter = menueFkt.Rang * 1000;
                            while (sortedDict.ContainsKey(counter))
                            {
                                counter--;
                            }
                            sortedDict.Add(counter, menueFkt);
                        }
                        break;
                    default:
                        // Only an exact FuncGrpNr match is kept here, so 510000 does not pick up
                        // 520000.
                        if (menueFkt.FuncGrpNr == funcGrpNr)
                        {
                            counter = menueFkt.UseCounter * -1000;
                            while (sortedDict.ContainsKey(counter))
                            {
                                counter--;
                            }
                            sortedDict.Add(counter, menueFkt);
                        }
                        break;
                }
            }

            if (isSorted)
            {
                // Copying into a SortedDictionary orders the entries by ascending key, which gives
                // the order described above.
                SortedDictionary<int, MenueFunktion> sortedDict2 = new SortedDictionary<int, MenueFunktion>(sortedDict);
                foreach (MenueFunktion e in sortedDict2.Values)
                {
                    retVal.Add(e);
                }
            }
            else
            {
                // Without sorting, the result follows the Dictionary's enumeration order, which
                // the Dictionary does not define as key order.
                foreach (MenueFunktion e in sortedDict.Values)
                {
                    retVal.Add(e);
                }
            }

            return (MenueFunktion[])retVal.ToArray(typeof(MenueFunktion));
        }



        /// <summary>
        /// Runs one of two queries and turns each row into a MenueFunktion for the current user.
        /// The reader and connection are closed in finally, and exceptions reach the caller
        /// unchanged.
        /// </summary>
        private MenueFunktion[] getAlleFunktionen()
        {
            const string NEWLINE = "\n";
            Benutzer benutzer = Konfiguration.getBenutzer();
            SqlConnection sc = null;
            SqlCommand sqlCmnd = null;
            SqlDataReader sqlReader = null;
            try
            {
                sc = DBWork.getConnectionForCatalogSTAMM();
                sc.Open();

                sqlCmnd = sc.CreateCommand();
                // Allows the query up to 240 seconds.
                sqlCmnd.CommandTimeout = 240;

                // The user number constant and membership in the administrator group both take the
                // branch that returns every function with all rights.
                if (benutzer.BenutzerNr == Benutzer.ADMINBENUTZERNR
                                    || benutzer.isMitgliedBeiAdministartorBenutzergruppe())
                {
                    // Left-joins the user's use counts and favourites, so every function appears
                    // once. A missing count gives 0, and a missing rank gives Rang 0 and IsFavorit
                    // false. All right flags are the constant 1.
                    sqlCmnd.CommandText = "SELECT " + NEWLINE +
                        "         F.FuncNr          " + NEWLINE +
                        "       , F.FuncNameShort   " + NEWLINE +
                        "       , IsNull(F.FuncNameLong, '') As FuncNameLong" + NEWLINE +
                        "       , IsNull(F.Beschreibung, '') AS Beschreibung" + NEWLINE +
                        "       , F.FuncGrpNr             " + NEWLINE +
                        "       , IsNull(C.UseCounter, 0) AS UseCounter" + NEWLINE +
                        "       , Convert(Int, 1) AS IsExec  " + NEWLINE +
                        "       , Convert(Int, 1) AS IsRead  " + NEWLINE +
                        "       , Convert(Int, 1) AS IsWrite " + NEWLINE +
                        "       , Convert(Int, 1) AS IsPrint " + NEWLINE +
                        "       , Convert(Int, 1) AS IsExport" + NEWLINE +
                        "       , CASE WHEN IsNull(FA.Rang, 0) = 0 THEN Convert(bit, 0) ELSE Convert(bit, 1) END AS IsFavorit" + NEWLINE +
                        "       , Convert(Int, IsNull(FA.Rang, 0)) AS Rang" + NEWLINE +
                        "       , F.IsApothekenSpezifisch" + NEWLINE +
                        "  FROM " + NEWLINE +
                        "        --- Alle Funktionen mit UseCount ermitteln. ---" + NEWLINE +
                        "         (Funktionen F LEFT OUTER JOIN FuncNrUseCount   C  " + NEWLINE +
                        "    ON" + NEWLINE +
                        "            F.FuncNr     = C.FuncNr " + NEWLINE +
                        "        AND C.BenutzerNr = @benutzerNr)" + NEWLINE +
                        "        --- Favoriten & Rang ermitteln. ---" + NEWLINE +
                        "       LEFT JOIN Favoriten FA" + NEWLINE +
                        "    ON" + NEWLINE +
                        "            F.FuncNr = FA.FuncNr" + NEWLINE +
                        "        AND FA.BenutzerNr = @benutzerNr";
                    sqlCmnd.Parameters.Add("@benutzerNr", SqlDbType.Int);
                    sqlCmnd.Parameters["@benutzerNr"].Value = benutzer.BenutzerNr;
                    sqlReader = sqlCmnd.ExecuteReader();
                }
                else
                {
                    // Inner-joins the rights of every group the user belongs to, so only functions
                    // granted to one of those groups are returned. The flags are summed across
                    // groups, and GROUP BY collapses them to one row per function. For example, if
                    // two groups have IsExec 0 and 1, the sum is 1.
                    sqlCmnd.CommandText = "SELECT " + NEWLINE +
                        "	   F.FuncNr" + NEWLINE +
                        "	 , F.FuncNameShort" + NEWLINE +
                        "     , IsNull(F.FuncNameLong, '') As FuncNameLong" + NEWLINE +
                        "     , IsNull(F.Beschreibung, '') AS Beschreibung" + NEWLINE +
                        "     , F.FuncGrpNr             " + NEWLINE +
                        "     , IsNull(C.UseCounter, 0) AS UseCounter" + NEWLINE +
                        "     , sum(Convert(Int, R.IsExec))    AS IsExec" + NEWLINE +
                        "     , sum(Convert(Int, R.IsRead))    AS IsRead" + NEWLINE +
                        "     , sum(Convert(Int, R.IsWrite))   AS IsWrite" + NEWLINE +
                        "     , sum(Convert(Int, R.IsPrint))   AS IsPrint" + NEWLINE +
                        "     , sum(Convert(Int, R.IsExport))  AS IsExport" + NEWLINE +
                        "     , CASE WHEN IsNull(FA.Rang, 0) = 0 THEN Convert(bit, 0) ELSE Convert(bit, 1) END AS IsFavorit" + NEWLINE +
                        "     , Convert(Int, IsNull(FA.Rang, 0)) AS Rang" + NEWLINE +
                        "     , F.IsApothekenSpezifisch" + NEWLINE +
                        "  FROM " + NEWLINE +
                        "        --- Alle Funktionen mit UseCount ermitteln. ---" + NEWLINE +
                        "        (Funktionen F LEFT OUTER JOIN FuncNrUseCount C" + NEWLINE +
                        "    ON" + NEWLINE +
                        "            F.FuncNr     = C.FuncNr" + NEWLINE +
                        "        AND C.BenutzerNr = @benutzerNr" + NEWLINE +
                        "        )" + NEWLINE +
                        "        --- Nur die Funktionen für die der Benutzer die Rechte besitzt ermitteln. ---" + NEWLINE +
                        "        JOIN RechteBenutzerGrp R" + NEWLINE +
                        "    ON " + NEWLINE +
                        "            R.FuncNr = F.FuncNr" + NEWLINE +
                        "        AND BenutzerGrpNr IN (" + benutzer.getAlleBenutzergruppenBeiDemDerBenutzerMitgliedIstAsSQLStmWhereClause() + ")" + NEWLINE +
                        "        --- Favoriten & Rang ermitteln. ---" + NEWLINE +
                        "       LEFT JOIN Favoriten FA" + NEWLINE +
                        "    ON" + NEWLINE +
                        "            F.FuncNr = FA.FuncNr" + NEWLINE +
                        "        AND FA.BenutzerNr = @benutzerNr" + NEWLINE +
                        "GROUP BY" + NEWLINE +
                        "	      F.FuncNr" + NEWLINE +
                        "	    , F.FuncNameShort" + NEWLINE +
                        "     , IsNull(F.FuncNameLong, '')" + NEWLINE +
                        "     , IsNull(F.Beschreibung, '')" + NEWLINE +
                        "     , F.FuncGrpNr" + NEWLINE +
                        "     , IsNull(C.UseCounter, 0)" + NEWLINE +
                        "     , CASE WHEN IsNull(FA.Rang, 0) = 0 THEN Convert(bit, 0) ELSE Convert(bit, 1) END" + NEWLINE +
                        "     , Convert(Int, IsNull(FA.Rang, 0))" + NEWLINE +
                        "     , F.IsApothekenSpezifisch";

                    sqlCmnd.Parameters.Add("@benutzerNr", SqlDbType.Int);
                    sqlCmnd.Parameters["@benutzerNr"].Value = benutzer.BenutzerNr;

                    // Prepares the parameterised statement before running it. The admin branch
                    // runs its query without this step.
                    sqlCmnd.Prepare();
                    sqlReader = sqlCmnd.ExecuteReader();
                }

                // Daten-Felder ermitteln.
                int funcNrCol = sqlReader.GetOrdinal("FuncNr");
                // Columns are found by name, so a change in column order in either query does not
                // affect the reads below.
                int funcShortCol = sqlReader.GetOrdinal("FuncNameShort");
                int funcNameLongCol = sqlReader.GetOrdinal("FuncNameLong");
                int funcDescCol = sqlReader.GetOrdinal("Beschreibung");
                int funcGrpNrCol = sqlReader.GetOrdinal("FuncGrpNr");
                int counterCol = sqlReader.GetOrdinal("UseCounter");
                // Only IsExec is read from the right columns. It becomes the allowed flag when its
                // sum is above 0.
                int allowedCol = sqlReader.GetOrdinal("IsExec");
                int favoritCol = sqlReader.GetOrdinal("IsFavorit");
                int rangCol = sqlReader.GetOrdinal("Rang");
                int isApothekenspezifischCol = sqlReader.GetOrdinal("IsApothekenSpezifisch");

                ArrayList funktionenListe = new ArrayList();
                while (sqlReader.Read())
                {
                    // The user number comes from the configured user, not from the row. Rank and
                    // favourite state come straight from the computed columns.
                    MenueFunktion fkt = new MenueFunktion(
                    sqlReader.GetInt32(funcNrCol),
                    sqlReader.GetString(funcShortCol),
                    sqlReader.GetString(funcNameLongCol),
                    sqlReader.GetString(funcDescCol),
                    sqlReader.GetInt32(funcGrpNrCol),
                    sqlReader.GetInt32(counterCol),
                    benutzer.BenutzerNr,
                    (sqlReader.GetInt32(allowedCol) > 0),
                    sqlReader.GetBoolean(favoritCol),
                    sqlReader.GetInt32(rangCol),
                    sqlReader.GetBoolean(isApothekenspezifischCol));
                    funktionenListe.Add(fkt);
                }
                // Copies the collected rows into a typed array. When no rows come back, the result
                // is an empty array.
                MenueFunktion[] retVal = (MenueFunktion[])funktionenListe.ToArray(typeof(MenueFunktion));
                return retVal;
            }
            finally
            {
                if (sqlReader != null)
                {
                    sqlReader.Close();
                    sqlReader.Dispose();
                }
                if (sc != null)
                {
                    sc.Close();
                    sc.Dispose();
                }
            }
        }


        /// <summary>
        /// Moves a favourite one place up by swapping ranks with its neighbour. Rank 3 becomes 2,
        /// and the favourite that held 2 becomes 3. It returns false and changes nothing when Rang
        /// is 1 or lower, which includes non-favourites with rank 0.
        /// </summary>
        public bool rangUp(MenueFunktion menueFunktion)
        {
            if (menueFunktion.Rang <= 1)
            {
                return false;
            }

            int rang1 = menueFunktion.Rang;
            int rang2 = menueFunktion.Rang - 1;

            // The neighbour is looked up before the moved function changes, because after
            // updateRang both would hold rang2 and the lookup could return the moved function
            // itself.
            MenueFunktion tausch = this.getMenueFunktionWithRang(rang2);
            menueFunktion.updateRang(rang2);
            // When no favourite holds the target rank, only the moved function changes and no rank
            // is swapped back.
            if (tausch != null)
            {
                tausch.updateRang(rang1);
            }

            return true;
        }

        /// <summary>
        /// Mirror of rangUp. It swaps with the favourite one rank lower and returns false when the
        /// function already holds the highest rank found.
        /// </summary>
        public bool rangDown(MenueFunktion menueFunktion)
        {
            if (this.isMenuFunktionWithMaxRang(menueFunktion))
            {
                return false;
            }

            int rang1 = menueFunktion.Rang;
            int rang2 = menueFunktion.Rang + 1;

            MenueFunktion tausch = this.getMenueFunktionWithRang(rang2);
            menueFunktion.updateRang(rang2);
            if (tausch != null)
            {
                tausch.updateRang(rang1);
            }

            return true;
        }

        /// <summary>
        /// Returns the first favourite holding the given rank, or null. Non-favourites are ignored
        /// even when their Rang matches.
        /// </summary>
        private MenueFunktion getMenueFunktionWithRang(int rang)
        {
            foreach (MenueFunktion menueFktn in menueFunktionArray)
            {
                if (menueFktn.IsFavorit && menueFktn.Rang == rang)
                {
                    return menueFktn;
                }
            }

            return null;
        }

        /// <summary>
        /// True when the function's rank is at least the largest rank found by
        /// getMenueFunktionWithMaximalenRang.
        /// </summary>
        private bool isMenuFunktionWithMaxRang(MenueFunktion menueFunktion)
        {
            return menueFunktion.Rang >= this.getMenueFunktionWithMaximalenRang().Rang;
        }

        /// <summary>
        /// The first cached element seeds the result whether or not it is a favourite. After that,
        /// only a favourite with a strictly higher Rang replaces it. With ranks 0 (first, not a
        /// favourite), 2 and 1, the result is the one with rank 2.
        /// </summary>
        private MenueFunktion getMenueFunktionWithMaximalenRang()
        {
            MenueFunktion retVal = null;
            foreach (MenueFunktion menueFktn in menueFunktionArray)
            {
                if (retVal == null)
                {
                    retVal = menueFktn;
                }
                else
                {
                    if (menueFktn.IsFavorit && menueFktn.Rang > retVal.Rang)
                    {
                        retVal = menueFktn;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Raises the use counter of the first function whose FuncNr equals the tag. Tags with no
        /// match are ignored.
        /// </summary>
        public void incClickCountForMenueTag(int menueTag)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (menueFkt.FuncNr == menueTag)
                {
                    menueFkt.incUseCounter();
                    break;
                }
            }
            return;
        }

        /// <summary>
        /// Sets both counters to zero on every cached function first, then resets the user's rows
        /// in FuncNrUseCount. If the update fails, the cache has already been zeroed while the
        /// database keeps its values.
        /// </summary>
        public void doZuruecksetzenDesUseCount()
        {
            Log.getInstance().debug(this, "Use Counter im Cache  zurücksetzen ...");
            foreach (MenueFunktion e in menueFunktionArray)
            {
                e.UseCounter = 0;
                e.SessionUseCount = 0;
            }

            SqlConnection sc = null;
            try
            {
                sc = DBWork.getConnectionForCatalogSTAMM();
                sc.Open();
                SqlCommand sqlCmnd = sc.CreateCommand();
                sqlCmnd.CommandTimeout = 240;

                Log.getInstance().debug(this, "Use Counter in DB für BenutzerNr: '" + Konfiguration.getBenutzer().BenutzerNr + "' zurücksetzen ...");

                // Updates only rows that already exist for this user. A user without rows gets a
                // count of 0, which is logged.
                sqlCmnd.CommandText = "UPDATE FuncNrUseCount SET UseCounter = 0 " +
                         "WHERE BenutzerNr = @benutzerNr";

                sqlCmnd.Parameters.Add("@benutzerNr", SqlDbType.Int);
                sqlCmnd.Parameters["@benutzerNr"].Value = Konfiguration.getBenutzer().BenutzerNr;
                sqlCmnd.Prepare();

                int anzahlEntries = sqlCmnd.ExecuteNonQuery();
                Log.getInstance().debug(this, anzahlEntries + " Einträge zurücksetzt.");
            }
            catch (Exception e)
            {
                Log.getInstance().error(this, "Exception beim Zurücksetzen des UseCounters!", e);
                throw e;
            }
            finally
            {
                if (sc != null)
                {
                    sc.Close();
                    sc.Dispose();
                }
            }
        }

        /// <summary>
        /// Closes the gap after a favourite with the given rank was removed, by moving every
        /// favourite ranked above it down by one. With ranks 1 to 4 and rank 2 passed, 3 becomes 2
        /// and 4 becomes 3. It sets Rang directly rather than calling updateRang.
        /// </summary>
        public void normalisiereFavoritenRang(int rang)
        {
            foreach (MenueFunktion menueFktn in menueFunktionArray)
            {
                if (menueFktn.IsFavorit && menueFktn.Rang > rang)
                {
                    menueFktn.Rang--;
                }
            }
        }

        /// <summary>
        /// Exact match on FuncGrpNr, unlike hasFuncGrpNrMenuepunkte, which compares only the
        /// leading digit.
        /// </summary>
        public bool isFuncGrpNrAvailable(int menueGrpTag)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (menueFkt.FuncGrpNr == menueGrpTag)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the hundred-thousands digit of each FuncGrpNr with the argument and returns
        /// true on the first match. This lets one check cover all the subgroups of one main group.
        /// </summary>
        private bool hasFuncGrpNrMenuepunkte(int ersteZahlDesMenueGrpTag)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                // zB: Einstellungen 100.000 / 100.000 = 1 (Rest 0) -> 1
                // zB: Stammdaten 200.000 / 100.000 = 2 (Rest 0) -> 2
                if (Math.Floor((decimal)(menueFkt.FuncGrpNr / 100000)) == ersteZahlDesMenueGrpTag)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The checks below each call hasFuncGrpNrMenuepunkte with one fixed leading digit, from 1
        /// to 8.
        /// </summary>
        public bool isEinstellungenAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(1);
        }

        public bool isStammdatenAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(2);
        }

        public bool isKundenServiceAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(3);
        }

        public bool isRechercheAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(4);
        }

        /// <summary>
        /// Digit 5 covers every group from 500000 to 599999, including 510000 through 550000.
        /// </summary>
        public bool isStatistikenAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(5);
        }
        public bool isApoInfoDienstAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(6);
        }
        public bool isApoPlanerAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(7);
        }

        public bool isInfoMedienAvailable()
        {
            return this.hasFuncGrpNrMenuepunkte(8);
        }
        

        /// <summary>
        /// Private check used by setMenueBarItemsOnOff to decide whether a button's numeric tag
        /// belongs to a cached function.
        /// </summary>
        private bool isMenueTagAvaliable(int menueTag)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (menueFkt.FuncNr == menueTag)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Passing true shows every tagged button and every group. Passing false shows only buttons
        /// whose tag is a cached FuncNr, and then hides groups that have no visible button left.
        /// Buttons must be handled before groups, because the group pass reads the visibility just
        /// set.
        /// </summary>
        public void setMenueBarItemsOnOff(RibbonControl ribbonControl, bool isVisible)
        {
            IEnumerator ribbonPages = ribbonControl.Pages.GetEnumerator();

            ribbonPages.Reset();
            // The first page is used only to reach the Ribbon's shared Items collection, which
            // holds the items of all pages. The method expects the control to have at least one
            // page.
            ribbonPages.MoveNext();

            // Auf der Ebene des BarButtonItems kann das Attribut IsVisible einfach aktualisiert werden.
            IEnumerator ribbonPageElements = ((RibbonPage)ribbonPages.Current).Ribbon.Items.GetEnumerator();
            ribbonPageElements.Reset();
            while (ribbonPageElements.MoveNext())
            {
                // The exact type comparison skips items of other types and any subclasses of
                // BarButtonItem.
                if (ribbonPageElements.Current.GetType() == typeof(BarButtonItem))
                {
                    BarButtonItem menueItem = (BarButtonItem)ribbonPageElements.Current;
                    try
                    {
                        // The tag must be a number. A null or non-numeric tag throws, lands in the
                        // catch block and leaves that item's visibility unchanged.
                        int menueTag = Convert.ToInt32(menueItem.Tag.ToString());
                        if (isMenueTagAvaliable(menueTag)
                         || isVisible == true)
                        {
                            menueItem.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            menueItem.Visibility = BarItemVisibility.Never;
                        }
                    }
                    catch (Exception)
                    {
                        // Items without a usable tag are only written to the console, with no
                        // rethrow.
                        Console.WriteLine("BarButtonItem OHNE Tag: " + menueItem.Name);
                    }
                }
            }
            // Rewinds so the group pass below starts again from the first page.
            ribbonPages.Reset();

            // Wenn alle BarButtonItems einer RibbonPageGroup unsichtbar sind dann muss die ganze RibbonPageGroup unsichtbar
            // geschaltet werden. Es geht nicht im Umkehrschluss ein unsichtbares BarButtonItem einer unsichtbaren RibbonPageGroup sichtbar zu schalten.
            while (ribbonPages.MoveNext())
            {
                IEnumerator ribbonPageGroupEnume = ((RibbonPage)ribbonPages.Current).Groups.GetEnumerator();
                ribbonPageGroupEnume.Reset();


                while (ribbonPageGroupEnume.MoveNext())
                {
                    RibbonPageGroup ribbonPageGroup = (RibbonPageGroup)ribbonPageGroupEnume.Current;
                    if (isVisible)
                    {
                        ribbonPageGroup.Visible = true;
                    }
                    else
                    {
                        // A group stays visible only if isAnyBarButtonItemInRibbonPageGroupVisible
                        // finds a button in it that is set to Always.
                        ribbonPageGroup.Visible = isAnyBarButtonItemInRibbonPageGroupVisible(ribbonPageGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one exactly typed BarButtonItemLink points to an item whose
        /// Visibility is Always. Links of other types are skipped. A group with no such link gives
        /// false.
        /// </summary>
        private bool isAnyBarButtonItemInRibbonPageGroupVisible(RibbonPageGroup ribbonPageGroup)
        {
            // Die Aktuellen RibbonPageGroups machen Probleme beim schalten der Sichtbarkeit, sodass die solange immer 
            // sichtbar geschaltet werden müssen.
            if (ribbonPageGroup.Name.Equals("ribbonPageGroupLayout"))
            {
                return true;
            }

            IEnumerator barButtonItemLinks = ribbonPageGroup.ItemLinks.GetEnumerator();
            barButtonItemLinks.Reset();
            while (barButtonItemLinks.MoveNext())
            {
                if (barButtonItemLinks.Current.GetType() == typeof(BarButtonItemLink))
                {
                    try
                    {
                        BarButtonItemLink bbrBtn = (BarButtonItemLink)barButtonItemLinks.Current;
                        if (bbrBtn.Item.Visibility == BarItemVisibility.Always)
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Linear lookup by function number. It returns the first match, or null when the number is
        /// not cached.
        /// </summary>
        public MenueFunktion getMenueFunktionForFuncNr(int funcNr)
        {
            foreach (MenueFunktion menueFkt in menueFunktionArray)
            {
                if (menueFkt.FuncNr == funcNr)
                {
                    return menueFkt;
                }
            }

            return null;
        }
    }
}
