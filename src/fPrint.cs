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
            if (printDialog.ShowDialog() == DialogResult.OK)
                doc.Print();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
