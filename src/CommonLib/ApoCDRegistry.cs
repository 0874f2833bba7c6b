using Microsoft.Win32;

namespace De.BradeFen.CommonLib
{
    /// <summary>
    /// Einstellungen aus der Registry (HKEY_CURRENT_USER\Software\BradeFen\ApoCD).
    /// </summary>
    public static class ApoCDRegistry
    {
        /// <summary>
        /// Drucker für sonstige Dokumente (Wert "DruckerNameSonstige"); "" = Standarddrucker.
        /// </summary>
        public static string druckerNameSonstige
        {
            get { return Registry.GetValue(@"HKEY_CURRENT_USER\Software\BradeFen\ApoCD", "DruckerNameSonstige", "") as string ?? ""; }
        }
    }
}
