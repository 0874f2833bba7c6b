/*
 * Drives the dialogs for user-defined PZN lists, and the RTF document window, through their
 * buttons, answering nested modal dialogs with callbacks. Bedienung holds the shared click and
 * answer helpers, and each test writes its own PZN and list rows with numbers starting with 11.
 * MitDialog receives the call that opens a modal form together with the answer for that form. Wenn
 * instead waits with a timer for a form that opens later, inside a modal loop that is already
 * running. Each test checks both what the dialogs returned and the rows left in the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using Microsoft.Win32;
using Xunit;
using static ApoCDGUILib.Tests.Bedienung;
using static ApoCDGUILib.Tests.TestUmgebung;

namespace ApoCDGUILib.Tests
{
    /// <summary>Clicks and answers used by the tests of pickers, dialogs and PZN lists.</summary>
    internal static class Bedienung
    {
        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so the form must
        /// be shown and the button enabled.
        /// </summary>
        public static void Klick(Control form, string name) => Feld<Button>(form, name).PerformClick();

        /// <summary>Shows the dialog modally, lets antwort close it, returns its result.</summary>
        public static DialogResult Zeige(Form dialog, Action<Form> antwort)
        {
            DialogResult ergebnis = DialogResult.None;
            MitDialog(() => ergebnis = dialog.ShowDialog(), antwort);
            return ergebnis;
        }

        /// <summary>Confirms the message box that aufruf opens; returns its text.</summary>
        public static string Meldung(Action aufruf)
        {
            string text = null;
            MitDialog(aufruf, box =>
            {
                // Joins the texts of all the box's labels with spaces. The box is closed through
                // its AcceptButton, so it must have one.
                text = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text));
                box.AcceptButton.PerformClick();
            });
            return text;
        }
    }

    public class PznListenTests : IDisposable
    {
        /// <summary>
        /// The shown host form is the owner passed to the list dialog.
        /// </summary>
        private readonly Form host = new Form();

        public PznListenTests()
        {
            // Init prepares the test environment before the host form is shown.
            Init();
            host.Show();
        }

        public void Dispose() => host.Close();

        private static void Pzn(long pzn, string bezeichnung) => Sql("INSERT INTO NutzerDefPzn VALUES (@p0, @p1)", pzn, bezeichnung);

        private static void Liste(int id, string name, params long[] pzns)
        {
            Sql("INSERT INTO NutzerDefRecherche VALUES (@p0, @p1)", id, name);
            foreach (long pzn in pzns)
                Sql("INSERT INTO NutzerDefRecherchePZN VALUES (@p0, @p1)", id, pzn);
        }

        /// <summary>
        /// Returns the PZNs of the named list in ascending order, as the values the database
        /// returns.
        /// </summary>
        private static object[] PznsDerListe(string name) =>
            Sql("SELECT P.PZN FROM NutzerDefRecherche R JOIN NutzerDefRecherchePZN P ON P.PZNId = R.PZNId WHERE R.RechercheName = @p0 ORDER BY P.PZN", name).Select(z => z[0]).ToArray();

        /// <summary>Opens the list dialog as a host does; antwort works in it and closes it.</summary>
        private NutzerDefinierteRecherche Listendialog(Action<Form> antwort)
        {
            NutzerDefinierteRecherche ergebnis = null;
            // The list dialog runs modally on the host and returns the chosen list. The tests
            // expect null when the chosen list has no PZNs.
            MitDialog(() => ergebnis = NutzerDefinierteRecherchePZNList.getNutzerDefRecherche(host), antwort);
            return ergebnis;
        }

        private static void Waehle(Form f, string name)
        {
            var liste = Feld<ListBox>(f, "listBoxRecherche");
            // FindStringExact returns -1 for an unknown name, and setting that index clears the
            // selection.
            liste.SelectedIndex = liste.FindStringExact(name);
        }

        /// <summary>
        /// Finds a button by its caption where no field name is used. First throws if no caption
        /// matches.
        /// </summary>
        private static void Knopf(Form f, string text) => f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

        private static string[] Eintraege(ListBox liste) => liste.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>Answers the first visible form of type T that opens later on.</summary>
        private static void Wenn<T>(Action<T> antwort) where T : Form
        {
            // Polls every 50 ms because the timer ticks inside any running modal loop. It disposes
            // itself on the first visible match, so the answer runs only once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
                if (dialog == null)
                    return;
                timer.Dispose();
                antwort(dialog);
            };
            timer.Start();
        }

        [Fact]
        public void Auswaehlen_GibtListeMitPznsZurueck_LeereListeNull()
        {
            Pzn(1100001, "Testmittel A");
            // The ten-digit PZN 9999999998 is above the int range, which shows that PZNs are kept
            // as long.
            Pzn(9999999998, "Testmittel B");
            Liste(110001, "11 Auswahl", 1100001, 9999999998);
            Liste(110002, "11 Leer");
            int zeilen = 0;
            var gewaehlt = Listendialog(f =>
            {
                Waehle(f, "11 Auswahl");
                // The grid shows two rows, one for each PZN in the chosen list.
                zeilen = Feld<DataGridView>(f, "gridCtrlPznList").Rows.Count;
                Klick(f, "btnUebernehmen");
            });
            Assert.Equal(2, zeilen);
            Assert.Equal("11 Auswahl", gewaehlt.RechercheName);
            Assert.Equal(new[] { "1100001 Testmittel A", "9999999998 Testmittel B" }, gewaehlt.PznList.Select(p => p.Pzn + " " + p.Description));
            Assert.Null(Listendialog(f =>
            {
                Waehle(f, "11 Leer");
                Klick(f, "btnUebernehmen");
            }));
        }

        [Fact]
        public void Anlegen_NameGeprueft_PznsGewaehlt()
        {
            Pzn(1100011, "Testmittel C");
            Liste(110011, "11 Vorhanden", 1100011);
            string vergeben = null, zuKurz = null;
            var neu = Listendialog(f =>
            {
                // Registered before the name dialog opens, because the PZN picker appears only
                // after the name is accepted, inside a nested modal loop.
                Wenn<NutzerDefRecherchePznSelect>(sel =>
                {
                    var verfuegbar = sel.Controls.OfType<ListBox>().First();
                    // FindString matches the start of an entry, so the PZN alone finds it.
                    verfuegbar.SelectedIndex = verfuegbar.FindString("1100011");
                    Knopf(sel, "Hinzufügen >");
                    Knopf(sel, "Speichern");
                });
                MitDialog(() => Klick(f, "btnRechercheInsert"), name =>
                {
                    var text = Feld<TextBox>(name, "textBoxRechercheText");
                    // An existing name, then a two-letter name, are each refused with a message
                    // box. The third name is accepted and closes the name dialog.
                    text.Text = "11 Vorhanden";
                    vergeben = Meldung(() => Klick(name, "btnWeiter"));
                    text.Text = "ab";
                    zuKurz = Meldung(() => Klick(name, "btnWeiter"));
                    text.Text = "11 Neu";
                    Klick(name, "btnWeiter");
                });
                Klick(f, "btnUebernehmen");
            });
            Assert.Contains("existiert bereit", vergeben);
            Assert.Contains("Bezeichnung", zuKurz);
            Assert.Equal("11 Neu", neu.RechercheName);
            // The new list contains exactly the picked PZN, stored as a long.
            Assert.Equal(new object[] { 1100011L }, PznsDerListe("11 Neu"));
        }

        [Fact]
        public void Bearbeiten_NeuePznGespeichert_VorhandeneUndKurzeAbgelehnt()
        {
            Pzn(1100021, "Testmittel D");
            Liste(110021, "11 Bearbeiten", 1100021);
            string vorhanden = null, zuKurz = null, keineZahl = null;
            string[] inDerListe = null;
            Listendialog(f =>
            {
                Waehle(f, "11 Bearbeiten");
                MitDialog(() => Klick(f, "btnBearbeiten"), sel =>
                {
                    MitDialog(() => Knopf(sel, "Neue PZN ..."), ein =>
                    {
                        var pzn = Feld<TextBox>(ein, "txtBoxPZN");
                        var bezeichnung = Feld<TextBox>(ein, "txtBoxBezeichnung");
                        // A PZN that already exists is refused.
                        pzn.Text = "1100021";
                        bezeichnung.Text = "Doppelt";
                        vorhanden = Meldung(() => Klick(ein, "btnUebernehmen"));
                        // A new PZN with a two-letter description is refused because of the
                        // description.
                        pzn.Text = "9999999999";
                        bezeichnung.Text = "ab";
                        zuKurz = Meldung(() => Klick(ein, "btnUebernehmen"));
                        bezeichnung.Text = "Testmittel E";
                        // A PZN containing a space and a letter is refused because of the PZN.
                        // Record.Exception absorbs any exception from this click, so the test goes
                        // on to the valid entry.
                        pzn.Text = "99999 99a";
                        Record.Exception(() => keineZahl = Meldung(() => Klick(ein, "btnUebernehmen")));
                        pzn.Text = "9999999999";
                        Klick(ein, "btnUebernehmen");
                    });
                    // The last list box holds the list's chosen PZNs. Removing index 0 drops
                    // 1100021 and leaves only the new PZN, shown with two spaces before its
                    // description.
                    var liste = sel.Controls.OfType<ListBox>().Last();
                    liste.SelectedIndex = 0;
                    Knopf(sel, "< Entfernen");
                    inDerListe = Eintraege(liste);
                    Knopf(sel, "Speichern");
                });
                Klick(f, "btnSchliessen");
            });
            Assert.Contains("existiert bereit", vorhanden);
            Assert.Contains("- Bezeichnung", zuKurz);
            Assert.Contains("- PZN", keineZahl);
            Assert.Equal(new[] { "9999999999  Testmittel E" }, inDerListe);
            // The new PZN gets its own row with its description and becomes the list's only PZN
            // after saving.
            Assert.Equal(new object[] { "Testmittel E" }, Sql("SELECT Bezeichnung FROM NutzerDefPzn WHERE PZN = @p0", 9999999999).Select(z => z[0]));
            Assert.Equal(new object[] { 9999999999 }, PznsDerListe("11 Bearbeiten"));
        }

        [Fact]
        public void Umbenennen_und_Loeschen()
        {
            Liste(110031, "11 Alt", 1100031);
            Liste(110032, "11 Weg", 1100032);
            string gewaehlt = null;
            Listendialog(f =>
            {
                Waehle(f, "11 Alt");
                // Renaming goes through an input box with a single text box. The renamed list
                // stays selected in the list box.
                MitDialog(() => Klick(f, "btnRename"), box =>
                {
                    box.Controls.OfType<TextBox>().Single().Text = "11 Umbenannt";
                    box.AcceptButton.PerformClick();
                });
                gewaehlt = Feld<ListBox>(f, "listBoxRecherche").SelectedItem.ToString();
                Waehle(f, "11 Weg");
                // Deleting removes the list together with its PZN rows, as the final queries show.
                Klick(f, "btnLoeschen");
                Klick(f, "btnSchliessen");
            });
            Assert.Equal("11 Umbenannt", gewaehlt);
            Assert.Equal(new object[] { "11 Umbenannt" }, Sql("SELECT RechercheName FROM NutzerDefRecherche WHERE PZNId IN (110031, 110032)").Select(z => z[0]));
            Assert.Empty(Sql("SELECT PZN FROM NutzerDefRecherchePZN WHERE PZNId = 110032"));
        }

        [Fact]
        public void RTFWindow_HilfeStreamOderNichtGefunden()
        {
            // Document number 0 loads a built-in help text. A stream is read as RTF, and number 11
            // produces a not-found text. With false, the window has no "do not show again" box.
            var hilfe = new RTFWindow("Hilfe", false, 0);
            var datei = new RTFWindow(new MemoryStream(Encoding.ASCII.GetBytes(@"{\rtf1\ansi\ansicpg1252 Gr\'fc\'dfe aus der Datei}")), "Datei", false, 5);
            var fehlt = new RTFWindow("Hilfe", false, 11);
            Assert.Contains("Wählen Sie den Zeitraum", hilfe.newRichTextBox.Text);
            Assert.Equal("Grüße aus der Datei", datei.newRichTextBox.Text.Trim());
            Assert.Equal("Dokument Nr. 11 nicht gefunden!", fehlt.newRichTextBox.Text);
            Assert.Empty(hilfe.Controls.Find("checkEdit1", true));
        }

        [Fact]
        public void RTFWindow_NichtWiederAnzeigen_GespeichertBeimSchliessen()
        {
            // The user number is saved before the change and restored afterwards, because the
            // window stores the choice under the current user.
            int vorher = Konfiguration.BenutzerNr;
            Sql("INSERT INTO Benutzer VALUES (@p0, @p1)", 110001, false);
            Konfiguration.BenutzerNr = 110001;
            // Checking the box on document 0 and closing stores a row. Checking and then
            // unchecking it on document 7 stores nothing, so only DocNr 0 is left for this user.
            Zeige(new RTFWindow("Hilfe", true, 0), f =>
            {
                Feld<CheckBox>(f, "checkEdit1").Checked = true;
                Klick(f, "btnSchliessen");
            });
            Zeige(new RTFWindow("Dokument", true, 7), f =>
            {
                Feld<CheckBox>(f, "checkEdit1").Checked = true;
                Feld<CheckBox>(f, "checkEdit1").Checked = false;
                Klick(f, "btnSchliessen");
            });
            Konfiguration.BenutzerNr = vorher;
            Assert.Equal(new object[] { 0 }, Sql("SELECT DocNr FROM DontShowDocNr WHERE BenutzerNr = @p0", 110001).Select(z => z[0]));
        }

        [Fact]
        public void RTFWindow_Drucken_AnDenDruckerAusDerRegistry()
        {
            const string schluessel = @"HKEY_CURRENT_USER\Software\BradeFen\ApoCD";
            // The print button reads the printer name from this registry value.
            Registry.SetValue(schluessel, "DruckerNameSonstige", "Drucker 11");
            var w = new RTFWindow("Hilfe", false, 0);
            w.Show();
            // No printer exists here: mono's printing refuses the printer name the print job is given.
            Exception ex = Record.Exception(() => Klick(w, "btnDrucken"));
            // The window is closed and the registry value deleted before the asserts, so both
            // happen even if an assert fails.
            w.Close();
            Registry.CurrentUser.OpenSubKey(@"Software\BradeFen\ApoCD", true).DeleteValue("DruckerNameSonstige");
            // The stack trace shows the failure was raised while setting the printer name inside
            // the print button's handler.
            Assert.Contains("PrinterSettings.set_PrinterName", ex.StackTrace);
            Assert.Contains("RTFWindow.btnDrucken_Click", ex.StackTrace);
        }
    }
}
