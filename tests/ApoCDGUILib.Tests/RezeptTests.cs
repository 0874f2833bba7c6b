/*
 * Shows the recipe control bound to a two-record DataView, as a host shows a search result. It
 * checks the stamps, insured person, articles, amounts and getters the control derives from the
 * current record, for local and online data, then the E-Rezept page control's HTML, print list and
 * page-setup registry handling. The static constructor fills the test database once with the rows
 * the records point to. Zeige sets flags, adds the control, then gives it the currency manager and
 * the data source; moving currencyManager.Position and pumping messages switches records. The
 * class implements AkpStatusIF, so the control's change notices land in hinweise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.CommonLib.Interfaces;
using De.BradeFen.CommonLib.Objects.ERezept.Entities;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;

namespace ApoCDGUILib.Tests
{
    /// <summary>Rezept bound to a DataView of two records, the way a host shows a search result; ERezeptImage's HTML.</summary>
    public class RezeptTests : IDisposable, AkpStatusIF
    {
        private readonly Form form = new Form();
        private readonly List<string> hinweise = new List<string>();

        /// <summary>
        /// Records each notice as "jjmm/apoIK"; for example, 2412 and 309000001 give
        /// "2412/309000001", which the online test looks for.
        /// </summary>
        public void SetHinweisAufAenderungenBeiTabelleUndRezept(int jjmm, int apoIK) => hinweise.Add(jjmm + "/" + apoIK);

        /// <summary>
        /// A static constructor runs once before the first instance, so these rows are inserted
        /// once for all tests of the class.
        /// </summary>
        static RezeptTests()
        {
            // Two customers per insurance number, told apart by the insurer; a PZN in two versions by date.
            foreach (string sql in new[] {
                "INSERT INTO Arzt VALUES ('910000001', 'Dr. Eins', 'Arztweg 1', '24103', 'Kiel'), ('910000002', 'Dr. Zwei', 'Arztweg 2', '24937', 'Flensburg')",
                "INSERT INTO Betriebsstaetten VALUES ('920000001', 'Praxis Eins', 'Hafen 1', '24105', 'Kiel'), ('920000002', 'Praxis Zwei', 'Hafen 2', '23552', 'Lübeck')",
                "INSERT INTO Kassen VALUES (930000001, 'Kasse Eins', 930000001), (930000002, 'Kasse Zwei', 930000002)",
                "INSERT INTO Kunden VALUES ('V9000001', 930000001, 'Anna', 'A', 'Aweg 1', '24103', 'Kiel'), ('V9000001', 930000003, 'Berta', 'B', 'Bweg 2', '24103', 'Kiel'),"
                    + " ('V9000002', 930000001, 'Carl', 'C', 'Cweg 3', '24937', 'Flensburg'), ('V9000002', 930000002, 'Dora', 'D', 'Dweg 4', '24937', 'Flensburg')",
                "INSERT INTO Arzneimittel VALUES (9400001, 20240101, 'Altname', 'TAB', '20', 'St'), (9400001, 20250101, 'Neuname', 'TAB', '50', 'St'), (9400002, 20200101, 'Salbe', 'SAL', '100', 'g')",
                "INSERT INTO OnlineArzneimittel VALUES (9400001, 20240101, 'Online A', 'FTA', '30', 'St')" })
                TestUmgebung.Sql(sql);
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>The columns that addBindings and Rezept.2.cs read; amounts as decimal.</summary>
        private static DataView Rezepte()
        {
            var dt = new DataTable();
            // Columns added without a type hold strings; positions 1 to 7 each get PZN, Faktor and
            // Packungen.
            foreach (string s in ("ApoIK ApoName Geburtsdatum Ausstellungsdatum GueltigBisStr Abgabedatum AbgabedatumYYYYMMDD ArztNr BetriebsstaettenNr IsVaendBedruckung"
                + " KassenNrVersAusweis VersichertenNr IsGebuehrenpflichtig IsGebuehrenfrei IsNoctu IsKZSonstige IsKZUnfall IsKZArbeitsunfall IsBVG IsHilfsmittel IsImpfstoff"
                + " IsSprStB IsBegruendungspflicht MonatJahr ERezeptIdX Pic TA1LfdNr JJMMPic JJMM Muster16ID AbrechnungsArt Periode").Split(' ')
                .Concat(Enumerable.Range(1, 7).SelectMany(i => new[] { "PZN" + i, "Faktor" + i, "Packungen" + i })))
                dt.Columns.Add(s);
            // Amounts are decimal, while the control's image table later reports them as double
            // (12.34m comes back as 12.34).
            foreach (string s in "GesamtBrutto GesamtZuzahlung RohgewinnDesRezeptes ApoRabattDesRezeptes NettoBetragDesRezeptes".Split(' ')
                .Concat(Enumerable.Range(1, 7).SelectMany(i => new[] { "TaxeAusgewiesen" + i, "HerstellerRabattOriginale" + i, "HerstellerRabattGenerika" + i, "HerstellerRabattPreisMora" + i })))
                dt.Columns.Add(s, typeof(decimal));
            // The first record is a §300 E-Rezept record with two articles and the SprStB mark.
            // The second record has no E-Rezept-ID and one article.
            Zeile(dt, "ApoIK", "309000001", "ApoName", "Apo Eins", "Abgabedatum", "15.12.2024", "AbgabedatumYYYYMMDD", "20241215", "ArztNr", "910000001",
                "BetriebsstaettenNr", "920000001", "KassenNrVersAusweis", "930000001", "VersichertenNr", "V9000001", "IsSprStB", "X", "MonatJahr", "12/2024",
                "ERezeptIdX", "160.000.000.000.000.01", "Pic", "910001", "TA1LfdNr", "17", "JJMMPic", "2412910001", "JJMM", "2412", "AbrechnungsArt", "P300", "Periode", "2412",
                "PZN1", "9400001", "Packungen1", "2", "PZN2", "9400002", "Packungen2", "1", "GesamtBrutto", 12.34m, "GesamtZuzahlung", 5m, "RohgewinnDesRezeptes", 3.5m,
                "ApoRabattDesRezeptes", 1.77m, "NettoBetragDesRezeptes", 5.57m, "TaxeAusgewiesen1", 8.5m, "HerstellerRabattOriginale1", 1.25m, "HerstellerRabattPreisMora1", 0.5m);
            Zeile(dt, "ApoIK", "309000001", "ApoName", "Apo Eins", "Abgabedatum", "10.03.2025", "AbgabedatumYYYYMMDD", "20250310", "ArztNr", "910000002",
                "BetriebsstaettenNr", "920000002", "KassenNrVersAusweis", "930000002", "VersichertenNr", "V9000002", "MonatJahr", "03/2025",
                "Pic", "910002", "TA1LfdNr", "18", "JJMMPic", "2503910002", "JJMM", "2503", "AbrechnungsArt", "302", "Periode", "2503",
                "PZN1", "9400001", "Packungen1", "3", "GesamtBrutto", 20m, "GesamtZuzahlung", 0m, "RohgewinnDesRezeptes", 4m, "ApoRabattDesRezeptes", 1.77m,
                "NettoBetragDesRezeptes", 14.23m, "HerstellerRabattGenerika1", 2m);
            return dt.DefaultView;
        }

        private static void Zeile(DataTable dt, params object[] werte)
        {
            DataRow r = dt.NewRow();
            // Values come in column/value pairs; columns not named stay DBNull.
            for (int i = 0; i < werte.Length; i += 2)
                r[(string)werte[i]] = werte[i + 1];
            dt.Rows.Add(r);
        }

        /// <summary>
        /// As a host does: flags first, then currency manager and data source. Mono pushes a binding's value as
        /// it is added, so the articles of the first record need the currency manager before setDataSource.
        /// </summary>
        private Rezept Zeige(DataView dv, bool online)
        {
            TestUmgebung.Init();
            // The flags are set before the control joins the form, and AkpStatusIF routes notices
            // to this class.
            var rezept = new Rezept { IsOnlineRecherche = online, IsNochNichtAbgerechnet = online, AkpStatusIF = this };
            form.Controls.Add(rezept);
            // BindingContext[dv] yields the manager that the control's bindings follow; the tests
            // later move this same manager.
            rezept.setCurrencyManager((CurrencyManager)rezept.BindingContext[dv]);
            rezept.setDataSource(dv);
            form.Show();
            // Pumps pending messages so that binding updates are applied before the assertions
            // run.
            Application.DoEvents();
            return rezept;
        }

        private static string Text(Control c, string name) => TestUmgebung.Feld<Control>(c, name).Text;

        [Fact]
        public void ZeigtDenAktuellenDatensatzMitStempelnVersichertemUndArtikelnLokal()
        {
            DataView dv = Rezepte();
            Rezept rezept = Zeige(dv, false);

            // Carriage returns are removed so the comparison does not depend on the label's
            // line-end style.
            Assert.Equal("Dr. Eins\nArztweg 1\n24103 Kiel", Text(rezept, "labArztStempel").Replace("\r", ""));
            Assert.Equal("Praxis Eins\nHafen 1\n24105 Kiel", Text(rezept, "labBetriebStempel").Replace("\r", ""));
            // V9000001 has two customers; the record's insurer 930000001 selects only the first,
            // and each listed customer ends with a newline.
            Assert.Equal("Anna A, Aweg 1, 24103 Kiel\n", Text(rezept, "memoKunde"));
            Assert.Equal("Kasse Eins", rezept.getKostentraegerName());
            Assert.Equal("Altname   TAB  20 St", Text(rezept, "labArtikel1"));
            Assert.Equal("Salbe   SAL  100 g", Text(rezept, "labArtikel2"));
            Assert.Equal("1,25 €", Text(rezept, "labOriginal1"));
            Assert.Equal("Abrechnung nach § 300 SGB V (Arzneimittel)", Text(rezept, "labAbrechnungsArt"));
            // The expected texts are formatted with the current culture, just as the control
            // formats them.
            Assert.Equal(12.34m.ToString("c"), rezept.GetGesamtBruttoText());
            Assert.Equal(8.5m.ToString("###,###,##0.00"), Text(rezept, "tfTaxe1"));
            Assert.Equal(309000001, rezept.getApoIK());
            Assert.Equal(930000001, rezept.getKostentraegerIK());
            // The year comes from the record's Abgabedatum of 2024.
            Assert.Equal("APO2024", rezept.getApoJJJJ());
            Assert.Equal("§ 300", rezept.getAbrechungsArtInfo());
            Assert.True(rezept.isSprStBedarf());
            Assert.False(TestUmgebung.Feld<SimpleButton>(rezept, "btnShowMetaData").Visible);
            // There is one entry per position, seven in all; only position 1 has an Originale
            // rebate.
            Assert.Equal(new[] { "1,25 €", "0,00 €", "0,00 €", "0,00 €", "0,00 €", "0,00 €", "0,00 €" }, rezept.GetListOfHerstellerrabatte().Select(r => r.OriginaleAsCurrency()));
            DataRow bild = rezept.getImageDataTable().Rows.Cast<DataRow>().Single();
            // The image row holds JJMM as an int, MonatJahr, the pharmacy name and the five
            // amounts as doubles.
            Assert.Equal(new object[] { 2412, "12/2024", "Apo Eins", 12.34, 5.0, 3.5, 1.77, 5.57 }, bild.ItemArray);

            // The next record: its own insurer picks the insured person of the number (binding-order ruling).
            rezept.currencyManager.Position = 1;
            Application.DoEvents();
            Assert.Equal("Dr. Zwei\nArztweg 2\n24937 Flensburg", Text(rezept, "labArztStempel").Replace("\r", ""));
            Assert.Equal("Praxis Zwei\nHafen 2\n23552 Lübeck", Text(rezept, "labBetriebStempel").Replace("\r", ""));
            // V9000002 is resolved through this record's insurer 930000002, so only the second of
            // its two customers is shown.
            Assert.Equal("Dora D, Dweg 4, 24937 Flensburg\n", Text(rezept, "memoKunde"));
            Assert.Equal("Kasse Zwei", rezept.getKostentraegerName());
            Assert.Equal("Neuname   TAB  50 St", Text(rezept, "labArtikel1"));
            // The second record has no PZN2, so the label is empty.
            Assert.Equal("", Text(rezept, "labArtikel2"));
            Assert.Equal("2,00 €", Text(rezept, "labGenrika1"));
            Assert.Equal("V9000002", rezept.getVersichertenNr());
            Assert.Equal(2503, rezept.getJJMM());
            Assert.False(rezept.isSprStBedarf());
            Assert.Equal(20.0, rezept.getImageDataTable().Rows[0]["GesamtBrutto"]);
        }

        [Fact]
        public void OnlineZeigtOnlineArtikelERezeptIdUndMeldetDenMetadatenKnopf()
        {
            DataView dv = Rezepte();
            Rezept rezept = Zeige(dv, true);
            object sender = null;
            rezept.OnShowEAbgabeEVerordnungMeldungenClick += (s, e) => sender = s;

            // Online mode takes the article from OnlineArzneimittel, and "not yet billed" shows
            // "n. abger." instead of the rebate amounts.
            Assert.Equal("Online A   FTA  30 St", Text(rezept, "labArtikel1"));
            Assert.Equal("n. abger.", Text(rezept, "labOriginal1"));
            // The notice is built from the first record's JJMM and ApoIK.
            Assert.Contains("2412/309000001", hinweise);
            ArzneimittelAbgabedaten abgabe = rezept.GetListOfOnlineArzneimittelDatensaetze().Single();
            Assert.Equal(2, abgabe.Packungen);
            Assert.Equal("Online A", abgabe.Datensatz.Kurzname);
            Assert.Equal("160.000.000.000.000.01", Text(rezept, "labERezeptId"));
            Assert.Equal("160.000.000.000.000.01", rezept.GetERezeptId());
            var knopf = TestUmgebung.Feld<SimpleButton>(rezept, "btnShowMetaData");
            Assert.True(knopf.Visible);
            knopf.PerformClick();
            // The control raises the event with itself as sender.
            Assert.Same(rezept, sender);

            // A record without E-Rezept-Id hides the button.
            rezept.currencyManager.Position = 1;
            Application.DoEvents();
            Assert.False(knopf.Visible);
            Assert.Equal("", rezept.GetERezeptId());
            Assert.Equal(3, rezept.GetListOfOnlineArzneimittelDatensaetze().Single().Packungen);
        }

        [Fact]
        public void NeueDatenquelleMitGeteilterVersichertenNrOhneKassenNr()
        {
            Rezept rezept = Zeige(Rezepte(), false);
            // A new search result bound to the same control; its record has no insurer number, so
            // both customers of the insurance number are listed.
            DataView dv = Rezepte();
            // A fresh table with an empty insurer number lets both customers of V9000002 through
            // and leaves the insurer name empty.
            dv.Table.Rows[0]["VersichertenNr"] = "V9000002";
            dv.Table.Rows[0]["KassenNrVersAusweis"] = DBNull.Value;
            rezept.setCurrencyManager((CurrencyManager)rezept.BindingContext[dv]);
            // As in Zeige, the currency manager is set before the data source.
            rezept.setDataSource(dv);
            Application.DoEvents();
            Assert.Equal("Carl C, Cweg 3, 24937 Flensburg\nDora D, Dweg 4, 24937 Flensburg\n", Text(rezept, "memoKunde"));
            Assert.Equal("", rezept.getKostentraegerName());
        }

        [Fact]
        public void ERezeptSeiteInBeidenReihenfolgenMitApothekeUndIK()
        {
            var bild = new ERezeptImage { Dock = DockStyle.Fill };
            form.Controls.Add(bild);
            form.Show();
            var meta = new ERezeptMetaData
            {
                eRezeptId = "160.000.000.000.000.09", Ausstellungsdatum = "02.01.2025", Arzt = "Dr. Eins", Versicherter = "Anna A",
                Kostentraeger = "Kasse Eins", Abgabedatum = "03.01.2025", Gesamtbrutto = "12,34 €", Zuzahlung = "5,00 €"
            };
            // Carries the pharmacy name, the IK and the metadata; the fourth argument is passed as
            // null.
            var daten = new ImageOrERezeptMetaData("Apo & Co", 309000001, meta, null);

            var flip = TestUmgebung.Feld<CheckBox>(bild, "ceFlipAnsicht");
            flip.Checked = false;
            // With the flip box off, the Abgabedaten section comes before the Verordnungsdaten
            // section, and "&" in the name is HTML-encoded.
            string html = bild.GetHtmlCode(daten);
            Assert.Contains("Apo &amp; Co (IK 309000001)", html);
            Assert.Contains("160.000.000.000.000.09", html);
            Assert.True(html.IndexOf("Abgabedaten") < html.IndexOf("Verordnungsdaten"));

            flip.Checked = true;
            // With the flip box on, the sections swap order; null metadata gives an empty page.
            html = bild.GetHtmlCode(meta, "Apo Eins", 309000001);
            Assert.Contains("Apo Eins (IK 309000001)", html);
            Assert.True(html.IndexOf("Verordnungsdaten") < html.IndexOf("Abgabedaten"));
            Assert.Equal("", bild.GetHtmlCode(null, "Apo Eins", 309000001));
        }

        [Fact]
        public void RabattOhneEintragDerStelleUndDruckOhneKopfzeileOhnePageSetupSchluessel()
        {
            var bild = new ERezeptImage { ShowArzneimittel = true };
            var dt = new DataTable();
            foreach (string s in "Stelle Packungen ArtikelnameHersteller Form MengeEinheit PackungsGroesse PZN".Split(' '))
                dt.Columns.Add(s);
            dt.Rows.Add("1", "2", "Altname", "TAB", "20 St", "N1", "9400001");
            dt.Rows.Add("2", "1", "Salbe", "SAL", "100 g", "N1", "9400002");
            // The private fields are filled by reflection so that the grid HTML can be built
            // without loading data.
            typeof(ERezeptImage).GetField("dtOfArzneiData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(bild, dt);
            typeof(ERezeptImage).GetField("listOfHerstellerrabatte", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(bild, new List<HerstellerrabatteOGM> { new HerstellerrabatteOGM(1, 1.25, 0, 0.5) });
            string html = bild.GetGridArzeiDataAsHtml();
            Assert.Contains("1,25 €", html);
            Assert.DoesNotContain("###", html);

            // A user profile without the page setup key: remember, blank as printing does, restore.
            const string pageSetup = @"Software\Microsoft\Internet Explorer\PageSetup";
            // The false argument means no exception is thrown when the key is already missing.
            Registry.CurrentUser.DeleteSubKeyTree(pageSetup, false);
            bild.MerkenVorhandenerFooterUndHeaderEinstellungenInRegistry();
            // The key is opened for writing right after the remember call, so it must exist at
            // that point.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(pageSetup, true))
            {
                key.SetValue("header", "");
                key.SetValue("footer", "");
            }
            bild.WiederherstellungFooterUndHeaderInRegistry();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(pageSetup))
                Assert.Empty(key.GetValueNames());
        }

        [Fact]
        public void ERezeptOhneDatenUndSammeldruckListe()
        {
            var bild = new ERezeptImage();
            form.Controls.Add(bild);
            form.Show();
            bild.Clear();
            // After Clear, the control has an empty ID and does not count as an E-Rezept.
            Assert.Equal("", bild.ERezeptId());
            Assert.False(bild.IsERezept());

            Assert.False(bild.hasHtmlDocsToPrint());
            // Each added document joins the print list, and ClearAllHtmlDocs empties it again.
            bild.AddHtmlDoc("<p>1</p>");
            Assert.True(bild.hasHtmlDocsToPrint());
            bild.ClearAllHtmlDocs();
            Assert.False(bild.hasHtmlDocsToPrint());
        }
    }
}
