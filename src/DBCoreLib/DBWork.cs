using System.Collections.Generic;
using System.Data.SqlClient;
using De.BradeFen.CommonLib;

namespace De.BradeFen.DBCoreLib
{
    /// <summary>
    /// Verbindungen zum SQL-Server. Server und Anmeldung stehen in der Konfiguration
    /// (SqlServer, SqlBenutzer, SqlPasswort).
    /// </summary>
    public static class DBWork
    {
        /// <summary>
        /// Liefert eine neue, noch geschlossene Verbindung zum Katalog STAMM.
        /// </summary>
        public static SqlConnection getConnectionForCatalogSTAMM()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();
            csb.DataSource = Konfiguration.SqlServer;
            csb.InitialCatalog = "STAMM";
            csb.UserID = Konfiguration.SqlBenutzer;
            csb.Password = Konfiguration.SqlPasswort;
            csb.Encrypt = false;
            return new SqlConnection(csb.ConnectionString);
        }

        /// <summary>
        /// Führt eine Abfrage auf STAMM aus; die Werte gehen als Parameter @p0, @p1, ... mit.
        /// Liefert alle Zeilen.
        /// </summary>
        internal static List<object[]> abfragen(string sql, params object[] werte)
        {
            List<object[]> zeilen = new List<object[]>();
            using (SqlConnection sc = getConnectionForCatalogSTAMM())
            using (SqlDataReader reader = befehl(sc, sql, werte).ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] zeile = new object[reader.FieldCount];
                    reader.GetValues(zeile);
                    zeilen.Add(zeile);
                }
            }
            return zeilen;
        }

        /// <summary>
        /// Führt eine Anweisung ohne Ergebnismenge auf STAMM aus.
        /// </summary>
        internal static void ausfuehren(string sql, params object[] werte)
        {
            using (SqlConnection sc = getConnectionForCatalogSTAMM())
            {
                befehl(sc, sql, werte).ExecuteNonQuery();
            }
        }

        private static SqlCommand befehl(SqlConnection sc, string sql, object[] werte)
        {
            sc.Open();
            SqlCommand cmd = sc.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < werte.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, werte[i]);
            }
            return cmd;
        }
    }
}
