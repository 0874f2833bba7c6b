namespace De.BradeFen.ApoCDGUILib
{
    partial class SammelEinspruchAuswahlForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SammelEinspruchAuswahlForm));
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnAbort = new DevExpress.XtraEditors.SimpleButton();
            this.btnUebernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.gcInfo = new DevExpress.XtraEditors.GroupControl();
            this.cePrintRezeptImages = new System.Windows.Forms.CheckBox();
            this.ceApothekenAnschrift = new System.Windows.Forms.CheckBox();
            this.ceDatum = new System.Windows.Forms.CheckBox();
            this.ceOrtDatumUnterschrift = new System.Windows.Forms.CheckBox();
            this.labDatum = new DevExpress.XtraEditors.LabelControl();
            this.deDatum = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).BeginInit();
            this.gcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnAbort);
            this.panelBottom.Controls.Add(this.btnUebernehmen);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 256);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(585, 44);
            this.panelBottom.TabIndex = 5;
            // 
            // btnAbort
            // 
            this.btnAbort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAbort.Appearance.Options.UseFont = true;
            this.btnAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbort.Location = new System.Drawing.Point(9, 5);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(104, 34);
            this.btnAbort.TabIndex = 5;
            this.btnAbort.Text = "Abbrechen";
            // 
            // btnUebernehmen
            // 
            this.btnUebernehmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUebernehmen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnUebernehmen.Appearance.Options.UseFont = true;
            this.btnUebernehmen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUebernehmen.Location = new System.Drawing.Point(471, 5);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(104, 34);
            this.btnUebernehmen.TabIndex = 4;
            this.btnUebernehmen.Text = "Drucken";
            // 
            // gcInfo
            // 
            this.gcInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gcInfo.AppearanceCaption.ForeColor = System.Drawing.Color.Navy;
            this.gcInfo.AppearanceCaption.Options.UseFont = true;
            this.gcInfo.AppearanceCaption.Options.UseForeColor = true;
            this.gcInfo.Controls.Add(this.cePrintRezeptImages);
            this.gcInfo.Controls.Add(this.ceApothekenAnschrift);
            this.gcInfo.Controls.Add(this.ceDatum);
            this.gcInfo.Controls.Add(this.ceOrtDatumUnterschrift);
            this.gcInfo.Controls.Add(this.labDatum);
            this.gcInfo.Controls.Add(this.deDatum);
            this.gcInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInfo.Location = new System.Drawing.Point(0, 0);
            this.gcInfo.Name = "gcInfo";
            this.gcInfo.Size = new System.Drawing.Size(585, 256);
            this.gcInfo.TabIndex = 6;
            this.gcInfo.Text = "Bitte wählen Sie die gewünschten Druckoptionen";
            // 
            // cePrintRezeptImages
            // 
            this.cePrintRezeptImages.AutoSize = true;
            this.cePrintRezeptImages.Checked = true;
            this.cePrintRezeptImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cePrintRezeptImages.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cePrintRezeptImages.Location = new System.Drawing.Point(32, 211);
            this.cePrintRezeptImages.Name = "cePrintRezeptImages";
            this.cePrintRezeptImages.Size = new System.Drawing.Size(373, 18);
            this.cePrintRezeptImages.TabIndex = 7;
            this.cePrintRezeptImages.Text = "Drucken aller Rezeptimages des Sammel-Retax Vorgangs";
            this.cePrintRezeptImages.UseVisualStyleBackColor = true;
            // 
            // ceApothekenAnschrift
            // 
            this.ceApothekenAnschrift.AutoSize = true;
            this.ceApothekenAnschrift.Checked = true;
            this.ceApothekenAnschrift.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceApothekenAnschrift.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ceApothekenAnschrift.Location = new System.Drawing.Point(32, 139);
            this.ceApothekenAnschrift.Name = "ceApothekenAnschrift";
            this.ceApothekenAnschrift.Size = new System.Drawing.Size(302, 18);
            this.ceApothekenAnschrift.TabIndex = 6;
            this.ceApothekenAnschrift.Text = "Drucken der Apothekenanschrift (oben links)";
            this.ceApothekenAnschrift.UseVisualStyleBackColor = true;
            // 
            // ceDatum
            // 
            this.ceDatum.AutoSize = true;
            this.ceDatum.Checked = true;
            this.ceDatum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceDatum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ceDatum.Location = new System.Drawing.Point(32, 104);
            this.ceDatum.Name = "ceDatum";
            this.ceDatum.Size = new System.Drawing.Size(239, 18);
            this.ceDatum.TabIndex = 6;
            this.ceDatum.Text = "Drucken des Datums (oben rechts)";
            this.ceDatum.UseVisualStyleBackColor = true;
            // 
            // ceOrtDatumUnterschrift
            // 
            this.ceOrtDatumUnterschrift.AutoSize = true;
            this.ceOrtDatumUnterschrift.Checked = true;
            this.ceOrtDatumUnterschrift.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceOrtDatumUnterschrift.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ceOrtDatumUnterschrift.Location = new System.Drawing.Point(32, 175);
            this.ceOrtDatumUnterschrift.Name = "ceOrtDatumUnterschrift";
            this.ceOrtDatumUnterschrift.Size = new System.Drawing.Size(453, 18);
            this.ceOrtDatumUnterschrift.TabIndex = 6;
            this.ceOrtDatumUnterschrift.Text = "Drucken von Ort, Datum und Unterschrift (am Ende des Dokumentes)";
            this.ceOrtDatumUnterschrift.UseVisualStyleBackColor = true;
            // 
            // labDatum
            // 
            this.labDatum.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labDatum.Appearance.Options.UseFont = true;
            this.labDatum.Location = new System.Drawing.Point(32, 43);
            this.labDatum.Name = "labDatum";
            this.labDatum.Size = new System.Drawing.Size(379, 14);
            this.labDatum.TabIndex = 5;
            this.labDatum.Text = "Bitte wählen Sie ggf. das gewünschte Datum des Einspruches";
            // 
            // deDatum
            // 
            this.deDatum.EditValue = null;
            this.deDatum.Location = new System.Drawing.Point(32, 62);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDatum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.deDatum.Properties.Appearance.Options.UseFont = true;
            this.deDatum.Properties.Appearance.Options.UseForeColor = true;
            this.deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDatum.Size = new System.Drawing.Size(122, 22);
            this.deDatum.TabIndex = 4;
            this.deDatum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deAbgabedatum_KeyPress);
            // 
            // SammelEinspruchAuswahlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbort;
            this.ClientSize = new System.Drawing.Size(585, 300);
            this.Controls.Add(this.gcInfo);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SammelEinspruchAuswahlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckoptionen";
            this.Shown += new System.EventHandler(this.SammelEinspruchAuswahlForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).EndInit();
            this.gcInfo.ResumeLayout(false);
            this.gcInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnAbort;
        private DevExpress.XtraEditors.SimpleButton btnUebernehmen;
        private DevExpress.XtraEditors.GroupControl gcInfo;
        private DevExpress.XtraEditors.DateEdit deDatum;
        private DevExpress.XtraEditors.LabelControl labDatum;
        private System.Windows.Forms.CheckBox ceDatum;
        private System.Windows.Forms.CheckBox ceOrtDatumUnterschrift;
        private System.Windows.Forms.CheckBox ceApothekenAnschrift;
        private System.Windows.Forms.CheckBox cePrintRezeptImages;
    }
}
