namespace De.BradeFen.ApoCDGUILib
{
    partial class NutzerDefinierteRecherchePZNList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NutzerDefinierteRecherchePZNList));
            this.panelCtrlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnSchliessen = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            this.btnUebernehmen = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            this.panelCtrlTop = new DevExpress.XtraEditors.PanelControl();
            this.panelCtrlTopRight = new DevExpress.XtraEditors.PanelControl();
            this.grpCtrlPznList = new DevExpress.XtraEditors.GroupControl();
            this.gridCtrlPznList = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPzn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelCtrlTopLeft = new DevExpress.XtraEditors.PanelControl();
            this.grpCtrlRechercheList = new DevExpress.XtraEditors.GroupControl();
            this.listBoxRecherche = new DevExpress.XtraEditors.ListBoxControl();
            this.grpCtrlRechercheEdit = new DevExpress.XtraEditors.GroupControl();
            this.btnRename = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            this.btnBearbeiten = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            this.btnLoeschen = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            this.btnRechercheInsert = new De.BradeFen.ApoCDGUILib.MySimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlBottom)).BeginInit();
            this.panelCtrlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTop)).BeginInit();
            this.panelCtrlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTopRight)).BeginInit();
            this.panelCtrlTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlPznList)).BeginInit();
            this.grpCtrlPznList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPznList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTopLeft)).BeginInit();
            this.panelCtrlTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlRechercheList)).BeginInit();
            this.grpCtrlRechercheList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRecherche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlRechercheEdit)).BeginInit();
            this.grpCtrlRechercheEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCtrlBottom
            // 
            this.panelCtrlBottom.Controls.Add(this.btnSchliessen);
            this.panelCtrlBottom.Controls.Add(this.btnUebernehmen);
            this.panelCtrlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCtrlBottom.Location = new System.Drawing.Point(0, 637);
            this.panelCtrlBottom.Name = "panelCtrlBottom";
            this.panelCtrlBottom.Size = new System.Drawing.Size(1013, 40);
            this.panelCtrlBottom.TabIndex = 2;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSchliessen.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Appearance.Options.UseFont = true;
            this.btnSchliessen.Image = global::ApoCDGUILib.Properties.Resources.X26x26;
            this.btnSchliessen.Location = new System.Drawing.Point(6, 4);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(115, 32);
            this.btnSchliessen.TabIndex = 1;
            this.btnSchliessen.Text = "Abbruch";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebernehmen.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUebernehmen.Appearance.Options.UseFont = true;
            this.btnUebernehmen.Image = ((System.Drawing.Image)(resources.GetObject("btnUebernehmen.Image")));
            this.btnUebernehmen.Location = new System.Drawing.Point(892, 4);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(115, 32);
            this.btnUebernehmen.TabIndex = 0;
            this.btnUebernehmen.Text = "Übernehmen";
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            // 
            // panelCtrlTop
            // 
            this.panelCtrlTop.Controls.Add(this.panelCtrlTopRight);
            this.panelCtrlTop.Controls.Add(this.panelCtrlTopLeft);
            this.panelCtrlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtrlTop.Location = new System.Drawing.Point(0, 0);
            this.panelCtrlTop.Name = "panelCtrlTop";
            this.panelCtrlTop.Size = new System.Drawing.Size(1013, 637);
            this.panelCtrlTop.TabIndex = 3;
            // 
            // panelCtrlTopRight
            // 
            this.panelCtrlTopRight.Controls.Add(this.grpCtrlPznList);
            this.panelCtrlTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtrlTopRight.Location = new System.Drawing.Point(292, 2);
            this.panelCtrlTopRight.Name = "panelCtrlTopRight";
            this.panelCtrlTopRight.Size = new System.Drawing.Size(719, 633);
            this.panelCtrlTopRight.TabIndex = 1;
            // 
            // grpCtrlPznList
            // 
            this.grpCtrlPznList.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCtrlPznList.AppearanceCaption.Options.UseFont = true;
            this.grpCtrlPznList.Controls.Add(this.gridCtrlPznList);
            this.grpCtrlPznList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCtrlPznList.Location = new System.Drawing.Point(2, 2);
            this.grpCtrlPznList.Name = "grpCtrlPznList";
            this.grpCtrlPznList.Size = new System.Drawing.Size(715, 629);
            this.grpCtrlPznList.TabIndex = 0;
            this.grpCtrlPznList.Text = "PZN`s";
            // 
            // gridCtrlPznList
            // 
            this.gridCtrlPznList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrlPznList.Location = new System.Drawing.Point(2, 21);
            this.gridCtrlPznList.MainView = this.gridView1;
            this.gridCtrlPznList.Name = "gridCtrlPznList";
            this.gridCtrlPznList.Size = new System.Drawing.Size(711, 606);
            this.gridCtrlPznList.TabIndex = 1;
            this.gridCtrlPznList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPzn,
            this.colBezeichnung});
            this.gridView1.GridControl = this.gridCtrlPznList;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPzn
            // 
            this.colPzn.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPzn.AppearanceCell.Options.UseFont = true;
            this.colPzn.AppearanceCell.Options.UseTextOptions = true;
            this.colPzn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPzn.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPzn.AppearanceHeader.Options.UseFont = true;
            this.colPzn.Caption = "PZN";
            this.colPzn.FieldName = "Pzn";
            this.colPzn.MaxWidth = 85;
            this.colPzn.Name = "colPzn";
            this.colPzn.Visible = true;
            this.colPzn.VisibleIndex = 0;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBezeichnung.AppearanceCell.Options.UseFont = true;
            this.colBezeichnung.AppearanceCell.Options.UseTextOptions = true;
            this.colBezeichnung.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBezeichnung.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colBezeichnung.AppearanceHeader.Options.UseFont = true;
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Description";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 1;
            this.colBezeichnung.Width = 419;
            // 
            // panelCtrlTopLeft
            // 
            this.panelCtrlTopLeft.Controls.Add(this.grpCtrlRechercheList);
            this.panelCtrlTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCtrlTopLeft.Location = new System.Drawing.Point(2, 2);
            this.panelCtrlTopLeft.Name = "panelCtrlTopLeft";
            this.panelCtrlTopLeft.Size = new System.Drawing.Size(290, 633);
            this.panelCtrlTopLeft.TabIndex = 0;
            // 
            // grpCtrlRechercheList
            // 
            this.grpCtrlRechercheList.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCtrlRechercheList.AppearanceCaption.Options.UseFont = true;
            this.grpCtrlRechercheList.Controls.Add(this.listBoxRecherche);
            this.grpCtrlRechercheList.Controls.Add(this.grpCtrlRechercheEdit);
            this.grpCtrlRechercheList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCtrlRechercheList.Location = new System.Drawing.Point(2, 2);
            this.grpCtrlRechercheList.Name = "grpCtrlRechercheList";
            this.grpCtrlRechercheList.Size = new System.Drawing.Size(286, 629);
            this.grpCtrlRechercheList.TabIndex = 0;
            this.grpCtrlRechercheList.Text = "PZN-Listen";
            // 
            // listBoxRecherche
            // 
            this.listBoxRecherche.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxRecherche.Appearance.Options.UseFont = true;
            this.listBoxRecherche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxRecherche.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listBoxRecherche.Location = new System.Drawing.Point(2, 21);
            this.listBoxRecherche.Name = "listBoxRecherche";
            this.listBoxRecherche.Size = new System.Drawing.Size(282, 506);
            this.listBoxRecherche.TabIndex = 2;
            this.listBoxRecherche.DoubleClick += new System.EventHandler(this.btnUebernehmen_Click);
            this.listBoxRecherche.SelectedIndexChanged += new System.EventHandler(this.ListBoxRecherche_SelectedIndexChanged);
            // 
            // grpCtrlRechercheEdit
            // 
            this.grpCtrlRechercheEdit.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCtrlRechercheEdit.AppearanceCaption.Options.UseFont = true;
            this.grpCtrlRechercheEdit.Controls.Add(this.btnRename);
            this.grpCtrlRechercheEdit.Controls.Add(this.btnBearbeiten);
            this.grpCtrlRechercheEdit.Controls.Add(this.btnLoeschen);
            this.grpCtrlRechercheEdit.Controls.Add(this.btnRechercheInsert);
            this.grpCtrlRechercheEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpCtrlRechercheEdit.Location = new System.Drawing.Point(2, 527);
            this.grpCtrlRechercheEdit.Name = "grpCtrlRechercheEdit";
            this.grpCtrlRechercheEdit.Size = new System.Drawing.Size(282, 100);
            this.grpCtrlRechercheEdit.TabIndex = 0;
            this.grpCtrlRechercheEdit.Text = "PZN-Listen Verwaltung";
            // 
            // btnRename
            // 
            this.btnRename.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRename.Appearance.Options.UseFont = true;
            this.btnRename.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.Image")));
            this.btnRename.Location = new System.Drawing.Point(148, 64);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(126, 31);
            this.btnRename.TabIndex = 2;
            this.btnRename.Text = "Umbenennen";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBearbeiten.Appearance.Options.UseFont = true;
            this.btnBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Image")));
            this.btnBearbeiten.Location = new System.Drawing.Point(5, 64);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(117, 31);
            this.btnBearbeiten.TabIndex = 0;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Appearance.Options.UseFont = true;
            this.btnLoeschen.Image = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.Image")));
            this.btnLoeschen.Location = new System.Drawing.Point(6, 26);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(116, 31);
            this.btnLoeschen.TabIndex = 1;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnRechercheInsert
            // 
            this.btnRechercheInsert.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRechercheInsert.Appearance.Options.UseFont = true;
            this.btnRechercheInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnRechercheInsert.Image")));
            this.btnRechercheInsert.Location = new System.Drawing.Point(148, 26);
            this.btnRechercheInsert.Name = "btnRechercheInsert";
            this.btnRechercheInsert.Size = new System.Drawing.Size(126, 31);
            this.btnRechercheInsert.TabIndex = 0;
            this.btnRechercheInsert.Text = "Neue PZN-Liste";
            this.btnRechercheInsert.Click += new System.EventHandler(this.btnRechercheInsert_Click);
            // 
            // NutzerDefinierteRecherchePZNList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 677);
            this.Controls.Add(this.panelCtrlTop);
            this.Controls.Add(this.panelCtrlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1021, 712);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1021, 711);
            this.Name = "NutzerDefinierteRecherchePZNList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benutzer definierte PZN-Listen";
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlBottom)).EndInit();
            this.panelCtrlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTop)).EndInit();
            this.panelCtrlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTopRight)).EndInit();
            this.panelCtrlTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlPznList)).EndInit();
            this.grpCtrlPznList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlPznList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtrlTopLeft)).EndInit();
            this.panelCtrlTopLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlRechercheList)).EndInit();
            this.grpCtrlRechercheList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRecherche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlRechercheEdit)).EndInit();
            this.grpCtrlRechercheEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelCtrlBottom;
        private MySimpleButton btnSchliessen;
        private MySimpleButton btnUebernehmen;
        private DevExpress.XtraEditors.PanelControl panelCtrlTop;
        private DevExpress.XtraEditors.PanelControl panelCtrlTopRight;
        private DevExpress.XtraEditors.PanelControl panelCtrlTopLeft;
        private DevExpress.XtraEditors.GroupControl grpCtrlRechercheList;
        private DevExpress.XtraEditors.GroupControl grpCtrlPznList;
        private DevExpress.XtraGrid.GridControl gridCtrlPznList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl grpCtrlRechercheEdit;
        private MySimpleButton btnRechercheInsert;
        private DevExpress.XtraGrid.Columns.GridColumn colPzn;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private MySimpleButton btnLoeschen;
        private MySimpleButton btnRename;
        private MySimpleButton btnBearbeiten;
        private DevExpress.XtraEditors.ListBoxControl listBoxRecherche;
    }


}
