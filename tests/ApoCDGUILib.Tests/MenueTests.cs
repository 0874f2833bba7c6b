/*
 * Tests the menu container against rows written to the test database. The static constructor adds
 * five functions once. Each test then creates its own users, group rights, use counts and
 * favourites, and reloads the singleton container for that user. The checks cover access rights
 * combined over groups, menu groups ordered by use or by favourite rank, saving and resetting use
 * counts, favourite ranks, access to pharmacy groups, tile layout with its click routing, and
 * ribbon item visibility. Because the container is a single shared instance, a test must write its
 * rows before calling Laden, and it reads only results for its own user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace ApoCDGUILib.Tests
{
    /// <summary>Menu jobs against the SQL stand-in: functions 10001xx, one user 10xxx per test, user groups 10xx.</summary>
    public class MenueTests
    {
        /// <summary>
        /// Runs once before the first test of this class. The fifth value is the function group:
        /// 1000101 and 1000105 share 510000, 1000103 is alone in 400000 and 1000104 is alone in
        /// 540000.
        /// </summary>
        static MenueTests()
        {
            Sql("INSERT INTO Funktionen VALUES (1000101, 'MT Arzt', 'MT Arztstatistik', 'Beschr A', 510000, 0), " +
                "(1000102, 'MT Apo', '', 'Beschr B', 520000, 0), (1000103, 'MT Recherche', '', '', 400000, 0), " +
                "(1000104, 'MT Kasse', '', '', 540000, 1), (1000105, 'MT Arzt 2', '', 'Beschr E', 510000, 0)");
        }

        /// <summary>A user who may change his password or not, member of the given user groups.</summary>
        private static void NeuerBenutzer(int nr, bool passwort, params int[] gruppen)
        {
            Sql("INSERT INTO Benutzer VALUES (@p0, @p1)", nr, passwort);
            foreach (int g in gruppen)
                Sql("INSERT INTO BenutzerGrpMitglieder VALUES (@p0, @p1)", g, nr);
        }

        /// <summary>
        /// Gives a group one right on a function. exec decides whether executing is allowed, and
        /// the other right columns are fixed.
        /// </summary>
        private static void Recht(int grp, int funcNr, bool exec) =>
            Sql("INSERT INTO RechteBenutzerGrp VALUES (@p0, @p1, @p2, 1, 0, 0, 0)", grp, funcNr, exec);

        /// <summary>The singleton is built once; initialisierung loads it anew for the configured user.</summary>
        private static MenueContainer Laden(int benutzerNr)
        {
            Konfiguration.BenutzerNr = benutzerNr;
            MenueContainer mc = MenueContainer.getInstance();
            mc.initialisierung();
            return mc;
        }

        /// <summary>
        /// Function numbers in the order the container returns them, so tests can check ordering.
        /// </summary>
        private static int[] Nrn(IEnumerable<MenueFunktion> f) => f.Select(m => m.FuncNr).ToArray();

        private static List<object[]> Sql(string sql, params object[] p) => TestUmgebung.Sql(sql, p);

        /// <summary>
        /// Single throws unless the query returns exactly one row. The value returned is that row's
        /// first column.
        /// </summary>
        private static object Wert(string sql, params object[] p) => Sql(sql, p).Single()[0];

        private static bool Darf(MenueFunktion f) => f.ZugriffsrechtsInfo.IsExecutingAllowed;

        [Fact]
        public void LadenGibtAdminAllesUndAnderenDieSummiertenGruppenrechte()
        {
            // User 10001 is in group 1, which gets every function as executable without any rights
            // row. User 10002 gets rights only through groups 1001 and 1002, and user 10003
            // through group 1003, which has no rights.
            NeuerBenutzer(10001, false, 1);
            NeuerBenutzer(10002, true, 1001, 1002);
            NeuerBenutzer(10003, false, 1003);
            // For 1000101, group 1001 denies execution and group 1002 allows it. Combined for user
            // 10002, execution is allowed.
            Recht(1001, 1000101, false);
            Recht(1002, 1000101, true);
            Recht(1001, 1000102, false);
            // Use counts are stored per user, so user 10001 sees 4 and user 10002 sees 7 for the
            // same function.
            Sql("INSERT INTO FuncNrUseCount VALUES (10002, 1000101, 7), (10001, 1000101, 4)");

            MenueContainer mc = Laden(10001);
            Assert.All(Enumerable.Range(1000101, 5), nr => Assert.True(Darf(mc.getMenueFunktionForFuncNr(nr))));
            Assert.Equal(4, mc.getMenueFunktionForTAG(1000101).UseCounter);

            mc = Laden(10002);
            // User 10002 has four menu items: the two functions with rights plus 100002 and
            // 900003. 1000102 has only a denying right, so it is present but not executable.
            Assert.All(new[] { 100002, 900003, 1000101, 1000102 }, nr => Assert.NotNull(mc.getMenueFunktionForTAG(nr)));
            Assert.Equal(4, mc.getAnzahlMenuepunkte());
            Assert.True(Darf(mc.getMenueFunktionForTAG(1000101)));
            Assert.Equal(7, mc.getMenueFunktionForTAG(1000101).UseCounter);
            Assert.False(Darf(mc.getMenueFunktionForTAG(1000102)));
            Assert.True(Darf(mc.getMenueFunktionForTAG(900003)));

            // User 10003 has no rights rows, yet still gets exactly one item, 900003.
            mc = Laden(10003);
            Assert.Equal(1, mc.getAnzahlMenuepunkte());
            Assert.NotNull(mc.getMenueFunktionForTAG(900003));

            // The static lookup by user and function number gives the same allow or deny answer
            // without loading the container.
            Assert.True(Darf(MenueFunktion.getMenueFunktionForFuncNr(10002, 1000101)));
            Assert.False(Darf(MenueFunktion.getMenueFunktionForFuncNr(10003, 1000101)));
        }

        [Fact]
        public void GruppenNachNutzungFavoritenRangUndFuncGrpNr()
        {
            NeuerBenutzer(10011, false, 1011);
            foreach (int nr in new[] { 1000101, 1000102, 1000104, 1000105, 900003 })
                Recht(1011, nr, true);
            // Use counts are 1000102:9, 1000101:5, 1000105:3 and 1000104:0. Favourites are 1000104
            // at rank 1 and 1000101 at rank 2.
            Sql("INSERT INTO FuncNrUseCount VALUES (10011, 1000101, 5), (10011, 1000102, 9), (10011, 1000105, 3), (10011, 1000104, 0)");
            Sql("INSERT INTO Favoriten VALUES (10011, 1000104, 1), (10011, 1000101, 2)");
            MenueContainer mc = Laden(10011);

            // Tag 1 lists functions by use count, highest first (9, 5, 3). 1000104, with count 0,
            // is left out.
            Assert.Equal(new[] { 1000102, 1000101, 1000105 }, Nrn(mc.getMenueFunktionen4MenueGrpTag(1, true)));
            // Tag 2 lists favourites by rank, 1 before 2, whatever their use counts.
            Assert.Equal(new[] { 1000104, 1000101 }, Nrn(mc.getMenueFunktionen4MenueGrpTag(2, true)));
            // With true, the 510000 group is sorted by use, so 5 comes before 3. With false only
            // the set of functions is checked, so the test sorts it itself.
            Assert.Equal(new[] { 1000101, 1000105 }, Nrn(mc.getMenueFunktionen4MenueGrpTag(510000, true)));
            Assert.Equal(new[] { 1000101, 1000105 }, Nrn(mc.getMenueFunktionen4MenueGrpTag(510000, false)).OrderBy(n => n));
            // There is no right on 1000103, the only function in group 400000, so neither research
            // nor group 400000 is reported available. Group 540000 is available through 1000104.
            Assert.True(mc.isStatistikenAvailable());
            Assert.False(mc.isRechercheAvailable());
            Assert.True(mc.isFuncGrpNrAvailable(540000));
            Assert.False(mc.isFuncGrpNrAvailable(400000));
            Assert.Equal("MT Apo", mc.getMenueFunktionForTAG(1000102).Bezeichnung);
        }

        [Fact]
        public void NutzungWirdGespeichertAddiertUndZurueckgesetzt()
        {
            NeuerBenutzer(10021, false, 1);
            MenueContainer mc = Laden(10021);
            const string zaehler = "SELECT UseCounter FROM FuncNrUseCount WHERE BenutzerNr = 10021 AND FuncNr = 1000101";

            // Two clicks and one save store 2.
            mc.incClickCountForMenueTag(1000101);
            mc.incClickCountForMenueTag(1000101);
            mc.saveAllUseCounter();
            Assert.Equal(2, Wert(zaehler));

            // The stored value is set to 10 directly. One more click, saved twice, then gives 11.
            // So a save adds the clicks since the previous save to the stored value, and a second
            // save with no new clicks adds nothing.
            Sql("UPDATE FuncNrUseCount SET UseCounter = 10 WHERE BenutzerNr = 10021");
            mc.incClickCountForMenueTag(1000101);
            mc.saveAllUseCounter();
            mc.saveAllUseCounter();
            Assert.Equal(11, Wert(zaehler));

            // Resetting sets the count to 0 both in memory and in the table. After reloading, the
            // by-use group is empty because it leaves out zero counts.
            mc.doZuruecksetzenDesUseCount();
            Assert.Equal(0, mc.getMenueFunktionForTAG(1000101).UseCounter);
            Assert.Equal(0, Wert(zaehler));
            Assert.Empty(Laden(10021).getMenueFunktionen4MenueGrpTag(1, true));
        }

        /// <summary>
        /// Lists a user's favourites as FuncNr:Rang, ordered by rank, for example "1000101:1
        /// 1000102:2".
        /// </summary>
        private static string Favoriten(int nr) => string.Join(" ",
            Sql("SELECT FuncNr, Rang FROM Favoriten WHERE BenutzerNr = @p0 ORDER BY Rang", nr).Select(z => z[0] + ":" + z[1]));

        [Fact]
        public void FavoritenSetzenTauschenUndEntfernenSchliesstDieLuecke()
        {
            NeuerBenutzer(10031, false, 1);
            MenueContainer mc = Laden(10031);
            MenueFunktion a = mc.getMenueFunktionForTAG(1000101), b = mc.getMenueFunktionForTAG(1000102), c = mc.getMenueFunktionForTAG(1000104);
            // Each new favourite gets the next free rank, here 1, 2 and 3.
            a.setFavorit(true);
            b.setFavorit(true);
            c.setFavorit(true);
            Assert.Equal("1000101:1 1000102:2 1000104:3", Favoriten(10031));

            // rangDown on a at rank 1 swaps it with b and returns true. rangUp on b, now at rank
            // 1, returns false because there is no higher rank.
            Assert.True(mc.rangDown(a));
            Assert.False(mc.rangUp(b));
            Assert.Equal("1000102:1 1000101:2 1000104:3", Favoriten(10031));

            // Removing b at rank 1 closes the gap: a moves to 1, c to 2, and b's rank in memory
            // becomes 0.
            b.setFavorit(false);
            Assert.Equal("1000101:1 1000104:2", Favoriten(10031));
            Assert.Equal(new[] { 1, 2, 0 }, new[] { a.Rang, c.Rang, b.Rang });

            // c at rank 2 moves up to 1. a, now last, cannot move down, so rangDown returns false.
            Assert.True(mc.rangUp(c));
            Assert.False(mc.rangDown(a));
            Assert.Equal("1000104:1 1000101:2", Favoriten(10031));

            // A tile whose host does not listen to the favourite click.
            Klick(new Menuepunkt(mc.getMenueFunktionForTAG(1000105)), "ceFavorit", "OnClick", EventArgs.Empty);
            // The favourite box works even though the tile has no host listening: 1000105 is
            // appended at the next rank, 3.
            Assert.Equal("1000104:1 1000101:2 1000105:3", Favoriten(10031));
        }

        [Fact]
        public void ZugriffNurAufErlaubteApothekengruppen()
        {
            NeuerBenutzer(10041, false, 1041);
            Recht(1041, 1000101, true);
            // Group 1041 may access pharmacy group 10501 only, and that group's pharmacy has IK
            // 310000001. The second pharmacy, 310000002, belongs to group 10502.
            Sql("INSERT INTO RechteApoGrp VALUES (1041, 10501)");
            Sql("INSERT INTO Apothekengruppen VALUES (10501, 'MT Apo A', 310000001), (10502, 'MT Apo B', 310000002)");
            Sql("INSERT INTO PrivatePublicOnlineKey VALUES (310000001, 'A', 'NW', 0, 0, 0, 0), (310000002, 'B', 'NW', 0, 0, 0, 0)");
            MenueFunktion mf = Laden(10041).getMenueFunktionForTAG(1000101);

            Assert.True(mf.isZugriffsberechtigtAufApothekenIK(310000001, false));
            string meldung = null;
            bool erlaubt = true;
            // Asking for groups 10501 and 10503 together is refused and shows a dialog. The
            // handler reads its single label and closes it through its only button.
            TestUmgebung.MitDialog(() => erlaubt = mf.isZugriffsberechtigtAufApothekengruppen(new[] {
                new Apothekengruppe(10501, "MT Apo A", 0), new Apothekengruppe(10503, "MT Gruppe C", 0) }, false), f =>
            {
                meldung = f.Controls.OfType<Label>().Single().Text;
                f.Controls.OfType<Button>().Single().PerformClick();
            });
            Assert.False(erlaubt);
            // The message names the function by its third text column and ends with a colon, a
            // blank line and the denied group name on its own line.
            Assert.Contains("'MT Arztstatistik'", meldung);
            Assert.EndsWith(":\n\nMT Gruppe C" + Environment.NewLine, meldung);

            // Filtering the online pharmacies keeps 310000001 and drops 310000002, whose group is
            // not allowed. The rows are then deleted, so later reads of online pharmacies no
            // longer include them.
            var iks = mf.getZugriffsberechtigteOnlineApotheken(PrivatePublicOnlineKey.GetOnlineApotheken(false)).Select(k => k.ApoIK).ToList();
            Assert.Contains(310000001, iks);
            Assert.DoesNotContain(310000002, iks);
            Sql("DELETE FROM PrivatePublicOnlineKey WHERE ApoIK IN (310000001, 310000002)");

            // The list for group 1041 contains every function with that group's rights. 1000102
            // has no right row, so it is not executable, yet it carries the group's allowed
            // pharmacy group 10501. Group 1 gets execution on 1000102 without any row.
            MenueFunktion[] editor = MenueFunktion.getAlleMenueFunktionenMitZugriffsrechten(1041);
            Assert.True(Darf(editor.Single(f => f.FuncNr == 1000101)));
            Assert.False(Darf(editor.Single(f => f.FuncNr == 1000102)));
            Assert.Equal(new[] { 10501 }, editor.Single(f => f.FuncNr == 1000102).ZugriffsrechtsInfo.AllowedApothekengruppenNrnListe);
            Assert.True(Darf(MenueFunktion.getAlleMenueFunktionenMitZugriffsrechten(1).Single(f => f.FuncNr == 1000102)));
            // IK 310000003 belongs to no allowed group, so access is denied.
            Assert.False(mf.isZugriffsberechtigtAufApothekenIK(310000003, true));
        }

        /// <summary>Raises the click of one part of a tile as WinForms does on a mouse click.</summary>
        private static void Klick(Menuepunkt k, string teil, string methode, EventArgs e)
        {
            // Find searches the whole tile, and Single fails if the part is missing or appears
            // twice. The method is matched by name and by the exact argument type, so the right
            // protected overload runs on the part's own type.
            Control c = k.Controls.Find(teil, true).Single();
            c.GetType().GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        [Fact]
        public void KachelnWerdenGelegtUndKlicksErreichenDenHost()
        {
            NeuerBenutzer(10051, false, 1051);
            foreach (int nr in new[] { 1000101, 1000102, 1000105 })
                Recht(1051, nr, true);
            Sql("INSERT INTO FuncNrUseCount VALUES (10051, 1000101, 1), (10051, 1000105, 3)");
            Sql("INSERT INTO Favoriten VALUES (10051, 1000101, 1), (10051, 1000102, 2)");
            MenueContainer mc = Laden(10051);
            var klicks = new List<string>();
            // Each host handler records its own name together with the sender tile's Tag, which is
            // the function number.
            EventHandler host(string was) => (s, e) => klicks.Add(was + " " + ((Menuepunkt)s).Tag);
            var links = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            using (Form form = new Form { ClientSize = new Size(1200, 500) })
            {
                // The panel's Tag tells the renderer which menu group to lay out, either a
                // function group number as text or a tag such as 2.
                Panel panel = new Panel { Dock = DockStyle.Fill, Tag = "510000" };
                form.Controls.Add(panel);
                form.Show();
                Action<object> zeichnen = tag =>
                {
                    panel.Tag = tag;
                    // Play, all, info and favourite clicks go to recording handlers. The up and
                    // down handlers move the sender's rank in the container and are not recorded.
                    MenueRenderer.renderMenuepunkteForControl(panel, host("Play"), host("Alle"), host("Info"), host("Favorit"),
                        (s, e) => mc.rangUp(((Menuepunkt)s).MenueFunktion), (s, e) => mc.rangDown(((Menuepunkt)s).MenueFunktion), false);
                };
                zeichnen("510000");
                Menuepunkt[] k = panel.Controls.OfType<Menuepunkt>().ToArray();
                // Group 510000 shows 1000105 (3 uses) before 1000101 (1 use). The tiles lie in one
                // row at y 12, with x at 19 and 529.
                Assert.Equal(new object[] { 1000105, 1000101 }, k.Select(m => m.Tag));
                Assert.Equal(new[] { new Point(19, 12), new Point(529, 12) }, k.Select(m => m.Location));
                Assert.Equal("MT Arzt 2", k[0].MenueTitelText);
                // The title gradient ends in the colour configured for group 510000. Up/down
                // buttons are not shown outside the favourites view.
                Assert.Equal(Color.FromArgb(Konfiguration.rgbColorFor510000).ToArgb(), k[0].ColorTitelGradientEnde.ToArgb());
                Assert.False(k[0].FavoritenUpDownAnzeigen);
                Assert.Same(k[0], MenueRenderer.getFirstMenuepunktOfTheControl(panel));
                // Directly after rendering, at an unchanged size, no new rendering is needed.
                Assert.False(MenueRenderer.isNewRenderingRequired(panel));

                Klick(k[0], "pbPlay", "OnMouseClick", links);
                Klick(k[0], "gradientTitel", "OnMouseClick", links);
                Klick(k[1], "labHilfe", "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Klick(k[0], "ceFavorit", "OnClick", EventArgs.Empty);
                // The favourite click on 1000105 adds it at rank 3, behind the two existing
                // favourites.
                Assert.Equal("1000101:1 1000102:2 1000105:3", Favoriten(10051));

                // Tag 2 renders the favourites by rank. 1000101 shows its third text column, while
                // 1000102, whose third column is empty, shows its second.
                zeichnen(2);
                k = panel.Controls.OfType<Menuepunkt>().ToArray();
                Assert.Equal(new object[] { 1000101, 1000102, 1000105 }, k.Select(m => m.Tag));
                Assert.Equal(new[] { "MT Arztstatistik", "MT Apo" }, k.Take(2).Select(m => m.MenueTitelText));
                Assert.True(k[0].FavoritenUpDownAnzeigen);
                // Down on 1000101 at rank 1 swaps it with 1000102, and the tile's rank text
                // updates to 2.
                Klick(k[0], "pbDown", "OnMouseClick", links);
                Assert.Equal("2", k[0].RangText);
                Assert.Equal("1000102:1 1000101:2 1000105:3", Favoriten(10051));
                // The recorded clicks follow the order in which they were made. The down click
                // went only to the container and does not appear here.
                Assert.Equal(new[] { "Play 1000105", "Alle 1000105", "Info 1000101", "Favorit 1000105" }, klicks);

                // Narrowing the form from 1200 to 700 changes the panel's width, so the laid-out
                // tiles no longer fit and a new rendering is needed.
                form.ClientSize = new Size(700, 500);
                Assert.True(MenueRenderer.isNewRenderingRequired(panel));
                MenueRenderer.clearMenuepunkteFromControl(panel);
                Assert.False(MenueRenderer.hasControlMenuepunkte(panel));
                // After the tiles are cleared, a SimpleButton added to the panel is the one
                // getSimpleButtonOfTheControl returns.
                var knopf = new DevExpress.XtraEditors.SimpleButton();
                panel.Controls.Add(knopf);
                Assert.Same(knopf, MenueRenderer.getSimpleButtonOfTheControl(panel));
            }
        }

        [Fact]
        public void MenueleisteZeigtNurFunktionenDesBenutzers()
        {
            NeuerBenutzer(10061, false, 1061);
            Recht(1061, 1000101, true);
            MenueContainer mc = Laden(10061);
            var ribbon = new RibbonControl();
            var seite = new RibbonPage();
            ribbon.Pages.Add(seite);
            RibbonPageGroup g1 = new RibbonPageGroup { Name = "g1" }, g2 = new RibbonPageGroup { Name = "g2" };
            seite.Groups.AddRange(new[] { g1, g2 });
            // Creates a ribbon button whose Tag is a function number as text and adds it to both
            // the ribbon and a page group.
            Func<RibbonPageGroup, string, BarButtonItem> Knopf = (g, tag) => { var b = new BarButtonItem { Tag = tag }; ribbon.Items.Add(b); g.ItemLinks.Add(b); return b; };
            BarButtonItem b1 = Knopf(g1, "1000101"), b3 = Knopf(g1, "1000103"), b4 = Knopf(g2, "1000104");

            // With false, only 1000101, the user's one function, stays visible, and g2, which has
            // no visible button, is hidden. With true, every button and group is shown, including
            // 1000104.
            mc.setMenueBarItemsOnOff(ribbon, false);
            Assert.Equal(new[] { BarItemVisibility.Always, BarItemVisibility.Never, BarItemVisibility.Never }, new[] { b1.Visibility, b3.Visibility, b4.Visibility });
            Assert.True(g1.Visible);
            Assert.False(g2.Visible);

            mc.setMenueBarItemsOnOff(ribbon, true);
            Assert.Equal(BarItemVisibility.Always, b4.Visibility);
            Assert.True(g2.Visible);
        }
    }
}
