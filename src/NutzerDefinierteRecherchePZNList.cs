/*
 * A modal dialog that loads the user's saved PZN lists through NutzerDefinierteRecherche, shows
 * the selected list's PZNs in a grid, and lets the user create, rename, edit, delete or accept a
 * list. Callers go through the static getNutzerDefRecherche, which clears the static
 * OutPutRecherche, shows a new instance and returns whatever the accept handler stored there.
 * setGUIElement and GUIRefresh both reload all lists from storage and rebind the list box. The
 * public fields newRecherche and Go are read after dialogs that receive this form have returned.
 */
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib;
using De.BradeFen.CommonLib.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static De.BradeFen.CommonLib.Objects.NutzerDefinierteRecherche;


namespace De.BradeFen.ApoCDGUILib
{
    public partial class NutzerDefinierteRecherchePZNList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read by setGUIElement and btnBearbeiten_Click to reselect a list by its RechercheName;
        /// nothing in this class assigns it, so it stays null unless outside code sets it.
        /// </summary>
        public NutzerDefinierteRecherche newRecherche = null;
        private NutzerDefinierteRecherche activeRecherche = null;
        /// <summary>
        /// Static, so it is shared by every instance; it carries the accepted list from the closed
        /// dialog back to getNutzerDefRecherche.
        /// </summary>
        static private NutzerDefinierteRecherche OutPutRecherche;
        List<NutzerDefinierteRecherche> RechercheList = null;
        /// <summary>
        /// Must be true, together with a non-empty name, before collectData opens the PZN selection
        /// dialog; nothing in this class sets it.
        /// </summary>
        public bool Go = false;



        public NutzerDefinierteRecherchePZNList()
        {
            InitializeComponent();
            setGUIElement();
        }
        /// <summary>
        /// Returns null on cancel, on no selection, or when the accepted list has no PZNs; for
        /// example, accepting a list with 0 PZNs yields null.
        /// </summary>
        public static NutzerDefinierteRecherche getNutzerDefRecherche(IWin32Window owner)
        {

            OutPutRecherche = null;
            NutzerDefinierteRecherchePZNList gsrn = new NutzerDefinierteRecherchePZNList();
            gsrn.ShowDialog(owner);
            if (OutPutRecherche != null && OutPutRecherche.PznList.Count > 0) { return OutPutRecherche; }
            else
            {
                OutPutRecherche = null;
                return OutPutRecherche;
            }


        }

        /// <summary>
        /// Asks for a name for the new list. If there is no usable name and no lists exist at all,
        /// the whole dialog closes because there is nothing to show.
        /// </summary>
        private void collectData()
        {
            String Recherche_name = NutzerDefRecherchePZNListInsert.ShowBox(this);
            if (!String.IsNullOrEmpty(Recherche_name) && Go)
            {
                NutzerDefRecherchePznSelect view = new NutzerDefRecherchePznSelect(this, Recherche_name);
                view.ShowDialog();

            }
            else
            {
                if (RechercheList == null || RechercheList.Count == 0)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Runs from the constructor and after a list is created. If storage returns null or an
        /// empty list, the controls are left as they are. Otherwise the caption follows the item
        /// count: 1 item gives "PZN-Liste", 3 give "PZN-Listen".
        /// </summary>
        private void setGUIElement()
        {
            try
            {
                RechercheList = NutzerDefinierteRecherche.GetAllNutzerDefinierteRecherche();

                if (RechercheList != null && RechercheList.Count > 0)
                {
                    listBoxRecherche.DataSource = RechercheList;
                    if (newRecherche != null)
                    {
                        // Find returns null when no name matches, which clears the selection.
                        listBoxRecherche.SelectedItem = RechercheList.Find(rch => rch.RechercheName == newRecherche.RechercheName);
                    }
                    if (listBoxRecherche.SelectedItem != null)
                    {
                        NutzerDefinierteRecherche rechercheSelect = listBoxRecherche.SelectedItem as NutzerDefinierteRecherche;
                        gridCtrlPznList.DataSource = rechercheSelect.PznList;
                    }
                    // Set even when newRecherche is null; the selection handler replaces it with
                    // the list box's choice.
                    this.activeRecherche = this.newRecherche;

                    if (this.listBoxRecherche.Items.Count > 1)
                    {

                        this.grpCtrlRechercheList.Text = "PZN-Listen";
                    }
                    else
                    {
                        this.grpCtrlRechercheList.Text = "PZN-Liste";
                    }

                }

            }
            catch (Exception ex)
            {
                // Load errors are shown to the user, and the dialog still opens.
                InfoMessageBox.ShowBox(this, ex.Message);
            }



        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRechercheInsert_Click(object sender, EventArgs e)
        {
            collectData();
            // Reloads from storage so a newly created list shows up.
            setGUIElement();
        }

        /// <summary>
        /// Keeps the grid in step with the list box; a null selection, as can happen while
        /// rebinding, leaves the grid unchanged.
        /// </summary>
        private void ListBoxRecherche_SelectedIndexChanged(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.ListBoxControl list = sender as DevExpress.XtraEditors.ListBoxControl;
            Object obj = list.SelectedItem;
            if (obj != null)
            {
                this.activeRecherche = list.SelectedItem as NutzerDefinierteRecherche;
                gridCtrlPznList.DataSource = activeRecherche.PznList;


            }
        }

        /// <summary>
        /// The item's ToString serves as the current name. Empty or cancelled input does nothing.
        /// After renaming, the list is reloaded and rebound, and the item is then reselected under
        /// its new name.
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (listBoxRecherche.SelectedItem != null && listBoxRecherche.SelectedItem.ToString() != "")
            {
                String name = listBoxRecherche.SelectedItem.ToString();
                String newName = InputBox.ShowBox(this, "Bitte geben Sie der neue Name ein", name);
                if (!String.IsNullOrEmpty(newName))
                {
                    NutzerDefinierteRecherche rechercheSelect = listBoxRecherche.SelectedItem as NutzerDefinierteRecherche;
                    rechercheSelect.renameRecherche(name, newName);
                    GUIRefresh();
                    findItemByName(newName);
                }
                 
            }
        }

        /// <summary>
        /// Delete failures are only logged, not shown. GUIRefresh then empties the list box and
        /// grid if no lists remain.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (listBoxRecherche.SelectedItem != null)
            {
                NutzerDefinierteRecherche rechercheSelect = listBoxRecherche.SelectedItem as NutzerDefinierteRecherche;
                try
                {

                    rechercheSelect.deleteRecherche();
                    GUIRefresh();

                }
                catch (Exception ex)
                {
                    Log.getInstance().error(this, "Exception:", ex);
                }

            }
        }
        /// <summary>
        /// Exact match on RechercheName; with no match the selection becomes null.
        /// </summary>
        private void findItemByName(string name)
        {

            if (RechercheList != null && RechercheList.Count > 0)
            {
                listBoxRecherche.SelectedItem = RechercheList.Find(rch => rch.RechercheName == name);

            }

        }
        /// <summary>
        /// Unlike setGUIElement, this leaves the selection and grid alone while lists exist, clears
        /// both when none remain, and logs errors instead of showing them.
        /// </summary>
        private void GUIRefresh()
        {


            try
            {

                RechercheList = NutzerDefinierteRecherche.GetAllNutzerDefinierteRecherche();

                if (RechercheList != null && RechercheList.Count > 0)
                {
                    listBoxRecherche.DataSource = RechercheList;

                    if (RechercheList.Count > 1)
                    {          

                        grpCtrlRechercheList.Text = "PZN-Listen";
                    }
                    else
                    {
                       grpCtrlRechercheList.Text = "PZN-Liste";
                    }

                }
                else
                {
                    listBoxRecherche.DataSource = null;
                    gridCtrlPznList.DataSource = null;
                    grpCtrlRechercheList.Text = "PZN-Liste";
                    listBoxRecherche.Refresh();
                    gridCtrlPznList.Refresh();

                }

            }
            catch (Exception ex)
            {
                Log.getInstance().error(this, "Exception:", ex);
            }




        }

        /// <summary>
        /// Errors from the edit dialog are shown to the user. If newRecherche is set afterwards,
        /// that list is reselected by name. Without a selection, only the refresh runs.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            if (listBoxRecherche.SelectedItem != null)
            {

                try
                {
                    NutzerDefRecherchePznSelect view = new NutzerDefRecherchePznSelect(this, listBoxRecherche.SelectedItem.ToString(), listBoxRecherche.SelectedItem as NutzerDefinierteRecherche);
                    view.ShowDialog();
               }
                catch (Exception ex)
                {
                    InfoMessageBox.ShowBox(this, ex.Message);

                }
                if (newRecherche != null)
                {
                    GUIRefresh();
                    findItemByName(newRecherche.RechercheName);
                    return;

                }

            }
            GUIRefresh();
        }

        /// <summary>
        /// Also wired to the list box's DoubleClick. The dialog closes only once a list has been
        /// stored; otherwise it shows a notice and stays open.
        /// </summary>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {

            PZN_ListeUebernehmen();
            if (OutPutRecherche != null)
            {
                Close();
              
            }
            else
            {
                CancelMessageBox.ShowBox(this, "Sie haben keine PZN-Liste ausgewählt.", "Hinweis");
            }
        }
        /// <summary>
        /// Leaves OutPutRecherche unchanged when nothing is selected.
        /// </summary>
        void PZN_ListeUebernehmen()
        {
            if (listBoxRecherche.SelectedItem != null)
            {
                OutPutRecherche = listBoxRecherche.SelectedItem as NutzerDefinierteRecherche;
            }
        }
    }


}
