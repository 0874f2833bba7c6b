namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Die Demo-Apotheken, deren Daten anonymisiert sind (siehe Tools.getValuesForArztBetrStDemodaten).
    /// </summary>
    public static class Demo
    {
        private const int APOIK_DEMO_HAUPTAPOTHEKE = 309999991;
        private const int APOIK_DEMO_FILIALE1 = 309999992;

        public static bool isDemoAnfrageOfDemoHauptOrFiliale1Apotheke(int apoIK)
        {
            return apoIK == APOIK_DEMO_HAUPTAPOTHEKE || apoIK == APOIK_DEMO_FILIALE1;
        }
    }
}
