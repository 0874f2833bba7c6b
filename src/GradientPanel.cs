using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Panel whose background is a linear gradient from ColorGradientBegin to ColorGradientEnde in
    /// the direction LinearGradientMode. It repaints when its size or one of these changes.
    /// </summary>
    public class GradientPanel : Panel
    {
        private Color colorGradientBegin = Color.White;
        private Color colorGradientEnde = Color.White;
        private LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;

        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Color ColorGradientBegin
        {
            get { return colorGradientBegin; }
            set { colorGradientBegin = value; Invalidate(); }
        }

        public Color ColorGradientEnde
        {
            get { return colorGradientEnde; }
            set { colorGradientEnde = value; Invalidate(); }
        }

        public LinearGradientMode LinearGradientMode
        {
            get { return linearGradientMode; }
            set { linearGradientMode = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A gradient brush cannot be made for an empty rectangle.
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, colorGradientBegin, colorGradientEnde, linearGradientMode))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
