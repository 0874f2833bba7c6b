/*
 * Lets the user move PZN entries between a pool of all stored PZNs and one named list, and then
 * store that list. The constructor loads the pool once and copies the list's PZNs. Every change
 * edits listenPzn and then calls anzeigen, which computes the available PZNs as the pool minus the
 * list and refills both boxes. Because of this, the box indices stay in step with verfuegbarePzn
 * and listenPzn. Speichern writes the list and passes the result to the owner, while Abbruch
 * closes without writing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraEditors;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// Dialog that edits the PZNs of one named list: on the left the stored PZNs not in the list,
    /// on the right those of the list. "Speichern" stores the list under its name and hands it to
    /// the owner as newRecherche, so the list dialog selects it afterwards.
    /// </summary>
    public class NutzerDefRecherchePznSelect : XtraForm
    {
        private NutzerDefinierteRecherchePZNList owner;
        private string rechercheName;
        private List<NutzerDefinierteRecherchePzn> allePzn;
        private List<NutzerDefinierteRecherchePzn> verfuegbarePzn;
        private List<NutzerDefinierteRecherchePzn> listenPzn;
        private ListBox listBoxVerfuegbar;
        private ListBox listBoxListe;

        /// <summary>
        /// Without recherche it opens an empty new list.
        /// </summary>
        public NutzerDefRecherchePznSelect(NutzerDefinierteRecherchePZNList owner, string rechercheName, NutzerDefinierteRecherche recherche = null)
        {
            this.owner = owner;
            this.rechercheName = rechercheName;
            allePzn = NutzerDefinierteRecherchePzn.GetAllPzn();
            // This is a copy, so adding or removing entries here leaves recherche.PznList
            // unchanged until Speichern stores the list.
            listenPzn = recherche == null ? new List<NutzerDefinierteRecherchePzn>() : new List<NutzerDefinierteRecherchePzn>(recherche.PznList);
            // InitializeComponent must run first, because anzeigen fills the list boxes that it
            // creates.
            InitializeComponent();
            anzeigen();
        }

        /// <summary>
        /// The PZN just stored by NutzerDefRecherchePznInsert; it goes straight into the list.
        /// </summary>
        public NutzerDefinierteRecherchePzn ChildPzn
        {
            set
            {
                // The PZN also goes into the pool, so it shows up on the left again if it is later
                // removed from the list.
                allePzn.Add(value);
                listenPzn.Add(value);
                anzeigen();
            }
        }

        private void anzeigen()
        {
            // Entries are matched by their Pzn value, not by reference. For example, with 5 PZNs
            // in the pool and 2 of them listed, 3 remain on the left.
            verfuegbarePzn = allePzn.Where(p => !listenPzn.Any(l => l.Pzn == p.Pzn)).ToList();
            fuellen(listBoxVerfuegbar, verfuegbarePzn);
            fuellen(listBoxListe, listenPzn);
        }

        private static void fuellen(ListBox listBox, List<NutzerDefinierteRecherchePzn> pznList)
        {
            listBox.Items.Clear();
            foreach (NutzerDefinierteRecherchePzn pzn in pznList)
            {
                listBox.Items.Add(pzn.Pzn + "  " + pzn.Description);
            }
        }

        private void btnHinzufuegen_Click(object sender, EventArgs e)
        {
            // The indices refer to the left box, which anzeigen filled from verfuegbarePzn in the
            // same order. The boxes are rebuilt only after the loop, so every index stays valid
            // while it runs.
            foreach (int index in listBoxVerfuegbar.SelectedIndices)
            {
                listenPzn.Add(verfuegbarePzn[index]);
            }
            anzeigen();
        }

        private void btnEntfernen_Click(object sender, EventArgs e)
        {
            // Backwards, so the indices still to remove stay valid.
            foreach (int index in listBoxListe.SelectedIndices.Cast<int>().OrderByDescending(i => i))
            {
                listenPzn.RemoveAt(index);
            }
            anzeigen();
        }

        private void btnNeuePzn_Click(object sender, EventArgs e)
        {
            new NutzerDefRecherchePznInsert(this).ShowDialog(this);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // owner.newRecherche is set only here, and Abbruch leaves it as it was.
            owner.newRecherche = NutzerDefinierteRecherche.saveRecherche(rechercheName, listenPzn);
            Close();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Button neuerButton(string text, int x, int y, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(x, y), Size = new Size(100, 28) };
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            listBoxVerfuegbar = new ListBox { Location = new Point(12, 32), Size = new Size(280, 340), SelectionMode = SelectionMode.MultiExtended };
            listBoxListe = new ListBox { Location = new Point(410, 32), Size = new Size(280, 340), SelectionMode = SelectionMode.MultiExtended };
            Controls.Add(new Label { Text = "Verfügbare PZN", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new Label { Text = "PZN der Liste", Location = new Point(410, 12), AutoSize = true });
            Controls.Add(listBoxVerfuegbar);
            Controls.Add(listBoxListe);
            neuerButton("Hinzufügen >", 301, 140, btnHinzufuegen_Click);
            neuerButton("< Entfernen", 301, 176, btnEntfernen_Click);
            neuerButton("Neue PZN ...", 301, 232, btnNeuePzn_Click);
            CancelButton = neuerButton("Abbruch", 12, 386, btnAbbruch_Click);
            neuerButton("Speichern", 590, 386, btnSpeichern_Click);
            ClientSize = new Size(702, 426);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "PZN-Liste \"" + rechercheName + "\"";
        }
    }
}
