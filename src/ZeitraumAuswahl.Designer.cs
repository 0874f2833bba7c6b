namespace De.BradeFen.ApoCDGUILib
{
    partial class ZeitraumAuswahl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcTitle = new DevExpress.XtraEditors.GroupControl();
            this.labSchnellAuswahl = new DevExpress.XtraEditors.LabelControl();
            this.rgQuickAuswahl = new DevExpress.XtraEditors.RadioGroup();
            this.labBis = new DevExpress.XtraEditors.LabelControl();
            this.labVon = new DevExpress.XtraEditors.LabelControl();
            this.cbBis = new De.BradeFen.ApoCDGUILib.styledCustomComboBox();
            this.cbVon = new De.BradeFen.ApoCDGUILib.styledCustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcTitle)).BeginInit();
            this.gcTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgQuickAuswahl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTitle
            // 
            this.gcTitle.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcTitle.AppearanceCaption.Options.UseFont = true;
            this.gcTitle.Controls.Add(this.labSchnellAuswahl);
            this.gcTitle.Controls.Add(this.rgQuickAuswahl);
            this.gcTitle.Controls.Add(this.labBis);
            this.gcTitle.Controls.Add(this.cbBis);
            this.gcTitle.Controls.Add(this.labVon);
            this.gcTitle.Controls.Add(this.cbVon);
            this.gcTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTitle.Location = new System.Drawing.Point(0, 0);
            this.gcTitle.Name = "gcTitle";
            this.gcTitle.Size = new System.Drawing.Size(400, 187);
            this.gcTitle.TabIndex = 20;
            this.gcTitle.Text = "1. Wählen Sie den Zeitraum, der ausgewertet werden soll:";
            // 
            // labSchnellAuswahl
            // 
            this.labSchnellAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labSchnellAuswahl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labSchnellAuswahl.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labSchnellAuswahl.Appearance.Options.UseFont = true;
            this.labSchnellAuswahl.Appearance.Options.UseForeColor = true;
            this.labSchnellAuswahl.Location = new System.Drawing.Point(14, 73);
            this.labSchnellAuswahl.Name = "labSchnellAuswahl";
            this.labSchnellAuswahl.Size = new System.Drawing.Size(89, 13);
            this.labSchnellAuswahl.TabIndex = 25;
            this.labSchnellAuswahl.Text = "Schnellauswahl:";
            // 
            // rgQuickAuswahl
            // 
            this.rgQuickAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.rgQuickAuswahl.Location = new System.Drawing.Point(13, 89);
            this.rgQuickAuswahl.Name = "rgQuickAuswahl";
            this.rgQuickAuswahl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rgQuickAuswahl.Properties.Appearance.Options.UseFont = true;
            this.rgQuickAuswahl.Properties.Columns = 2;
            this.rgQuickAuswahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Aktueller Monat", "Aktueller Monat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("<Null>", "Aktuelles Jahr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Vorjahr", "Vorjahr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Maximaler Zeitraum", "Maximaler Zeitraum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Letzten 3 Monate", "Letzten 3 Monate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Letzten 6 Monate", "Letzten 6 Monate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Letzten 12 Monate", "Letzten 12 Monate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Letzten 24 Monate", "Letzten 24 Monate")});
            this.rgQuickAuswahl.Size = new System.Drawing.Size(374, 88);
            this.rgQuickAuswahl.TabIndex = 24;
            this.rgQuickAuswahl.EditValueChanged += new System.EventHandler(this.rgQuickAuswahl_EditValueChanged);
            // 
            // labBis
            // 
            this.labBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labBis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labBis.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labBis.Appearance.Options.UseFont = true;
            this.labBis.Appearance.Options.UseForeColor = true;
            this.labBis.Location = new System.Drawing.Point(229, 25);
            this.labBis.Name = "labBis";
            this.labBis.Size = new System.Drawing.Size(19, 13);
            this.labBis.TabIndex = 23;
            this.labBis.Text = "bis:";
            // 
            // labVon
            // 
            this.labVon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labVon.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labVon.Appearance.Options.UseFont = true;
            this.labVon.Appearance.Options.UseForeColor = true;
            this.labVon.Location = new System.Drawing.Point(14, 25);
            this.labVon.Name = "labVon";
            this.labVon.Size = new System.Drawing.Size(24, 13);
            this.labVon.TabIndex = 21;
            this.labVon.Text = "von:";
            // 
            // cbBis
            // 
            this.cbBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBis.FormattingEnabled = true;
            this.cbBis.GroupCharacter = De.BradeFen.ApoCDGUILib.styledCustomComboBox.GrpXter.Head;
            this.cbBis.GroupToggle = true;
            this.cbBis.HeadTailSeparator = " ";
            this.cbBis.HighlightColor = System.Drawing.Color.AliceBlue;
            this.cbBis.IndexToggle = false;
            this.cbBis.ItemHeight = 18;
            this.cbBis.Location = new System.Drawing.Point(229, 40);
            this.cbBis.MaxDropDownItems = 12;
            this.cbBis.Name = "cbBis";
            this.cbBis.NoToggle = false;
            this.cbBis.SelectedHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(241)))), ((int)(((byte)(173)))));
            this.cbBis.Size = new System.Drawing.Size(158, 24);
            this.cbBis.TabIndex = 22;
            this.cbBis.SelectedIndexChanged += new System.EventHandler(this.cbBis_SelectedIndexChanged);
            // 
            // cbVon
            // 
            this.cbVon.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbVon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVon.FormattingEnabled = true;
            this.cbVon.GroupCharacter = De.BradeFen.ApoCDGUILib.styledCustomComboBox.GrpXter.Head;
            this.cbVon.GroupToggle = true;
            this.cbVon.HeadTailSeparator = " ";
            this.cbVon.HighlightColor = System.Drawing.Color.AliceBlue;
            this.cbVon.IndexToggle = false;
            this.cbVon.ItemHeight = 18;
            this.cbVon.Location = new System.Drawing.Point(14, 40);
            this.cbVon.MaxDropDownItems = 12;
            this.cbVon.Name = "cbVon";
            this.cbVon.NoToggle = false;
            this.cbVon.SelectedHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(241)))), ((int)(((byte)(173)))));
            this.cbVon.Size = new System.Drawing.Size(158, 24);
            this.cbVon.TabIndex = 20;
            this.cbVon.SelectedIndexChanged += new System.EventHandler(this.cbVon_SelectedIndexChanged);
            // 
            // ZeitraumAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTitle);
            this.Name = "ZeitraumAuswahl";
            this.Size = new System.Drawing.Size(400, 187);
            ((System.ComponentModel.ISupportInitialize)(this.gcTitle)).EndInit();
            this.gcTitle.ResumeLayout(false);
            this.gcTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgQuickAuswahl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcTitle;
        private DevExpress.XtraEditors.LabelControl labSchnellAuswahl;
        private DevExpress.XtraEditors.RadioGroup rgQuickAuswahl;
        private DevExpress.XtraEditors.LabelControl labBis;
        private styledCustomComboBox cbBis;
        private DevExpress.XtraEditors.LabelControl labVon;
        private styledCustomComboBox cbVon;
    }
}
