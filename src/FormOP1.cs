/*
 * Downloads one stored braking measurement from a device over TCP, shows its summary values in
 * labels, plots deceleration and pedal force against time, and prints a report. btReadData_Click
 * sends text commands, "L<n>" to select a block and "D<j>" to fetch one line of three
 * space-separated numbers. The header block fills row 0 of tabblok and sets x0, y0 and cnt_sample,
 * which the sample blocks then need when each Pomiar converts its raw readings. The labels and
 * chart filled by a read are what button1_Click extends and what printDocument_PrintPage prints,
 * after btPrint_Click loads vehicle and station data from XML files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;

namespace Generator_test

{
    public partial class FormOP1 : Form
    {
        /// <summary>
        /// Set by the constructor and used as the host for the TCP connection on port 20000.
        /// </summary>
        public string dev_ip; //adres ip modułu wifi
        public SKP skp = new SKP(); //dane SKP
        public Pojazd pojazd = new Pojazd(); //dane pojazdu
        /// <summary>
        /// Only row 0, indices 0 to 17, is written here: three header lines of three 16-bit values
        /// each, stored high byte first.
        /// </summary>
        public byte[,] tabblok = new byte[7, 264]; //tablica pamięci urządzenia
        /// <summary>
        /// After a read it holds one entry per received sample plus one trailing all-zero entry,
        /// because a fresh Pomiar is appended after every AddVal.
        /// </summary>
        List<Pomiar> Pomiary = new List<Pomiar>() { new Pomiar() };
        /// <summary>
        /// The constructor sets it false; when true, AddVal swaps raw readings for the rest point
        /// x0, y0 in the cases described there.
        /// </summary>
        public bool new_ver;  // true to nowa wersja oprogramowania OP-1
        public string pom_data, pom_time, pom_amax, pom_fmax, pom_azero, pom_beta;
        /// <summary>
        /// Number of time steps to plot, taken from the header plus 60 and capped at 500.
        /// </summary>
        public int cnt_sample;
        /// <summary>
        /// Rest readings of the two axes, taken from header bytes 8-9 and 10-11; every sample of
        /// the same read is converted against them.
        /// </summary>
        public UInt16 x0,y0;

        /// <summary>
        /// One sample: raw axis readings converted to m/s², the deceleration derived from them, and
        /// the pedal force.
        /// </summary>
        public class Pomiar
        {
            public double x, y;                  // przyspieszenia w osiach X i Y
            /// <summary>
            /// Raw 16-bit force word; only its high byte reaches force.
            /// </summary>
            UInt16 f;                            // siła nacisku na pedał
            public double decel;                 // opóźnienie
            public int force;                    // siła nacisku na pedał
            public int beta;                     // kąt beta
            public Pomiar()
            {
                x = 0.0; y = 0.0; f = 0;
                decel = 0.0; force = 0; beta = 0;
            }

            /// <summary>
            /// Scales raw counts so that 2048 counts equal 3 × 9.81 m/s²; for example 683 counts
            /// give about 9.81 m/s².
            /// </summary>
            private double Norm2g(UInt16 val)
            {
                return ((val * 3.0 * 9.81) / 2048.0);
            }
            /// <summary>
            /// ax0, ay0 are the rest readings, ax, ay the raw axis readings and fb the raw force
            /// word of one sample.
            /// </summary>
            public void AddVal(UInt16 ax0, UInt16 ay0, UInt16 ax, UInt16 ay, UInt16 fb, Boolean nver)
            {
                if (nver)
                {
                    // The raw pair is replaced by the rest pair when both axes are at or above
                    // rest, or both at or below it; it is kept only when one axis is strictly
                    // below rest and the other strictly above. Example: rest 700/100, reading
                    // 650/120 is kept, 710/120 is replaced.
                    if (!(ax < ax0 || ay < ay0) || (ax <= ax0 && ay <= ay0))
                    {
                        ax = ax0;
                        ay = ay0;
                    }
                }
                f = fb;
                x = Norm2g(ax);
                y = Norm2g(ay);
                // Subtracts 9.81² from the squared vector length; negative results are clamped to
                // zero so Sqrt never sees a negative value. Example: x = 9.81, y = 3 gives 96.2361
                // + 9 − 96.2361 = 9, so decel = 3.
                decel = (x * x + y * y) - 96.2361;
                if (decel < 0.0) decel = 0.0;
                decel = Math.Sqrt(decel);
                // Keeps the high byte only, giving 0 to 255; a raw word of 12800 (0x3200) gives
                // 50.
                force = f >> 8;
            }
        }

        /// <summary>
        /// str_ip is the device address that later reads connect to.
        /// </summary>
        public FormOP1(string str_ip)
        {
            InitializeComponent();
            dev_ip = str_ip;
            x0 = 0;
            y0 = 0;
            new_ver = false;
            // Hooks the wheel zoom handler to the form's own wheel event.
            MouseWheel += new MouseEventHandler(My_MouseWheel);
        }

        //-------------------------------------------------------------------
        //  Obsługa kółka myszki
        //-------------------------------------------------------------------
        private void My_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any exception from the chart calls below is swallowed, so a bad zoom leaves the view
            // as it was.
            try
            {
                if (e.Delta > 0)
                {
                    // Wheel forward zooms the X view in twice around the pointer; wheel back resets
                    // both axes. Errors from the chart are ignored.
                    double xMin = chart.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                    double xMax = chart.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                    double yMin = chart.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                    double yMax = chart.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                    // The new X window is the pointer value plus or minus a quarter of the current
                    // width, so the view halves: view 0 to 4 with the pointer at 2 becomes 1 to 3.
                    double posXStart = chart.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X) - (xMax - xMin) / 4;
                    double posXFinish = chart.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X) + (xMax - xMin) / 4;
                    double posYStart = chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Location.Y) - (yMax - yMin) / 2;
                    double posYFinish = chart.ChartAreas[0].AxisY.PixelPositionToValue(e.Location.Y) + (yMax - yMin) / 2;
                    chart.ChartAreas[0].AxisX.ScaleView.Zoom(posXStart, posXFinish);
                }
                else if (e.Delta < 0)
                {
                    // Reset clears every zoom level on both axes, not just the last one.
                    chart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
                    chart.ChartAreas[0].AxisY.ScaleView.ZoomReset();
                }
            }
            catch { }
        }

        //-------------------------------------------------------------------
        //  Odczyt danych
        //-------------------------------------------------------------------
        private void btReadData_Click(object sender, EventArgs e)
        {
            var tcpClient = new TcpClient();
            try
            {
                // Each memory slot spans 13 device blocks, one header and twelve sample blocks, so
                // slot 3 starts at block 26 and its samples lie in blocks 27 to 38; mem_nb limits
                // slots to 1-15.
                int adr = ((int)mem_nb.Value - 1) * 13;
                tcpClient.Connect(dev_ip, 20000);
                NetworkStream ns = tcpClient.GetStream();
                // With a 2000 ms timeout a silent device makes Read throw, and the catch below
                // reports it.
                ns.ReadTimeout = 2000;
                // The reply to this block-select command is read but its content is not checked.
                byte[] data = System.Text.Encoding.ASCII.GetBytes("L" + adr.ToString());
                ns.Write(data, 0, data.Length);
                byte[] bytes = new byte[100];
                int bytesRead = ns.Read(bytes, 0, 100);
                bytes[bytesRead] = 0;
                // The designer sets the bar's Maximum to 13: one step after the header and one
                // after each of the twelve sample blocks.
                progbar.Value = 0;
                int error = 0;
                int lval;
                // Each of the three header lines holds three numbers, each split into high and low
                // byte. Example: j = 1 with "300 5 65535" stores 1,44 at indices 6,7, then 0,5 at
                // 8,9, then 255,255 at 10,11.
                for (int j = 0; j < 3; j++)
                {
                    data = System.Text.Encoding.ASCII.GetBytes("D" + j.ToString());
                    ns.Write(data, 0, data.Length);
                    bytesRead = ns.Read(bytes, 0, 100);
                    bytes[bytesRead] = 0;
                    string rsp = System.Text.Encoding.ASCII.GetString(bytes, 0, bytesRead);
                    // A lone "E" reply ends the header read with error set, and nothing is
                    // displayed.
                    if (rsp.Length == 1 && rsp == "E")
                    {
                        error = 1;
                        break;
                    }
                    else
                    {
                        error = 0;
                        string[] words = rsp.Split(' ');
                        // A malformed or short line throws from Parse or the index and lands in
                        // the catch below.
                        lval = int.Parse(words[0]);
                        tabblok[0, 6 * j + 0] = (byte)(lval >> 8);
                        tabblok[0, 6 * j + 1] = (byte)lval;
                        lval = int.Parse(words[1]);
                        tabblok[0, 6 * j + 2] = (byte)(lval >> 8);
                        tabblok[0, 6 * j + 3] = (byte)lval;
                        lval = int.Parse(words[2]);
                        tabblok[0, 6 * j + 4] = (byte)(lval >> 8);
                        tabblok[0, 6 * j + 5] = (byte)lval;
                    }
                }
                progbar.Value++;
                if (error == 0)
                {
                    string ss = "";
                    // Bytes 0 and 1 are shown padded to two digits and byte 2 is added to 2000,
                    // joined by slashes; a byte of 7 prints as "07".
                    if (tabblok[0, 0] < 10) ss = "0";
                    ss = ss + tabblok[0, 0].ToString() + "/";
                    if (tabblok[0, 1] < 10) ss += "0";
                    ss = ss + tabblok[0, 1].ToString() + "/";
                    int yr = tabblok[0, 2] + 2000;
                    ss += yr.ToString();
                    lbData.Text = ss;
                    ss = "";
                    // A value of 255 in a header byte marks a missing field and shows "-"; the
                    // same holds for bytes 14, 16 and 12 below.
                    if (tabblok[0, 3] != 255)
                    {
                        if (tabblok[0, 3] < 10) ss = "0";
                        ss = ss + tabblok[0, 3].ToString() + ":";
                        if (tabblok[0, 4] < 10) ss += "0";
                        ss = ss + tabblok[0, 4].ToString() + ":";
                        if (tabblok[0, 5] < 10) ss += "0";
                        ss += tabblok[0, 5].ToString();
                        lbTime.Text = ss;
                    }
                    else
                        lbTime.Text = "-";
                    
                    // Big-endian join of bytes 8 and 9; bytes 0 and 5 give x0 = 5.
                    x0 = tabblok[0, 8];
                    x0 *= 256;
                    x0 += tabblok[0, 9];
                    y0 = tabblok[0, 10];
                    y0 *= 256;
                    y0 += tabblok[0, 11];
                    
                    if (tabblok[0, 14] != 255)
                    {
                        // Bytes 14 and 15 carry hundredths: 6 and 150 give 1686, shown as 16.86
                        // m/s2.
                        lval = tabblok[0, 14] * 256 + tabblok[0, 15];
                        double aux = lval / 100.0;
                        lbAmax.Text = aux.ToString() + " m/s2";
                    }
                    else
                        lbAmax.Text = "-";
                    if (tabblok[0, 16] != 255)
                    {
                        // Force is clamped to 150, the same top as the chart's secondary axis, and
                        // the clamped byte is written back into tabblok.
                        if (tabblok[0, 16] > 150) tabblok[0, 16] = 150;
                        lbFmax.Text = tabblok[0, 16].ToString() + " daN";
                    }
                    else
                        lbFmax.Text = "-";
                    // Codes other than 1, 2, 3 and 255 leave lbHamulec with whatever an earlier
                    // read put there.
                    switch (tabblok[0, 12])
                    {
                        case 1:
                            lbHamulec.Text = "Roboczy";
                            break;
                        case 2:
                            lbHamulec.Text = "Awaryjny";
                            break;
                        case 3:
                            lbHamulec.Text = "Postojowy";
                            break;
                        case 255:
                            lbHamulec.Text = "-";
                            break;
                    }
                    // Whether a value is shown depends on byte 12, not byte 13; byte 13 holds
                    // tenths, so 25 shows as 2.5 m.
                    if (tabblok[0, 12] == 255)
                        lbOdchylka.Text = "-";
                    else
                    {
                        double aux = tabblok[0, 13] / 10.0;
                        lbOdchylka.Text = aux.ToString() + " m";
                    }
                    // Adds 60 samples, which at 0.025 s per step covers the 1.5 s plotted before
                    // time zero; 300 stored gives 360.
                    cnt_sample = tabblok[0, 6] * 256 + tabblok[0, 7] + 60;
                    if(cnt_sample>500) cnt_sample = 500;
                }
                else
                {
                    // On a header error the chart and Pomiary keep the previous read; the finally
                    // block still closes the connection.
                    MessageBox.Show("Błędna ramka (E) !", "Błąd");
                    progbar.Value = 0;
                    return;
                }

                // Emptied here so the loop below rebuilds it from scratch; the Count == 0 check
                // then adds the first entry.
                Pomiary.Clear();
                // Reads the twelve sample blocks that follow the header, 44 lines each, so up to
                // 528 samples, more than the 500 cap.
                for (int i = adr+1; i <= adr+12; i++)
                {
                    data = System.Text.Encoding.ASCII.GetBytes("L" + i.ToString());
                    ns.Write(data, 0, data.Length);
                    bytesRead = ns.Read(bytes, 0, 100);
                    bytes[bytesRead] = 0;
                    string rsp = System.Text.Encoding.ASCII.GetString(bytes, 0, bytesRead);
                    for (int j = 0; j <= 43; j++)
                    {
                        data = System.Text.Encoding.ASCII.GetBytes("D" + j.ToString());
                        ns.Write(data, 0, data.Length);
                        bytesRead = ns.Read(bytes, 0, 100);
                        bytes[bytesRead] = 0;
                        rsp = System.Text.Encoding.ASCII.GetString(bytes, 0, bytesRead);
                        // An "E" reply shows a message and skips the rest of that block only;
                        // later blocks are still read and each "E" shows its own message.
                        if (rsp.Length == 1 && rsp == "E")
                        {
                            error = 1;
                            MessageBox.Show("Odpowiedź E z urządzenia !", "Błąd");
                            break;
                        }
                        else
                        {
                            error = 0;
                            if (error == 0)
                            {
                                string[] words = rsp.Split(' ');
                                {
                                    if (Pomiary.Count == 0)
                                        Pomiary.Add(new Pomiar());
                                    if (Pomiary.Count > 0)
                                    {
                                        // Values that are negative or above 65535 make
                                        // UInt16.Parse throw, ending the read through the catch
                                        // below.
                                        Pomiary[Pomiary.Count - 1].AddVal(x0, y0, UInt16.Parse(words[0]), UInt16.Parse(words[1]), UInt16.Parse(words[2]), new_ver);
                                    }
                                    // This empty entry receives the next sample, so the list
                                    // always ends with one unused zero entry.
                                    Pomiary.Add(new Pomiar());
                                }
                            }
                        }
                    }
                    // Advances once per block, reaching the bar's Maximum of 13 with the header
                    // step.
                    progbar.Value++;
                }
                tcpClient.Close();
                
                progbar.Value = 0;
                // The time axis starts at -1.5 s and advances 0.025 s per sample, so sample 60
                // lands at 0 s; at most cnt_sample − 1 points are drawn, and the trailing zero
                // entry can be plotted only when fewer samples arrived than that.
                double tt = -1.5;
                chart.Series["Decel"].Points.Clear();
                chart.Series["Force"].Points.Clear();
                for (int i = 0; i < Pomiary.Count && i < cnt_sample-1; i++)
                {
                    chart.Series["Decel"].Points.AddXY(tt, Pomiary[i].decel);
                    chart.Series["Force"].Points.AddXY(tt, Pomiary[i].force);
                    tt += 0.025;
                }
            }
            catch (Exception ee)
            {
                // Shows the full exception text, including stack trace, for any failure in
                // connect, read or parse.
                MessageBox.Show(ee.ToString(), "Błąd");
            }
            finally
            {
                tcpClient.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the raw X and Y accelerations of the last read as two more series on the primary
        /// axis, in place of those of an earlier click. It uses the same time base and sample limit
        /// as the read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double tt = -1.5;
            // Removing the old series first lets a repeated click add series with the same names
            // again.
            chart.Series.Remove(chart.Series.FindByName("acc_x"));
            chart.Series.Remove(chart.Series.FindByName("acc_y"));
            chart.Series.Add("acc_x");
            chart.Series["acc_x"].ChartType = SeriesChartType.Spline;
            chart.Series.Add("acc_y");
            chart.Series["acc_y"].ChartType = SeriesChartType.Spline;
            
            // Same loop bound and time base as the read, so these points line up with the Decel
            // curve; the values are m/s² after any rest-point substitution in AddVal.
            for (int i = 0; i < Pomiary.Count && i < cnt_sample - 1; i++)
            {
                chart.Series["acc_x"].Points.AddXY(tt, Pomiary[i].x);
                chart.Series["acc_y"].Points.AddXY(tt, Pomiary[i].y);
                tt += 0.025;
            }
        }
        //-----------------------------------------------------------------------------------------
        //  Obsługa wydruku
        //-----------------------------------------------------------------------------------------
        private void btPrint_Click(object sender, EventArgs e)
        {
            string ss = Application.StartupPath;
            // A nonzero result from readfile blanks all vehicle fields; id -1 falls to the default
            // case in the print handler and prints an empty category.
            if (pojazd.readfile(ss + @"\pojazd.xml") != 0)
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
            // Same fallback for the station data: a nonzero result leaves every station line empty
            // on the report.
            if (skp.readfile(ss + @"\skp.xml") != 0)
            {
                skp.name = "";
                skp.street = "";
                skp.number = "";
                skp.code = "";
                skp.city = "";
            }
            // Margins are in hundredths of an inch: 50 left and right, 100 top and bottom; the
            // print handler draws its title inside the top margin.
            System.Drawing.Printing.Margins xmarg = new System.Drawing.Printing.Margins(50, 50, 100, 100);
            printDoc.DefaultPageSettings.Margins = xmarg;
            // ShowDialog blocks until fPrint closes; the form is disposed right after.
            Form fppr = new fPrint(printDoc);
            fppr.ShowDialog();
            fppr.Dispose();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            // Define fonts using System.Drawing.Font
            System.Drawing.Font labelFont = new System.Drawing.Font("Arial", 12);
            System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 16, FontStyle.Bold);
            System.Drawing.Font valueFont = new System.Drawing.Font("Arial", 12, FontStyle.Bold);

            float leftMargin = e.MarginBounds.Left;
            float fontHeight;
            // Body text starts 30 units below the top margin; the two title lines are drawn 80
            // above that, so 50 units into the top margin, and the rule sits 5 units above the
            // margin.
            float yPos = e.MarginBounds.Top + 30;
            fontHeight = headerFont.GetHeight(g);
            // Header
            g.DrawString("F.P.U.H ELVILIA Opóźnieniomierz OP-1", labelFont, Brushes.Black, new PointF(leftMargin, yPos - 80));
            g.DrawString(lbData.Text + " " + lbTime.Text, labelFont, Brushes.Black, new PointF(leftMargin, yPos - 80 + labelFont.GetHeight(g)));
            var rulePen = new Pen(Color.Black, 2);
            g.DrawLine(rulePen, e.MarginBounds.Left, e.MarginBounds.Top - 5, e.MarginBounds.Right, e.MarginBounds.Top - 5);

            var borderPen = new Pen(Color.Gray, 1);

            // Station data header
            Rectangle shead = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos, e.MarginBounds.Right, (int)yPos + (int)fontHeight + 8);
            // Each section band is as tall as the header font plus 8 and spans the full printable
            // width.
            g.FillRectangle(Brushes.DarkGreen, shead);

            g.DrawString("DANE SKP/WARSZTATU", headerFont, Brushes.White, new PointF(leftMargin + 10, yPos + 4));
            // From here on every line step uses the label font height, while bands keep the header
            // font height.
            fontHeight = labelFont.GetHeight(g);
            yPos += 2 * fontHeight;
            g.DrawString("Nazwa : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(skp.name, valueFont, Brushes.Black, new PointF(leftMargin + 90, yPos));
            yPos += fontHeight;
            g.DrawString("Adres : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString("ul. " + skp.street + " " + skp.number, valueFont, Brushes.Black, new PointF(leftMargin + 90, yPos));
            yPos += fontHeight;
            g.DrawString(skp.code + " " + skp.city, valueFont, Brushes.Black, new PointF(leftMargin + 90, yPos));

            yPos += 2 * fontHeight;
            shead = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos, e.MarginBounds.Right, (int)yPos + (int)headerFont.GetHeight(g) + 8);
            g.FillRectangle(Brushes.DarkGreen, shead);
            g.DrawString("DANE POJAZDU", headerFont, Brushes.White, new PointF(leftMargin + 10, yPos + 4));
            yPos += 2 * fontHeight;
            g.DrawString("Rodzaj/kategoria pojazdu : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            string aux;
            // Maps the stored category index to its text; -1 or any index above 28 prints nothing.
            switch (pojazd.id)
            {
                case 0: aux = "Motocykl"; break;
                case 1: aux = "Motocykl z bocznym wózkiem"; break;
                case 2: aux = "Pojazd 3 - kołowy"; break;
                case 3: aux = "Pojazd 4 - kołowy"; break;
                case 4: aux = "Motorower"; break;
                case 5: aux = "Osobowy"; break;
                case 6: aux = "Ciężarowy o dmc do 3,5t"; break;
                case 7: aux = "Ciężarowy o dmc powyżej 3,5t"; break;
                case 8: aux = "Autobus do 3,5t"; break;
                case 9: aux = "Autobus pow. 3,5t"; break;
                case 10: aux = "Ciągnik rolniczy do 3,5t"; break;
                case 11: aux = "Ciągnik rolniczy pow. 3,5t"; break;
                case 12: aux = "Inny do 3,5t"; break;
                case 13: aux = "Inny pow. 3,5t"; break;
                case 14: aux = "L1e: motorower dwukołowy"; break;
                case 15: aux = "L2e: motorower trójkołowy"; break;
                case 16: aux = "L3e: motocykl"; break;
                case 17: aux = "L4e: motocykl z bocznym wózkiem"; break;
                case 18: aux = "L5e: motocykl trójkołowy"; break;
                case 19: aux = "L6e: lekki pojazd czterokołowy o masie bez obciążenia do 350 kg"; break;
                case 20: aux = "L7e: pojazd czterokołowy, inne niż lekkie, o masie bez obciążenia do 400 kg"; break;
                case 21: aux = "M1: pojazd do przewozu osób do 8 miejsc bez kierowcy o dmc do 3,5t"; break;
                case 22: aux = "M1 : pojazd do przewozu osób do 8 miejsc bez kierowcy o dmc pow. 3,5t"; break;
                case 23: aux = "M2 : pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks do 3,5 t"; break;
                case 24: aux = "M2 : pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks pow. 3,5t do 5t"; break;
                case 25: aux = "M3: pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks pow. 5t"; break;
                case 26: aux = "N1 : pojazd do przewozu ładunków o masie maks. do 3,5 t"; break;
                case 27: aux = "N2 : pojazd do przewozu ładunków o masie maks. pow. 3,5 t do 12t"; break;
                case 28: aux = "N3: pojazd do przewozu ładunków o masie maks. pow. 12t"; break;
                default: aux = ""; break;
            }
            g.DrawString(aux, valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            yPos += fontHeight;
            g.DrawString("Marka : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.marka, valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            yPos += fontHeight;
            g.DrawString("Model : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.model, valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            yPos += fontHeight;
            g.DrawString("Data 1-szej rejestracji : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.datarej, valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            yPos += fontHeight;
            g.DrawString("Rejestracja : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.rej, valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            yPos += fontHeight;
            g.DrawString("Przebieg : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.przebieg + " km", valueFont, Brushes.Black, new PointF(leftMargin + 200, yPos));
            
            
            yPos += 2 * fontHeight;
            shead = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos, e.MarginBounds.Right, (int)yPos + (int)headerFont.GetHeight(g) + 8);
            g.FillRectangle(Brushes.DarkGreen, shead);
            g.DrawString("WYNIKI POMIARÓW", headerFont, Brushes.White, new PointF(leftMargin + 10, yPos + 4));

            yPos += 2 * fontHeight;
            g.DrawString("Opóźnienie maksymalne a max : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(lbAmax.Text, valueFont, Brushes.Black, new PointF(leftMargin + 340, yPos));
            yPos += fontHeight;
            g.DrawString("Siła nacisku na pedał F : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(lbFmax.Text, valueFont, Brushes.Black, new PointF(leftMargin + 340, yPos));
            yPos += fontHeight;
            g.DrawString("Hamulec : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(lbHamulec.Text, valueFont, Brushes.Black, new PointF(leftMargin + 340, yPos));
            yPos += 2 * fontHeight;
            g.DrawString("Uwagi : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.uwagi, valueFont, Brushes.Black, new PointF(leftMargin + 120, yPos));
            yPos += fontHeight;
            g.DrawString("Diagnosta : ", labelFont, Brushes.Black, new PointF(leftMargin, yPos));
            g.DrawString(pojazd.diagnosta, valueFont, Brushes.Black, new PointF(leftMargin + 120, yPos));

            // Leaves three text lines of space before the chart box.
            yPos += 3f * fontHeight;

            // Draw chart
            Rectangle r = Rectangle.FromLTRB(e.MarginBounds.Left, (int)yPos, e.MarginBounds.Right, (int)(yPos + 400));
            // The chart gets a fixed 400-unit tall frame; the plot is drawn 5 units inside it on
            // every side.
            g.DrawRectangle(borderPen, r);
            r.Inflate(-5, -5);
            // Draws the on-screen chart, including any acc_x and acc_y series, into the page
            // rectangle; HasMorePages is never set, so the report is one page.
            chart.Printing.PrintPaint(g, r);

            // Fonts and pens created here are released at the end of each page; the stock Brushes
            // are left alone.
            labelFont.Dispose();
            headerFont.Dispose();
            valueFont.Dispose();
            rulePen.Dispose();
            borderPen.Dispose();
        }
    }
}
