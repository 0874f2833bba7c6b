/*
 * Reads every row of PrivatePublicOnlineKey into objects and answers lookups on them. Each public
 * lookup calls laden again, so every call runs a fresh database read and nothing is cached. The
 * Schleswig-Holstein and Mecklenburg-Vorpommern filters instead take a list the caller has already
 * loaded, so one load can be filtered several times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Online-Schlüssel einer Apotheke, eine Zeile je Apotheke in der Tabelle
    /// PrivatePublicOnlineKey. Schlüssel und Tester-Kennzeichen kommen nur aus diesen Daten.
    /// </summary>
    public class PrivatePublicOnlineKey
    {
        private const int APOIK_ONLINE_DATENTRANSFER = 301234569;

        public int ApoIK { get; private set; }

        internal string ApothekenName;
        internal string Bundesland;
        internal bool IsBelegerfassung;
        internal bool IsEasytaxRezeptKontrolleTester;
        internal bool IsCSVBestandsabgleich;
        internal bool IsBestandsabgleichTester;

        /// <summary>Alle Schlüssel der Installation.</summary>
        internal static List<PrivatePublicOnlineKey> laden()
        {
            List<PrivatePublicOnlineKey> liste = new List<PrivatePublicOnlineKey>();
            // The column order here fixes the indices read below. The four flags go through
            // Convert.ToBoolean, so those columns must not hold NULL.
            foreach (object[] z in DBWork.abfragen("SELECT ApoIK, ApothekenName, Bundesland, IsBelegerfassung, IsEasytaxRezeptKontrolleTester, IsCSVBestandsabgleich, IsBestandsabgleichTester FROM PrivatePublicOnlineKey"))
            {
                PrivatePublicOnlineKey key = new PrivatePublicOnlineKey();
                key.ApoIK = Convert.ToInt32(z[0]);
                key.ApothekenName = Convert.ToString(z[1]);
                key.Bundesland = Convert.ToString(z[2]);
                key.IsBelegerfassung = Convert.ToBoolean(z[3]);
                key.IsEasytaxRezeptKontrolleTester = Convert.ToBoolean(z[4]);
                key.IsCSVBestandsabgleich = Convert.ToBoolean(z[5]);
                key.IsBestandsabgleichTester = Convert.ToBoolean(z[6]);
                liste.Add(key);
            }
            return liste;
        }

        /// <summary>Name der Apotheke; "", wenn sie keinen Schlüssel hat.</summary>
        public static string GetApothekenName(int apoIK)
        {
            // An unknown IK yields "" rather than null. If several rows share an IK, the first one
            // returned wins.
            PrivatePublicOnlineKey key = laden().FirstOrDefault(k => k.ApoIK == apoIK);
            return key == null ? "" : key.ApothekenName;
        }

        /// <summary>Alle Online-Apotheken; die Demo-Apotheken nur mit mitDemoApotheken.</summary>
        public static List<PrivatePublicOnlineKey> GetOnlineApotheken(bool mitDemoApotheken)
        {
            // With mitDemoApotheken set, every row is returned. Otherwise the two IKs recognised
            // by Demo.isDemoAnfrageOfDemoHauptOrFiliale1Apotheke are dropped.
            return laden().Where(k => mitDemoApotheken || !Demo.isDemoAnfrageOfDemoHauptOrFiliale1Apotheke(k.ApoIK)).ToList();
        }

        public static List<int> GetOnlineApothekenIKs(bool mitDemoApotheken)
        {
            return GetOnlineApotheken(mitDemoApotheken).Select(k => k.ApoIK).ToList();
        }

        public static List<PrivatePublicOnlineKey> GetPPOKsForSchleswigHolstein(List<PrivatePublicOnlineKey> keys)
        {
            // The state is matched by an exact, case-sensitive comparison with the code "SH".
            return keys.Where(k => k.Bundesland == "SH").ToList();
        }

        public static List<PrivatePublicOnlineKey> GetBelegerfassungsPPOKsForMacPom(List<PrivatePublicOnlineKey> keys)
        {
            // Both conditions must hold: the state code is "MV" and the Belegerfassung flag is
            // set.
            return keys.Where(k => k.Bundesland == "MV" && k.IsBelegerfassung).ToList();
        }

        public static bool IsOnlineKeyForApothekenIK301234569Existing()
        {
            // Checks for a row whose IK equals the value held in APOIK_ONLINE_DATENTRANSFER, which
            // requires reading the whole table.
            return laden().Any(k => k.ApoIK == APOIK_ONLINE_DATENTRANSFER);
        }
    }
}
