/*
 * A clickable menu entry for one MenueFunktion, showing a title, an info line, a help link, and
 * optional favourite checkbox, rank arrows and play icon. All mouse events from the title panel,
 * the info panel and their labels go to the shared gradientTitel handlers. These recolour the
 * control's own background, which shows as a frame (gold on hover, gray while pressed) and raise
 * OnAllClick on a left click. A favourite toggle is written through MenueFunktion.setFavorit
 * before OnFavoritenClick fires, and the arrows raise events and then reread the rank. The
 * isInterneVerarbeitung flag stops these reactions while the MenueFunktion setter itself fills the
 * checkbox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using De.BradeFen.ApoCDGUILib.Objects;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib
{
    public partial class Menuepunkt : UserControl
    {
        /// <summary>
        /// Backing field for MenueFunktion and may be null; every handler below that uses it checks
        /// for null first and does nothing without it.
        /// </summary>
        private MenueFunktion menueFunktion;
        /// <summary>
        /// True only while the MenueFunktion setter writes ceFavorit.Checked and labRang. The
        /// checkbox and arrow handlers return early while it is set, so loading a function is not
        /// treated as a user action.
        /// </summary>
        private Boolean isInterneVerarbeitung = false; // wegen Änderung Favorit asynchron:

        /// <summary>
        /// Parameterless constructor leaves menueFunktion null, so favourite, arrow and use-counter
        /// code stays inactive until MenueFunktion is assigned.
        /// </summary>
        public Menuepunkt()
        {
            InitializeComponent();

            // Ab Vista (oder höher) wird für den Titel Tahoma verwendet.
            if (GlobalKonfiguration.IsVistaOrLater == true)
            {
                // Replaces the Arial font set in InitializeComponent; the designer layout is not
                // resized for it.
                labMenueTitel.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// menueFunktion must not be null here, because its members are read directly after the
        /// setter call.
        /// </summary>
        public Menuepunkt(MenueFunktion menueFunktion)
        {
            InitializeComponent();

            // Ab Vista (oder höher) wird für den Titel Tahoma verwendet.
            if (GlobalKonfiguration.IsVistaOrLater == true)
            {
                labMenueTitel.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }


            // Assigning through the property rather than the field also syncs the favourite
            // checkbox and the rank label.
            this.MenueFunktion = menueFunktion;

            this.Tag = menueFunktion.FuncNr;
            // Name joins short name and number with an underscore, e.g. FuncNameShort "abc" and
            // FuncNr 7 give "abc_7".
            this.Name = menueFunktion.FuncNameShort + "_" + menueFunktion.FuncNr;

            this.InfoBereichText = menueFunktion.Beschreibung;
            this.HilfeAnzeigen = true;
        }

        /// <summary>
        /// Returns the title label text, which is the raw markup when the title was set through
        /// MenueTitelHtmlText.
        /// </summary>
        public override String ToString()
        {
            return this.labMenueTitel.Text;
        }


        public MenueFunktion MenueFunktion
        {
            get
            {
                return this.menueFunktion;
            }
            // A null value is stored, but the checkbox and rank label keep whatever they showed
            // before.
            set
            {
                this.menueFunktion = value;

                if (this.menueFunktion != null)
                {
                    // Writing Checked can raise CheckStateChanged; with the flag set,
                    // ceFavorit_CheckStateChanged returns before calling setFavorit or
                    // OnFavoritenClick.
                    isInterneVerarbeitung = true;
                    ceFavorit.Checked = this.menueFunktion.IsFavorit;
                    labRang.Text = this.menueFunktion.Rang.ToString();
                    isInterneVerarbeitung = false;
                }
            }
        }

        /// <summary>
        /// Überall wo das Event "MouseEnter" verlangt wird wird diese Methode aufgerufen.
        /// 
        /// </summary> 
        private void gradientTitel_MouseEnter(object sender, EventArgs e)
        {
            // The colour is only visible in the margin that panelBasic leaves free (placed at 1,1
            // in the 400x60 control), so it acts as a frame.
            this.BackColor = Color.Gold;                      // Hintergrund von Black wechselt zu Gold (für Background des Usercontrols)
        }

        /// <summary>
        /// Überall wo das Event "MouseLeave" verlangt wird wird diese Methode aufgerufen.
        /// </summary>
        private void gradientTitel_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Black;                     // Hintergrund von Gold wechselt zurück zu Black (für Background des Usercontrols)
        }

        /// <summary>
        /// This handler and the other label and info-area Enter/Leave/Down/Up handlers below only
        /// forward to the title handlers, so the whole entry reacts as one surface.
        /// </summary>
        private void labMenueTitel_MouseEnter(object sender, EventArgs e)
        {
            gradientTitel_MouseEnter(sender, e);
        }

        private void labMenueTitel_MouseLeave(object sender, EventArgs e)
        {
            gradientTitel_MouseLeave(sender, e);
        }

        private void labInfoText_MouseEnter(object sender, EventArgs e)
        {
            gradientTitel_MouseEnter(sender, e);
        }

        private void labInfoText_MouseLeave(object sender, EventArgs e)
        {
            gradientTitel_MouseLeave(sender, e);
        }

        private void gradientInfoBereich_MouseEnter(object sender, EventArgs e)
        {
            gradientTitel_MouseEnter(sender, e);
        }

        private void gradientInfoBereich_MouseLeave(object sender, EventArgs e)
        {
            gradientTitel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Gray is shown only while a mouse button is held over one of the wired surfaces.
        /// </summary>
        private void gradientTitel_MouseDown(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.Gray;   // Background des Usercontrols auf Grau
        }
        /// <summary>
        /// MouseUp restores black even though the pointer is still inside, so the hover gold comes
        /// back only on the next MouseEnter.
        /// </summary>
        private void gradientTitel_MouseUp(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.Black;  // Background des Usercontrols auf Standardfarbe: Schwarz
        }

        private void labMenueTitel_MouseDown(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseDown(sender, e);
        }
        private void labMenueTitel_MouseUp(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseUp(sender, e);
        }

        private void labInfoText_MouseDown(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseDown(sender, e);
        }
        private void labInfoText_MouseUp(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseUp(sender, e);
        }


        private void gradientInfoBereich_MouseDown(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseDown(sender, e);
        }
        private void gradientInfoBereich_MouseUp(object sender, MouseEventArgs e)
        {
            gradientTitel_MouseUp(sender, e);
        }


        #region Properties

        [Description("Legt vom Titel die Endfarbe des Gradienten fest."),
        Browsable(true),
        Category("Gradient")]
        public Color ColorTitelGradientEnde
        {
            get { return gradientTitel.ColorGradientEnde; }
            set
            {
                gradientTitel.ColorGradientEnde = value;
                this.Invalidate();
            }
        }

        [Description("Legt vom Infobereich die Endfarbe des Gradienten fest."),
        Browsable(true),
        Category("Gradient")]
        public Color ColorInfoBereichGradientEnde
        {
            get { return gradientInfoBereich.ColorGradientEnde; }
            set
            {
                gradientInfoBereich.ColorGradientEnde = value;
                this.Invalidate();
            }
        }

        [Description("Menü Titel-HTML-Text"),
        Browsable(true),
        Category("Misc")]
        public String MenueTitelHtmlText
        {
            get { return this.labMenueTitel.Text; }
            set {
                // AllowHtmlString makes the LabelControl interpret markup in Text; the font is
                // forced to Tahoma 12 bold here whatever the constructors' OS check chose.
                this.labMenueTitel.AllowHtmlString = true;
                this.labMenueTitel.Font = new Font("Tahoma", 12, FontStyle.Bold);
                this.labMenueTitel.Text = value; }
        }

        [Description("Menü Titeltext"),
        Browsable(true),
        Category("Misc")]
        public String MenueTitelText
        {
            get { return this.labMenueTitel.Text; }
            set
            {
                // Turns markup parsing off so the text appears literally; the font stays as last
                // set, e.g. Tahoma left over from MenueTitelHtmlText.
                this.labMenueTitel.AllowHtmlString = false;
                this.labMenueTitel.Text = value;
            }
        }

        [Description("Menü InfoBereichText"),
        Browsable(true),
        Category("Misc")]
        public String InfoBereichText
        {
            get { return this.labInfoText.Text; }
            set { this.labInfoText.Text = value; }
        }

        [Description("Nr. des Rangs"),
        Browsable(true),
        Category("Misc")]
        public String RangText
        {
            get { return this.labRang.Text; }
            set { this.labRang.Text = value; }
        }

        [Description("Menü Anzeige der Hilfe"),
        Browsable(true),
        Category("Misc")]
        public Boolean HilfeAnzeigen
        {
            // The getter reads Control.Visible, which is false while this control or a parent is
            // not shown even after true was assigned; the other visibility properties behave the
            // same way.
            get { return this.labHilfe.Visible; }
            set { this.labHilfe.Visible = value; }
        }

        [Description("CheckBox zur Favoritenauswahl hinzufügen/entfernen"),
        Browsable(true),
        Category("Misc")]
        public Boolean FavoritenAuswahlAnzeigen
        {
            get { return this.ceFavorit.Visible; }
            set { this.ceFavorit.Visible = value; }
        }

        [Description("Zwei Pfeile zum Up/Down innerhalb der Favoritenliste"),
        Browsable(true),
        Category("Misc")]
        public Boolean FavoritenUpDownAnzeigen
        {
            get { return this.pbUp.Visible; }
            set
            {
                // One flag shows or hides both arrows and the rank label together, while the
                // getter reports pbUp alone.
                this.pbUp.Visible = value;
                this.pbDown.Visible = value;
                this.labRang.Visible = value;
            }
        }

        [Description("Play Icon anzeigen"),
        Browsable(true),
        Category("Misc")]
        public Boolean PlayAnzeigen
        {
            get { return this.pbPlay.Visible; }
            set { this.pbPlay.Visible = value; }
        }

        #endregion Properties

        #region PlayClick

        public event EventHandler OnPlayClick;        /// Ereignis Methode um zu ermitteln, dass auf den Play Button geklickt wurde
        private void playClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks on the play icon are ignored; subscribers get this control
            // as sender and the original MouseEventArgs.
            if (e.Button != MouseButtons.Left) return;

            if (OnPlayClick != null)
            {
                OnPlayClick(this, e);
            }
        }
        #endregion PlayClick

        #region AllClick

        public event EventHandler OnAllClick;  /// Ereignis Methode um zu ermitteln, ob auf den Titel geklickt wurde
        /// <summary>
        /// Shared click handler for gradientTitel, gradientInfoBereich, labInfoText and
        /// labMenueTitel, as wired in InitializeComponent; only the left button raises OnAllClick.
        /// </summary>
        private void gradientTitel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            if (OnAllClick != null)
            {
                OnAllClick(this, e);
            }
        }
        #endregion AllClick

        #region WeitereInfosClick

        /// <summary>
        /// Event zur Ermittlung, ob auf "Hilfe" geklickt wurde
        /// </summary>
        public event EventHandler OnWeitereInfosClick;

        /// <summary>
        /// Methode die aufgerufen wird, wenn auf "Hilfe" geklickt wurde
        /// </summary>
        private void labHilfe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the other clicks there is no mouse-button filter; the
            // LinkLabelLinkClickedEventArgs is passed on as event args.
            if (OnWeitereInfosClick != null)
            {
                OnWeitereInfosClick(this, e);
            }
        }
        #endregion WeitereInfosClick

        #region UseCounter
        /// <summary>
        /// Öffentliche Methode zum Speichern des Zählers
        /// </summary>
        public void saveUseCounter()
        {
            // Without a MenueFunktion nothing is saved and no error is raised.
            if (this.menueFunktion != null)
            {
                this.menueFunktion.saveUseCounter();
            }
        }
        #endregion UseCounter

        #region Favoritensache

        public event EventHandler OnFavoritenClick;
        /// <summary>
        /// Ereignis zur Ermittlung, ob die Checkbox für die Auswahl der Favoriten gesetzt wurde
        /// </summary>
        private void ceFavorit_CheckStateChanged(object sender, EventArgs e)
        {
            // Wurde das Objekt (noch) nicht initialisiert ist auch nix zu tun:
            if (this.menueFunktion == null) return;

            // wa diese Änderung intern 'programmiert', z.B. in Starten_Read, dann ist auch nix los:
            if (isInterneVerarbeitung) return;

            // setFavorit runs before the event, so OnFavoritenClick subscribers see the
            // MenueFunktion already changed.
            menueFunktion.setFavorit(ceFavorit.Checked);

            // Jetzt aber kann man den aufrufenden Dialog über den Ereignis informieren:
            if (OnFavoritenClick != null)
            {
                OnFavoritenClick(this, e);
            }
        }

        public event EventHandler OnFavoritenUp;
        private void pbUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Wurde das Objekt (noch) nicht initialisiert ist auch nix zu tun:
            if (this.menueFunktion == null) return;

            // wa diese Änderung intern 'programmiert', z.B. in Starten_Read, dann ist auch nix los:
            if (isInterneVerarbeitung) return;

            // The rank label is reread after the event returns, so a subscriber that changes
            // menueFunktion.Rang synchronously is shown at once.
            OnFavoritenUp(this, e);

            labRang.Text = this.menueFunktion.Rang.ToString();
        }
        public event EventHandler OnFavoritenDown;
        private void pbDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Wurde das Objekt (noch) nicht initialisiert ist auch nix zu tun:
            if (this.menueFunktion == null) return;

            // wa diese Änderung intern 'programmiert', z.B. in Starten_Read, dann ist auch nix los:
            if (isInterneVerarbeitung) return;

            // Same flow as the up arrow: raise the event, then refresh labRang from Rang.
            OnFavoritenDown(this, e);

            labRang.Text = this.menueFunktion.Rang.ToString();
        }
        #endregion Favoritensache

        private void pbUp_MouseEnter(object sender, EventArgs e)
        {
            // Enter and Leave swap between the normal and the highlighted arrow image; the down
            // arrow handlers below mirror this.
            pbUp.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Up_Over;
        }

        private void pbUp_MouseLeave(object sender, EventArgs e)
        {
            pbUp.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Up;
        }

        private void pbDown_MouseLeave(object sender, EventArgs e)
        {
            pbDown.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Down;
        }

        private void pbDown_MouseEnter(object sender, EventArgs e)
        {
            pbDown.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Down_Over;
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Saves the use counter whether disposing is true or false, before components and the
            // base control are released.
            if (this.menueFunktion != null)
            {
                this.menueFunktion.saveUseCounter();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

    }
}
