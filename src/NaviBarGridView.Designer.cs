namespace De.BradeFen.ApoCDGUILib
{
  partial class NaviBarGridView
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
      this.btnAnfang          = new DevExpress.XtraEditors.SimpleButton();
      this.btnVor           = new DevExpress.XtraEditors.SimpleButton();
      this.btnZurueck       = new DevExpress.XtraEditors.SimpleButton();
      this.btnEnde          = new DevExpress.XtraEditors.SimpleButton();
      this.labAnzahl          = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      // 
      // btnAnfang
      // 
      this.btnAnfang.Appearance.Font    = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
      this.btnAnfang.Appearance.Options.UseFont   = true;
      this.btnAnfang.Location           = new System.Drawing.Point(10, 7);
      this.btnAnfang.Name             = "btnAnfang";
      this.btnAnfang.Size             = new System.Drawing.Size(90, 36);
      this.btnAnfang.TabIndex         = 0;
      this.btnAnfang.Text             = "Anfang";
      this.btnAnfang.Click            += new System.EventHandler(this.btnAnfang_Click);
      // 
      // btnVor
      // 
      this.btnVor.Appearance.Font    = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnVor.Appearance.Options.UseFont   = true;
      this.btnVor.Location           = new System.Drawing.Point(208, 7);
      this.btnVor.Name             = "btnVor";
      this.btnVor.Size             = new System.Drawing.Size(90, 36);
      this.btnVor.TabIndex         = 1;
      this.btnVor.Text             = "Vor";
      this.btnVor.Click            += new System.EventHandler(this.btnVor_Click);
      // 
      // btnZurueck
      // 
      this.btnZurueck.Appearance.Font    = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnZurueck.Appearance.Options.UseFont   = true;
      this.btnZurueck.Location           = new System.Drawing.Point(109, 7);
      this.btnZurueck.Name             = "btnZurueck";
      this.btnZurueck.Size             = new System.Drawing.Size(90, 36);
      this.btnZurueck.TabIndex         = 2;
      this.btnZurueck.Text             = "Zurück";
      this.btnZurueck.Click            += new System.EventHandler(this.btnZurueck_Click);
      // 
      // btnEnde
      // 
      this.btnEnde.Appearance.Font    = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnEnde.Appearance.Options.UseFont   = true;
      this.btnEnde.Location           = new System.Drawing.Point(307, 7);
      this.btnEnde.Name             = "btnEnde";
      this.btnEnde.Size             = new System.Drawing.Size(90, 36);
      this.btnEnde.TabIndex         = 3;
      this.btnEnde.Text             = "Ende";
      this.btnEnde.Click            += new System.EventHandler(this.btnEnde_Click);
      // 
      // labAnzahl
      // 
      this.labAnzahl.Appearance.Font              = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labAnzahl.Appearance.Options.UseFont   = true;
      this.labAnzahl.Appearance.Options.UseTextOptions = true;
      this.labAnzahl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labAnzahl.AutoSizeMode                 = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labAnzahl.Location           = new System.Drawing.Point(10, 49);
      this.labAnzahl.Name             = "labAnzahl";
      this.labAnzahl.Size               = new System.Drawing.Size(387, 13);
      this.labAnzahl.TabIndex         = 4;
      this.labAnzahl.Text             = "Datensatz 1 von 100";
      
      // 
      // NaviBarGridView
      // 
      this.BackColor                        = System.Drawing.Color.Transparent;
      this.BorderStyle                      = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.labAnzahl);
      this.Controls.Add(this.btnEnde);
      this.Controls.Add(this.btnZurueck);
      this.Controls.Add(this.btnVor);
      this.Controls.Add(this.btnAnfang);
      this.Name                           = "NaviBarGridView";
      this.Size                           = new System.Drawing.Size(406, 65);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton btnAnfang;
    private DevExpress.XtraEditors.SimpleButton btnVor;
    private DevExpress.XtraEditors.SimpleButton btnZurueck;
    private DevExpress.XtraEditors.SimpleButton btnEnde;
    private DevExpress.XtraEditors.LabelControl labAnzahl;
  }
}
