using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.DBCoreLib;
using DevExpress.XtraEditors;

/// <summary>
/// Das kurze Beispiel: ein Host zeigt die Suchmaske mit den Apothekengruppen aus der Datenbank und
/// auf Knopfdruck das SQL, das die Maske aus den Eingaben baut, mit den Werten seiner Parameter. Argument: der SQL-Server, z.B. "localhost,1433".
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length > 0) Konfiguration.SqlServer = args[0];
        Form form = new Form { Text = "Rezeptrecherche (Beispiel)", ClientSize = new System.Drawing.Size(1020, 600) };
        RezeptInput maske = new RezeptInput { Dock = DockStyle.Fill };
        maske.setCheckEditOnline(new CheckEdit());
        using (SqlConnection sc = DBWork.getConnectionForCatalogSTAMM())
        {
            sc.Open();
            SqlDataReader r = new SqlCommand("SELECT ApoGrNr, ApoGruppenname, ApoIK FROM Apothekengruppen ORDER BY ApoGrNr", sc).ExecuteReader();
            while (r.Read())
                maske.addApothekengruppe(new Apothekengruppe(r.GetInt32(0), r.GetString(1), r.GetInt32(2)));
        }
        // Die Auswahl-Dialoge des Hosts: hier nur eine Eingabezeile.
        maske.OnVersichertenAuswahlClick += (s, e) => maske.setVersichertenTextfeld(InputBox.ShowBox(form, "Versicherten-Nr.:", ""));
        maske.OnArztAuswahlClick += (s, e) => maske.setArztTextfeld(InputBox.ShowBox(form, "Arzt-Nr.:", ""));
        maske.OnBetriebAuswahlClick += (s, e) => maske.setBetriebTextfeld(InputBox.ShowBox(form, "Betriebsstätten-Nr.:", ""));
        maske.OnKassenAuswahlClick += (s, e) => maske.setKostentraegerTextfeld(InputBox.ShowBox(form, "Kassen-Nr.:", ""));

        Button knopf = new Button { Text = "SQL anzeigen", Dock = DockStyle.Bottom, Height = 32 };
        knopf.Click += (s, e) =>
        {
            try
            {
                string sql = maske.getSqlStatementLokal();
                MessageBox.Show(form, sql + "\n" + string.Join("\n", maske.SqlParameterWerte.Select(p => p.Key + " = " + p.Value)), "SQL (lokal)");
            }
            catch (ApplicationException ex)
            {
                MessageBox.Show(form, ex.Message, "Hinweis");
            }
        };
        form.Controls.Add(maske);
        form.Controls.Add(knopf);
        Application.Run(form);
    }
}
