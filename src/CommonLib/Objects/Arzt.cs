using System;
using System.Collections.Generic;
using De.BradeFen.DBCoreLib;

namespace De.BradeFen.CommonLib.Objects
{
    /// <summary>
    /// Ein Arzt (Tabelle Arzt) mit seinem Stempel.
    /// </summary>
    public class Arzt
    {
        private string stempel;

        /// <summary>null, wenn die Nummer unbekannt ist.</summary>
        public static Arzt getArztForNr(string arztNr)
        {
            string stempel = getStempel("SELECT Name, Strasse, Plz, Ort FROM Arzt WHERE ArztNr = @p0", arztNr);
            return stempel == null ? null : new Arzt { stempel = stempel };
        }

        /// <summary>Name, Straße und Ort in drei Zeilen.</summary>
        public string getStempel()
        {
            return stempel;
        }

        /// <summary>Stempel aus der ersten Zeile (Name, Strasse, Plz, Ort); null ohne Zeile.</summary>
        internal static string getStempel(string sql, string nr)
        {
            List<object[]> zeilen = DBWork.abfragen(sql, nr.Trim());
            if (zeilen.Count == 0)
                return null;
            object[] z = zeilen[0];
            return z[0] + Environment.NewLine + z[1] + Environment.NewLine + z[2] + " " + z[3];
        }
    }
}
