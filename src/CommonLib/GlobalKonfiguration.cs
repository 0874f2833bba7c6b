using System;

namespace De.BradeFen.CommonLib
{
    /// <summary>
    /// Schalter der Installation; sie werden aus derselben Konfigurationsdatei gelesen wie die
    /// Konfiguration. Freischaltungen sind ohne Eintrag aus.
    /// </summary>
    public static class GlobalKonfiguration
    {
        public static bool IsVistaOrLater = Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6;
        public static bool isShowSchulungsVideoIcon = false;
        public static bool isEinlieferungsabgleichFreigeschaltet = false;
        public static bool isCsvBestandsabgleichFreigeschaltet = false;
        public static bool isBestandsabgleichFreigeschaltet = false;
        public static bool isAvPMenuepunkteDatenuebernahmeChecked = false;
        public static bool deaktiviereEinlieferungsuebersicht = false;
        public static bool isApokorrekturPlus = false;

        /// <summary>
        /// Option des eManagers, siehe AuswahlERezeptFehlendeQuittungVisible.
        /// </summary>
        public static int auswahlERezepteOhneQuittungAusgeblendetImEManager = 0;

        static GlobalKonfiguration()
        {
            Konfiguration.lesen(typeof(GlobalKonfiguration));
        }
    }
}
