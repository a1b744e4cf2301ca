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
        public string dev_ip = "";

        public SKP skp = new SKP();
        public Pojazd pojazd = new Pojazd();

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

        /// <summary>
        /// str_ip is the meter's address, used on port 20000 for every read.
        /// </summary>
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

            TcpClient udpSocket = new TcpClient();
            try
            {
                udpSocket.Connect(dev_ip, 20000);

                NetworkStream tcpSocket = udpSocket.GetStream();

                // A reply slower than 2000 ms throws from Read and ends in the message box below.
                tcpSocket.ReadTimeout = 2000; // 2 sek

                // The request is "D" plus the memory slot, 0 to 9 by the control's range. Slot 3
                // sends "D3".
                Byte[] sendBytes = Encoding.ASCII.GetBytes("D" + mem_nb.Value.ToString());

                tcpSocket.Write(sendBytes, 0, sendBytes.Length);

                Byte[] rdBytes = new Byte[100];               

                // A single Read is taken as the whole reply; bytes that arrive later are not read.
                int n = tcpSocket.Read(rdBytes, 0, 100);

                // A reply that fills all 100 bytes makes this index throw, so the catch below
                // reports it instead of the table.
                rdBytes[n] = 0;

                // A reply starting with byte 69, ASCII 'E', is the device's error code, as the
                // message below says. Any other reply is read as three space-separated integers:
                // front, left side, right side.
                if(rdBytes[0] != 69)
                {
                    msg = Encoding.ASCII.GetString(rdBytes, 0, n);

                    udpSocket.Close();

                    label1.Text = msg;

                    // The reply is split on single spaces. Doubled spaces or fewer than three
                    // fields throw in Parse or in the index, and the catch handles it.
                    s = msg.Split(tch);
                    value_gl = Int32.Parse(s[0]);
                    value_bl = Int32.Parse(s[1]);
                    value_bp = Int32.Parse(s[2]);

                    // The table is cleared only after all three values have parsed, so a malformed
                    // reply leaves the previous readings on screen.
                    listViewPom.Items.Clear();

                    it[0] = "1";
                    it[1] = "Szyba przednia";
                    // 65535 means the window has no reading and prints as "--". Other values are
                    // tenths of a percent, capped at 100: 735 shows 73.5 and 1005 shows 100.
                    if (value_gl == 65535) it[2] = "--";
                    else
                    {
                        v_gl = (double)value_gl / 10.0;
                        if (v_gl > 100) v_gl = 100;
                        it[2] = v_gl.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));

                    it[0] = "2";
                    it[1] = "Szyba boczna lewa";
                    if (value_bl == 65535) it[2] = "--";
                    else
                    {
                        v_bl = (double)value_bl / 10.0;
                        if (v_bl > 100) v_bl = 100;
                        it[2] = v_bl.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));

                    it[0] = "3";
                    it[1] = "Szyba boczna prawa";
                    if (value_bp == 65535) it[2] = "--";
                    else
                    {
                        v_bp = (double)value_bp / 10.0;
                        if (v_bp > 100) v_bp = 100;
                        it[2] = v_bp.ToString();
                    }
                    listViewPom.Items.Add(new ListViewItem(it));
                }
                else
                {
                    MessageBox.Show("Błąd odczytu danych ! Urządzenie zwróciło kod E.", "Błąd");
                    udpSocket.Close();
                }
            }
            catch (Exception exx)
            {
                // Connection, timeout and parse failures all end here with the full exception
                // text.
                MessageBox.Show(exx.ToString(), "Błąd");
            }
            finally
            {
                udpSocket.Close();
            }
        }

        void btPrint_Click(object sender, EventArgs e)
        {
            string base_path = Application.StartupPath;

            // readfile returning non-zero is treated as failure. Fields are blanked so the report
            // prints empty values.
            if (pojazd.readfile(base_path + "\\pojazd.xml") != 0)
            {
                // An id of -1 matches no case in printDoc_PrintPage, so the vehicle type prints
                // empty.
                pojazd.id = -1;
                pojazd.marka = "";
                pojazd.model = "";
                pojazd.datarej = "";
                pojazd.rej = "";
                pojazd.przebieg = "";
                pojazd.uwagi = "";
                pojazd.diagnosta = "";
            }
            if (skp.readfile(base_path + "\\skp.xml") != 0)
            {
                skp.name = "";
                skp.street = "";
                skp.number = "";
                skp.code = "";
                skp.city = "";
            }

            // Margins are in hundredths of an inch. The 100 top margin leaves room for the header,
            // which printDoc_PrintPage draws above MarginBounds.Top.
            Margins marg = new Margins(50, 50, 100, 100);

            printDoc.DefaultPageSettings.Margins = marg;

            Form f = new fPrint(printDoc);
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Draws one page without setting HasMorePages. Readings come from the table and remarks
        /// from the text box at print time, so a read should come first.
        /// </summary>
        void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Font font = new Font("Arial", 12);
            Font fontC = new Font("Arial", 16, FontStyle.Bold);
            Font fontP = new Font("Arial", 12, FontStyle.Bold);
            float fontHeight;
            float left = e.MarginBounds.Left;
            float right = e.MarginBounds.Right;
            // The header lines start 80 above this point, 50 above MarginBounds.Top. The extra 30
            // keeps the first banner below the rule drawn at Top - 5.
            float topMargin = e.MarginBounds.Top + 30;

            fontHeight = fontC.GetHeight(graphics);

            graphics.DrawString("F.P.U.H ELVILIA Miernik przepuszczalności szyb EGM",
                                        font,
                                        Brushes.Black,
                                        new PointF(left, topMargin - 80));

            graphics.DrawString(System.DateTime.Now.ToString(),
                                    font,
                                    Brushes.Black,
                                    new PointF(left, topMargin - 80 + font.GetHeight(graphics)));

            Pen rulePen = new Pen(Color.Black, 2f);
            graphics.DrawLine(rulePen, e.MarginBounds.Left, e.MarginBounds.Top - 5,
                                e.MarginBounds.Right, e.MarginBounds.Top - 5);


            Pen pen = new Pen(Color.Gray, 1f);

            Rectangle r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)topMargin,
                                                e.MarginBounds.Right, (int)topMargin + (int)fontHeight + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("DANE SKP/WARSZTATU", fontC, Brushes.White, new PointF(left + 10, topMargin + 4));

            // From here, rows advance by the 12 pt body font height, not the banner font height.
            fontHeight = font.GetHeight(graphics);
            topMargin += 2 * fontHeight;

            graphics.DrawString("Nazwa : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(skp.name, fontP, Brushes.Black, new PointF(left + 90, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Adres : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString("ul. " + skp.street + " " + skp.number, fontP, Brushes.Black, new PointF(left + 90, topMargin));
            topMargin += fontHeight;
            graphics.DrawString(skp.code + " " + skp.city, fontP, Brushes.Black, new PointF(left + 90, topMargin));

            topMargin += 2 * fontHeight;
            r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)topMargin,
                                        e.MarginBounds.Right, (int)topMargin + (int)fontC.GetHeight(graphics) + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("DANE POJAZDU", fontC, Brushes.White, new PointF(left + 10, topMargin + 4));
            topMargin += 2 * fontHeight;

            graphics.DrawString("Typ : ", font, Brushes.Black, new PointF(left, topMargin));
            string t;
            // Type ids 0 to 4 map to fixed labels. Any other id prints an empty type.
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
            graphics.DrawString(t, fontP, Brushes.Black, new PointF(left + 200, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Marka : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.marka, fontP, Brushes.Black, new PointF(left + 200, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Model : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.model, fontP, Brushes.Black, new PointF(left + 200, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Data 1-szej rejestracji : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.datarej, fontP, Brushes.Black, new PointF(left + 200, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Rejestracja : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.rej, fontP, Brushes.Black, new PointF(left + 200, topMargin));
            topMargin += fontHeight;
            graphics.DrawString("Przebieg : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.przebieg + " km", fontP, Brushes.Black, new PointF(left + 200, topMargin));

            topMargin += 2 * fontHeight;
            r1 = Rectangle.FromLTRB(e.MarginBounds.Left, (int)topMargin,
                                        e.MarginBounds.Right, (int)topMargin + (int)fontC.GetHeight(graphics) + 8);
            graphics.FillRectangle(Brushes.DarkGreen, r1);
            graphics.DrawString("WYNIKI POMIARÓW", fontC, Brushes.White, new PointF(left + 10, topMargin + 4));

            topMargin += 2 * fontHeight;

            graphics.DrawString("L.p.", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString("Szyba", font, Brushes.Black, new PointF(left + 40, topMargin));
            graphics.DrawString("Pomiar [%]", font, Brushes.Black, new PointF(left + 240, topMargin));
            topMargin += fontHeight + 5;

            foreach (ListViewItem it in listViewPom.Items)
            {
                graphics.DrawString(it.SubItems[0].Text, font, Brushes.Black, new PointF(left, topMargin));
                graphics.DrawString(it.SubItems[1].Text, font, Brushes.Black, new PointF(left + 40, topMargin));
                graphics.DrawString(it.SubItems[2].Text, fontP, Brushes.Black, new PointF(left + 255, topMargin));
                topMargin += fontHeight;
            }

            topMargin += 2 * fontHeight;
            graphics.DrawString("Uwagi : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(tbUwagi.Text, fontP, Brushes.Black, new PointF(left + 100, topMargin));
            
            topMargin += fontHeight*2;
            graphics.DrawString("Diagnosta : ", font, Brushes.Black, new PointF(left, topMargin));
            graphics.DrawString(pojazd.diagnosta, fontP, Brushes.Black, new PointF(left + 100, topMargin));
            topMargin += fontHeight * 3;

            font.Dispose();
            fontC.Dispose();
            fontP.Dispose();
            rulePen.Dispose();
            pen.Dispose();
        }
    }
}
