using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.CommonLib;
using De.BradeFen.DBCoreLib;

namespace ApoCDGUILib.Tests
{
    /// <summary>
    /// Points the library at the SQL Server stand-in that test.sh starts (TEST_SQLSERVER, default
    /// localhost,14330) with a configuration file of the tests' own, and answers modal dialogs.
    /// </summary>
    internal static class TestUmgebung
    {
        static TestUmgebung()
        {
            string datei = Path.Combine(Path.GetTempPath(), "ApoCDGUILib.Tests.ini");
            File.Delete(datei);
            Konfiguration.Konfigurationsdatei = datei;
            Konfiguration.SqlServer = Environment.GetEnvironmentVariable("TEST_SQLSERVER") ?? "localhost,14330";
        }

        /// <summary>Makes sure the static setup above has run.</summary>
        public static void Init() { }

        /// <summary>Runs SQL on STAMM with @p0, @p1, ... as parameters; returns the rows.</summary>
        public static List<object[]> Sql(string sql, params object[] werte)
        {
            Init();
            var zeilen = new List<object[]>();
            using (SqlConnection sc = DBWork.getConnectionForCatalogSTAMM())
            {
                sc.Open();
                SqlCommand cmd = sc.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < werte.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, werte[i]);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        while (reader.Read())
                        {
                            var zeile = new object[reader.FieldCount];
                            reader.GetValues(zeile);
                            zeilen.Add(zeile);
                        }
                    } while (reader.NextResult());
                }
            }
            return zeilen;
        }

        /// <summary>
        /// Calls aufruf, which opens a modal dialog, and hands the first dialog (a form that was
        /// not open before) to antwort once it shows; antwort closes it. Returns the dialog.
        /// </summary>
        public static Form MitDialog(Action aufruf, Action<Form> antwort)
        {
            var vorher = Application.OpenForms.Cast<Form>().ToList();
            Form dialog = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form neu = Application.OpenForms.Cast<Form>().LastOrDefault(f => !vorher.Contains(f) && f.Visible);
                if (neu == null || dialog != null)
                    return;
                timer.Stop();
                dialog = neu;
                antwort(neu);
            };
            timer.Start();
            try
            {
                aufruf();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return dialog;
        }

        /// <summary>Finds a control of the form by its name, however deep.</summary>
        public static T Feld<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }
    }
}
