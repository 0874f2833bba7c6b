using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace De.BradeFen.CommonLib
{
    public static partial class Tools
    {
        /// <summary>Setzt alle Einträge der Liste auf state.</summary>
        public static void setCheckedListBoxStates(CheckedListBoxControl list, CheckState state)
        {
            foreach (CheckedListBoxItem item in list.Items)
            {
                item.CheckState = state;
            }
        }
    }
}
