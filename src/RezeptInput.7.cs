using System.Drawing;
using System.Windows.Forms;



namespace De.BradeFen.ApoCDGUILib
{
	/// <summary>
	/// Zusätzliche Logik für Rezeptverwaltung
	/// </summary>
    public partial class RezeptInput : RezeptHintergrund
    {
		/// <summary>
		/// Highlight shade for entries reconciled with the pharmacy, shared by all instances.
		/// </summary>
		private static Color	APOABGLEICH_COLOR = Color.FromArgb( 253, 252, 194 );
    }
}
