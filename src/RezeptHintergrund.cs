using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Base control of the search mask RezeptInput. It adds nothing to UserControl and does no
    /// database work, so the designer can create it.
    /// </summary>
    public class RezeptHintergrund : UserControl
    {
    }
}
