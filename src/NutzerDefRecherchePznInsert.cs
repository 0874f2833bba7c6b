/*
 * Lets the user enter a PZN number with a description, store it, and pass the new record to the
 * select form that created this one. Keystrokes into the PZN box are limited to digits and
 * backspace, and a label counts the description's characters after each key release. On confirm,
 * both fields must hold at least three characters and the PZN must parse as a number. Only a PZN
 * not yet stored is written, assigned to the owner's ChildPzn, and the form closed and disposed.
 * Cancelling closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib.Objects;
using DevExpress.XtraEditors;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// class to add a pzn to Pzn-List
    /// </summary>
    public class NutzerDefRecherchePznInsert : XtraForm
    {
        /// <summary>
        /// Receives the new record through ChildPzn on success.
        /// </summary>
        private NutzerDefRecherchePznSelect owner;
        private IContainer components = null;
        private PanelControl panelControl2;
        private MySimpleButton btnUebernehmen;
        private MySimpleButton btnAbbruch;
        private PanelControl panelControl1;
        private LabelControl labelCtrlTxtLen;
        private TextBox txtBoxBezeichnung;
        private TextBox txtBoxPZN;
        private LabelControl labelControl1;
        private LabelControl labelCtrlPzn;

        public NutzerDefRecherchePznInsert(NutzerDefRecherchePznSelect parent)
        {
            this.InitializeComponent();
            this.owner = parent;
            // Starts input in the PZN box.
            this.ActiveControl = (Control)this.txtBoxPZN;
        }

        private void txtBoxPZN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character outside the digits and backspace is suppressed by setting Handled; for
            // example, 'a' gives IndexOf -1.
            if (("1234567890\b".IndexOf(e.KeyChar.ToString()) >= 0))
                return;
            e.Handled = true;
        }

        private void txtBoxBezeichnung_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // The count reflects the text after each key release and cannot exceed 200, the box's
            // MaxLength.
            this.labelCtrlTxtLen.Text = textBox.Text.Length.ToString() + " Zeichen";
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder("Bitte füllen Sie die Folgende Felder vollständig aus:");
            // Each failing field adds its own line. For example, PZN "12" with description "Salbe"
            // lists only "- PZN". With MaxLength 10, the largest input, 9999999999, still fits in
            // a long.
            if (this.txtBoxPZN.Text.Length < 3 || !long.TryParse(this.txtBoxPZN.Text, out _))
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append("- PZN");
            }
            if (this.txtBoxBezeichnung.Text.Length < 3)
            {
                stringBuilder.Append(Environment.NewLine);
                stringBuilder.Append("- Bezeichnung");
            }
            // Saves only when both fields hold at least 3 characters and the PZN is a number (text
            // pasted past the key filter may be none); otherwise the message built above lists each
            // field that is not.
            if (this.txtBoxPZN.Text.Length > 2 && long.TryParse(this.txtBoxPZN.Text, out _) && this.txtBoxBezeichnung.Text.Length > 2)
            {
                // A PZN that is already stored shows an info box and keeps the form open.
                if (!NutzerDefinierteRecherchePzn.PZNExist(long.Parse(this.txtBoxPZN.Text)))
                {
                    NutzerDefinierteRecherchePzn pzn = NutzerDefinierteRecherchePzn.writePznInDB(long.Parse(this.txtBoxPZN.Text), this.txtBoxBezeichnung.Text);
                    // Set before closing so the owner has the record when this form goes away.
                    this.owner.ChildPzn = pzn;
                    this.Close();
                    this.Dispose();
                }
                else
                {
                    InfoMessageBox.ShowBox((IWin32Window)this, string.Format("\" {0}\" existiert bereit.\n Bitte geben Sie andere PZN ein!", (object)this.txtBoxPZN.Text), "Hinweis");
                }
            }
            else
            {
                CancelMessageBox.ShowBox((IWin32Window)this, stringBuilder.ToString(), "Das Formular ist unvollständig");
            }
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            this.Close();
            // Leaves the owner's ChildPzn unchanged.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NutzerDefRecherchePznInsert));
            this.panelControl2 = new PanelControl();
            this.btnAbbruch = new MySimpleButton();
            this.btnUebernehmen = new MySimpleButton();
            this.panelControl1 = new PanelControl();
            this.labelCtrlTxtLen = new LabelControl();
            this.txtBoxBezeichnung = new TextBox();
            this.txtBoxPZN = new TextBox();
            this.labelControl1 = new LabelControl();
            this.labelCtrlPzn = new LabelControl();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.panelControl2.Controls.Add((Control)this.btnAbbruch);
            this.panelControl2.Controls.Add((Control)this.btnUebernehmen);
            this.panelControl2.Dock = DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 121);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(479, 44);
            this.panelControl2.TabIndex = 1;
            this.btnAbbruch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnAbbruch.Appearance.Options.UseFont = true;
            this.btnAbbruch.Image = (System.Drawing.Image)global::ApoCDGUILib.Properties.Resources.X26x26;
            this.btnAbbruch.Location = new System.Drawing.Point(5, 6);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(108, 32);
            this.btnAbbruch.TabIndex = 1;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.Click += new EventHandler(this.btnAbbruch_Click);
            this.btnUebernehmen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnUebernehmen.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnUebernehmen.Appearance.Options.UseFont = true;
            this.btnUebernehmen.Image = (System.Drawing.Image)resources.GetObject("btnUebernehmen.Image");
            this.btnUebernehmen.Location = new System.Drawing.Point(359, 6);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(113, 32);
            this.btnUebernehmen.TabIndex = 0;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.Click += new EventHandler(this.btnUebernehmen_Click);
            this.panelControl1.Controls.Add((Control)this.labelCtrlTxtLen);
            this.panelControl1.Controls.Add((Control)this.txtBoxBezeichnung);
            this.panelControl1.Controls.Add((Control)this.txtBoxPZN);
            this.panelControl1.Controls.Add((Control)this.labelControl1);
            this.panelControl1.Controls.Add((Control)this.labelCtrlPzn);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 121);
            this.panelControl1.TabIndex = 2;
            this.labelCtrlTxtLen.Location = new System.Drawing.Point(376, 75);
            this.labelCtrlTxtLen.Name = "labelCtrlTxtLen";
            this.labelCtrlTxtLen.Size = new System.Drawing.Size(46, 13);
            this.labelCtrlTxtLen.TabIndex = 4;
            this.labelCtrlTxtLen.Text = "0 Zeichen";
            this.txtBoxBezeichnung.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtBoxBezeichnung.Location = new System.Drawing.Point(146, 49);
            this.txtBoxBezeichnung.MaxLength = 200;
            this.txtBoxBezeichnung.Multiline = true;
            this.txtBoxBezeichnung.Name = "txtBoxBezeichnung";
            this.txtBoxBezeichnung.ScrollBars = ScrollBars.Vertical;
            this.txtBoxBezeichnung.Size = new System.Drawing.Size(328, 20);
            this.txtBoxBezeichnung.TabIndex = 3;
            this.txtBoxBezeichnung.KeyUp += new KeyEventHandler(this.txtBoxBezeichnung_KeyUp);
            this.txtBoxPZN.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.txtBoxPZN.Location = new System.Drawing.Point(5, 48);
            this.txtBoxPZN.MaxLength = 10;
            this.txtBoxPZN.Name = "txtBoxPZN";
            this.txtBoxPZN.Size = new System.Drawing.Size(130, 21);
            this.txtBoxPZN.TabIndex = 2;
            this.txtBoxPZN.KeyPress += new KeyPressEventHandler(this.txtBoxPZN_KeyPress);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(146, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(280, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Bezeichnung (Max. 200 Zeichen, Min. 3 Zeichen)";
            this.labelCtrlPzn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labelCtrlPzn.Appearance.Options.UseFont = true;
            this.labelCtrlPzn.Location = new System.Drawing.Point(5, 29);
            this.labelCtrlPzn.Name = "labelCtrlPzn";
            this.labelCtrlPzn.Size = new System.Drawing.Size(25, 13);
            this.labelCtrlPzn.TabIndex = 0;
            this.labelCtrlPzn.Text = "PZN";
            this.AcceptButton = (IButtonControl)this.btnUebernehmen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 165);
            this.Controls.Add((Control)this.panelControl1);
            this.Controls.Add((Control)this.panelControl2);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NutzerDefRecherchePznInsert";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "PZN hinzufügen";
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
