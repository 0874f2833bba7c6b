namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Eine Betriebsstätte (Tabelle Betriebsstaetten) mit ihrem Stempel.
    /// </summary>
    public class Betriebsstaetten
    {
        private string stempel;

        /// <summary>null, wenn die Nummer unbekannt ist.</summary>
        public static Betriebsstaetten getBetriebsstaettenForNr(string nr)
        {
            string stempel = Arzt.getStempel("SELECT Name, Strasse, Plz, Ort FROM Betriebsstaetten WHERE BetriebsstaettenNr = @p0", nr);
            return stempel == null ? null : new Betriebsstaetten { stempel = stempel };
        }

        /// <summary>Name, Straße und Ort in drei Zeilen.</summary>
        public string getStempel()
        {
            return stempel;
        }
    }
}
