/*
 * Tests shared helpers in three areas. These are the round trip between a year-month number and
 * its "year month-name" text, saving single configuration fields to the configuration file and
 * reading it back, and database lookups that give null when nothing matches.
 */
using System.IO;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using Xunit;

namespace ApoCDGUILib.Tests
{
    public class CommonLibTests
    {
        [Fact]
        public void MonatstextUndJJJJMMSindUmkehrbarMitDemJahrVorn()
        {
            // For each month 202401 to 202412, the text starts with the year and converts back to
            // the same number. For example, 202403 becomes "2024 März" and back.
            for (int monat = 1; monat <= 12; monat++)
            {
                string text = Tools.getJahrPlusMonatAsTextForJJJJMM((202400 + monat).ToString());
                Assert.StartsWith("2024 ", text);
                Assert.Equal(202400 + monat, Tools.getJJJJMMFromJahrPlusMonatAsText(text));
            }
            Assert.Equal("2024 März", Tools.getJahrPlusMonatAsTextForJJJJMM("202403"));
        }

        [Fact]
        public void GespeichertesFeldUeberstehtNeuesLesenUngespeichertesNicht()
        {
            TestUmgebung.Init();
            string alt = Konfiguration.Konfigurationsdatei, datei = Path.GetTempFileName();
            try
            {
                // Setting Konfigurationsdatei reads the file again. The saved 150 therefore
                // replaces the unsaved 90, while 80 has no entry in the file and keeps its value
                // in memory.
                Konfiguration.Konfigurationsdatei = datei;
                Konfiguration.ZoomOfDefaultForm = 150;
                Konfiguration.saveFieldname("ZoomOfDefaultForm");
                Konfiguration.ZoomOfDefaultForm = 90;
                Konfiguration.ZoomOfRuecklaeufergruende = 80;
                Konfiguration.Konfigurationsdatei = datei;
                Assert.Equal(150, Konfiguration.ZoomOfDefaultForm);
                Assert.Equal(80, Konfiguration.ZoomOfRuecklaeufergruende);
                // The file holds only the one saved field, written as name=value.
                Assert.Equal(new[] { "ZoomOfDefaultForm=150" }, File.ReadAllLines(datei));
            }
            finally
            {
                // Resets both zoom values and the file path, so later tests see the defaults and
                // the original configuration file.
                Konfiguration.ZoomOfDefaultForm = Konfiguration.ZoomOfRuecklaeufergruende = 100;
                Konfiguration.Konfigurationsdatei = alt;
                File.Delete(datei);
            }
        }

        [Fact]
        public void NachschlagenOhneTrefferGibtNull()
        {
            // Adds a fund whose cost carrier IK is 555000002. The cached lookup finds it, while
            // the other lookups use numbers that have no row and return null.
            TestUmgebung.Sql("INSERT INTO Kassen VALUES (555000001, 'Testkasse', 555000002)");
            Assert.Equal(555000002, Kassen.getKasseForKassenIKCached(555000001).KostentraegerIK);
            Assert.Null(Kassen.getKasseForKassenIK(555000009));
            Assert.Null(Arzneimitteldatensatz.GetCachedDatensatzForPZNGueltigkeitsDatum(5550001, 20240101));
            Assert.Null(Arzt.getArztForNr("555000009"));
        }
    }
}
