/*
 * Exercises the cockpit page shown inside a form, loaded with one fixed data set and a host that
 * records every call it receives as a string. The constructor builds, shows and loads the page,
 * and Dispose closes it; xUnit creates a new class instance for each test, so every test starts
 * from a fresh page. Tests read the page's private fields by reflection to check tiles, header and
 * charts. They also invoke protected Control handlers by reflection to act like user clicks, then
 * compare the host's call list or the windows that opened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.ApoCDGUILib.Forms;
using De.BradeFen.ApoCDGUILib.Objects;
using Xunit;

namespace ApoCDGUILib.Tests
{
    public class CockpitTests : IDisposable
    {
        /// <summary>Host of the test: writes down each call.</summary>
        private class Host : Rx360PlusIF
        {
            /// <summary>
            /// Each entry holds the method name followed by its arguments, so a test can compare
            /// the whole call sequence with an array of strings.
            /// </summary>
            public readonly List<string> Aufrufe = new List<string>();
            public void CallApocash() => Aufrufe.Add("Apocash");
            public void CallPapierrezeptVsERezept(int apoIK) => Aufrufe.Add("PapierVsE " + apoIK);
            public void CallHochpreiser(int apoIK, int jjmm) => Aufrufe.Add("Hochpreiser " + apoIK + " " + jjmm);
            public void CallEManager(int apoIK, int jjmm) => Aufrufe.Add("EManager " + apoIK + " " + jjmm);
            public void CallNichtAbgerechneteM16Rezepte(int apoIK, int jjmm, RLGruendeTabPage tab) => Aufrufe.Add("M16 " + apoIK + " " + jjmm + " " + tab);
            /// <summary>
            /// This records the year-month as the parameter's Jjjjmm. The click test expects 202512
            /// here, while the other calls receive the page's 2512.
            /// </summary>
            public void CallRezeptRechercheForM16Rezepte(ApoCDNextGen.Forms.Rx360Plus.RechercheParams p) => Aufrufe.Add("Recherche " + p.ApoIK + " " + p.Jjjjmm);
            public void LadeCockpitDaten(ApothekenRx360PlusPage page) => Aufrufe.Add("Laden");
        }

        private readonly Form form = new Form();
        private readonly ApothekenRx360PlusPage page = new ApothekenRx360PlusPage(new HelpProvider());
        private readonly Host host = new Host();

        public CockpitTests()
        {
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            // Showing the form creates the window handles before the data is loaded, as on screen.
            // The paint check later draws a tile at the size this layout gives it.
            form.Show();
            // JJMM 2512 is the short year-month form. Together with ApoIK it is what the host
            // calls are expected to carry. The counts and amounts are distinct values, so each
            // assertion can tell which field reached which tile.
            page.LoadData(new ApothekenCockpitDaten
            {
                ApoIK = 301234567, JJMM = 2512, AbrechnungsmonatText = "Dez. 2025",
                AnzahlRezepte = 500, BruttoRezepte = 12345.67m, ApocashBetrag = 99.5m,
                AnzahlERezeptInAbrechnung = 40, BruttoERezeptInAbrechnung = 4000.25m,
                AnzahlErneutSenden = 3, AnzahlPan990 = 7, AnzahlPan169 = 2, BetragPan169 = 19.99m,
                ChartERezeptAbrechenbar = 40, ChartERezeptNichtAbrechenbar = 5,
                TaxeAlleERezepte = 8000m, TaxeHochpreiserPapier = 1500m, AnzahlHochpreiserERezepte = 11
            }, host, "Test-Apotheke");
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Looks up a non-public instance field of the page by name. A wrong name makes GetField
        /// return null, so the cast line throws before any assertion runs.
        /// </summary>
        private T Feld<T>(string name)
        {
            return (T)typeof(ApothekenRx360PlusPage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        /// <summary>
        /// The method is resolved on Control, but Invoke on a virtual method still runs the
        /// control's own override. This raises the event as WinForms would on user input.
        /// </summary>
        private static void Rufe(Control c, string methode, EventArgs e)
        {
            typeof(Control).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        [Fact]
        public void LoadDataFillsTilesHeaderAndCharts()
        {
            var summary = Feld<SummaryPanel>("summaryPanel");
            Assert.Equal("Dez. 2025", summary.Abrechnungsmonat);
            Assert.Equal(500, summary.AnzahlRezepte);
            Assert.Equal(99.5m, summary.ApocashBetrag);

            var tile = Feld<AnzahlBetragPanel>("panERezepteAbrechenbar");
            Assert.Equal(40, tile.AnzahlValue);
            Assert.Equal(4000.25m, tile.BetragValue);
            Assert.Equal(3, Feld<AnzahlBetragPanel>("panErneutZuSenden").AnzahlValue);
            Assert.Equal(7, Feld<AnzahlBetragPanel>("pan990").AnzahlValue);
            Assert.Equal(19.99m, Feld<AnzahlBetragPanel>("pan169").BetragValue);

            var doughnut = Feld<ChartTile>("doughnutChartERezept");
            // The doughnut's two segments are the billable count 40 and the non-billable count 5.
            // The first segment also carries the billed gross 4000.25 as its Taxe value.
            Assert.Equal(new[] { 40.0, 5.0 }, doughnut.Segments.Select(s => s.Value));
            Assert.Equal(4000.25, doughnut.Segments[0].TaxeValue);

            var taxe = Feld<StackedBarChartTile>("chartTaxeGesamtVsHochpreiser");
            // Column 0 holds the total taxe of all e-prescriptions. Column 1 holds the high-price
            // paper taxe in its second segment and the high-price e-prescription count 11 in the
            // count chart's first segment.
            Assert.Equal(8000.0, taxe.Columns[0].Segments[0].Value);
            Assert.Equal(1500.0, taxe.Columns[1].Segments[1].Value);
            Assert.Equal(11.0, Feld<StackedBarChartTile>("chartAnzahlGesamtVsHochpreiser").Columns[1].Segments[0].Value);

            // Painting the filled page must not fail.
            using (var bmp = new Bitmap(tile.Width, tile.Height))
                tile.DrawToBitmap(bmp, new Rectangle(Point.Empty, tile.Size));
        }

        [Fact]
        public void TileWithoutReceiptFollowsTheSetting()
        {
            // The details tab is selected first because a control on an unselected tab page
            // reports Visible as false whatever its own state is.
            Feld<DevExpress.XtraTab.XtraTabControl>("tabChartsAndDetails").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>("pageERezeptDetails");
            var tile = Feld<AnzahlBetragPanel>("panFehlerOhneQuittung");
            Assert.True(tile.Visible);
            // The setting is global and static, so the finally block puts it back to 0; otherwise
            // later tests would see the tile hidden.
            De.BradeFen.CommonLib.GlobalKonfiguration.auswahlERezepteOhneQuittungAusgeblendetImEManager = 1;
            try
            {
                // Loading the page's own stored data again makes the page apply the changed
                // setting to the tile.
                page.LoadData(Feld<ApothekenCockpitDaten>("data"), host, "Test-Apotheke");
                Assert.False(tile.Visible);
            }
            finally
            {
                De.BradeFen.CommonLib.GlobalKonfiguration.auswahlERezepteOhneQuittungAusgeblendetImEManager = 0;
            }
        }

        [Fact]
        public void TileClicksReachTheHost()
        {
            // Clicking the billable tile opens the search with the widened year-month 202512.
            // Clicking the 990 tile calls the e-manager with 2512, and the host list shows exactly
            // these two calls in click order.
            Rufe(Feld<AnzahlBetragPanel>("panAbrechenbar"), "OnClick", EventArgs.Empty);
            Rufe(Feld<AnzahlBetragPanel>("pan990"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "Recherche 301234567 202512", "EManager 301234567 2512" }, host.Aufrufe);
        }

        [Fact]
        public void ChartDoubleClickOpensEnlargedCopy()
        {
            var doughnut = Feld<ChartTile>("doughnutChartERezept");
            // A left double click at (10, 10) on the doughnut, and a plain double click on the bar
            // chart, each open a separate window that holds an enlarged copy of that chart.
            Rufe(doughnut, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            Rufe(Feld<StackedBarChartTile>("chartTaxeGesamtVsHochpreiser"), "OnDoubleClick", EventArgs.Empty);

            // Single fails if no such window, or more than one, is open, so a window left over
            // from another test would break this test.
            var fenster = Application.OpenForms.OfType<ViewDoughnutChartForm>().Single();
            var balken = Application.OpenForms.OfType<ViewChartForm>().Single();
            try
            {
                Assert.Equal("E-Rezepte - Test-Apotheke", fenster.Text);
                Assert.Equal("Taxe - Test-Apotheke", balken.Text);
                // The copy is a distinct control that fills its window and has its own segment
                // objects with the same values. The original stays inside the page.
                var kopie = Descendants(fenster).OfType<ChartTile>().Single();
                Assert.NotSame(doughnut, kopie);
                Assert.Equal(DockStyle.Fill, kopie.Dock);
                Assert.Equal(40.0, kopie.Segments[0].Value);
                Assert.NotSame(doughnut.Segments[0], kopie.Segments[0]);
                Assert.Same(page, FindPage(doughnut));
                Assert.Equal(8000.0, Descendants(balken).OfType<StackedBarChartTile>().Single().Columns[0].Segments[0].Value);
            }
            finally
            {
                // Closing both windows in finally keeps them out of Application.OpenForms for
                // later tests, even when an assertion fails.
                fenster.Close();
                balken.Close();
            }
        }

        /// <summary>
        /// Walks up the parent chain and stops at the first cockpit page. It returns null if no
        /// ancestor is one.
        /// </summary>
        private static ApothekenRx360PlusPage FindPage(Control c)
        {
            while (c != null && !(c is ApothekenRx360PlusPage))
                c = c.Parent;
            return (ApothekenRx360PlusPage)c;
        }

        /// <summary>
        /// Depth first and lazy: each child is yielded before its own descendants, at any nesting
        /// depth.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (var d in Descendants(k))
                    yield return d;
            }
        }
    }
}
