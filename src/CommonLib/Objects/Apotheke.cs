/*
 * Answers each feature check by loading the online keys anew and testing whether any key carries
 * the matching tester flag; with no keys, every check returns false.
 */
using System.Linq;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Freigaben, die an den Tester-Kennzeichen der Online-Schlüssel hängen.
    /// </summary>
    public static class Apotheke
    {
        public static bool AreEasytaxRezeptKontrolleTesterAvailable()
        {
            return PrivatePublicOnlineKey.laden().Any(k => k.IsEasytaxRezeptKontrolleTester);
        }

        public static bool AreCSVBestandsabgleichApothekeAvailable()
        {
            return PrivatePublicOnlineKey.laden().Any(k => k.IsCSVBestandsabgleich);
        }

        public static bool AreBestandsabgleichTesterAvailable()
        {
            return PrivatePublicOnlineKey.laden().Any(k => k.IsBestandsabgleichTester);
        }
    }
}
