/*
 * A fixed-size, read-only dialog that shows rich text from one of three sources: a stream passed
 * in by the caller, an embedded resource when the document number is 0, or a "not found" message
 * for any other number. When enabled, a "don't show again" checkbox is added to the bottom panel
 * at runtime. Its state is tracked in a flag, and on closing that choice is saved for the current
 * user and document number. The print button sends the text to a configured printer, or opens a
 * preview if Ctrl is held.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrintingLinks;
using De.BradeFen.CommonLib;
using ApoCDGUILib.Properties;
using De.BradeFen.CommonLib.Objects;

namespace De.BradeFen.ApoCDGUILib
{
	public class RTFWindow : XtraForm
	{
		private bool enableCheckBox;

		private int docNr;

		private bool dontShowChkBox;

		private Stream RTFStream;

		private IContainer components;

		private PanelControl panelControl2;

		private MySimpleButton btnDrucken;

		private MySimpleButton btnSchliessen;

		private PanelControl panelControl1;

		public RichTextBox newRichTextBox;

		public RTFWindow(string title, bool checkBoxEnabled)
		{
			InitializeComponent();
			enableCheckBox = checkBoxEnabled;
			Text = title;
			doEnableChkBox();
		}

		public RTFWindow(string title, bool checkBoxEnabled, int docNr)
		{
			// docNr is assigned before the controls are built, and loadRTFDataForDocNr reads it
			// only after InitializeComponent has created the rich text box.
			this.docNr = docNr;
			InitializeComponent();
			enableCheckBox = checkBoxEnabled;
			Text = title;
			doEnableChkBox();
			loadRTFDataForDocNr();
		}

		public RTFWindow(Stream rtfStream, string title, bool checkBoxEnabled, int docNr)
		{
			this.docNr = docNr;
			InitializeComponent();
			enableCheckBox = checkBoxEnabled;
			Text = title;
			doEnableChkBox();
			RTFStream = rtfStream;
			// LoadFile reads the stream from its current position, so callers must pass it
			// positioned at the start of the RTF data.
			newRichTextBox.LoadFile(RTFStream, RichTextBoxStreamType.RichText);
		}

		private void loadRTFDataForDocNr()
		{
			MemoryStream mStream = null;
			string theRTF = "";
			// Only 0 maps to content; any other number leaves theRTF empty, so the load below is
			// skipped and the message stays visible.
			if (docNr == 0)
			{
				theRTF = Resources.ApoKorrekturHilfe;
			}
			else
			{
				newRichTextBox.Text = "Dokument Nr. " + docNr + " nicht gefunden!";
			}
			if (theRTF.Length > 0)
			{
				// Encoding.Default turns the resource string into bytes using the system ANSI code
				// page before the rich text box parses them.
				mStream = new MemoryStream(Encoding.Default.GetBytes(theRTF));
				newRichTextBox.LoadFile(mStream, RichTextBoxStreamType.RichText);
			}
		}

		private void doEnableChkBox()
		{
			// Without the flag no checkbox exists, so dontShowChkBox stays false and closing saves
			// nothing.
			if (!enableCheckBox)
			{
				return;
			}
			DevExpress.XtraEditors.CheckEdit checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			checkEdit1.Location = new System.Drawing.Point(346, 16);
			checkEdit1.Name = "checkEdit1";
			checkEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			checkEdit1.Properties.Caption = "Nicht wieder anzeigen";
			checkEdit1.Size = new System.Drawing.Size(211, 19);
			checkEdit1.TabIndex = 4;
			checkEdit1.CheckedChanged += new System.EventHandler(checkEdit1_CheckedChanged);
			panelControl2.Controls.Add(checkEdit1);
		}

		private void checkEdit1_CheckedChanged(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.CheckEdit checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
			try
			{
				if (checkEdit.Checked)
				{
					dontShowChkBox = true;
				}
				else
				{
					dontShowChkBox = false;
				}
			}
			catch { }
		}

		private void btnDrucken_Click(object sender, EventArgs e)
		{
			RichTextBoxLink link = new RichTextBoxLink(new DevExpress.XtraPrinting.PrintingSystem());
			link.RichTextBox = newRichTextBox;
			// The equality test means only Ctrl alone opens the preview; Ctrl+Shift, for example,
			// prints directly.
			if (Control.ModifierKeys == Keys.Control)
			{
				link.ShowPreview();
			}
			else
			{
				link.Print(ApoCDRegistry.druckerNameSonstige);
			}
		}

		private void RTFWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (dontShowChkBox)
			{
				// The first constructor never sets docNr, so a checked box there saves document
				// number 0.
				new DontShowDocNr(Konfiguration.getBenutzer().BenutzerNr, docNr).saveToDB();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RTFWindow));
			panelControl2 = new PanelControl();
			btnSchliessen = new MySimpleButton();
			btnDrucken = new MySimpleButton();
			panelControl1 = new PanelControl();
			newRichTextBox = new RichTextBox();
			((ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			SuspendLayout();
			// panelControl2
			panelControl2.Controls.Add(btnSchliessen);
			panelControl2.Controls.Add(btnDrucken);
			panelControl2.Dock = DockStyle.Bottom;
			panelControl2.Location = new Point(0, 470);
			panelControl2.Name = "panelControl2";
			panelControl2.Size = new Size(842, 46);
			panelControl2.TabIndex = 1;
			// btnSchliessen
			btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSchliessen.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			btnSchliessen.Appearance.Options.UseFont = true;
			btnSchliessen.DialogResult = DialogResult.Cancel;
			btnSchliessen.Image = Resources.X26x26;
			btnSchliessen.ImageLocation = ImageLocation.MiddleCenter;
			btnSchliessen.Location = new Point(727, 7);
			btnSchliessen.Name = "btnSchliessen";
			btnSchliessen.Size = new Size(104, 35);
			btnSchliessen.TabIndex = 3;
			btnSchliessen.Text = "Schließen";
			// btnDrucken
			btnDrucken.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
			btnDrucken.Appearance.Options.UseFont = true;
			btnDrucken.Image = Resources.Printer3;
			btnDrucken.ImageLocation = ImageLocation.MiddleCenter;
			btnDrucken.Location = new Point(8, 6);
			btnDrucken.Name = "btnDrucken";
			btnDrucken.Size = new Size(104, 35);
			btnDrucken.TabIndex = 2;
			btnDrucken.Text = "Drucken";
			btnDrucken.Click += new EventHandler(btnDrucken_Click);
			// panelControl1
			panelControl1.Controls.Add(newRichTextBox);
			panelControl1.Dock = DockStyle.Fill;
			panelControl1.Location = new Point(0, 0);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new Size(842, 470);
			panelControl1.TabIndex = 2;
			// newRichTextBox
			newRichTextBox.BackColor = Color.White;
			newRichTextBox.Dock = DockStyle.Fill;
			newRichTextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			newRichTextBox.Location = new Point(3, 3);
			newRichTextBox.Name = "newRichTextBox";
			newRichTextBox.ReadOnly = true;
			newRichTextBox.Size = new Size(836, 464);
			newRichTextBox.TabIndex = 3;
			newRichTextBox.Text = "";
			// RTFWindow
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnSchliessen;
			ClientSize = new Size(842, 516);
			Controls.Add(panelControl1);
			Controls.Add(panelControl2);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MaximumSize = new Size(850, 550);
			MinimizeBox = false;
			MinimumSize = new Size(850, 550);
			Name = "RTFWindow";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "RTFWindow";
			FormClosing += new FormClosingEventHandler(RTFWindow_FormClosing);
			((ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
