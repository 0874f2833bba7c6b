/*
 * Tests the period, pharmacy-group, date and print-option dialogs, the grid navigator and the
 * styled list controls of the GUI library, all inside one real WinForms form that the constructor
 * shows and Dispose closes. Neu adds each control to that form. The test then sets inputs, clicks
 * buttons or radio items, and checks the chosen months, the selected groups, dialog results or
 * pixel colours. Periods are read as yyyyMM numbers, and groups get numbers from 110000 upward.
 * Colours come from DrawToBitmap, or from the screen for pop-up lists and painting that the bitmap
 * does not show. Feld, Klick, Zeige, Meldung and Init come from the two statically imported helper
 * classes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static ApoCDGUILib.Tests.Bedienung;
using static ApoCDGUILib.Tests.TestUmgebung;

namespace ApoCDGUILib.Tests
{
    public class AuswahlTests : IDisposable
    {
        /// <summary>
        /// The 600×500 size leaves room for the controls that the colour tests stack at Top 0, 100
        /// and 200.
        /// </summary>
        private readonly Form form = new Form { Size = new Size(600, 500) };

        public AuswahlTests()
        {
            Init();
            form.Show();
        }

        public void Dispose() => form.Close();

        /// <summary>
        /// Adds the control to the shown form, so it is created and laid out there before the test
        /// works with it, and returns the same instance so the call can wrap a constructor.
        /// </summary>
        private T Neu<T>(T control) where T : Control
        {
            form.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Fills the 24 settled months that end with 2505, read as May 2025, so the maximal range
        /// runs from 202306 to 202505.
        /// </summary>
        private ZeitraumAuswahl Zeitraum2505()
        {
            var za = Neu(new ZeitraumAuswahl());
            za.FillZeitraumauswahlLast24AbgerechneteMonate(2505);
            return za;
        }

        /// <summary>
        /// Clicks the radio button at the given position inside the quick-selection group, so the
        /// ZEITRAUM_ constants serve here as positions in that group.
        /// </summary>
        private static void Schnellauswahl(ZeitraumAuswahl za, int index) =>
            ((RadioButton)Feld<RadioGroup>(za, "rgQuickAuswahl").Controls[index]).PerformClick();

        /// <summary>
        /// Gives the selected range as a [from, to] pair in yyyyMM form, so one Assert.Equal checks
        /// both ends.
        /// </summary>
        private static int[] Zeitraum(ZeitraumAuswahl za) => new[] { za.getVonJJJJMM(), za.getBisJJJJMM() };

        [Fact]
        public void Zeitraum_AbgerechneteMonate_Schnellauswahl()
        {
            var za = Zeitraum2505();
            // With 2505 as the newest settled month, the current year resolves to 202501–202505,
            // the previous year to 2401–2412 (checked through the JJMM getters), the last three
            // months to 202503–202505, and the maximum to the full 24 months.
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_AKTUELLES_JAHR);
            Assert.Equal(new[] { 202501, 202505 }, Zeitraum(za));
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_VORJAHR);
            Assert.Equal(new[] { 2401, 2412 }, new[] { za.GetVonJJMM(), za.GetBisJJMM() });
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_LETZTEN_3_MONATE);
            Assert.Equal(new[] { 202503, 202505 }, Zeitraum(za));
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_MAXIMAL);
            Assert.Equal(new[] { 202306, 202505 }, Zeitraum(za));
        }

        [Fact]
        public void Zeitraum_Monatstexte_Vorauswahl_UngueltigeMitHinweis()
        {
            var za = Neu(new ZeitraumAuswahl());
            // Builds 24 month texts, newest first, counting back from the given month, so (2025,
            // 12) runs from December 2025 back to January 2024.
            string[] Monate(int jahr, int monat) => Enumerable.Range(0, 24).Select(i => Tools.getJahrPlusMonatAsTextForJJJJMM(new DateTime(jahr, monat, 1).AddMonths(-i).ToString("yyyyMM"))).ToArray();
            string[] monate = Monate(2025, 12);
            za.setAbrechnungsMonate(monate);
            za.setZeitraumVorauswahl(ZeitraumAuswahl.ZEITRAUM_LETZTES_VOLLSTAENDIGE_JAHR);
            Assert.Equal(new[] { 202501, 202512 }, Zeitraum(za));
            // A maximum of 202511 drops December 2025 from the same 24 texts, which leaves 23
            // entries in cbVon and makes 2024 the last complete year.
            za.MaxJJJJMM = 202511;
            za.setAbrechnungsMonate(monate);
            Assert.Equal(23, Feld<ComboBox>(za, "cbVon").Items.Count);
            za.setZeitraumVorauswahl(ZeitraumAuswahl.ZEITRAUM_LETZTES_VOLLSTAENDIGE_JAHR);
            Assert.Equal(new[] { 202401, 202412 }, Zeitraum(za));
            // An unknown preset index only produces a message, and the range chosen before it
            // stays as it was.
            Assert.Contains("ungültige Vorauswahl", Meldung(() => za.setZeitraumVorauswahl(9)));
            Assert.Equal(new[] { 202401, 202412 }, Zeitraum(za));
            za.MaxJJJJMM = 202512;
            // The new list reaches March 2026, but the maximum of 202512 caps it, so the current
            // year still resolves to the whole of 2025.
            za.setAbrechnungsMonate(Monate(2026, 3));
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_AKTUELLES_JAHR);
            Assert.Equal(new[] { 202501, 202512 }, Zeitraum(za));
        }

        [Fact]
        public void Zeitraum_Letzte24Monate_OnlineMonat()
        {
            var za = Neu(new ZeitraumAuswahl());
            // Before the 10th day of a month the newest month is expected to be the previous one.
            // The test therefore depends on the clock, and the expected value is computed the same
            // way.
            DateTime neuester = DateTime.Now.AddMonths(DateTime.Now.Day < 10 ? -1 : 0);
            za.setAbrechnungsMonateToLast24Monate();
            Assert.Equal(int.Parse(neuester.ToString("yyyyMM")), za.getBisJJJJMM());
            // With the online month excluded, the 24-month quick selection ends one month before
            // the newest month and starts 24 months before it; for a newest month of 202506 that
            // is 202406–202505.
            za.IsMinusOneOnlineMonat = true;
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_LETZTEN_24_MONATE);
            Assert.Equal(new[] { neuester.AddMonths(-24), neuester.AddMonths(-1) }.Select(d => int.Parse(d.ToString("yyyyMM"))), Zeitraum(za));
        }

        [Fact]
        public void Zeitraum_MonatWaehlen_EinMonat_Ereignis()
        {
            var za = Zeitraum2505();
            int meldungen = 0;
            za.VonJJJJMMChanged += (s, e) => meldungen++;
            // Choosing months by hand after a quick selection clears the radio group to -1. The
            // counter only counts changes of the from-month, so two combo box changes raise it by
            // one here.
            Schnellauswahl(za, ZeitraumAuswahl.ZEITRAUM_LETZTEN_6_MONATE);
            Feld<ComboBox>(za, "cbBis").SelectedIndex = 3;
            Feld<ComboBox>(za, "cbVon").SelectedIndex = 1;
            Assert.Equal(new[] { 202504, 202504 }, Zeitraum(za));
            Assert.Equal(-1, Feld<RadioGroup>(za, "rgQuickAuswahl").SelectedIndex);
            Assert.Equal(1, meldungen);

            // In one-month mode the to-box is hidden and follows the from-month, so choosing the
            // from-month alone sets both ends to 202501.
            za.IsOneMonth = true;
            Feld<ComboBox>(za, "cbVon").SelectedIndex = 4;
            Assert.Equal(new[] { 202501, 202501 }, Zeitraum(za));
            Assert.False(Feld<ComboBox>(za, "cbBis").Visible);
            Assert.Equal(2, meldungen);
        }

        /// <summary>
        /// Numbers follow the position in the call, so "West" in ("Ost", "West") gets 110001, as
        /// the later check expects.
        /// </summary>
        private static Apothekengruppe[] Gruppen(params string[] namen) => namen.Select((n, i) => new Apothekengruppe(110000 + i, n, 0)).ToArray();

        /// <summary>
        /// Selects the row before setting its check mark, as a click by the user would.
        /// </summary>
        private static void Haken(CheckedListBox liste, int index, bool an)
        {
            liste.SelectedIndex = index;
            liste.SetItemChecked(index, an);
        }

        [Fact]
        public void Apotheken_Mehrfachauswahl_AlleAuswaehlen()
        {
            var aa = Neu(new ApothekenAuswahl());
            int klicks = 0;
            aa.OnApothekenAuswahlClick += (s, e) => klicks++;
            aa.setApothekengruppen(Gruppen("West", "Nord", "Süd"));
            var alle = Feld<CheckBox>(aa, "ceAlleAuswaehlen");
            var liste = Feld<CheckedListBox>(aa, "cbApothekengruppenListe");
            // Checking "all" checks every group, and the names come back sorted even though they
            // were added as West, Nord, Süd. Row 1 is therefore Süd, and unchecking it clears the
            // "all" box again.
            alle.Checked = true;
            Assert.Equal(new[] { "Nord", "Süd", "West" }, aa.getAlleAusgewaehltenApothekengruppenByName());
            Haken(liste, 1, false);
            Assert.False(alle.Checked);
            Assert.Equal(new[] { "Nord", "West" }, aa.getAlleAusgewaehltenApothekengruppen().Select(g => g.ApoGruppenname));
            Assert.Equal(new[] { true, false, true }, aa.getAlleApothekengruppenAsListe().Select(g => g.IsSelectedInAuswahl));
            Haken(liste, 1, true);
            Assert.True(alle.Checked);
            // Three clicks are expected: checking "all", then the uncheck and the recheck of row
            // 1.
            Assert.Equal(3, klicks);
        }

        [Fact]
        public void Apotheken_Einzelauswahl()
        {
            var aa = Neu(new ApothekenAuswahl { IsMultiSelect = false });
            aa.setApothekengruppen(Gruppen("Nord", "Süd", "West"));
            var liste = Feld<CheckedListBox>(aa, "cbApothekengruppenListe");
            // In single selection, checking row 2 leaves only West selected, and the "all" box is
            // hidden.
            Haken(liste, 0, true);
            Haken(liste, 2, true);
            Assert.Equal(new[] { "West" }, aa.getAlleAusgewaehltenApothekengruppenByName());
            Assert.False(Feld<CheckBox>(aa, "ceAlleAuswaehlen").Visible);
            aa.setApothekengruppenChecked(Gruppen("Süd").ToList());
            Assert.Equal(new[] { "Süd" }, aa.getAlleAusgewaehltenApothekengruppenByName());
        }

        [Fact]
        public void Apotheken_VorauswahlUndEinzigeGruppe()
        {
            var aa = Neu(new ApothekenAuswahl());
            aa.setApothekengruppen(Gruppen("Nord", "Süd", "West"));
            // Before anything is checked, the by-name getter gives null while the list getter
            // gives an empty list.
            Assert.Null(aa.getAlleAusgewaehltenApothekengruppenByName());
            Assert.Empty(aa.getAlleAusgewaehltenApothekengruppenAsListe());
            // "Ost" is not in the list, so only West is checked, and setOneCheckedIfOneIsAvailable
            // keeps that selection.
            aa.setApothekengruppenChecked(Gruppen("West", "Ost").ToList());
            aa.setOneCheckedIfOneIsAvailable();
            Assert.Equal(new[] { "West" }, aa.getAlleAusgewaehltenApothekengruppenByName());
            // With a single group available, setOneCheckedIfOneIsAvailable checks it.
            aa.setApothekengruppen(Gruppen("Nord"));
            aa.setOneCheckedIfOneIsAvailable();
            Assert.Equal(new[] { "Nord" }, aa.getAlleAusgewaehltenApothekengruppenByName());
            var hinzugefuegt = Neu(new ApothekenAuswahl());
            hinzugefuegt.addRangeApothekengruppen(Gruppen("Ost", "West"));
            Assert.Equal(110001, hinzugefuegt.getApothekenGruppeByName("West").ApoGrNr);
            Assert.Null(hinzugefuegt.getApothekenGruppeByName("Nord"));
        }

        [Fact]
        public void DatumAuswahl_Uebernehmen()
        {
            var d = new DatumAuswahlForm();
            var ergebnis = Zeige(d, f =>
            {
                // The short date text comes back padded as 05.03.2025. Clearing ceDatum turns off
                // only the middle option, the date at the top right.
                Feld<TextBox>(f, "deDatum").Text = "5.3.2025";
                Feld<CheckBox>(f, "ceDatum").Checked = false;
                Klick(f, "btnUebernehmen");
            });
            Assert.Equal(DialogResult.OK, ergebnis);
            Assert.Equal("05.03.2025", d.getDatumDDpMMpYYYY());
            Assert.Equal(new[] { true, false, true }, new[] { d.isPrintOrtDatumUnterschrift(), d.isPrintDatumObenRechts(), d.isPrintApothekenAnschrift() });
        }

        [Fact]
        public void SammelEinspruch_DruckenUndAbbrechen()
        {
            var s = new SammelEinspruchAuswahlForm(new DateTime(2025, 2, 14));
            Assert.Equal(DialogResult.OK, Zeige(s, f =>
            {
                Feld<CheckBox>(f, "cePrintRezeptImages").Checked = false;
                Klick(f, "btnUebernehmen");
            }));
            Assert.Equal("14.02.2025", s.DatumDDpMMpYYYY());
            Assert.Equal(new[] { true, true, true, false }, new[] { s.IsPrintOrtDatumUnterschrift(), s.IsPrintDatumObenRechts(), s.IsPrintApothekenAnschrift(), s.IsPrintRezeptimages() });
            // Aborting gives Cancel without any other input.
            Assert.Equal(DialogResult.Cancel, Zeige(new SammelEinspruchAuswahlForm(DateTime.Today), f => Klick(f, "btnAbort")));
        }

        [Fact]
        public void NaviBar_BewegtDieZeileDesGrids()
        {
            var grid = Neu(new GridControl { Dock = DockStyle.Fill });
            var view = new GridView();
            grid.MainView = view;
            view.Columns.AddRange(new[] { new GridColumn { FieldName = "Pzn", VisibleIndex = 0 } });
            var navi = Neu(new NaviBarGridView(view) { Dock = DockStyle.Top });
            // Four rows with indexes 0 to 3. The handler writes the position of the currency
            // manager as "n von 4" into the navigator's text after each button, so each step
            // records both the grid row and that position.
            grid.DataSource = Enumerable.Range(1, 4).Select(i => new { Pzn = 1100000 + i }).ToList();
            var cm = (CurrencyManager)grid.BindingContext[grid.DataSource];
            navi.OnNaviButtonClicked += (s, e) => navi.Text = (cm.Position + 1) + " von " + cm.Count;
            var wege = new[] { "btnEnde", "btnZurueck", "btnAnfang", "btnVor" }.Select(knopf =>
            {
                Klick(navi, knopf);
                return grid.CurrentRow.Index + ": " + navi.Text;
            });
            // End goes to row 3, back to row 2, start to row 0 and forward to row 1.
            Assert.Equal(new[] { "3: 4 von 4", "2: 3 von 4", "0: 1 von 4", "1: 2 von 4" }, wege.ToArray());
        }

        /// <summary>
        /// Colours are compared as ARGB integers, because Color equality also compares names, so a
        /// named colour would not equal a pixel read with the same value.
        /// </summary>
        private static int[] Argb(params Color[] farben) => farben.Select(f => f.ToArgb()).ToArray();

        /// <summary>The colour of each row, taken near its right end.</summary>
        private static int[] Zeilen(Bitmap bild, Func<int, Rectangle> zeile, params int[] indizes) =>
            Argb(indizes.Select(i => bild.GetPixel(zeile(i).Right - 20, zeile(i).Top + zeile(i).Height / 2)).ToArray());

        /// <summary>
        /// Paints the control into a bitmap of its own size, without the screen. A drop-down list
        /// that opens outside the control is not in this picture.
        /// </summary>
        private static Bitmap Bild(Control c)
        {
            var bild = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bild, new Rectangle(Point.Empty, c.Size));
            return bild;
        }

        /// <summary>What the screen shows from c's point oben on, once pending paints are done.</summary>
        private static Bitmap Bildschirm(Control c, Point oben, Size groesse)
        {
            // Lets pending paint messages run for about 200 ms before the screen is copied.
            // Without this the copy can show the state from before the change.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            var bild = new Bitmap(groesse.Width, groesse.Height);
            using (var g = Graphics.FromImage(bild)) g.CopyFromScreen(c.PointToScreen(oben), Point.Empty, groesse);
            return bild;
        }

        /// <summary>Whether the left of the row holds more than its fill, i.e. text or a check box.</summary>
        private static bool MitInhalt(Bitmap bild, Rectangle zeile) =>
            Enumerable.Range(zeile.Left, 100).Any(x => Enumerable.Range(zeile.Top, zeile.Height).Any(y => bild.GetPixel(x, y).ToArgb() != bild.GetPixel(zeile.Right - 20, y).ToArgb()));

        [Fact]
        public void StyledControls_SchattierenNachGruppe()
        {
            string[] texte = { "A 1", "A 2", "B 1", "C 1" };
            // The selection colour is set to gold only while the three controls are built, which
            // shows that they take it at construction. It is restored afterwards so other tests
            // see the old value.
            int vorher = Konfiguration.selectionColor;
            Konfiguration.selectionColor = Color.Gold.ToArgb();
            var lb = Neu(new StyledCustomListBox { GroupToggle = true, GroupCharacter = StyledCustomListBox.GrpXter.Head, Size = new Size(200, 90) });
            var cl = Neu(new StyledCustomCheckListBox { GroupToggle = true, GroupCharacter = StyledCustomCheckListBox.GrpXter.Head, Size = new Size(200, 90), Top = 100 });
            var cb = Neu(new styledCustomComboBox { GroupToggle = true, GroupCharacter = styledCustomComboBox.GrpXter.Head, Width = 200, Top = 200 });
            Konfiguration.selectionColor = vorher;
            lb.Items.AddRange(texte);
            cl.Items.AddRange(texte);
            cb.Items.AddRange(texte);
            lb.SelectedIndex = cl.SelectedIndex = cb.SelectedIndex = 0;
            // Group heads are the text before the space (A, A, B, C), so only group B is shaded.
            // Row 0 shows the gold selection, and the shade of row 2 is gray in the list box and
            // AliceBlue in the check list and the combo box.
            Assert.Equal(Argb(Color.Gold, lb.BackColor, Color.Gray, lb.BackColor), Zeilen(Bild(lb), lb.GetItemRectangle, 0, 1, 2, 3));
            Assert.Equal(Argb(cl.BackColor, Color.AliceBlue, cl.BackColor), Zeilen(Bild(cl), cl.GetItemRectangle, 1, 2, 3));

            cb.DroppedDown = true;
            // The open list is read from the screen just below the combo box, four item heights
            // tall.
            var liste = Bildschirm(cb, new Point(0, cb.Height + 1), new Size(cb.Width, 4 * cb.ItemHeight));
            cb.DroppedDown = false;
            Assert.Equal(Argb(Color.Gold, Color.White, Color.AliceBlue, Color.White), Zeilen(liste, i => new Rectangle(0, i * cb.ItemHeight, cb.Width, cb.ItemHeight), 0, 1, 2, 3));
        }

        [Fact]
        public void StyledControls_KopfOhneTrenner_GleicheTexte_SpaeterHinzugefuegt()
        {
            // "B" has no separator, so the whole text is its head and B forms its own group. The
            // two equal "A 1" texts stay in one group.
            string[] texte = { "A 1", "A 1", "B", "C 1" };
            var lb = Neu(new StyledCustomListBox { GroupToggle = true, GroupCharacter = StyledCustomListBox.GrpXter.Head, HighlightColor = Color.Navy, BackColor = Color.White, Size = new Size(200, 90) });
            var cl = Neu(new StyledCustomCheckListBox { GroupToggle = true, GroupCharacter = StyledCustomCheckListBox.GrpXter.Head, Size = new Size(200, 90), Top = 100 });
            var cb = Neu(new styledCustomComboBox { GroupToggle = true, GroupCharacter = styledCustomComboBox.GrpXter.Head, Width = 200, Top = 200 });
            lb.Items.AddRange(texte);
            cl.Items.AddRange(texte);
            cb.Items.AddRange(texte);
            cl.SelectedIndex = cb.SelectedIndex = 0;
            // The list box takes Navy as its highlight for the shaded group B.
            Assert.Equal(Argb(lb.BackColor, Color.Navy), Zeilen(Bild(lb), lb.GetItemRectangle, 0, 2));
            // Adding "D 1" later gives a fourth group (A, B, C, D), so the new row 4 is shaded as
            // well.
            lb.Items.Add("D 1");
            Bitmap bild = Bild(lb);
            Assert.Equal(Argb(Color.Navy), Zeilen(bild, lb.GetItemRectangle, 4));
            // Row 0 must still show its text, not only its fill.
            Assert.True(MitInhalt(bild, lb.GetItemRectangle(0)));

            Assert.Equal(Argb(Color.AliceBlue), Zeilen(Bild(cl), cl.GetItemRectangle, 2));
            // The check list is read from the screen to find its check box or text in row 0.
            Assert.True(MitInhalt(Bildschirm(cl, Point.Empty, cl.Size), cl.GetItemRectangle(0)));

            cb.DroppedDown = true;
            var liste = Bildschirm(cb, new Point(0, cb.Height + 1), new Size(cb.Width, 4 * cb.ItemHeight));
            cb.DroppedDown = false;
            Assert.Equal(Argb(Color.AliceBlue), Zeilen(liste, i => new Rectangle(0, i * cb.ItemHeight, cb.Width, cb.ItemHeight), 2));
        }

        [Fact]
        public void DropIndicator_GestrichelteLinieOben()
        {
            var di = Neu(new DropIndicator { ForeColor = Color.Red, BackColor = Color.White, Size = new Size(60, 4) });
            Bitmap b = Bild(di);
            // Collects the distinct colours of one pixel row across the full 60 pixels of width.
            Func<int, int[]> reihe = y => Enumerable.Range(0, 60).Select(x => b.GetPixel(x, y).ToArgb()).Distinct().OrderBy(f => f).ToArray();
            // The top row holds both red and white, so the line there is dashed, while row 2 is
            // white only.
            Assert.Equal(Argb(Color.Red, Color.White), reihe(0));
            Assert.Equal(Argb(Color.White), reihe(2));
        }
    }
}
