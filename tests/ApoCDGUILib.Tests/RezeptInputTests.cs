/*
 * Drives the search mask the way a host form does and checks the WHERE fragments, parameter values
 * and join text that its local, online and Apoabgleich SQL builders produce. The constructor puts
 * the mask and an online check box on a shown form and then hands the box to the mask. Each test
 * reaches the mask's private controls by name through TestUmgebung.Feld, types into them, and
 * raises their key handlers by reflection so the mask reacts as it would to real input. Every SQL
 * call reads the current field state, and SqlParameterWerte and SqlJoinStm are read after the call
 * that filled them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib;
using De.BradeFen.ApoCDGUILib.Exceptions;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraEditors;
using Xunit;

namespace ApoCDGUILib.Tests
{
    /// <summary>The search mask on a form, as a host places it, with the host's online check box.</summary>
    public class RezeptInputTests : IDisposable
    {
        private readonly Form form = new Form { Width = 1200, Height = 700 };
        private readonly RezeptInput ri = new RezeptInput();
        /// <summary>
        /// Plays the host's online switch: the mask receives it through setCheckEditOnline, hides
        /// it in AvP mode and ticks it when the user accepts an online-only search.
        /// </summary>
        private readonly CheckEdit ceOnline = new CheckEdit { Top = 650 };

        public RezeptInputTests()
        {
            TestUmgebung.Init();
            form.Controls.Add(ri);
            form.Controls.Add(ceOnline);
            form.Show();
            ri.setCheckEditOnline(ceOnline);
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Fetches a named control of the mask; T must match that control's type.
        /// </summary>
        private T F<T>(string name) where T : Control => TestUmgebung.Feld<T>(ri, name);
        private ComboBoxEdit Vordef => F<ComboBoxEdit>("cbVordefinierteRecherchen");
        private List<string> Eintraege => Vordef.Items.Cast<object>().Select(o => o.ToString()).ToList();
        /// <summary>
        /// The group id is the last five digits of the IK, so 308000001 gives id 1, name "Apotheke
        /// 308000001" and IK 308000001, which then opens the SQL as "WHERE ApoIK IN (308000001)".
        /// </summary>
        private void Apotheke(int ik) => ri.addApothekengruppe(new Apothekengruppe(ik % 100000, "Apotheke " + ik, ik));
        /// <summary>
        /// Setting SelectedIndex or Checked raises the control's change events, the same as a
        /// user's choice.
        /// </summary>
        private void Waehle(string combo, int index) => F<ComboBoxEdit>(combo).SelectedIndex = index;
        private void Haken(string name, bool an = true) => F<CheckEdit>(name).Checked = an;
        /// <summary>
        /// Fails unless the builder throws UnvollstaendigeAngabenException, and returns its message
        /// so a test can check which missing input is named.
        /// </summary>
        private static string Fehler(Func<string> sql) => Assert.Throws<UnvollstaendigeAngabenException>(() => sql()).Message;

        /// <summary>
        /// OnKeyUp and OnKeyPress are protected members of Control, so they are invoked by
        /// reflection; this raises KeyUp or KeyPress to the handlers attached to that field.
        /// </summary>
        private static void Rufe(Control c, string methode, EventArgs e) =>
            typeof(Control).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        // Types into the fields (field, text, field, text, ...); the last key is released as the user does.
        private void Tippe(params string[] feldText)
        {
            // Arguments come in name/text pairs, so the loop steps by two; an odd count would
            // index past the end.
            for (int i = 0; i < feldText.Length; i += 2)
            {
                Control c = F<Control>(feldText[i]);
                c.Text = feldText[i + 1];
                // The text is set first so the key-up handler sees the finished value; the
                // released key is an arbitrary digit.
                Rufe(c, "OnKeyUp", new KeyEventArgs(Keys.D0));
            }
        }

        private KeyPressEventArgs Taste(string feld, char zeichen)
        {
            // The arguments are returned so the caller can check Handled or a KeyChar that the
            // handler replaced.
            var e = new KeyPressEventArgs(zeichen);
            Rufe(F<Control>(feld), "OnKeyPress", e);
            return e;
        }

        private static void Enthaelt(string sql, params string[] teile)
        {
            // Checks substrings only; the order of the parts in the SQL is not checked.
            foreach (string teil in teile) Assert.Contains(teil, sql);
        }

        [Fact]
        public void LokalesSql()
        {
            Apotheke(308000001);
            // The exact PZN goes in as a parameter, while "80*" stays in the SQL as LIKE '80%'.
            Tippe("tfArzt", "1234567", "tfPZN1", "8000001", "tfPZN2", "80*");
            Waehle("cbAbgabe", 3);
            // Cut-off choice 3 takes both dates: 01.02.2024 and 29.02.2024 become BETWEEN 20240201
            // AND 20240229.
            Tippe("deAbgabeVon", "01.02.2024", "deAbgabeBis", "29.02.2024");
            Haken("ceBVG");
            Waehle("cbVordefinierteRecherchen", 4);
            string sql = ri.getSqlStatementLokal();
            Assert.StartsWith("WHERE ApoIK IN (308000001)\n", sql);
            Enthaelt(sql, " AND (Convert(Int, ArztNr) IN (@Arzt0)", " AND AbgabedatumYYYYMMDD BETWEEN 20240201 AND 20240229",
                " AND ( (PZN1  IN ( @PZN1 )  OR PZN2  IN ( @PZN1 ) ", " OR (PZN1  LIKE '80%' OR", " AND IsBVG = 'X'", " AND FKZ IN (13, 14)");
            // Parameter names carry a running counter (@Arzt0, then @PZN1), and the values are
            // stored as long. The single PZN parameter serves both the PZN1 and PZN2 columns.
            Assert.Equal(new Dictionary<string, object> { ["@Arzt0"] = 1234567L, ["@PZN1"] = 8000001L }, ri.SqlParameterWerte);
        }

        [Fact]
        public void OnlineSqlUndERezeptVariante()
        {
            ri.IsOnlineRezeptrecherche = true;
            Apotheke(308000002);
            // With ceKasse unticked, the typed number goes into the SQL as a parameter rather than
            // through the IK lookup that KassenNrWirdZuKostentraegerIK exercises.
            Haken("ceKasse", false);
            // The trailing comma yields no empty entry, so there is only :Kasse0. Online
            // parameters use the colon prefix, whereas local ones use @.
            Tippe("tfKostentraeger", "104212505,", "teERezeptID", "160.123");
            Waehle("cbVordefinierteRecherchen", 6);
            string sql = ri.getSqlStatementOnline();
            Assert.StartsWith(" AND F03_APOTHEKE IN (308000002)\n", sql);
            // The E-Rezept-ID appears between ### markers and not as a parameter.
            Enthaelt(sql, " AND F01_Kasse IN (:Kasse0)", "###EREZEPTID160.123###", " AND F07_GESAMT_BRUTTO >= 100000");
            Assert.Equal(104212505L, ri.SqlParameterWerte[":Kasse0"]);
            Assert.DoesNotContain("###eRezepte###", sql);
            // In E-Rezept mode the "E-Rezepte" entry leaves the list. Index 1 then adds the
            // "###eRezepte###" marker after " AND 1 = 1", which index 6 never produced.
            ri.IsERecherche = true;
            Assert.DoesNotContain("E-Rezepte", Eintraege);
            Waehle("cbVordefinierteRecherchen", 1);
            Assert.Contains(" AND 1 = 1\n AND ###eRezepte###", ri.getSqlStatementOnline());
        }

        [Fact]
        public void ApoabgleichSqlMitJoin()
        {
            TestUmgebung.Sql("INSERT INTO Auftrag VALUES (80001, 'Abgleich 8')");
            // Switching the mode first makes labTA1 read "Auftrags-Id".
            ri.IsApoabgleichRecherche = true;
            Assert.Equal("Auftrags-Id", F<LabelControl>("labTA1").Text);
            // Only the number before " - " reaches the SQL, as @TA1LfdNr0 with value 80001.
            F<ComboBoxEdit>("cbAuftragsBezeichnung").Text = "80001 - Abgleich 8";
            Apotheke(308000004);
            Waehle("cbRezeptstatus", 1);
            Tippe("teNachname", "Müller");
            Haken("ceVermerk");
            string sql = ri.getSqlStatementApoabgleich();
            Assert.StartsWith("WHERE ApoIK IN (308000004)\n", sql);
            // The surname is lower-cased into a literal, so "Müller" becomes 'müller'.
            Enthaelt(sql, " AND TA1LfdNr IN (@TA1LfdNr0)", " AND FKZ = 99 ", "WHERE Lower(Nachname) = 'müller'");
            Assert.Equal(80001L, ri.SqlParameterWerte["@TA1LfdNr0"]);
            Assert.Equal("JOIN apoabgleich..Images img  ON  img.ImageId = rez.PIC AND IsNull(img.Bemerkung, '') != ''", ri.SqlJoinStm);
            Haken("ceVermerk", false);
            // Each build rewrites SqlJoinStm, so unticking ceVermerk and building again leaves it
            // empty.
            ri.getSqlStatementApoabgleich();
            Assert.Equal("", ri.SqlJoinStm);
        }

        [Fact]
        public void SuchwerteGehenAlsParameterInsSql()
        {
            Apotheke(308000010);
            Haken("ceKasse", false);
            // Every numeric field gets a value of its own, so a value that leaks into the SQL text
            // can be traced to its field.
            string[] zahlen = { "108000651", "800067", "8000661", "80621", "80631", "8000001", "4242", "80611", "80619" };
            Tippe("tfKostentraeger", zahlen[0], "tfBetriebsstaette", zahlen[1], "tfArzt", zahlen[2], "tfPicNr", zahlen[3], "tfTA1", zahlen[4],
                "tfPZN1", zahlen[5], "tfFaktor", zahlen[6], "tbVonMuster16ID", zahlen[7], "tbBisMuster16ID", zahlen[8],
                "teBelegnummer", "50380641000", "tfTaxe", "12,34", "tfZuzahlung", "5,67", "tfGesamtBruttoVon", "89,01");
            foreach (var sql in new Func<string>[] { ri.getSqlStatementLokal, ri.getSqlStatementApoabgleich, ri.getSqlStatementOnline })
            {
                string text = sql();
                // Decimal inputs such as "12,34" must not appear as "12.34" in any of the three
                // texts. The Belegnummer's expected parameter value 80641000 must not appear in
                // the text either.
                foreach (string wert in zahlen.Concat(new[] { "80641000", "12.34", "5.67", "89.01" }))
                    Assert.DoesNotContain(wert, text);
                foreach (string zahl in zahlen.Append("80641000"))
                    Assert.Contains(long.Parse(zahl), ri.SqlParameterWerte.Values);
            }
            // The decimal parameter 12.34m is checked after a local build only.
            ri.getSqlStatementLokal();
            Assert.Contains(12.34m, ri.SqlParameterWerte.Values);
            // A seven-digit Betriebsstaette goes into the Apoabgleich and online SQL as the LIKE
            // parameter "8000671%".
            Tippe("tfBetriebsstaette", "8000671");
            foreach (var sql in new Func<string>[] { ri.getSqlStatementApoabgleich, ri.getSqlStatementOnline })
            {
                Assert.DoesNotContain("8000671", sql());
                Assert.Contains("8000671%", ri.SqlParameterWerte.Values);
            }
        }

        [Fact]
        public void BetriebsstaettenMitLeerzeichenUndOnlineMitArztGemergt()
        {
            Apotheke(308000012);
            // The spaces and the trailing comma are dropped, and the two numbers become two ORed
            // LIKE terms in both the local and the online form.
            Tippe("tfBetriebsstaette", "1234567, 7654321, ");
            Assert.Contains(" AND ( BetriebsstaettenNr LIKE '1234567%' OR BetriebsstaettenNr LIKE '7654321%') ", ri.getSqlStatementLokal());
            Assert.Contains(" AND ( To_Char(Nvl(F71_BETRIEBSSTAETTE, '0')) LIKE '1234567%' OR To_Char(Nvl(F71_BETRIEBSSTAETTE, '0')) LIKE '7654321%') ",
                ri.getSqlStatementOnline());
            // With ceInklArzt ticked, the Betriebsstaette and Arzt inputs produce only one
            // F72_ARZT condition online; splitting on the name gives two parts, so it occurs
            // exactly once.
            Haken("ceInklArzt");
            Tippe("tfBetriebsstaette", "1234567", "tfArzt", "7654321");
            string online = ri.getSqlStatementOnline();
            Assert.Equal(2, online.Split(new[] { "F72_ARZT" }, StringSplitOptions.None).Length);
            foreach (string sql in new[] { online, ri.getSqlStatementLokal(), ri.getSqlStatementApoabgleich() })
            {
                // Single values here go in as parameters, unlike the two-value list above.
                Assert.DoesNotContain("1234567", sql);
                Assert.DoesNotContain("7654321", sql);
            }
        }

        [Fact]
        public void UnvollstaendigeAngabenWerdenAbgelehnt()
        {
            var alle = new Func<string>[] { ri.getSqlStatementLokal, ri.getSqlStatementOnline, ri.getSqlStatementApoabgleich };
            Tippe("tfArzt", "1234567");
            // A missing pharmacy is reported before any check of the search fields.
            foreach (var sql in alle) Assert.Contains("KEINE Apotheke", Fehler(sql));
            Apotheke(308000005);
            Tippe("tfArzt", "");
            foreach (var sql in alle) Assert.Contains("KEINE Suchparameter", Fehler(sql));
            // Geburtsdatum choice 3 needs both dates; with only the start date given, all three
            // builders refuse.
            Waehle("cbGeboren", 3);
            Tippe("deGeborenVon", "01.01.1950");
            foreach (var sql in alle) Assert.Contains("Geburtsdatum", Fehler(sql));
            Waehle("cbGeboren", 0);
            Waehle("cbGesamtBrutto", 3);
            Tippe("tfGesamtBruttoBis", "100");
            foreach (var sql in alle) Assert.Contains("Gesamtbrutto", Fehler(sql));
            // The local and Apoabgleich builders report the incomplete Gesamtbrutto range with
            // identical text.
            Assert.Equal(Fehler(ri.getSqlStatementLokal), Fehler(ri.getSqlStatementApoabgleich));
            Waehle("cbGesamtBrutto", 0);
            Waehle("cbSend", 3);
            Tippe("deSendVon", "01.01.2024");
            // The incomplete Sendedatum range is asserted only for the Apoabgleich builder.
            Assert.Contains("Sendedatum", Fehler(ri.getSqlStatementApoabgleich));
        }

        [Fact]
        public void ModusOnlineOfflineAvP()
        {
            const string p300 = "Rezepte die nach §300 abgerechnet wurden.";
            ri.IsOnlineRezeptrecherche = true;
            // In online mode, entry 13 is the §300 entry; offline mode removes it together with
            // "E-Rezepte" and hides the E-Rezept-ID field.
            Assert.Equal(p300, Eintraege[13]);
            Assert.Contains("E-Rezepte", Eintraege);
            Assert.True(F<TextBox>("teERezeptID").Visible);
            ri.IsOnlineRezeptrecherche = false;
            Assert.DoesNotContain("E-Rezepte", Eintraege);
            Assert.DoesNotContain(p300, Eintraege);
            Assert.False(F<TextBox>("teERezeptID").Visible);
            ri.IsAvPDatenRecherche = true;
            // AvP mode hides the host's online box and renames labTA1 to "Rezept-Id".
            Assert.False(ceOnline.Visible);
            Assert.Equal("Rezept-Id", F<LabelControl>("labTA1").Text);
        }

        [Fact]
        public void VordefinierteRechercheEintraege()
        {
            int n = Eintraege.Count;
            // The FFP2 adder is called twice, and the eight calls together raise the count by
            // exactly 12.
            foreach (Action a in new Action[] { ri.addFFP2MaskenCovid19Impfstoff, ri.addFFP2MaskenCovid19Impfstoff, ri.addBarmerTeststreifenPreisgruppen123,
                ri.addEntlassrezepte, ri.addERezepte, () => ri.addPDLRezepte(false), ri.addApokorrekturRezepte, ri.AddOnlyMuster16Rezepte }) a();
            Assert.Equal(n + 12, Eintraege.Count);
            // This selects the entry that AddOnlyMuster16Rezepte added.
            ri.SetVordefinierteRechercheForM16Rezeptrecherche();
            Assert.Equal("Muster-16-Rezepte", Vordef.Text);
            foreach (Action a in new Action[] { ri.removeFFP2MaskenCovid19Impfstoff, ri.removeBarmerTeststreifenPreisgruppen123, ri.removeEntlassrezepte,
                ri.removeERezepte, () => ri.removePDLRezepte(true), ri.removeApokorrekturRezepte, ri.RemoveOnlyMuster16Rezepte }) a();
            Assert.Equal(n, Eintraege.Count);
        }

        [Fact]
        public void NutzerdefiniertePznListeErreichtDasSql()
        {
            TestUmgebung.Sql("INSERT INTO NutzerDefRecherche VALUES (80001, 'Liste 8')");
            TestUmgebung.Sql("INSERT INTO NutzerDefRecherchePZN VALUES (80001, 8000011), (80001, 8000012)");
            Apotheke(308000006);
            // Choosing index 2 opens a dialog. MitDialog runs the choice and acts on the dialog
            // through the callback, here picking the stored list and taking it over.
            TestUmgebung.MitDialog(() => Vordef.SelectedIndex = 2, d =>
            {
                var liste = TestUmgebung.Feld<ListBoxControl>(d, "listBoxRecherche");
                liste.SelectedItem = liste.Items.Cast<NutzerDefinierteRecherche>().First(r => r.RechercheName == "Liste 8");
                TestUmgebung.Feld<SimpleButton>(d, "btnUebernehmen").PerformClick();
            });
            Assert.Equal("Liste 8", Vordef.Text);
            // Locally the list is referenced by its id in a subquery; online its PZNs are written
            // out inline.
            Assert.Contains("(PZN1 IN (SELECT PZN FROM stamm..NutzerDefRecherchePZN WHERE PZNId = 80001)", ri.getSqlStatementLokal());
            Assert.Contains("(F18_PZN IN (8000011,8000012)", ri.getSqlStatementOnline());
        }

        [Fact]
        public void AnsgNurOnline()
        {
            // Index 15 asks first: cancelling resets the choice to index 0 and leaves the online
            // box unticked, while accepting ticks it.
            TestUmgebung.MitDialog(() => Vordef.SelectedIndex = 15, d => d.CancelButton.PerformClick());
            Assert.Equal(0, Vordef.SelectedIndex);
            Assert.False(ceOnline.Checked);
            TestUmgebung.MitDialog(() => Vordef.SelectedIndex = 15, d => d.AcceptButton.PerformClick());
            Assert.True(ceOnline.Checked);
        }

        [Fact]
        public void ApothekengruppenInDerMaske()
        {
            // The group (IK 0) stands for its member rows here, 308000011 and 308000012.
            TestUmgebung.Sql("INSERT INTO ApothekengruppenMitglieder VALUES (80010, 308000011), (80010, 308000012)");
            var gruppe = new Apothekengruppe(80010, "Gruppe 8", 0) { IsSelectedInAuswahl = true };
            var apo = new Apothekengruppe(80012, "Apotheke 8-12", 308000012) { IsSelectedInAuswahl = true };
            var apo11 = new Apothekengruppe(80011, "Apotheke 8-11", 308000011) { IsSelectedInAuswahl = true };
            ri.addApothekengruppenWithCheckState(new List<Apothekengruppe> { apo, gruppe, apo11, new Apothekengruppe(80013, "Apotheke 8-13", 308000013) });
            // The text lists the selected entries in the order they were given; the unselected
            // 308000013 is left out.
            Assert.Equal("Apotheke 8-12, Gruppe 8, Apotheke 8-11", F<CheckedComboBoxEdit>("cbApothekengruppen").Text);
            // Each IK appears once in order of first appearance: the pharmacy gives 308000012, the
            // group then adds only 308000011, and apo11 adds nothing new.
            Assert.Equal("308000012, 308000011", ri.getSelectedApoIKsKommaSeparated());
            Assert.Equal(new[] { apo, gruppe, apo11 }, ri.getSelectedApothekengruppen());
            ri.addApothekengruppe(new Apothekengruppe(80014, "Gruppe 8", 0));
            Assert.Equal(4, ri.getAnzahlApothekenInAuswahl());
            // Selecting by IK replaces the earlier selection, leaving only 308000013.
            ri.SetAusgewaehlteApothekengruppen(308000013);
            Assert.Equal(new[] { 308000013 }, ri.getSelectedApoIKsAsIntArray());
        }

        [Fact]
        public void KassenNrWirdZuKostentraegerIK()
        {
            TestUmgebung.Sql("INSERT INTO Kassen VALUES (108000021, 'Kasse 8', 108000091), (108000022, 'Kasse 8b', 108000092)");
            Apotheke(308000007);
            Tippe("tfKostentraeger", "8000021");
            // With ceKasse at its default, the seven-digit input is looked up in Kassen and
            // replaced by the IK 108000091.
            Assert.Contains(" AND KOSTENTRAEGERIK IN (108000091)", ri.getSqlStatementLokal());
            Assert.Equal("108000091, 108000092", ri.getKostentraegerIKs("8000021,108000022"));
            Tippe("tfKostentraeger", "8000029");
            // An unknown number makes the SQL build throw, while getKostentraegerIKs shows a
            // dialog instead and, on acceptance, returns only the IKs it found.
            Assert.Throws<CanNotFoundKostentraegerIKException>(() => ri.getSqlStatementLokal());
            string iks = null;
            Assert.NotNull(TestUmgebung.MitDialog(() => iks = ri.getKostentraegerIKs("8000029,108000022"), d => d.AcceptButton.PerformClick()));
            Assert.Equal("108000092", iks);
        }

        [Fact]
        public void ArtikelUnterDerPzn()
        {
            TestUmgebung.Sql("INSERT INTO Arzneimittel VALUES (8000031, 20200101, 'Alt 8', 'TAB', '10', 'St'), (8000031, 20240101, 'Neu 8', 'TAB', '20', 'St')");
            var lab = F<LabelControl>("labArtikel1");
            Tippe("tfPZN1", "8000031");
            // Of two rows for one PZN, the label shows the one with the later date (20240101 over
            // 20200101).
            Assert.True(lab.Visible && lab.Text == "Neu 8 TAB 20 St");
            Tippe("tfPZN1", "80*");
            // A wildcard input shows the partial-search text, and an unknown PZN hides the label.
            Assert.Equal("PZN/HM-Pos.-Nr. Teilsuche nach: 80*", lab.Text);
            Tippe("tfPZN1", "8000039");
            Assert.False(lab.Visible);
        }

        [Fact]
        public void EingabehilfenDerFelder()
        {
            // Handled set to true means the letter is rejected in the number fields.
            Assert.True(Taste("tfPZN1", 'a').Handled);
            Assert.True(Taste("tfKostentraeger", 'x').Handled);
            // The handler upper-cases tfKunde input and turns a comma into a dot in the date
            // field.
            Assert.Equal('X', Taste("tfKunde", 'x').KeyChar);
            Assert.Equal('.', Taste("deGeborenVon", ',').KeyChar);
            // Digits typed one by one into the E-Rezept-ID get dots inserted: "1601234" becomes
            // "160.123.4".
            foreach (char c in "1601234") Taste("teERezeptID", c);
            Assert.Equal("160.123.4", F<TextBox>("teERezeptID").Text);
            // On key-up, repeated separators collapse: ",,12,,34" becomes "12,34" and "1**2"
            // becomes "1*2".
            Tippe("tfKostentraeger", ",,12,,34", "tfPZN2", "1**2");
            Assert.Equal("12,34 1*2", F<TextBox>("tfKostentraeger").Text + " " + F<TextBox>("tfPZN2").Text);
            Clipboard.SetText("ab");
            // Text with letters pushed into a PZN field raises a dialog; after it is accepted,
            // only the digits "12" remain.
            Assert.NotNull(TestUmgebung.MitDialog(() => Tippe("tfPZN3", "12ab"), d => d.AcceptButton.PerformClick()));
            Assert.Equal("12", F<TextBox>("tfPZN3").Text);
            // 05.03.2021 converts to "05.03.21" and to 20210305.
            Assert.Equal("05.03.21 20210305", ri.getDDpMMpYY("05.03.2021") + " " + ri.getYYYYMMDD("05.03.2021"));
        }

        [Fact]
        public void SuchmaskeZuruecksetzen()
        {
            Apotheke(308000008);
            Tippe("tfPZN1", "8000041");
            Haken("ceBVG");
            Waehle("cbGeboren", 3);
            ri.setMuster16ID(8041);
            // The build after setMuster16ID is what makes IsMuster16IdSuche true.
            ri.getSqlStatementLokal();
            Assert.True(ri.IsMuster16IdSuche);
            ri.suchmaskenfelderZuruecksetzen();
            Assert.False(ri.IsMuster16IdSuche);
            // The reset hides the second date again, which Geburtsdatum choice 3 had shown, and
            // leaves the mask without search input.
            Assert.False(F<Control>("deGeborenBis").Visible);
            Assert.Contains("KEINE Suchparameter", Fehler(ri.getSqlStatementLokal));
        }

        [Fact]
        public void HostAuswahlUndSetzer()
        {
            Apotheke(308000009);
            Haken("ceKasse", false);
            // The mask only raises these click events, and the host answers by filling the field
            // through the matching setter.
            ri.OnVersichertenAuswahlClick += (s, e) => ri.setVersichertenTextfeld("A123456789");
            ri.OnArztAuswahlClick += (s, e) => ri.setArztTextfeld("7654321");
            ri.OnBetriebAuswahlClick += (s, e) => ri.setBetriebTextfeld("12345");
            ri.OnKassenAuswahlClick += (s, e) => ri.setKostentraegerTextfeld("104212505");
            foreach (string knopf in new[] { "btnVersichertenAuswahl", "btnArztAuswahl", "btnBetrieb", "btnKasse" })
                F<Button>(knopf).PerformClick();
            ri.setArztStempel("Dr. Acht");
            ri.addPZNForRecherche("8000051");
            ri.setMuster16ID(8051);
            // The Versichertennummer goes in as a literal, and the five-digit Betriebsstaette is
            // compared through Convert(Int, ...)/100.
            Enthaelt(ri.getSqlStatementLokal(), " AND ( VersichertenNr IN ('A123456789') ", " AND (Convert(Int, ArztNr) IN (@Arzt2)",
                " AND Convert(Int, BetriebsstaettenNr)/100 = @Betriebsstaette1", " AND KassenNrVersAusweis IN (@KassenNr0)",
                " AND (PZN1  IN ( @PZN3 ) ", " AND Muster16ID = @Muster16ID4");
            // The counter suffixes show the build order: Kasse 0, Betriebsstaette 1, Arzt 2, PZN
            // 3, Muster16ID 4. The values follow that same order, all as long.
            Assert.Equal(new object[] { 104212505L, 12345L, 7654321L, 8000051L, 8051L }, ri.SqlParameterWerte.Values);
            Assert.Equal("Dr. Acht", F<Label>("labArzt").Text);
        }
    }
}
