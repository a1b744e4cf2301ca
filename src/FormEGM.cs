/*
 * Reads three window light-transmission readings from a networked meter, shows them in a list and
 * prints them with station and vehicle data. The constructor stores the device address, and
 * btReadData_Click uses it to open a TCP connection, ask for the memory slot chosen in mem_nb and
 * turn the space-separated reply into three list rows. btPrint_Click loads vehicle and station
 * data from XML files beside the executable, sets the page margins and opens fPrint with printDoc,
 * whose PrintPage event draws the report. listViewPom is the state shared by reading and printing,
 * so the printout shows whatever the last successful read left in the list.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Generator_test
{
    public partial class FormEGM: Form
    {
        /// <summary>
        /// Host passed to TcpClient.Connect on every read; set only by the constructor.
        /// </summary>
        public string dev_ip = "";

        /// <summary>
        /// Both objects are refilled from XML by btPrint_Click before each print dialog and read by
        /// printDoc_PrintPage.
        /// </summary>
        public SKP skp = new SKP();
        public Pojazd pojazd = new Pojazd();

        /// <summary>
        /// Control fields assigned in InitializeComponent; label1 stays hidden and only receives
        /// the raw reply text.
        /// </summary>
        TextBox tbUwagi;
        Label label16;
        Button btClose;
        Button btPrint;
        Button btReadData;
        PrintDocument printDoc;
        Label label2;
        NumericUpDown mem_nb;
        GroupBox groupBox2;
        ListView listViewPom;
        ColumnHeader Numer;
        ColumnHeader Szyba;
        ColumnHeader Pomiar;
        Label label1;

        public FormEGM(string str_ip)
        {
            InitializeComponent();
            dev_ip = str_ip;
        }

        void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void btReadData_Click(object sender, EventArgs e)
        {
            double v_gl, v_bl, v_bp;
            int value_gl, value_bl, value_bp;
            string msg;
            char[] tch = { ' ' };
            string[] s;
            string[] it = new string[3];

            TcpClient tcpClient = new TcpClient();
            try
            {
                // The port is fixed at 20000; a refused or unreachable connection throws, and the
                // catch block shows the full exception text.
                tcpClient.Connect(dev_ip, 20000);

                NetworkStream stream = tcpClient.GetStream();

                // Without this timeout a silent device would block Read on the UI thread
                // indefinitely; after 2000 ms Read throws and the catch block reports it.
                stream.ReadTimeout = 2000; // 2 sek

                // The request is "D" followed by the slot number from mem_nb, whose range is 0 to
                // 9, so slot 3 sends "D3".
                Byte[] sendBytes = Encoding.ASCII.GetBytes("D" + mem_nb.Value.ToString());

                stream.Write(sendBytes, 0, sendBytes.Length);

                Byte[] rdBytes = new Byte[100];               

                // Only one Read is made, so the whole reply must arrive in one read of at most 100
                // bytes; n is the count actually received.
                int n = stream.Read(rdBytes, 0, 100);

                rdBytes[n] = 0;

                // A first byte of 69 takes the error branch; any other first byte is parsed as
                // data.
                if(rdBytes[0] != 69)
                {
                    msg = Encoding.ASCII.GetString(rdBytes, 0, n);

                    tcpClient.Close();

                    label1.Text = msg;

                    // The reply needs at least three space-separated integers; a missing field or
                    // non-number throws before Items.Clear, so the list keeps its previous rows.
                    s = msg.Split(tch);
                    value_gl = Int32.Parse(s[0]);
                    value_bl = Int32.Parse(s[1]);
                    value_bp = Int32.Parse(s[2]);

                    // Cleared only after all three values parsed, so a failed parse never leaves a
                    // half-filled list.
                    listViewPom.Items.Clear();

                    it[0] = "1";
                    it[1] = "Szyba przednia";
                    // The raw value is in tenths of a percent: 523 becomes 52.3, and 1200 becomes
                    // 120 and is capped at 100; 65535 is shown as "--". ToString uses the current
                    // culture, so the decimal separator follows system settings.
                    if (value_gl == 65535) it[2] = "--";
                    else
                    {
                        v_gl = value_gl / 10.0;
                        if (v_gl > 100) v_gl = 100;
                        it[2] = v_gl.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));

                    it[0] = "2";
                    // Same rule as the front window: 65535 gives "--", otherwise divide by ten and
                    // cap at 100.
                    it[1] = "Szyba boczna lewa";
                    if (value_bl == 65535) it[2] = "--";
                    else
                    {
                        v_bl = value_bl / 10.0;
                        if (v_bl > 100) v_bl = 100;
                        it[2] = v_bl.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));

                    it[0] = "3";
                    // Same conversion again for the third value; the reply order is front, left,
                    // right.
                    it[1] = "Szyba boczna prawa";
                    if (value_bp == 65535) it[2] = "--";
                    else
                    {
                        v_bp = value_bp / 10.0;
                        if (v_bp > 100) v_bp = 100;
                        it[2] = v_bp.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));
                }
                else
                {
                    MessageBox.Show("Błąd odczytu danych ! Urządzenie zwróciło kod E.", "Błąd");
                    tcpClient.Close();
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.ToString(), "Błąd");
            }
            finally
            {
                // Runs on every path, including after the Close calls in both branches above.
                tcpClient.Close();
            }
        }

        void btPrint_Click(object sender, EventArgs e)
        {
            string base_path = Application.StartupPath;

            // Any non-zero result from readfile counts as failure; the fields are blanked so the
            // printout shows empty values, and id -1 falls into the default case of the type
            // switch.
            if (pojazd.readfile(base_path + "\\pojazd.xml") != 0)
            {
                pojazd.id = -1;
                pojazd.marka = "";
                pojazd.model = "";
                pojazd.datarej = "";
                pojazd.rej = "";
                pojazd.przebieg = "";
                pojazd.uwagi = "";
                pojazd.diagnosta = "";
            }
            // Same fallback for the station data: a failed read blanks every field used on the
            // page.
            if (skp.readfile(base_path + "\\skp.xml") != 0)
            {
                skp.name = "";
                skp.street = "";
                skp.number = "";
                skp.code = "";
                skp.city = "";
            }

            // Margins are in hundredths of an inch: half an inch left and right, one inch top and
            // bottom.
            Margins marg = new Margins(50, 50, 100, 100);

            printDoc.DefaultPageSettings.Margins = marg;

            // The dialog receives the configured printDoc; the form is disposed once the modal
            // dialog closes.
            Form f = new fPrint(printDoc);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Draws a single page top-down, advancing yPos by one font height per line; fonts and pen
        /// are created per call and disposed at the end.
        /// </summary>
        void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Font labelFont = new Font("Arial", 12);
            Font headerFont = new Font("Arial", 16, FontStyle.Bold);
            Font valueFont = new Font("Arial", 12, FontStyle.Bold);
            float fontHeight;
            float left = e.MarginBounds.Left;
            // yPos starts 30 units below the top margin; the title and timestamp are drawn 80
            // units above it, that is above the margin, and the rule sits 5 units above the
            // margin.
            float yPos = e.MarginBounds.Top + 30;

            fontHeight = headerFont.GetHeight(graphics);

            graphics.DrawString("F.P.U.H ELVILIA Miernik przepuszczalności szyb EGM",
                                        labelFont,
                                        Brushes.Black,
                                        new PointF(left, yPos - 80));

            graphics.DrawString(System.DateTime.Now.ToString(),
                                    labelFont,
                                    Brushes.Black,
                                    new PointF(left, yPos - 80 + labelFont.GetHeight(graphics)));

            Pen rulePen = new Pen(Color.Black, 2f);
            graphics.DrawLine(rulePen, e.MarginBounds.Left, e.MarginBounds.Top - 5,
                                e.MarginBounds.Right, e.MarginBounds.Top - 5);


            // Each green band is the header font height plus 8 tall, with white text inset 10
            // across and 4 down.
            Rectangle r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos,
                                                e.MarginBounds.Right, (int)yPos + (int)fontHeight + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("DANE SKP/WARSZTATU", headerFont, Brushes.White, new PointF(left + 10, yPos + 4));

            // From here fontHeight is the label font height, so every later step uses it, while
            // the band heights still use the header font.
            fontHeight = labelFont.GetHeight(graphics);
            yPos += 2 * fontHeight;

            graphics.DrawString("Nazwa : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(skp.name, valueFont, Brushes.Black, new PointF(left + 90, yPos));
            yPos += fontHeight;
            graphics.DrawString("Adres : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString("ul. " + skp.street + " " + skp.number, valueFont, Brushes.Black, new PointF(left + 90, yPos));
            yPos += fontHeight;
            graphics.DrawString(skp.code + " " + skp.city, valueFont, Brushes.Black, new PointF(left + 90, yPos));

            yPos += 2 * fontHeight;
            r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos,
                                        e.MarginBounds.Right, (int)yPos + (int)headerFont.GetHeight(graphics) + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("DANE POJAZDU", headerFont, Brushes.White, new PointF(left + 10, yPos + 4));
            yPos += 2 * fontHeight;

            graphics.DrawString("Typ : ", labelFont, Brushes.Black, new PointF(left, yPos));
            string t;
            // Codes 0 to 4 map to vehicle type names; any other id, including the -1 set after a
            // failed file read, prints an empty type.
            switch (pojazd.id)
            {
                case 0:
                    t = "samochód osobowy";
                    break;
                case 1:
                    t = "samochód ciężarowy";
                    break;
                case 2:
                    t = "autobus";
                    break;
                case 3:
                    t = "motocykl";
                    break;
                case 4:
                    t = "inny";
                    break;
                default:
                    t = "";
                    break;
            }
            graphics.DrawString(t, valueFont, Brushes.Black, new PointF(left + 200, yPos));
            yPos += fontHeight;
            graphics.DrawString("Marka : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.marka, valueFont, Brushes.Black, new PointF(left + 200, yPos));
            yPos += fontHeight;
            graphics.DrawString("Model : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.model, valueFont, Brushes.Black, new PointF(left + 200, yPos));
            yPos += fontHeight;
            graphics.DrawString("Data 1-szej rejestracji : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.datarej, valueFont, Brushes.Black, new PointF(left + 200, yPos));
            yPos += fontHeight;
            graphics.DrawString("Rejestracja : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.rej, valueFont, Brushes.Black, new PointF(left + 200, yPos));
            yPos += fontHeight;
            graphics.DrawString("Przebieg : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.przebieg + " km", valueFont, Brushes.Black, new PointF(left + 200, yPos));

            yPos += 2 * fontHeight;
            r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos,
                                        e.MarginBounds.Right, (int)yPos + (int)headerFont.GetHeight(graphics) + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("WYNIKI POMIARÓW", headerFont, Brushes.White, new PointF(left + 10, yPos + 4));

            yPos += 2 * fontHeight;

            // Column positions match the row loop below, except values are shifted to left plus
            // 255 to sit under the header text.
            graphics.DrawString("L.p.", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString("Szyba", labelFont, Brushes.Black, new PointF(left + 40, yPos));
            graphics.DrawString("Pomiar [%]", labelFont, Brushes.Black, new PointF(left + 240, yPos));
            yPos += fontHeight + 5;

            // Rows come straight from the list view, so an empty list prints only the column
            // headers.
            foreach (ListViewItem it in listViewPom.Items)
            {
                graphics.DrawString(it.SubItems[0].Text, labelFont, Brushes.Black, new PointF(left, yPos));
                graphics.DrawString(it.SubItems[1].Text, labelFont, Brushes.Black, new PointF(left + 40, yPos));
                graphics.DrawString(it.SubItems[2].Text, valueFont, Brushes.Black, new PointF(left + 255, yPos));
                yPos += fontHeight;
            }

            yPos += 2 * fontHeight;
            graphics.DrawString("Uwagi : ", labelFont, Brushes.Black, new PointF(left, yPos));
            // The remarks are taken from the text box at print time and are not stored anywhere
            // else.
            graphics.DrawString(tbUwagi.Text, valueFont, Brushes.Black, new PointF(left + 100, yPos));
            
            yPos += fontHeight*2;
            graphics.DrawString("Diagnosta : ", labelFont, Brushes.Black, new PointF(left, yPos));
            graphics.DrawString(pojazd.diagnosta, valueFont, Brushes.Black, new PointF(left + 100, yPos));
            yPos += fontHeight * 3;

            // Disposed here because each PrintPage call creates new instances.
            labelFont.Dispose();
            headerFont.Dispose();
            valueFont.Dispose();
            rulePen.Dispose();
        }
    }
}
