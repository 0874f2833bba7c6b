/*
 * Shows a modal dialog that asks for the name of a new PZN list and hands it back to the calling
 * list form. ShowBox must run first: it stores the owner in a static field, and the constructor
 * reads that field to reset the owner's Go flag to false. Confirming sets Go to true only when the
 * name has at least three characters and does not already exist. ShowBox returns the typed text
 * whether the user confirmed or cancelled, so the caller tells the two apart through Go.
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
    /// dialog to enter the name of a new PZN list
    /// </summary>
    public class NutzerDefRecherchePZNListInsert : XtraForm
    {
        /// <summary>
        /// Static, so only one dialog at a time is tracked; a second ShowBox call overwrites both
        /// fields.
        /// </summary>
        private static NutzerDefRecherchePZNListInsert rechercheInsert;
        private static NutzerDefinierteRecherchePZNList parent;
        private IContainer components = null;
        private PanelControl panelCtrlBottom;
        private PanelControl panelCtrlTop;
        private LabelControl labCtrlRecherche;
        private TextBox textBoxRechercheText;
        private MySimpleButton btnWeiter;
        private MySimpleButton btnAbbruch;

        public NutzerDefRecherchePZNListInsert()
        {
            this.InitializeComponent();
            this.TopMost = true;
            // Throws if parent was never set, so construct this form only through ShowBox.
            NutzerDefRecherchePZNListInsert.parent.Go = false;
        }

        public static string ShowBox(NutzerDefinierteRecherchePZNList owner)
        {
            NutzerDefRecherchePZNListInsert.parent = owner;
            NutzerDefRecherchePZNListInsert.rechercheInsert = new NutzerDefRecherchePZNListInsert();
            int num = (int)NutzerDefRecherchePZNListInsert.rechercheInsert.ShowDialog((IWin32Window)owner);
            // Read before Dispose, since the text box is released with the form.
            string text = NutzerDefRecherchePZNListInsert.rechercheInsert.textBoxRechercheText.Text;
            // A form shown modally is not disposed when it closes.
            NutzerDefRecherchePZNListInsert.rechercheInsert.Dispose();
            // Empty text gives null. Text such as "ab" after cancelling is still returned, because
            // cancel leaves the text box as it is.
            return !text.Equals("") ? text : (string)null;
        }

        private void btnWeiter_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder("Bitte geben Sie die Bezeichnung ein");
            // Needs at least three characters: "abc" passes, "ab" shows the incomplete-form
            // message and keeps the dialog open.
            if (this.textBoxRechercheText.Text.Length > 2)
            {
                if (NutzerDefinierteRecherche.rechercheNameExist(this.textBoxRechercheText.Text))
                {
                    // A duplicate name leaves Go false and the dialog open for another try.
                    InfoMessageBox.ShowBox((IWin32Window)this, string.Format("\" {0}\" existiert bereit.\n Bitte geben Sie anderer Name ein!", (object)this.textBoxRechercheText.Text), "Hinweis");
                }
                else
                {
                    // Go is the only signal of success, since the returned text is not checked
                    // again.
                    NutzerDefRecherchePZNListInsert.parent.Go = true;
                    this.Close();
                }
            }
            else
                CancelMessageBox.ShowBox((IWin32Window)this, stringBuilder.ToString(), "Das Formular ist unvollständig");
        }

        private void NutzerDefRechercheInsertForm_Load(object sender, EventArgs e)
        {
            // Focuses the name box when the form loads so typing can start at once.
            this.ActiveControl = (Control)this.textBoxRechercheText;
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            // Go keeps the false value set in the constructor.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NutzerDefRecherchePZNListInsert));
            this.panelCtrlBottom = new PanelControl();
            this.btnAbbruch = new MySimpleButton();
            this.btnWeiter = new MySimpleButton();
            this.panelCtrlTop = new PanelControl();
            this.textBoxRechercheText = new TextBox();
            this.labCtrlRecherche = new LabelControl();
            ((ISupportInitialize)this.panelCtrlBottom).BeginInit();
            this.panelCtrlBottom.SuspendLayout();
            ((ISupportInitialize)this.panelCtrlTop).BeginInit();
            this.panelCtrlTop.SuspendLayout();
            this.SuspendLayout();
            this.panelCtrlBottom.Controls.Add((Control)this.btnAbbruch);
            this.panelCtrlBottom.Controls.Add((Control)this.btnWeiter);
            this.panelCtrlBottom.Dock = DockStyle.Bottom;
            this.panelCtrlBottom.Location = new System.Drawing.Point(0, 143);
            this.panelCtrlBottom.Name = "panelCtrlBottom";
            this.panelCtrlBottom.Size = new System.Drawing.Size(462, 43);
            this.panelCtrlBottom.TabIndex = 0;
            this.btnAbbruch.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnAbbruch.Appearance.Options.UseFont = true;
            this.btnAbbruch.Image = (System.Drawing.Image)global::ApoCDGUILib.Properties.Resources.X26x26;
            this.btnAbbruch.Location = new System.Drawing.Point(5, 6);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(108, 32);
            this.btnAbbruch.TabIndex = 1;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.Click += new EventHandler(this.btnAbbruch_Click);
            this.btnWeiter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWeiter.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnWeiter.Appearance.Options.UseFont = true;
            this.btnWeiter.Image = (System.Drawing.Image)resources.GetObject("btnWeiter.Image");
            this.btnWeiter.Location = new System.Drawing.Point(339, 6);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(116, 32);
            this.btnWeiter.TabIndex = 0;
            this.btnWeiter.Text = "Übernehmen";
            this.btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            this.panelCtrlTop.Controls.Add((Control)this.textBoxRechercheText);
            this.panelCtrlTop.Controls.Add((Control)this.labCtrlRecherche);
            this.panelCtrlTop.Dock = DockStyle.Fill;
            this.panelCtrlTop.Location = new System.Drawing.Point(0, 0);
            this.panelCtrlTop.Name = "panelCtrlTop";
            this.panelCtrlTop.Size = new System.Drawing.Size(462, 143);
            this.panelCtrlTop.TabIndex = 1;
            this.textBoxRechercheText.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBoxRechercheText.Location = new System.Drawing.Point(81, 74);
            this.textBoxRechercheText.Name = "textBoxRechercheText";
            this.textBoxRechercheText.Size = new System.Drawing.Size(294, 21);
            this.textBoxRechercheText.TabIndex = 1;
            this.labCtrlRecherche.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.labCtrlRecherche.Appearance.Options.UseFont = true;
            this.labCtrlRecherche.Location = new System.Drawing.Point(81, 55);
            this.labCtrlRecherche.Name = "labCtrlRecherche";
            this.labCtrlRecherche.Size = new System.Drawing.Size(292, 13);
            this.labCtrlRecherche.TabIndex = 0;
            this.labCtrlRecherche.Text = "Bitte geben Sie die Bezeichnung der PZN-Liste ein:";
            this.AcceptButton = (IButtonControl)this.btnWeiter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 186);
            this.Controls.Add((Control)this.panelCtrlTop);
            this.Controls.Add((Control)this.panelCtrlBottom);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(470, 220);
            this.MinimizeBox = false;
            this.Name = "NutzerDefRecherchePZNListInsert";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bezeichnung festlegen";
            this.Load += new EventHandler(this.NutzerDefRechercheInsertForm_Load);
            ((ISupportInitialize)this.panelCtrlBottom).EndInit();
            this.panelCtrlBottom.ResumeLayout(false);
            ((ISupportInitialize)this.panelCtrlTop).EndInit();
            this.panelCtrlTop.ResumeLayout(false);
            this.panelCtrlTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
