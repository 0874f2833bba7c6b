/*
 * Paints nothing but a one-pixel dashed line along its top edge in the current ForeColor, and is
 * kept out of the designer toolbox.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace De.BradeFen.ApoCDGUILib {
  [ToolboxItem(false)]
  public class DropIndicator : Control {
    public DropIndicator() {
      // ResizeRedraw repaints the line whenever the width changes, and double buffering avoids
      // flicker.
      SetStyle(ControlStyles.SupportsTransparentBackColor
          | ControlStyles.ResizeRedraw
          | ControlStyles.AllPaintingInWmPaint
          | ControlStyles.DoubleBuffer
          | ControlStyles.UserPaint, true);
    }

    protected override void OnPaint(PaintEventArgs e) {
      Graphics g = e.Graphics;
      using(Pen p = new Pen(this.ForeColor)) {
        p.Width = 1;
        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
        // Only row y=0 is drawn, from x=0 to Width, so any extra height stays unpainted.
        g.DrawLine(p, new Point(0, 0), new Point(this.Width, 0));
      }

      base.OnPaint(e);
    }
  }

}
