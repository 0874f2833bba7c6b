namespace De.BradeFen.CommonLib.Interfaces
{
    /// <summary>
    /// Vom Host umgesetzt: meldet Änderungen am angezeigten Rezept.
    /// </summary>
    public interface AkpStatusIF
    {
        void SetHinweisAufAenderungenBeiTabelleUndRezept(int jjmm, int apoIK);
    }
}
