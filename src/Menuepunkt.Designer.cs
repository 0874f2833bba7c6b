namespace De.BradeFen.ApoCDGUILib
{
    partial class Menuepunkt
    {
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.panelBasic = new System.Windows.Forms.Panel();
            this.gradientInfoBereich = new GradientPanel();
            this.labHilfe = new System.Windows.Forms.LinkLabel();
            this.labInfoText = new System.Windows.Forms.Label();
            this.gradientTitel = new GradientPanel();
            this.pbPlay = new System.Windows.Forms.PictureBox();
            this.labRang = new DevExpress.XtraEditors.LabelControl();
            this.pbUp = new System.Windows.Forms.PictureBox();
            this.pbDown = new System.Windows.Forms.PictureBox();
            this.ceFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.labMenueTitel = new DevExpress.XtraEditors.LabelControl();
            this.panelBasic.SuspendLayout();
            this.gradientInfoBereich.SuspendLayout();
            this.gradientTitel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBasic
            // 
            this.panelBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBasic.BackColor = System.Drawing.Color.White;
            this.panelBasic.Controls.Add(this.gradientInfoBereich);
            this.panelBasic.Controls.Add(this.gradientTitel);
            this.panelBasic.Location = new System.Drawing.Point(1, 1);
            this.panelBasic.Name = "panelBasic";
            this.panelBasic.Size = new System.Drawing.Size(397, 56);
            this.panelBasic.TabIndex = 0;
            // 
            // gradientInfoBereich
            // 
            this.gradientInfoBereich.ColorGradientBegin = System.Drawing.Color.White;
            this.gradientInfoBereich.ColorGradientEnde = System.Drawing.Color.WhiteSmoke;
            this.gradientInfoBereich.Controls.Add(this.labHilfe);
            this.gradientInfoBereich.Controls.Add(this.labInfoText);
            this.gradientInfoBereich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradientInfoBereich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientInfoBereich.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientInfoBereich.Location = new System.Drawing.Point(0, 38);
            this.gradientInfoBereich.Name = "gradientInfoBereich";
            this.gradientInfoBereich.Size = new System.Drawing.Size(397, 18);
            this.gradientInfoBereich.TabIndex = 1;
            this.gradientInfoBereich.MouseLeave += new System.EventHandler(this.gradientInfoBereich_MouseLeave);
            this.gradientInfoBereich.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseClick);
            this.gradientInfoBereich.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gradientInfoBereich_MouseDown);
            this.gradientInfoBereich.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gradientInfoBereich_MouseUp);
            this.gradientInfoBereich.MouseEnter += new System.EventHandler(this.gradientInfoBereich_MouseEnter);
            // 
            // labHilfe
            // 
            this.labHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labHilfe.AutoSize = true;
            this.labHilfe.BackColor = System.Drawing.Color.Transparent;
            this.labHilfe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labHilfe.LinkColor = System.Drawing.Color.Navy;
            this.labHilfe.Location = new System.Drawing.Point(327, 3);
            this.labHilfe.Name = "labHilfe";
            this.labHilfe.Size = new System.Drawing.Size(67, 13);
            this.labHilfe.TabIndex = 1;
            this.labHilfe.TabStop = true;
            this.labHilfe.Text = "weitere Infos";
            this.labHilfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labHilfe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labHilfe_LinkClicked);
            // 
            // labInfoText
            // 
            this.labInfoText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labInfoText.BackColor = System.Drawing.Color.Transparent;
            this.labInfoText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labInfoText.Location = new System.Drawing.Point(6, 3);
            this.labInfoText.Name = "labInfoText";
            this.labInfoText.Size = new System.Drawing.Size(316, 13);
            this.labInfoText.TabIndex = 0;
            this.labInfoText.Text = "Info Text";
            this.labInfoText.MouseLeave += new System.EventHandler(this.labInfoText_MouseLeave);
            this.labInfoText.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseClick);
            this.labInfoText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labInfoText_MouseDown);
            this.labInfoText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labInfoText_MouseUp);
            this.labInfoText.MouseEnter += new System.EventHandler(this.labInfoText_MouseEnter);
            // 
            // gradientTitel
            // 
            this.gradientTitel.ColorGradientBegin = System.Drawing.Color.White;
            this.gradientTitel.ColorGradientEnde = System.Drawing.Color.LightGray;
            this.gradientTitel.Controls.Add(this.pbPlay);
            this.gradientTitel.Controls.Add(this.labRang);
            this.gradientTitel.Controls.Add(this.pbUp);
            this.gradientTitel.Controls.Add(this.pbDown);
            this.gradientTitel.Controls.Add(this.ceFavorit);
            this.gradientTitel.Controls.Add(this.labMenueTitel);
            this.gradientTitel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gradientTitel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientTitel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientTitel.Location = new System.Drawing.Point(0, 0);
            this.gradientTitel.Name = "gradientTitel";
            this.gradientTitel.Size = new System.Drawing.Size(397, 38);
            this.gradientTitel.TabIndex = 0;
            this.gradientTitel.MouseLeave += new System.EventHandler(this.gradientTitel_MouseLeave);
            this.gradientTitel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseClick);
            this.gradientTitel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseDown);
            this.gradientTitel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseUp);
            this.gradientTitel.MouseEnter += new System.EventHandler(this.gradientTitel_MouseEnter);
            // 
            // pbPlay
            // 
            this.pbPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPlay.BackColor = System.Drawing.Color.Transparent;
            this.pbPlay.Image = global::ApoCDGUILib.Properties.Resources.PlayBoxIcon_37x17;
            this.pbPlay.Location = new System.Drawing.Point(334, 3);
            this.pbPlay.Name = "pbPlay";
            this.pbPlay.Size = new System.Drawing.Size(37, 17);
            this.pbPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPlay.TabIndex = 5;
            this.pbPlay.TabStop = false;
            this.pbPlay.Visible = false;
            this.pbPlay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.playClick);
            // 
            // labRang
            // 
            this.labRang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labRang.Location = new System.Drawing.Point(381, 19);
            this.labRang.Name = "labRang";
            this.labRang.Size = new System.Drawing.Size(12, 13);
            this.labRang.TabIndex = 4;
            this.labRang.Text = "99";
            this.labRang.Visible = false;
            // 
            // pbUp
            // 
            this.pbUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbUp.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Up;
            this.pbUp.InitialImage = null;
            this.pbUp.Location = new System.Drawing.Point(314, 2);
            this.pbUp.MaximumSize = new System.Drawing.Size(26, 26);
            this.pbUp.MinimumSize = new System.Drawing.Size(26, 26);
            this.pbUp.Name = "pbUp";
            this.pbUp.Size = new System.Drawing.Size(26, 26);
            this.pbUp.TabIndex = 3;
            this.pbUp.TabStop = false;
            this.pbUp.Visible = false;
            this.pbUp.MouseLeave += new System.EventHandler(this.pbUp_MouseLeave);
            this.pbUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbUp_MouseClick);
            this.pbUp.MouseEnter += new System.EventHandler(this.pbUp_MouseEnter);
            // 
            // pbDown
            // 
            this.pbDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDown.Image = global::ApoCDGUILib.Properties.Resources.Arrow_Down;
            this.pbDown.Location = new System.Drawing.Point(347, 2);
            this.pbDown.MaximumSize = new System.Drawing.Size(26, 26);
            this.pbDown.MinimumSize = new System.Drawing.Size(26, 26);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(26, 26);
            this.pbDown.TabIndex = 3;
            this.pbDown.TabStop = false;
            this.pbDown.Visible = false;
            this.pbDown.MouseLeave += new System.EventHandler(this.pbDown_MouseLeave);
            this.pbDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbDown_MouseClick);
            this.pbDown.MouseEnter += new System.EventHandler(this.pbDown_MouseEnter);
            // 
            // ceFavorit
            // 
            this.ceFavorit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ceFavorit.Location = new System.Drawing.Point(378, 1);
            this.ceFavorit.Name = "ceFavorit";
            this.ceFavorit.Properties.Caption = "";
            this.ceFavorit.Size = new System.Drawing.Size(17, 18);
            this.ceFavorit.TabIndex = 2;
            this.ceFavorit.ToolTip = "Zu 'Meine Favoriten' hinzufügen bzw. entfernen.";
            this.ceFavorit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.ceFavorit.ToolTipTitle = "Verwaltung 'Meine Favoriten'";
            this.ceFavorit.CheckStateChanged += new System.EventHandler(this.ceFavorit_CheckStateChanged);
            // 
            // labMenueTitel
            // 
            this.labMenueTitel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labMenueTitel.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labMenueTitel.Appearance.Options.UseBackColor = true;
            this.labMenueTitel.Appearance.Options.UseFont = true;
            this.labMenueTitel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labMenueTitel.Location = new System.Drawing.Point(6, 9);
            this.labMenueTitel.Name = "labMenueTitel";
            this.labMenueTitel.Size = new System.Drawing.Size(78, 19);
            this.labMenueTitel.TabIndex = 1;
            this.labMenueTitel.Text = "Menü Titel";
            this.labMenueTitel.MouseLeave += new System.EventHandler(this.labMenueTitel_MouseLeave);
            this.labMenueTitel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gradientTitel_MouseClick);
            this.labMenueTitel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labMenueTitel_MouseDown);
            this.labMenueTitel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labMenueTitel_MouseUp);
            this.labMenueTitel.MouseEnter += new System.EventHandler(this.labMenueTitel_MouseEnter);
            // 
            // Menuepunkt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelBasic);
            this.Name = "Menuepunkt";
            this.Size = new System.Drawing.Size(400, 60);
            this.panelBasic.ResumeLayout(false);
            this.gradientInfoBereich.ResumeLayout(false);
            this.gradientInfoBereich.PerformLayout();
            this.gradientTitel.ResumeLayout(false);
            this.gradientTitel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFavorit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBasic;
        private GradientPanel gradientTitel;
        private GradientPanel gradientInfoBereich;
        private System.Windows.Forms.LinkLabel labHilfe;
        private System.Windows.Forms.Label labInfoText;
        private DevExpress.XtraEditors.LabelControl labMenueTitel;
        private DevExpress.XtraEditors.CheckEdit ceFavorit;
        private System.Windows.Forms.PictureBox pbDown;
        private System.Windows.Forms.PictureBox pbUp;
        private DevExpress.XtraEditors.LabelControl labRang;
        private System.Windows.Forms.PictureBox pbPlay;
    }
}
