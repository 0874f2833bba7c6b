namespace De.BradeFen.CommonLib.Objects.ERezept.Entities
{
    /// <summary>
    /// Ein abgegebenes Arzneimittel: Anzahl der Packungen und Datensatz.
    /// </summary>
    public class ArzneimittelAbgabedaten
    {
        public ArzneimittelAbgabedaten(int packungen, OnlineArzneimitteldatensatz datensatz)
        {
            Packungen = packungen;
            Datensatz = datensatz;
        }

        public int Packungen { get; private set; }

        public OnlineArzneimitteldatensatz Datensatz { get; private set; }
    }
}
