using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib.Forms
{
    /// <summary>
    /// Zeigt ein Ringdiagramm vergrößert in einem eigenen Fenster (Gegenstück zu <see cref="ViewChartForm"/>).
    /// </summary>
    public class ViewDoughnutChartForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelMain;

        public ViewDoughnutChartForm(ChartTile chart, string titel)
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.ClientSize = new System.Drawing.Size(930, 596);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;

            // Setting Parent moves the chart out of any container it was in before; the form
            // disposes it with the panel.
            chart.Parent = this.panelMain;
            chart.Dock = DockStyle.Fill;
            this.Text = titel;
        }
    }
}
