namespace De.BradeFen.ApoCDGUILib
{
    partial class ERezeptImage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ERezeptImage));
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.browser = new System.Windows.Forms.WebBrowser();
            this.gcERezeptData = new DevExpress.XtraEditors.GroupControl();
            this.ceMeldungen = new System.Windows.Forms.CheckBox();
            this.labZoom = new DevExpress.XtraEditors.LabelControl();
            this.cePrintWithHeaderAndFooter = new System.Windows.Forms.CheckBox();
            this.btnEAgabeDatenZoomOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnEAgabeDatenZoomIn = new DevExpress.XtraEditors.SimpleButton();
            this.ceShowArzneimittel = new System.Windows.Forms.CheckBox();
            this.ceFlipAnsicht = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcERezeptData)).BeginInit();
            this.gcERezeptData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMain.Controls.Add(this.browser);
            this.panelMain.Controls.Add(this.gcERezeptData);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(867, 841);
            this.panelMain.TabIndex = 0;
            // 
            // browser
            // 
            this.browser.AllowWebBrowserDrop = false;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 24);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = "browser";
            this.browser.ScriptErrorsSuppressed = true;
            this.browser.Size = new System.Drawing.Size(867, 817);
            this.browser.TabIndex = 13;
            this.browser.WebBrowserShortcutsEnabled = false;
            this.browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebEAbgabeEVerordnung_DocumentCompleted);
            // 
            // gcERezeptData
            // 
            this.gcERezeptData.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcERezeptData.AppearanceCaption.ForeColor = System.Drawing.Color.Navy;
            this.gcERezeptData.AppearanceCaption.Options.UseFont = true;
            this.gcERezeptData.AppearanceCaption.Options.UseForeColor = true;
            this.gcERezeptData.Controls.Add(this.ceMeldungen);
            this.gcERezeptData.Controls.Add(this.labZoom);
            this.gcERezeptData.Controls.Add(this.cePrintWithHeaderAndFooter);
            this.gcERezeptData.Controls.Add(this.btnEAgabeDatenZoomOut);
            this.gcERezeptData.Controls.Add(this.btnEAgabeDatenZoomIn);
            this.gcERezeptData.Controls.Add(this.ceShowArzneimittel);
            this.gcERezeptData.Controls.Add(this.ceFlipAnsicht);
            this.gcERezeptData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcERezeptData.Location = new System.Drawing.Point(0, 0);
            this.gcERezeptData.Name = "gcERezeptData";
            this.gcERezeptData.Size = new System.Drawing.Size(867, 24);
            this.gcERezeptData.TabIndex = 11;
            // 
            // ceMeldungen
            // 
            this.ceMeldungen.AutoSize = true;
            this.ceMeldungen.Checked = true;
            this.ceMeldungen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceMeldungen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceMeldungen.Location = new System.Drawing.Point(558, 3);
            this.ceMeldungen.Name = "ceMeldungen";
            this.ceMeldungen.Size = new System.Drawing.Size(142, 17);
            this.ceMeldungen.TabIndex = 12;
            this.ceMeldungen.Text = "Meldungen anzeigen";
            this.ceMeldungen.UseVisualStyleBackColor = true;
            this.ceMeldungen.CheckedChanged += new System.EventHandler(this.CeMeldungen_CheckedChanged);
            // 
            // labZoom
            // 
            this.labZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labZoom.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labZoom.Appearance.Options.UseFont = true;
            this.labZoom.Location = new System.Drawing.Point(782, 5);
            this.labZoom.Name = "labZoom";
            this.labZoom.Size = new System.Drawing.Size(37, 13);
            this.labZoom.TabIndex = 11;
            this.labZoom.Text = "100 %";
            // 
            // cePrintWithHeaderAndFooter
            // 
            this.cePrintWithHeaderAndFooter.AutoSize = true;
            this.cePrintWithHeaderAndFooter.Checked = true;
            this.cePrintWithHeaderAndFooter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cePrintWithHeaderAndFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cePrintWithHeaderAndFooter.Location = new System.Drawing.Point(195, 3);
            this.cePrintWithHeaderAndFooter.Name = "cePrintWithHeaderAndFooter";
            this.cePrintWithHeaderAndFooter.Size = new System.Drawing.Size(201, 17);
            this.cePrintWithHeaderAndFooter.TabIndex = 10;
            this.cePrintWithHeaderAndFooter.Text = "Drucken mit Kopf- und Fußzeile";
            this.cePrintWithHeaderAndFooter.UseVisualStyleBackColor = true;
            this.cePrintWithHeaderAndFooter.CheckedChanged += new System.EventHandler(this.CePrintWithHeaderAndFooter_CheckedChanged);
            // 
            // btnEAgabeDatenZoomOut
            // 
            this.btnEAgabeDatenZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEAgabeDatenZoomOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEAgabeDatenZoomOut.ImageOptions.Image")));
            this.btnEAgabeDatenZoomOut.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEAgabeDatenZoomOut.Location = new System.Drawing.Point(822, 2);
            this.btnEAgabeDatenZoomOut.Name = "btnEAgabeDatenZoomOut";
            this.btnEAgabeDatenZoomOut.Size = new System.Drawing.Size(40, 20);
            this.btnEAgabeDatenZoomOut.TabIndex = 7;
            this.btnEAgabeDatenZoomOut.Click += new System.EventHandler(this.BtnZoomOut_Click);
            // 
            // btnEAgabeDatenZoomIn
            // 
            this.btnEAgabeDatenZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEAgabeDatenZoomIn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEAgabeDatenZoomIn.ImageOptions.Image")));
            this.btnEAgabeDatenZoomIn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEAgabeDatenZoomIn.Location = new System.Drawing.Point(733, 2);
            this.btnEAgabeDatenZoomIn.Name = "btnEAgabeDatenZoomIn";
            this.btnEAgabeDatenZoomIn.Size = new System.Drawing.Size(44, 20);
            this.btnEAgabeDatenZoomIn.TabIndex = 6;
            this.btnEAgabeDatenZoomIn.Click += new System.EventHandler(this.BtnZoomIn_Click);
            // 
            // ceShowArzneimittel
            // 
            this.ceShowArzneimittel.AutoSize = true;
            this.ceShowArzneimittel.Checked = true;
            this.ceShowArzneimittel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceShowArzneimittel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceShowArzneimittel.Location = new System.Drawing.Point(402, 3);
            this.ceShowArzneimittel.Name = "ceShowArzneimittel";
            this.ceShowArzneimittel.Size = new System.Drawing.Size(150, 17);
            this.ceShowArzneimittel.TabIndex = 8;
            this.ceShowArzneimittel.Text = "Arzneimittel anzeigen";
            this.ceShowArzneimittel.UseVisualStyleBackColor = true;
            this.ceShowArzneimittel.CheckedChanged += new System.EventHandler(this.CeShowArzneimittel_CheckedChanged);
            // 
            // ceFlipAnsicht
            // 
            this.ceFlipAnsicht.AutoSize = true;
            this.ceFlipAnsicht.Checked = true;
            this.ceFlipAnsicht.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ceFlipAnsicht.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ceFlipAnsicht.Location = new System.Drawing.Point(5, 3);
            this.ceFlipAnsicht.Name = "ceFlipAnsicht";
            this.ceFlipAnsicht.Size = new System.Drawing.Size(184, 17);
            this.ceFlipAnsicht.TabIndex = 9;
            this.ceFlipAnsicht.Text = "eVerordnung oben anzeigen";
            this.ceFlipAnsicht.UseVisualStyleBackColor = true;
            this.ceFlipAnsicht.CheckedChanged += new System.EventHandler(this.CeFlipAnsicht_CheckedChanged);
            // 
            // ERezeptImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "ERezeptImage";
            this.Size = new System.Drawing.Size(867, 841);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcERezeptData)).EndInit();
            this.gcERezeptData.ResumeLayout(false);
            this.gcERezeptData.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.GroupControl gcERezeptData;
        private DevExpress.XtraEditors.SimpleButton btnEAgabeDatenZoomOut;
        private DevExpress.XtraEditors.SimpleButton btnEAgabeDatenZoomIn;
        private System.Windows.Forms.CheckBox ceShowArzneimittel;
        private System.Windows.Forms.CheckBox ceFlipAnsicht;
        private System.Windows.Forms.WebBrowser browser;
        private System.Windows.Forms.CheckBox cePrintWithHeaderAndFooter;
        private DevExpress.XtraEditors.LabelControl labZoom;
        private System.Windows.Forms.CheckBox ceMeldungen;
    }
}
