using System;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Menüfunktionen, zu denen es ein Schulungsvideo gibt.
    /// </summary>
    public static class Vimeo
    {
        private static readonly int[] FUNC_NRN_MIT_VIDEO = { 400001, 400003, 600001, 600002, 600007, 600013, 900003 };

        public static bool hasVideoForFuncNr(int funcNr)
        {
            return Array.IndexOf(FUNC_NRN_MIT_VIDEO, funcNr) >= 0;
        }
    }
}
