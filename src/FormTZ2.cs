using System;
using System.Windows.Forms;

namespace Generator_test
{
    /// <summary>
    /// The window of a TZ-1 or TZ-2 device; ifTZ2 tells them apart and is set before it is shown.
    /// </summary>
    public partial class FormTZ2 : Form
    {
        public string dev_ip;
        public bool ifTZ2;

        public FormTZ2(string str_ip)
        {
            InitializeComponent();
            dev_ip = str_ip;
            lbAdres.Text = dev_ip;
        }

        private void FormTZ2_Load(object sender, EventArgs e)
        {
            Text = ifTZ2 ? "Urządzenie TZ-2" : "Urządzenie TZ-1";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
