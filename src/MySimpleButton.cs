using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// SimpleButton whose Image stands before its text, with ImageLocation to centre image and
    /// text together (the only location used is MiddleCenter).
    /// </summary>
    public class MySimpleButton : SimpleButton
    {
        public MySimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ImageLocation ImageLocation
        {
            set
            {
                ImageAlign = ContentAlignment.MiddleCenter;
                TextAlign = ContentAlignment.MiddleCenter;
            }
        }
    }
}
