// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Carrier handed to a link; the printing itself is done by the link.</summary>
    public class PrintingSystem { }
}

namespace DevExpress.XtraPrintingLinks
{
    using DevExpress.XtraPrinting;

    /// <summary>Prints the text of a RichTextBox page by page in its font.</summary>
    public class RichTextBoxLink
    {
        public RichTextBoxLink(PrintingSystem ps) { }
        public RichTextBox RichTextBox { get; set; }

        public void ShowPreview()
        {
            using (var d = new PrintPreviewDialog { Document = Document() }) d.ShowDialog();
        }

        public void Print(string printerName)
        {
            var doc = Document();
            if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
            doc.Print();
        }

        PrintDocument Document()
        {
            var doc = new PrintDocument();
            string rest = null;
            doc.BeginPrint += (s, e) => rest = RichTextBox.Text;
            doc.PrintPage += (s, e) =>
            {
                var area = new SizeF(e.MarginBounds.Width, e.MarginBounds.Height);
                e.Graphics.MeasureString(rest, RichTextBox.Font, area, StringFormat.GenericTypographic, out int chars, out _);
                e.Graphics.DrawString(rest.Substring(0, chars), RichTextBox.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                rest = rest.Substring(chars);
                e.HasMorePages = rest.Length > 0;
            };
            return doc;
        }
    }
}
