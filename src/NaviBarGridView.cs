/*
 * Lets a host step the focused row of a DevExpress GridView with four buttons (first, previous,
 * next, last) and shows caller-supplied text in a label. Each click moves the grid first and then
 * raises OnNaviButtonClicked, so subscribers see the new position. GridView must be assigned
 * before any button is clicked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;


namespace De.BradeFen.ApoCDGUILib
{
  public partial class NaviBarGridView : UserControl
  {

    private GridView gridView;

    public NaviBarGridView()
    {
      InitializeComponent();
      // Clears the designer's placeholder text so the label starts empty.
      labAnzahl.Text = null;
    }

    public NaviBarGridView(GridView gridView)
    {
      InitializeComponent();
      this.gridView = gridView;
      labAnzahl.Text = null;

    }

    public GridView GridView
    {
      get { return gridView; }
      set { gridView = value; }
    }

    /// <summary>
    /// Reads and writes the label, so the host sets the record text here.
    /// </summary>
    public override string Text
    {
      get { return labAnzahl.Text; }

      set { labAnzahl.Text = value; }
    }

    //Default-Button-Funktionen - nach Aufruf wird dem Aufrufer die Navigation gemeldet
    #region "Default-Button-Funktionen"
    private void btnAnfang_Click(object sender, EventArgs e)
    {
      gridView.MoveFirst();
      if (OnNaviButtonClicked != null)
        OnNaviButtonClicked(sender, e);
    }

    private void btnVor_Click(object sender, EventArgs e)
    {
      gridView.MoveNext();
      if (OnNaviButtonClicked != null)
        OnNaviButtonClicked(sender, e);
    }

    private void btnZurueck_Click(object sender, EventArgs e)
    {
      gridView.MovePrev();
      if (OnNaviButtonClicked != null)
        OnNaviButtonClicked(sender, e);
    }

    private void btnEnde_Click(object sender, EventArgs e)
    {
      gridView.MoveLast();
      if (OnNaviButtonClicked != null)
        OnNaviButtonClicked(sender, e);
    }
   
    #endregion


    public event EventHandler OnNaviButtonClicked;

    /// <summary>
    /// Raises the event with this control as sender, whereas the button handlers pass the clicked
    /// button.
    /// </summary>
    private void btn_Clicked(object sender, EventArgs e)
    {
      if (OnNaviButtonClicked != null)
        OnNaviButtonClicked(this, e);
    }
  }
}
