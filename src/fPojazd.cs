/*
 * When the form is built, the vehicle data in pojazd.xml beside the executable is loaded into its
 * controls. Zapisz copies every control back into the same Pojazd and writes the file. The list's
 * selected index and Pojazd.id are the same number.
 */
using System;
using System.Windows.Forms;

namespace Generator_test
{
    /// <summary>
    /// Edits the vehicle's data kept in pojazd.xml, which the reports print. The drop-down list's
    /// index is Pojazd.id.
    /// </summary>
    public partial class fPojazd : Form
    {
        Pojazd pojazd = new Pojazd();
        string path = Application.StartupPath + "\\pojazd.xml";

        public fPojazd()
        {
            InitializeComponent();
            // The result is ignored: with no file, id stays -1 and the texts stay empty, giving a
            // blank form.
            pojazd.readfile(path);
            // Valid ids run from -1 to 28 for the 29 list entries; -1 leaves no entry selected.
            cbId.SelectedIndex = pojazd.id;
            tbMarka.Text = pojazd.marka;
            tbModel.Text = pojazd.model;
            tbDatarej.Text = pojazd.datarej;
            tbRej.Text = pojazd.rej;
            tbPrzebieg.Text = pojazd.przebieg;
            tbUwagi.Text = pojazd.uwagi;
            tbDiagnosta.Text = pojazd.diagnosta;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            pojazd.id = cbId.SelectedIndex;
            pojazd.marka = tbMarka.Text;
            pojazd.model = tbModel.Text;
            pojazd.datarej = tbDatarej.Text;
            pojazd.rej = tbRej.Text;
            pojazd.przebieg = tbPrzebieg.Text;
            pojazd.uwagi = tbUwagi.Text;
            pojazd.diagnosta = tbDiagnosta.Text;
            try
            {
                pojazd.writefile(path);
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
