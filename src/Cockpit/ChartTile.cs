using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Kachel mit einem Ringdiagramm ihrer <see cref="Segments"/>, Titel und Legende. Der Schalter
    /// oben rechts wechselt zwischen Anzahl (<see cref="ChartSegment.Value"/>) und Taxe
    /// (<see cref="ChartSegment.TaxeValue"/> in Euro).
    /// </summary>
    public class ChartTile : CockpitTile
    {
        private string titleText = "";
        private Font titleFont = new Font("Segoe UI", 10F, FontStyle.Bold), legendFont = new Font("Segoe UI", 8F), switchLabelFont = new Font("Segoe UI", 9F, FontStyle.Bold);
        private Color titleColor = Color.Black, legendColor = Color.DimGray, switchOnColor = Color.SteelBlue, switchOffColor = Color.Silver,
            switchThumbColor = Color.White, switchLabelColor = Color.DimGray;
        private int titleChartGap, legendRightWidth = 60, chartLegendGap = 15, chart3DShadowLayers, chart3DShadowOffsetY;
        private float minSegmentSweep, chart3DGlossAlpha, chart3DShadowAlpha;
        private bool segmentDividerVisible = true, taxe;
        private Rectangle schalter;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartSegmentCollection Segments { get; } = new ChartSegmentCollection();

        public string TitleText { get => titleText; set => Setze(ref titleText, value); }
        public Font TitleFont { get => titleFont; set => Setze(ref titleFont, value); }
        public Color TitleColor { get => titleColor; set => Setze(ref titleColor, value); }
        public int TitleChartGap { get => titleChartGap; set => Setze(ref titleChartGap, value); }
        public Font LegendFont { get => legendFont; set => Setze(ref legendFont, value); }
        public Color LegendColor { get => legendColor; set => Setze(ref legendColor, value); }
        /// <summary>Breite der rechten Legendenspalte mit dem Anteil in Prozent.</summary>
        public int LegendRightWidth { get => legendRightWidth; set => Setze(ref legendRightWidth, value); }
        public int ChartLegendGap { get => chartLegendGap; set => Setze(ref chartLegendGap, value); }
        /// <summary>Kleinster Winkel (Grad) eines Segments mit Wert &gt; 0, damit es sichtbar bleibt.</summary>
        public float MinSegmentSweep { get => minSegmentSweep; set => Setze(ref minSegmentSweep, value); }
        public bool SegmentDividerVisible { get => segmentDividerVisible; set => Setze(ref segmentDividerVisible, value); }
        public float Chart3DGlossAlpha { get => chart3DGlossAlpha; set => Setze(ref chart3DGlossAlpha, value); }
        public float Chart3DShadowAlpha { get => chart3DShadowAlpha; set => Setze(ref chart3DShadowAlpha, value); }
        public int Chart3DShadowLayers { get => chart3DShadowLayers; set => Setze(ref chart3DShadowLayers, value); }
        public int Chart3DShadowOffsetY { get => chart3DShadowOffsetY; set => Setze(ref chart3DShadowOffsetY, value); }
        public Color SwitchOnColor { get => switchOnColor; set => Setze(ref switchOnColor, value); }
        public Color SwitchOffColor { get => switchOffColor; set => Setze(ref switchOffColor, value); }
        public Color SwitchThumbColor { get => switchThumbColor; set => Setze(ref switchThumbColor, value); }
        public Color SwitchLabelColor { get => switchLabelColor; set => Setze(ref switchLabelColor, value); }
        public Font SwitchLabelFont { get => switchLabelFont; set => Setze(ref switchLabelFont, value); }

        /// <summary>
        /// Neue Kachel ohne Eltern mit denselben Einstellungen und kopierten Segmenten.
        /// </summary>
        public ChartTile DeepCopy()
        {
            var k = Kopie(new ChartTile());
            k.taxe = taxe;
            foreach (var s in Segments)
                k.Segments.Add(new ChartSegment { Label = s.Label, Value = s.Value, TaxeValue = s.TaxeValue, Color = s.Color });
            return k;
        }

        private string Wert(double v)
        {
            return taxe ? Euro(v) : v.ToString("N0", Kultur);
        }

        protected override void Zeichne(Graphics g, Rectangle r)
        {
            r.Inflate(-10, -8);
            // Schalter Anzahl/Taxe oben rechts
            schalter = new Rectangle(r.Right - 34, r.Y + 1, 34, 18);
            string sl = taxe ? "Taxe" : "Anzahl";
            var sg = g.MeasureString(sl, switchLabelFont);
            Schreibe(g, sl, switchLabelFont, switchLabelColor, new RectangleF(schalter.X - sg.Width - 4, schalter.Y + (schalter.Height - sg.Height) / 2, sg.Width + 1, sg.Height));
            using (var p = Pfad(schalter, 9))
            using (var b = new SolidBrush(taxe ? switchOnColor : switchOffColor))
                g.FillPath(b, p);
            using (var b = new SolidBrush(switchThumbColor))
                g.FillEllipse(b, taxe ? schalter.Right - 16 : schalter.X + 2, schalter.Y + 2, 14, 14);

            float th = g.MeasureString(titleText ?? "", titleFont).Height;
            Schreibe(g, titleText, titleFont, titleColor, new RectangleF(r.X, r.Y, schalter.X - sg.Width - 8 - r.X, th));

            double[] werte = Segments.Select(s => Math.Max(0, taxe ? s.TaxeValue : s.Value)).ToArray();
            double summe = werte.Sum();
            // Legende: Farbfeld, Bezeichnung, darunter der Wert; rechts der Anteil.
            float lh = legendFont.GetHeight(g), lw = 0;
            foreach (var s in Segments)
                lw = Math.Max(lw, g.MeasureString(s.Label, legendFont).Width);
            for (int i = 0; i < werte.Length; i++)
                lw = Math.Max(lw, g.MeasureString(Wert(werte[i]), legendFont).Width);
            lw += 14 + legendRightWidth;

            float oben = r.Y + th + titleChartGap, d = Math.Min(r.Width - lw - chartLegendGap, r.Bottom - chart3DShadowOffsetY - oben);
            if (d < 10)
                return;
            var aussen = new RectangleF(r.X, oben + (r.Bottom - chart3DShadowOffsetY - oben - d) / 2, d, d);
            var innen = RectangleF.Inflate(aussen, -d * 0.2F, -d * 0.2F);

            for (int i = 1; i <= chart3DShadowLayers; i++)
                using (var p = Ring(aussen, innen, i * (float)chart3DShadowOffsetY / chart3DShadowLayers))
                using (var b = new SolidBrush(Color.FromArgb((int)(255 * chart3DShadowAlpha / chart3DShadowLayers), Color.Black)))
                    g.FillPath(b, p);

            float[] winkel = werte.Select(v => summe > 0 ? (float)(v / summe * 360) : 0).ToArray();
            float fehlt = 0, gross = 0;
            foreach (var w in winkel)
                if (w > 0 && w < minSegmentSweep) fehlt += minSegmentSweep - w; else gross += w;
            for (int i = 0; i < winkel.Length && fehlt > 0 && gross > fehlt; i++)
                winkel[i] = winkel[i] > 0 && winkel[i] < minSegmentSweep ? minSegmentSweep : winkel[i] * (gross - fehlt) / gross;

            float start = -90;
            for (int i = 0; i < winkel.Length; i++)
            {
                if (winkel[i] <= 0)
                    continue;
                using (var p = winkel[i] >= 360 ? Ring(aussen, innen, 0) : new GraphicsPath())
                using (var b = new SolidBrush(Segments[i].Color))
                {
                    if (winkel[i] < 360)
                    {
                        p.AddArc(aussen, start, winkel[i]);
                        p.AddArc(innen, start + winkel[i], -winkel[i]);
                        p.CloseFigure();
                    }
                    g.FillPath(b, p);
                }
                start += winkel[i];
            }
            if (segmentDividerVisible && winkel.Count(w => w > 0) > 1)
                using (var pen = new Pen(Color.White, 2))
                {
                    float mx = aussen.X + d / 2, my = aussen.Y + d / 2;
                    start = -90;
                    foreach (var w in winkel.Where(w => w > 0))
                    {
                        double a = start * Math.PI / 180;
                        g.DrawLine(pen, mx + (float)Math.Cos(a) * d * 0.3F, my + (float)Math.Sin(a) * d * 0.3F, mx + (float)Math.Cos(a) * d / 2, my + (float)Math.Sin(a) * d / 2);
                        start += w;
                    }
                }
            if (chart3DGlossAlpha > 0)
                using (var p = Ring(aussen, innen, 0))
                using (var b = new LinearGradientBrush(aussen, Color.FromArgb((int)(255 * chart3DGlossAlpha), Color.White), Color.Transparent, LinearGradientMode.Vertical))
                    g.FillPath(b, p);
            Schreibe(g, Wert(summe), titleFont, titleColor, innen, StringAlignment.Center, StringAlignment.Center);

            float x = aussen.Right + chartLegendGap, y = aussen.Y + (d - werte.Length * (2 * lh + 6)) / 2;
            for (int i = 0; i < werte.Length; i++, y += 2 * lh + 6)
            {
                using (var b = new SolidBrush(Segments[i].Color))
                    g.FillRectangle(b, x, y + (lh - 10) / 2, 10, 10);
                Schreibe(g, Segments[i].Label, legendFont, legendColor, new RectangleF(x + 14, y, lw - 14 - legendRightWidth, lh));
                Schreibe(g, Wert(werte[i]), legendFont, legendColor, new RectangleF(x + 14, y + lh, lw - 14 - legendRightWidth, lh));
                Schreibe(g, summe > 0 ? (werte[i] / summe).ToString("P1", Kultur) : "", legendFont, legendColor, new RectangleF(x + lw - legendRightWidth, y, legendRightWidth, lh), StringAlignment.Far);
            }
        }

        private static GraphicsPath Ring(RectangleF aussen, RectangleF innen, float dy)
        {
            var p = new GraphicsPath();
            aussen.Offset(0, dy);
            innen.Offset(0, dy);
            p.AddEllipse(aussen);
            p.AddEllipse(innen);
            return p;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (schalter.Contains(e.Location))
            {
                taxe = !taxe;
                Invalidate();
            }
            base.OnMouseClick(e);
        }
    }
}
