namespace De.BradeFen.CommonLib.Constants
{
    /// <summary>
    /// Das Formular, in dem ERezeptImage steht; wählt den gespeicherten Zoom.
    /// </summary>
    public enum ParentFormName
    {
        DEFAULT,
        E_REZEPT_MANAGER,
        E_REZEPT_MANAGER_T2,
        E_REZEPT_MANAGER_CORE,
        RECHERCHE,
        NVV_FAKTOR_ANALYSE,
        ANLAGE_DER_BERICHTIGUNGEN,
        RUECKLAEUFERGRUENDE
    }
}
