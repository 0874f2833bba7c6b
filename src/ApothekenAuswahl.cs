/*
 * Provides a WinForms user control that lists Apothekengruppe objects in a checked list with an
 * "Alle auswählen" check box below it, and reports check changes through the
 * OnApothekenAuswahlClick event. Callers fill the list with setApothekengruppen or
 * addApothekengruppe and read the result back through the getter methods. The shared isChanging
 * flag is set around every change the code makes itself, so neither check handler reacts to it.
 * The list and the select-all box are kept in step in both directions. IsMultiSelect switches
 * between multi-choice and single-choice behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using De.BradeFen.CommonLib.Objects;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib {
    public class ApothekenAuswahl : UserControl {

        /// <summary>
        /// Defaults to multi-choice, which matches the caption set in InitializeComponent.
        /// </summary>
        private bool isMultiSelect = true;
        public bool IsMultiSelect { 
            get { return isMultiSelect; } 
            // The setter also updates the caption. In single mode it hides the select-all box, and
            // setting the property back to true does not show the box again.
            set { isMultiSelect = value; setMultiSelect(); }
        }

        /// <summary>
        /// While this is true, both check handlers return at once. This is how changes made in code
        /// avoid triggering the other handler and raising the event.
        /// </summary>
        private bool isChanging = false;
        private Apothekengruppe[] apothekengruppen = null;
        private IContainer components;
        private GroupControl gcApothekenAuswahl;
        private PanelControl panelControl1;
        private CheckEdit ceAlleAuswaehlen;
        private CheckedListBoxControl cbApothekengruppenListe;

        public int getAnzahlApotheken() {
            return cbApothekengruppenListe.Items.Count;
        }

        public void setAlleApothekenAuswaehlen(bool b) {
            ceAlleAuswaehlen.Checked = b;
        }

        public void setAlleAuswaehlenVisible(bool b) {
            ceAlleAuswaehlen.Visible = b;
        }

        public ApothekenAuswahl() {
            InitializeComponent();
        }

        public void setMultiSelect() {
            gcApothekenAuswahl.Text = isMultiSelect ? "2. Wählen Sie eine oder mehrere Apotheken oder Apothekengruppen:" : "2. Wählen Sie eine Apotheke aus:";
            if (!isMultiSelect) {
                setAlleAuswaehlenVisible(false);
            }
        }

        public void setText(string text) {
            gcApothekenAuswahl.Text = text;
        }

        /// <summary>
        /// Replaces the whole list. isChanging keeps the select-all reset and the item clearing
        /// from reaching the handlers, and input entries with a name already added are skipped.
        /// </summary>
        public void setApothekengruppen(Apothekengruppe[] apothekengruppen) {
            isChanging = true;
            ceAlleAuswaehlen.CheckState = CheckState.Unchecked;
            cbApothekengruppenListe.Items.Clear();

            this.apothekengruppen = apothekengruppen;
            addRangeApothekengruppen(apothekengruppen);
            isChanging = false;
        }

        public void Clear() {
            cbApothekengruppenListe.Items.Clear();
        }

        public void addApothekengruppe(Apothekengruppe apothekengruppe) {
            // Entries are unique by ApoGruppenname. A second entry with the same name is silently
            // dropped, even if it is a different object.
            if (isStringInListeVorhanden(apothekengruppe.ApoGruppenname)) return;

            cbApothekengruppenListe.Items.Add(apothekengruppe);
            // Runs after every single add, so filling the list always leaves index 0 as the
            // selected entry.
            cbApothekengruppenListe.SelectedIndex = 0;
        }

        public void addRangeApothekengruppen(Apothekengruppe[] apothekengruppen) {
            foreach (Apothekengruppe apothekengruppe in apothekengruppen) {
                addApothekengruppe(apothekengruppe);
            }
        }

        /// <summary>
        /// Compares names with case-sensitive Equals. It casts each item's Value, so it relies on
        /// every entry having been added as an Apothekengruppe.
        /// </summary>
        public bool isStringInListeVorhanden(string text) {
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.Items) {
                if (((Apothekengruppe)item.Value).ApoGruppenname.Equals(text)) {
                    return true;
                }
            }
            return false;
        }

        public Apothekengruppe getApothekenGruppeByName(string apothekengruppenName) {
            // Searches the entries in the list, however they were added.
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.Items) {
                Apothekengruppe apothekengruppe = (Apothekengruppe)item.Value;
                if (apothekengruppe.ApoGruppenname.Equals(apothekengruppenName)) {
                    return apothekengruppe;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null, not an empty array, when nothing is checked. Each name is taken from
        /// ToString of the checked entry.
        /// </summary>
        public string[] getAlleAusgewaehltenApothekengruppenByName() {
            ArrayList list = new ArrayList();
            foreach (object o in cbApothekengruppenListe.CheckedItems) {
                string s = o.ToString();
                list.Add(s);
            }
            if (list.Count < 1) return null;
            return (string[]) list.ToArray(typeof(string));
        }

        /// <summary>
        /// Returns null when nothing is checked. It also sets IsSelectedInAuswahl to true on each
        /// returned object, so the objects passed in by the caller are changed.
        /// </summary>
        public Apothekengruppe[] getAlleAusgewaehltenApothekengruppen() {
            ArrayList list = new ArrayList();
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.CheckedItems) {
                Apothekengruppe apothekengruppe = (Apothekengruppe)item.Value;
                apothekengruppe.IsSelectedInAuswahl = true;
                list.Add(apothekengruppe);
            }
            if (list.Count < 1) return null;
            return (Apothekengruppe[])list.ToArray(typeof(Apothekengruppe));
        }
        /// <summary>
        /// Same as the array version, but an empty selection gives an empty list instead of null.
        /// </summary>
        public List<Apothekengruppe> getAlleAusgewaehltenApothekengruppenAsListe() {
            List<Apothekengruppe> list = new List<Apothekengruppe>();
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.CheckedItems) {
                Apothekengruppe apothekengruppe = (Apothekengruppe)item.Value;
                apothekengruppe.IsSelectedInAuswahl = true;
                list.Add(apothekengruppe);
            }
            return list;
        }

        public List<Apothekengruppe> getAlleApothekengruppenAsListe() {
            List<Apothekengruppe> list = new List<Apothekengruppe>();
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.Items) {
                Apothekengruppe apothekengruppe = (Apothekengruppe)item.Value;
                // Resets the flag on every entry to its current check state, so entries marked
                // earlier but unchecked now go back to false.
                apothekengruppe.IsSelectedInAuswahl = item.CheckState == CheckState.Checked;
                list.Add(apothekengruppe);
            }
            return list;
        }

        public bool isApothekenAuswahlChecked() {
            return cbApothekengruppenListe.CheckedItems.Count > 0;
        }

        public event EventHandler OnApothekenAuswahlClick;
        private void ApothekenAuswahlClick(object sender, System.EventArgs e) {
            if (OnApothekenAuswahlClick != null) {
                OnApothekenAuswahlClick((object)this, e);
            }
        }

        /// <summary>
        /// Runs after a user check change. It enforces single choice when needed, raises the event,
        /// and then syncs the select-all box. For example, with 3 entries and all 3 checked, the
        /// box becomes checked. If the entries drop to 2 of 3 checked, the box becomes unchecked.
        /// </summary>
        private void cbApothekengruppenListe_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            if (isChanging) { return; }

            // wenn nur ein Element Auswählbar ist dann Testen ob Apotheke bereits ausgewählt ist
            if (!isMultiSelect) {
                // In single-choice mode every entry is unchecked, then only the entry whose check
                // changed is checked, so at most one entry stays checked.
                isChanging = true;
                // wenn bereits Element ausgewählt ist dann das Alte auf false setzen
                int idx = e.Index;
                // Only clears when something is already checked, then re-checks the clicked index.
                // Its own ItemCheck call returns early because isChanging is true.
                if (cbApothekengruppenListe.CheckedItems.Count > 0) {
                    Tools.setCheckedListBoxStates(cbApothekengruppenListe, CheckState.Unchecked);
                }
                cbApothekengruppenListe.SetItemChecked(idx, true);
                isChanging = false;
            }
            ApothekenAuswahlClick(sender, e);

            if ((cbApothekengruppenListe.Items.Count == cbApothekengruppenListe.CheckedItems.Count) && ceAlleAuswaehlen.CheckState == CheckState.Unchecked) {
                // Setting the box fires ceAlleAuswaehlen_CheckedChanged. With isChanging set, that
                // handler returns before it can overwrite every entry.
                isChanging = true;
                ceAlleAuswaehlen.CheckState = CheckState.Checked;
            }
            if ((cbApothekengruppenListe.CheckedItems.Count < cbApothekengruppenListe.Items.Count) && (ceAlleAuswaehlen.CheckState == CheckState.Checked)) {
                isChanging = true;
                ceAlleAuswaehlen.CheckState = CheckState.Unchecked;
            }

            // Resets the flag for both branches above.
            isChanging = false;
        }
        /// <summary>
        /// Pushes the select-all box state onto the entries but, unlike the box's handler, raises
        /// no OnApothekenAuswahlClick.
        /// </summary>
        public void doRefreshAlleAusgewaehlt() {
            isChanging = true;
            Tools.setCheckedListBoxStates(cbApothekengruppenListe, ceAlleAuswaehlen.Checked ? CheckState.Checked : CheckState.Unchecked);
            isChanging = false;
        }

        /// <summary>
        /// Runs for user clicks on the select-all box. It applies the box state to the list and
        /// raises the event while isChanging blocks the per-entry handler.
        /// </summary>
        private void ceAlleAuswaehlen_CheckedChanged(object sender, System.EventArgs e) {
            if (isChanging) { return; }

            isChanging = true;
            Tools.setCheckedListBoxStates(cbApothekengruppenListe, ceAlleAuswaehlen.Checked ? CheckState.Checked : CheckState.Unchecked);
            ApothekenAuswahlClick(sender, e);
            isChanging = false;
        }

        /// <summary>
        /// Only checks matching entries, compared by name, and never unchecks others. Names with no
        /// entry in the list are ignored.
        /// </summary>
        public void setApothekengruppenChecked(List<Apothekengruppe> apoGrpListe) {
            foreach (Apothekengruppe apoGrp in apoGrpListe) {
                foreach (CheckedListBoxItem item in cbApothekengruppenListe.Items) {
                    Apothekengruppe itemApoGrpp = (Apothekengruppe)item.Value;
                    if (apoGrp.ApoGruppenname.Equals(itemApoGrpp.ApoGruppenname)) {
                        item.CheckState = CheckState.Checked;
                        break;
                    }
                }
            }
        }

        private void setAllApothekengruppenCheckState(CheckState checkState) {
            foreach (CheckedListBoxItem item in cbApothekengruppenListe.Items) {
                item.CheckState = checkState;
            }
        }

        /// <summary>
        /// Wenn nur eine Checkbox in der Liste steht, selektiere diese.
        /// </summary>
        public void setOneCheckedIfOneIsAvailable() {
            // With zero entries, or two or more, nothing changes.
            if (cbApothekengruppenListe.Items.Count == 1) {
                setAllApothekengruppenCheckState(CheckState.Checked);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the list to Fill above the select-all panel, which is docked to Bottom. It also
        /// wires the two check handlers that the rest of the class depends on.
        /// </summary>
        private void InitializeComponent() {
            this.gcApothekenAuswahl = new DevExpress.XtraEditors.GroupControl();
            this.cbApothekengruppenListe = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ceAlleAuswaehlen = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcApothekenAuswahl)).BeginInit();
            this.gcApothekenAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbApothekengruppenListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceAlleAuswaehlen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcApothekenAuswahl
            // 
            this.gcApothekenAuswahl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcApothekenAuswahl.AppearanceCaption.Options.UseFont = true;
            this.gcApothekenAuswahl.Controls.Add(this.cbApothekengruppenListe);
            this.gcApothekenAuswahl.Controls.Add(this.panelControl1);
            this.gcApothekenAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcApothekenAuswahl.Location = new System.Drawing.Point(0, 0);
            this.gcApothekenAuswahl.Name = "gcApothekenAuswahl";
            this.gcApothekenAuswahl.Size = new System.Drawing.Size(400, 193);
            this.gcApothekenAuswahl.TabIndex = 17;
            this.gcApothekenAuswahl.Text = "2. Wählen Sie eine oder mehrere Apotheken oder Apothekengruppen:";
            // 
            // cbApothekengruppenListe
            // 
            this.cbApothekengruppenListe.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbApothekengruppenListe.Appearance.Options.UseFont = true;
            this.cbApothekengruppenListe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbApothekengruppenListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbApothekengruppenListe.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.cbApothekengruppenListe.HotTrackItems = true;
            this.cbApothekengruppenListe.ItemHeight = 24;
            this.cbApothekengruppenListe.Location = new System.Drawing.Point(2, 22);
            this.cbApothekengruppenListe.Name = "cbApothekengruppenListe";
            this.cbApothekengruppenListe.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.cbApothekengruppenListe.Size = new System.Drawing.Size(396, 133);
            this.cbApothekengruppenListe.TabIndex = 9;
            this.cbApothekengruppenListe.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.cbApothekengruppenListe_ItemCheck);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ceAlleAuswaehlen);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(2, 155);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 36);
            this.panelControl1.TabIndex = 8;
            // 
            // ceAlleAuswaehlen
            // 
            this.ceAlleAuswaehlen.Location = new System.Drawing.Point(5, 9);
            this.ceAlleAuswaehlen.Name = "ceAlleAuswaehlen";
            this.ceAlleAuswaehlen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ceAlleAuswaehlen.Properties.Appearance.Options.UseFont = true;
            this.ceAlleAuswaehlen.Properties.Caption = "Alle auswählen";
            this.ceAlleAuswaehlen.Size = new System.Drawing.Size(151, 18);
            this.ceAlleAuswaehlen.TabIndex = 0;
            this.ceAlleAuswaehlen.CheckedChanged += new System.EventHandler(this.ceAlleAuswaehlen_CheckedChanged);
            // 
            // ApothekenAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcApothekenAuswahl);
            this.Name = "ApothekenAuswahl";
            this.Size = new System.Drawing.Size(400, 193);
            ((System.ComponentModel.ISupportInitialize)(this.gcApothekenAuswahl)).EndInit();
            this.gcApothekenAuswahl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbApothekengruppenListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceAlleAuswaehlen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
