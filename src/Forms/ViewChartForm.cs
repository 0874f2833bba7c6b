/*
 * Shows a StackedBarChartTile built by the caller in a fixed-size dialog. The constructor lays out
 * the designer controls, moves the chart into the filling panel, and uses the given title as the
 * window caption.
 */
using De.BradeFen.ApoCDGUILib.Objects;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib.Forms
{
    public partial class ViewChartForm : DevExpress.XtraEditors.XtraForm
    {
        public ViewChartForm(StackedBarChartTile chart, string titel)
        {
            InitializeComponent();

            // panelMain only exists once InitializeComponent has run, so reparenting the chart has
            // to come after it.
            chart.Parent = this.panelMain;
            chart.Dock = DockStyle.Fill;
            this.Text = titel;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

    }
}
