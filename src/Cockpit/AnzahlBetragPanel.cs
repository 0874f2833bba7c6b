using System;
using System.Drawing;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Kachel mit Bezeichnung, Anzahl und (wahlweise) Betrag in Euro. Im Modus
    /// <see cref="KomponentMode.Warning"/> zeigt sie ein Badge und einen Warntext; das Badge blinkt
    /// <see cref="BlinkDuration"/> Sekunden lang im Takt von <see cref="BlinkInterval"/> ms.
    /// </summary>
    public class AnzahlBetragPanel : CockpitTile
    {
        private string labelText = "", warningText = "", warningBadgeLabel = "";
        private int anzahlValue, blinkDuration, blinkInterval = 500;
        private decimal betragValue;
        private bool showBetrag = true, badgeSichtbar = true;
        private Font labelFont = new Font("Segoe UI", 9F, FontStyle.Bold), anzahlFont = new Font("Segoe UI", 13F, FontStyle.Bold),
            betragFont = new Font("Segoe UI", 13F, FontStyle.Bold), warningFont = new Font("Segoe UI", 7.5F, FontStyle.Bold);
        private Color labelForeColor = Color.DimGray, anzahlForeColor = Color.Black, betragForeColor = Color.Black,
            warningBadgeColor = Color.Orange, warningBadgeTextColor = Color.White;
        private Padding textPadding = new Padding(10, 8, 10, 8);
        private KomponentMode komponentMode;
        private Timer timer;
        private DateTime blinkEnde;

        public string LabelText { get => labelText; set => Setze(ref labelText, value); }
        public int AnzahlValue { get => anzahlValue; set => Setze(ref anzahlValue, value); }
        public decimal BetragValue { get => betragValue; set => Setze(ref betragValue, value); }
        public bool ShowBetrag { get => showBetrag; set => Setze(ref showBetrag, value); }
        public Font LabelFont { get => labelFont; set => Setze(ref labelFont, value); }
        public Font AnzahlFont { get => anzahlFont; set => Setze(ref anzahlFont, value); }
        public Font BetragFont { get => betragFont; set => Setze(ref betragFont, value); }
        public Font WarningFont { get => warningFont; set => Setze(ref warningFont, value); }
        public Color LabelForeColor { get => labelForeColor; set => Setze(ref labelForeColor, value); }
        public Color AnzahlForeColor { get => anzahlForeColor; set => Setze(ref anzahlForeColor, value); }
        public Color BetragForeColor { get => betragForeColor; set => Setze(ref betragForeColor, value); }
        public Padding TextPadding { get => textPadding; set => Setze(ref textPadding, value); }
        public string WarningText { get => warningText; set => Setze(ref warningText, value); }
        public string WarningBadgeLabel { get => warningBadgeLabel; set => Setze(ref warningBadgeLabel, value); }
        public Color WarningBadgeColor { get => warningBadgeColor; set => Setze(ref warningBadgeColor, value); }
        public Color WarningBadgeTextColor { get => warningBadgeTextColor; set => Setze(ref warningBadgeTextColor, value); }
        /// <summary>Dauer des Blinkens in Sekunden (0: kein Blinken).</summary>
        public int BlinkDuration { get => blinkDuration; set => blinkDuration = value; }
        /// <summary>Blinktakt in Millisekunden.</summary>
        public int BlinkInterval { get => blinkInterval; set => blinkInterval = value; }

        /// <summary>
        /// Jede Zuweisung beginnt den Zustand neu: Warning zeigt das Badge und startet das Blinken,
        /// auch wenn der Modus vorher schon Warning war.
        /// </summary>
        public KomponentMode KomponentMode
        {
            get => komponentMode;
            set
            {
                komponentMode = value;
                badgeSichtbar = true;
                timer?.Stop();
                if (value == KomponentMode.Warning && blinkDuration > 0)
                {
                    if (timer == null)
                    {
                        timer = new Timer();
                        timer.Tick += Blinken;
                    }
                    blinkEnde = DateTime.Now.AddSeconds(blinkDuration);
                    timer.Interval = blinkInterval;
                    timer.Start();
                }
                Invalidate();
            }
        }

        private void Blinken(object sender, EventArgs e)
        {
            bool vorbei = DateTime.Now >= blinkEnde;
            badgeSichtbar = vorbei || !badgeSichtbar;
            if (vorbei)
                timer.Stop();
            Invalidate();
        }

        protected override void Zeichne(Graphics g, Rectangle r)
        {
            var t = new RectangleF(r.X + textPadding.Left, r.Y + textPadding.Top, r.Width - textPadding.Horizontal, r.Height - textPadding.Vertical);
            float y = t.Y + g.MeasureString(labelText ?? "", labelFont, (int)t.Width).Height;
            Schreibe(g, labelText, labelFont, labelForeColor, new RectangleF(t.X, t.Y, t.Width, y - t.Y));
            string anzahl = anzahlValue.ToString("N0", Kultur);
            var a = g.MeasureString(anzahl, anzahlFont);
            Schreibe(g, anzahl, anzahlFont, anzahlForeColor, new RectangleF(t.X, y, t.Width, a.Height));
            bool warnung = komponentMode == KomponentMode.Warning;
            if (warnung && badgeSichtbar && !string.IsNullOrEmpty(warningBadgeLabel))
            {
                // Badge rechts neben der Anzahl.
                var s = g.MeasureString(warningBadgeLabel, warningFont);
                var b = new RectangleF(t.Right - s.Width - 8, y + (a.Height - s.Height - 4) / 2, s.Width + 8, s.Height + 4);
                using (var p = Pfad(b, b.Height / 2))
                using (var br = new SolidBrush(warningBadgeColor))
                    g.FillPath(br, p);
                Schreibe(g, warningBadgeLabel, warningFont, warningBadgeTextColor, b, StringAlignment.Center, StringAlignment.Center);
            }
            var unten = new RectangleF(t.X, y + a.Height, t.Width, t.Bottom - y - a.Height);
            if (warnung)
                Schreibe(g, warningText, warningFont, labelForeColor, unten, StringAlignment.Near, StringAlignment.Far);
            else if (showBetrag)
                Schreibe(g, Euro((double)betragValue), betragFont, betragForeColor, unten, StringAlignment.Near, StringAlignment.Far);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer?.Dispose();
            base.Dispose(disposing);
        }
    }
}
