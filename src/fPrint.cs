using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Generator_test
{
    /// <summary>
    /// Shows the preview of a report and prints it through the print dialog.
    /// </summary>
    public partial class fPrint : Form
    {
        PrintDocument doc;

        public fPrint(PrintDocument document)
        {
            InitializeComponent();
            doc = document;
            printPreview.Document = doc;
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            printDialog.Document = doc;
            if (printDialog.ShowDialog() != DialogResult.OK)
                return;
            if (Type.GetType("Mono.Runtime") == null)
            {
                doc.Print();
                return;
            }
            // Mono's printer surface puts text at 100/72 of its place while shapes stay right, so the
            // pages go to the printer as the preview draws them.
            var preview = new PreviewPrintController();
            doc.PrintController = preview;
            doc.Print();
            PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
            var raster = new PrintDocument { PrinterSettings = doc.PrinterSettings, DefaultPageSettings = doc.DefaultPageSettings };
            raster.PrintController = new StandardPrintController();
            int page = 0;
            raster.PrintPage += (s, ev) =>
            {
                ev.Graphics.DrawImage(pages[page].Image, ev.PageBounds);
                ev.HasMorePages = ++page < pages.Length;
            };
            raster.Print();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
