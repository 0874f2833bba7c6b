using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Kachel mit gestapelten Säulen ihrer <see cref="Columns"/>: Summe über jeder Säule, Achse mit
    /// Gitterlinien, Legende der Segmente; Werte als Anzahl oder in Euro (<see cref="ValueMode"/>).
    /// </summary>
    public class StackedBarChartTile : CockpitTile
    {
        private string titleText = "", chartToolTipText;
        private Font titleFont = new Font("Segoe UI", 10F, FontStyle.Bold), legendFont = new Font("Segoe UI", 8F);
        private Color titleColor = Color.Black, legendColor = Color.DimGray, legendHeaderColor = Color.Black, axisColor = Color.Gray,
            gridColor = Color.Gainsboro, totalLabelColor = Color.DimGray;
        private int barColumnWidth = 60, columnGap = 40, chart3DShadowLayers, chart3DShadowOffsetY;
        private float chart3DShadowAlpha;
        private ChartValueDisplayMode valueMode;
        private ToolTip toolTip;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StackedBarColumnCollection Columns { get; } = new StackedBarColumnCollection();

        public ChartValueDisplayMode ValueMode { get => valueMode; set => Setze(ref valueMode, value); }
        public string TitleText { get => titleText; set => Setze(ref titleText, value); }
        public Font TitleFont { get => titleFont; set => Setze(ref titleFont, value); }
        public Color TitleColor { get => titleColor; set => Setze(ref titleColor, value); }
        public Font LegendFont { get => legendFont; set => Setze(ref legendFont, value); }
        public Color LegendColor { get => legendColor; set => Setze(ref legendColor, value); }
        public Color LegendHeaderColor { get => legendHeaderColor; set => Setze(ref legendHeaderColor, value); }
        public Color AxisColor { get => axisColor; set => Setze(ref axisColor, value); }
        public Color GridColor { get => gridColor; set => Setze(ref gridColor, value); }
        public Color TotalLabelColor { get => totalLabelColor; set => Setze(ref totalLabelColor, value); }
        public int BarColumnWidth { get => barColumnWidth; set => Setze(ref barColumnWidth, value); }
        public int ColumnGap { get => columnGap; set => Setze(ref columnGap, value); }
        public float Chart3DShadowAlpha { get => chart3DShadowAlpha; set => Setze(ref chart3DShadowAlpha, value); }
        public int Chart3DShadowLayers { get => chart3DShadowLayers; set => Setze(ref chart3DShadowLayers, value); }
        public int Chart3DShadowOffsetY { get => chart3DShadowOffsetY; set => Setze(ref chart3DShadowOffsetY, value); }

        public string ChartToolTipText
        {
            get => chartToolTipText;
            set
            {
                chartToolTipText = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Neue Kachel ohne Eltern mit denselben Einstellungen und kopierten Säulen.
        /// </summary>
        public StackedBarChartTile DeepCopy()
        {
            var k = Kopie(new StackedBarChartTile());
            foreach (var c in Columns)
            {
                var n = new StackedBarColumn { Title = c.Title };
                foreach (var s in c.Segments)
                    n.Segments.Add(new StackedBarSegment { Label = s.Label, Value = s.Value, Color = s.Color });
                k.Columns.Add(n);
            }
            return k;
        }

        private string Wert(double v, string format)
        {
            return valueMode == ChartValueDisplayMode.Euro ? Euro(v, format) : v.ToString("N0", Kultur);
        }

        protected override void Zeichne(Graphics g, Rectangle r)
        {
            r.Inflate(-10, -8);
            float th = g.MeasureString(titleText ?? "", titleFont).Height, lh = legendFont.GetHeight(g) + 4;
            Schreibe(g, titleText, titleFont, titleColor, new RectangleF(r.X, r.Y, r.Width, th));

            // Legende unten: jede Segmentbezeichnung einmal, in der Farbe ihres ersten Auftretens.
            var eintraege = Columns.SelectMany(c => c.Segments).GroupBy(s => s.Label).Select(x => x.First()).ToList();
            float x = r.X, y = r.Bottom - lh;
            var kopf = g.MeasureString("Legende:", legendFont);
            Schreibe(g, "Legende:", legendFont, legendHeaderColor, new RectangleF(x, y, kopf.Width + 1, lh));
            x += kopf.Width + 8;
            foreach (var s in eintraege)
            {
                using (var b = new SolidBrush(s.Color))
                    g.FillRectangle(b, x, y + (lh - 14) / 2, 10, 10);
                var w = g.MeasureString(s.Label, legendFont).Width;
                Schreibe(g, s.Label, legendFont, legendColor, new RectangleF(x + 14, y, w + 1, lh));
                x += w + 28;
            }

            // Achsenteilung: 1, 2 oder 5 mal eine Zehnerpotenz, etwa vier Schritte.
            double max = Columns.Count == 0 ? 0 : Columns.Max(c => c.Total), schritt = 1;
            if (max > 0)
            {
                double roh = max / 4, p = Math.Pow(10, Math.Floor(Math.Log10(roh)));
                schritt = roh <= p ? p : roh <= 2 * p ? 2 * p : roh <= 5 * p ? 5 * p : 10 * p;
            }
            int n = Math.Max(1, (int)Math.Ceiling(max / schritt));
            double oben = n * schritt;
            float aw = g.MeasureString(Wert(oben, "N0"), legendFont).Width + 4;
            var plot = new RectangleF(r.X + aw, r.Y + th + lh, r.Width - aw, r.Bottom - 2 * lh - r.Y - th - lh);
            if (plot.Height < 10 || plot.Width < 10)
                return;
            using (var pen = new Pen(gridColor))
                for (int i = 0; i <= n; i++)
                {
                    float gy = plot.Bottom - plot.Height * i / n;
                    if (i > 0)
                        g.DrawLine(pen, plot.X, gy, plot.Right, gy);
                    Schreibe(g, Wert(i * schritt, "N0"), legendFont, legendColor, new RectangleF(r.X, gy - lh / 2, aw - 4, lh), StringAlignment.Far, StringAlignment.Center);
                }

            float bx = plot.X + (plot.Width - Columns.Count * barColumnWidth - Math.Max(0, Columns.Count - 1) * columnGap) / 2;
            foreach (var c in Columns)
            {
                float hoehe = (float)(c.Total / oben * plot.Height), sy = plot.Bottom;
                for (int i = 1; i <= chart3DShadowLayers && hoehe > 0; i++)
                {
                    float o = i * (float)chart3DShadowOffsetY / chart3DShadowLayers;
                    using (var b = new SolidBrush(Color.FromArgb((int)(255 * chart3DShadowAlpha / chart3DShadowLayers), Color.Black)))
                        g.FillRectangle(b, bx + o, plot.Bottom - hoehe + o, barColumnWidth, hoehe - o);
                }
                foreach (var s in c.Segments)
                {
                    float h = (float)(c.Ratio(s) * hoehe);
                    sy -= h;
                    using (var b = new SolidBrush(s.Color))
                        g.FillRectangle(b, bx, sy, barColumnWidth, h);
                }
                Schreibe(g, Wert(c.Total, "N2"), legendFont, totalLabelColor, new RectangleF(bx - columnGap / 2, sy - lh, barColumnWidth + columnGap, lh), StringAlignment.Center, StringAlignment.Far);
                Schreibe(g, c.Title, legendFont, legendColor, new RectangleF(bx - columnGap / 2, plot.Bottom + 2, barColumnWidth + columnGap, lh), StringAlignment.Center);
                bx += barColumnWidth + columnGap;
            }
            using (var pen = new Pen(axisColor))
            {
                g.DrawLine(pen, plot.X, plot.Y, plot.X, plot.Bottom);
                g.DrawLine(pen, plot.X, plot.Bottom, plot.Right, plot.Bottom);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
