/*
 * Loads the inspection station's name and address from skp.xml in the startup folder into five
 * text boxes when the window is built. On Save, it copies the boxes back into the same SKP object
 * and writes the file. Any write exception is shown in full in a message box rather than passed
 * on. Close only closes the window.
 */
using System;
using System.Windows.Forms;

namespace Generator_test
{
    /// <summary>
    /// Edits the inspection station's data kept in skp.xml, which the reports print.
    /// </summary>
    public partial class fSKP : Form
    {
        SKP skp = new SKP();
        string path = Application.StartupPath + "\\skp.xml";

        public fSKP()
        {
            InitializeComponent();
            skp.readfile(path);
            tbName.Text = skp.name;
            tbStreet.Text = skp.street;
            tbNumber.Text = skp.number;
            tbCode.Text = skp.code;
            tbCity.Text = skp.city;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            skp.name = tbName.Text;
            skp.street = tbStreet.Text;
            skp.number = tbNumber.Text;
            skp.code = tbCode.Text;
            skp.city = tbCity.Text;
            try
            {
                skp.writefile(path);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "Błąd");
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
