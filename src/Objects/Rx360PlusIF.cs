namespace De.BradeFen.ApoCDGUILib.Objects
{
    /// <summary>
    /// Reiter des Formulars „Rückläufer-Gründe“ der Host-Anwendung.
    /// </summary>
    public enum RLGruendeTabPage { Folgemonat, Ruecklaeufer }

    /// <summary>
    /// Rückruf in die Host-Anwendung für die Seite <see cref="ApothekenRx360PlusPage"/>: die Host-Anwendung
    /// öffnet die gewünschte Ansicht oder lädt die Cockpit-Daten neu.
    /// </summary>
    public interface Rx360PlusIF
    {
        void CallApocash();
        void CallPapierrezeptVsERezept(int apoIK);
        void CallHochpreiser(int apoIK, int jjmm);
        void CallEManager(int apoIK, int jjmm);
        void CallNichtAbgerechneteM16Rezepte(int apoIK, int jjmm, RLGruendeTabPage tab);
        void CallRezeptRechercheForM16Rezepte(ApoCDNextGen.Forms.Rx360Plus.RechercheParams p);
        /// <summary>Lädt die Daten neu und übergibt sie mit <see cref="ApothekenRx360PlusPage.LoadData"/>.</summary>
        void LadeCockpitDaten(ApothekenRx360PlusPage page);
    }
}
