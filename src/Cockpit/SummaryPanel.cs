/*
 * Draws a header tile in four blocks from left to right: the billing month, the prescription count
 * and gross, the high-price subset, and the apocash amount as an underlined link. An info button
 * and a refresh button sit at the right edge. Zeichne lays everything out on each paint and stores
 * the hit areas infoRect, refreshRect and linkRect, and the mouse handlers test only these stored
 * rectangles. Hover, cursor and clicks therefore follow the last painted layout. The mouse
 * position kept in maus lets painting draw the hover frame, and clicks are reported through three
 * events.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Kopfzeile des Cockpits: Abrechnungsmonat, Anzahl und Brutto aller Rezepte und der
    /// Hochpreiser, der apocash-Betrag als Link sowie ein Info- und ein Aktualisieren-Knopf.
    /// </summary>
    public class SummaryPanel : CockpitTile
    {
        private string abrechnungsmonat = "";
        /// <summary>
        /// Sizes are in pixels; infoButtonOffsetY shifts only the info button vertically away from
        /// the shared centre line.
        /// </summary>
        private int anzahlRezepte, anzahlHochpreiser, infoButtonSize = 28, infoButtonOffsetY, refreshButtonSize = 24;
        private decimal bruttoRezepte, bruttoHochpreiser, apocashBetrag;
        private Image infoButtonImage, refreshButtonImage;
        /// <summary>
        /// The hover colours default to black at low alpha (20 for the fill, 60 for the frame), so
        /// the tile background shows through.
        /// </summary>
        private Color infoHoverBackColor = Color.FromArgb(20, 0, 0, 0), infoHoverBorderColor = Color.FromArgb(60, 0, 0, 0), infoIconColor = Color.SteelBlue,
            refreshHoverBackColor = Color.FromArgb(20, 0, 0, 0), refreshHoverBorderColor = Color.FromArgb(60, 0, 0, 0), refreshIconColor = Color.SteelBlue,
            apocashForeColor = Color.Sienna, euroForeColor = Color.Navy, labelForeColor = Color.DimGray, linkForeColor = Color.SteelBlue,
            titleForeColor = Color.Black, valueForeColor = Color.Black;
        /// <summary>
        /// These opacities scale the icon alpha and must stay within 0..1; see Knopf.
        /// </summary>
        private float infoIconOpacity = 1F, refreshIconOpacity = 1F;
        private Padding textPadding = new Padding(10, 5, 10, 5);
        /// <summary>
        /// Hit areas are written by Zeichne and Block and read by the mouse handlers. They stay
        /// empty until the first paint, so no hover or click matches before then.
        /// </summary>
        private Rectangle infoRect, refreshRect, linkRect;
        /// <summary>
        /// (-1,-1) marks the mouse as outside the tile; OnMouseLeave resets it to this value.
        /// </summary>
        private Point maus = new Point(-1, -1);

        public event EventHandler ApocashLinkClicked;
        public event EventHandler InfoClicked;
        public event EventHandler RefreshClicked;

        public string Abrechnungsmonat { get => abrechnungsmonat; set => Setze(ref abrechnungsmonat, value); }
        public int AnzahlRezepte { get => anzahlRezepte; set => Setze(ref anzahlRezepte, value); }
        public decimal BruttoRezepte { get => bruttoRezepte; set => Setze(ref bruttoRezepte, value); }
        public int AnzahlHochpreiser { get => anzahlHochpreiser; set => Setze(ref anzahlHochpreiser, value); }
        public decimal BruttoHochpreiser { get => bruttoHochpreiser; set => Setze(ref bruttoHochpreiser, value); }
        public decimal ApocashBetrag { get => apocashBetrag; set => Setze(ref apocashBetrag, value); }
        public Image InfoButtonImage { get => infoButtonImage; set => Setze(ref infoButtonImage, value); }
        public int InfoButtonSize { get => infoButtonSize; set => Setze(ref infoButtonSize, value); }
        public int InfoButtonOffsetY { get => infoButtonOffsetY; set => Setze(ref infoButtonOffsetY, value); }
        public Color InfoHoverBackColor { get => infoHoverBackColor; set => Setze(ref infoHoverBackColor, value); }
        public Color InfoHoverBorderColor { get => infoHoverBorderColor; set => Setze(ref infoHoverBorderColor, value); }
        public Color InfoIconColor { get => infoIconColor; set => Setze(ref infoIconColor, value); }
        public float InfoIconOpacity { get => infoIconOpacity; set => Setze(ref infoIconOpacity, value); }
        public Image RefreshButtonImage { get => refreshButtonImage; set => Setze(ref refreshButtonImage, value); }
        public int RefreshButtonSize { get => refreshButtonSize; set => Setze(ref refreshButtonSize, value); }
        public Color RefreshHoverBackColor { get => refreshHoverBackColor; set => Setze(ref refreshHoverBackColor, value); }
        public Color RefreshHoverBorderColor { get => refreshHoverBorderColor; set => Setze(ref refreshHoverBorderColor, value); }
        public Color RefreshIconColor { get => refreshIconColor; set => Setze(ref refreshIconColor, value); }
        public float RefreshIconOpacity { get => refreshIconOpacity; set => Setze(ref refreshIconOpacity, value); }
        public Color ApocashForeColor { get => apocashForeColor; set => Setze(ref apocashForeColor, value); }
        public Color EuroForeColor { get => euroForeColor; set => Setze(ref euroForeColor, value); }
        public Color LabelForeColor { get => labelForeColor; set => Setze(ref labelForeColor, value); }
        public Color LinkForeColor { get => linkForeColor; set => Setze(ref linkForeColor, value); }
        public Color TitleForeColor { get => titleForeColor; set => Setze(ref titleForeColor, value); }
        public Color ValueForeColor { get => valueForeColor; set => Setze(ref valueForeColor, value); }
        public Padding TextPadding { get => textPadding; set => Setze(ref textPadding, value); }

        protected override void Zeichne(Graphics g, Rectangle r)
        {
            // Shrinks the area by TextPadding; for example, a 400×60 tile at 0,0 with the default
            // padding becomes 10,5,380,50.
            r = new Rectangle(r.X + textPadding.Left, r.Y + textPadding.Top, r.Width - textPadding.Horizontal, r.Height - textPadding.Vertical);
            int mitte = r.Y + r.Height / 2;
            // Buttons are placed right to left from the padded right edge, centred on mitte. In
            // the example above mitte is 30, refreshRect is 366,18,24,24, and infoRect starts 8
            // pixels further left at 330,16 with size 28.
            refreshRect = new Rectangle(r.Right - refreshButtonSize, mitte - refreshButtonSize / 2, refreshButtonSize, refreshButtonSize);
            infoRect = new Rectangle(refreshRect.X - 8 - infoButtonSize, mitte - infoButtonSize / 2 + infoButtonOffsetY, infoButtonSize, infoButtonSize);
            Knopf(g, infoRect, infoButtonImage, "i", infoIconColor, infoIconOpacity, infoHoverBackColor, infoHoverBorderColor);
            Knopf(g, refreshRect, refreshButtonImage, "↻", refreshIconColor, refreshIconOpacity, refreshHoverBackColor, refreshHoverBorderColor);
            // The bold font uses the tile font's family at a fixed 11 points, and the link font
            // adds underline. Both are disposed once the blocks are drawn.
            using (var fett = new Font(Font.FontFamily, 11F, FontStyle.Bold))
            using (var link = new Font(fett, FontStyle.Bold | FontStyle.Underline))
            {
                // Each Block returns the x where the next one begins. Every call also overwrites
                // linkRect, so after the last call it covers only the apocash amount line.
                float x = Block(g, r, r.X, "Abrechnungsmonat", labelForeColor, (abrechnungsmonat, titleForeColor, fett));
                x = Block(g, r, x, "Rezepte gesamt", labelForeColor, (anzahlRezepte.ToString("N0", Kultur), valueForeColor, fett), (Euro((double)bruttoRezepte), euroForeColor, fett));
                x = Block(g, r, x, "davon Hochpreiser", labelForeColor, (anzahlHochpreiser.ToString("N0", Kultur), valueForeColor, fett), (Euro((double)bruttoHochpreiser), euroForeColor, fett));
                Block(g, r, x, "apocash", apocashForeColor, (Euro((double)apocashBetrag), linkForeColor, link));
            }
        }

        /// <summary>
        /// Zeichnet eine Beschriftung und darunter die Werte nebeneinander; merkt sich die
        /// Fläche der Wertezeile als Link-Fläche und gibt den Beginn des nächsten Blocks zurück.
        /// </summary>
        private float Block(Graphics g, Rectangle r, float x, string label, Color farbe, params (string text, Color farbe, Font font)[] werte)
        {
            // The label uses the tile font and the colour farbe; the value row starts 2 pixels
            // below the label's measured height.
            var l = g.MeasureString(label, Font);
            Schreibe(g, label, Font, farbe, new RectangleF(x, r.Y, l.Width + 1, l.Height));
            float w = x, y = r.Y + l.Height + 2, h = 0;
            foreach (var v in werte)
            {
                var s = g.MeasureString(v.text, v.font);
                Schreibe(g, v.text, v.font, v.farbe, new RectangleF(w, y, s.Width + 1, s.Height));
                // Each value advances w by its width plus a 6-pixel gap, and h keeps the height of
                // the tallest value.
                w += s.Width + 6;
                h = Math.Max(h, s.Height);
            }
            // linkRect spans all values including the trailing gap; for example, x 10 with value
            // widths 40 and 80 gives w 142 and a width of 132.
            linkRect = Rectangle.Round(new RectangleF(x, y, w - x, h));
            // The next block starts 30 pixels after whichever is wider, the label or the values;
            // with a label width of 120 in the example this is max(130, 142) + 30 = 172.
            return Math.Max(x + l.Width, w) + 30;
        }

        private void Knopf(Graphics g, Rectangle r, Image bild, string zeichen, Color farbe, float deckkraft, Color hoverBack, Color hoverBorder)
        {
            // The rounded hover frame is drawn only while the stored mouse position lies inside
            // this button.
            if (r.Contains(maus))
                using (var p = Pfad(r, 4))
                using (var b = new SolidBrush(hoverBack))
                using (var pen = new Pen(hoverBorder))
                {
                    g.FillPath(b, p);
                    g.DrawPath(pen, p);
                }
            // Without an image, a fallback glyph is drawn centred at 45% of the button height.
            // Color.FromArgb throws if 255 times deckkraft falls outside 0..255, so the opacity
            // must stay within 0..1.
            if (bild == null)
            {
                using (var f = new Font(Font.FontFamily, r.Height * 0.45F, FontStyle.Bold))
                    Schreibe(g, zeichen, f, Color.FromArgb((int)(255 * deckkraft), farbe), r, StringAlignment.Center, StringAlignment.Center);
                return;
            }
            using (var a = new ImageAttributes())
            {
                // Matrix33 scales the image's alpha by deckkraft, and the image is fitted into the
                // button with a 2-pixel inset on each side.
                a.SetColorMatrix(new ColorMatrix { Matrix33 = deckkraft });
                g.DrawImage(bild, new Rectangle(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 4), 0, 0, bild.Width, bild.Height, GraphicsUnit.Pixel, a);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            maus = e.Location;
            // The hand cursor shows over either button or over the apocash line. The whole tile is
            // invalidated on every move so that the hover frame follows the mouse.
            Cursor = infoRect.Contains(maus) || refreshRect.Contains(maus) || linkRect.Contains(maus) ? Cursors.Hand : Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Moving the point outside the tile clears any hover frame on the next paint.
            maus = new Point(-1, -1);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Areas are tested in the order info, refresh, link, and only the first hit raises its
            // event; a click anywhere else raises none.
            if (infoRect.Contains(e.Location))
                InfoClicked?.Invoke(this, EventArgs.Empty);
            else if (refreshRect.Contains(e.Location))
                RefreshClicked?.Invoke(this, EventArgs.Empty);
            else if (linkRect.Contains(e.Location))
                ApocashLinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
