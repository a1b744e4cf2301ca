/*
 * Finds devices on the network, lists them, and reads or writes the WiFi SSID and password of the
 * selected one. Discovery either broadcasts an "I?" query over UDP, with replies handled by a
 * background receive loop and passed to the UI thread, or asks the single configured DirectAddress
 * over TCP. Both paths hand an "id,version,ip" string to Add2ListboxMethod. Devices and the list
 * view rows are filled and cleared together, so a row index is also a Devices index.
 * Double-clicking a row opens the dialog for that device id, and the SSID panel talks to the
 * device over TCP port 20000 with short text commands.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using System.Configuration;

using System.Text;
using System.Net.NetworkInformation;




namespace Generator_test
{
    public partial class mForm : Form
    {
        /// <summary>
        /// Signature used with Invoke, so the static receive callback can add a row on the UI
        /// thread.
        /// </summary>
        public delegate void Add2Listbox(string my_str);
        public Add2Listbox myDelegate;
        /// <summary>
        /// Port the discovery query is broadcast to; replies are expected on local port 20003
        /// (EP_recv_bc).
        /// </summary>
        private static int AutoDiscoveryPort = 20002;
        /// <summary>
        /// The broadcast address is read from application settings once, when the form object is
        /// built.
        /// </summary>
        IPEndPoint EP_send_bc = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["BroadcastAddress"]), AutoDiscoveryPort);
        IPEndPoint EP_recv_bc = new IPEndPoint(IPAddress.Any, 20003);
        /// <summary>
        /// One socket both sends the broadcast query and receives the replies; Dispose closes it,
        /// which ends the receive loop.
        /// </summary>
        UdpClient udp_broadcast = null;

        /// <summary>
        /// Carries the socket, endpoint and target form through BeginReceive, because
        /// ReceiveCallback is static and has no other way to reach the form.
        /// </summary>
        public class UdpState
        {
            public UdpClient u;
            public IPEndPoint e;
            public mForm dstForm;
        }

        public int cnt = 0;

        /// <summary>
        /// Starts with one null slot that the first added device replaces; every reset calls Clear
        /// and then Add(null) to restore this shape.
        /// </summary>
        List<Device> Devices = new List<Device>(){null};

        /// <summary>
        /// One discovered device; dev_id decides both the shown name and which dialog a
        /// double-click opens.
        /// </summary>
        public class Device
        {
            public string dev_name = "";
            public int dev_id;
            public string dev_versoft;
            public string dev_ip;

            /// <summary>
            /// Maps the numeric id to a display name, for example 11 gives "EGM-1"; any id outside
            /// 10 to 13 gets "Nieznany".
            /// </summary>
            public Device(int id)
            {
                dev_id = id;
                switch (dev_id)
                {
                    case 10:
                        dev_name = "OP-1";
                        break;

                    case 11:
                        dev_name = "EGM-1";
                        break;

                    case 12:
                        dev_name = "TZ-1";
                        break;

                    case 13:
                        dev_name = "TZ-2";
                        break;

                    default:
                        dev_name = "Nieznany";
                        break;
                }
                dev_versoft = "";
                dev_ip = "";
            }
            public void SetName(string sname)
            {
                dev_name = sname;
            }
            public void SetVerSoft(string sversoft)
            {
                dev_versoft = sversoft;
            }
            public void SetIP(string sip)
            {
                dev_ip = sip;
            }
        }

        public mForm()
        {
            // Controls must exist, and myDelegate must be set, before BeginReceive starts, since a
            // reply may arrive at once and is routed through both.
            InitializeComponent();
            myDelegate = new Add2Listbox(Add2ListboxMethod);
            try
            {
                udp_broadcast = new UdpClient(EP_recv_bc);
                udp_broadcast.EnableBroadcast = true;

                UdpState s = new UdpState();

                s.e = EP_recv_bc;
                s.u = udp_broadcast;
                s.dstForm = this;
                udp_broadcast.BeginReceive(new AsyncCallback(ReceiveCallback), s);
            }
            catch(Exception err)
            {
                MessageBox.Show(err.ToString(), "Błąd");
            }
        }

        //  to Listbox add method used 
        public void Add2ListboxMethod(string my_str)
        {
            string[] elements = my_str.Split(',');
            int id = Int32.Parse(elements[0]);
            // The first device fills the null placeholder, and later ones are appended, so the new
            // device is always the last entry.
            if(Devices[0] == null)
                Devices[0] = new Device(id);
            else
                Devices.Add(new Device(id));

            int dev_idx = Devices.Count-1;
            Devices[dev_idx].SetVerSoft(elements[1]);
            IPAddress result = IPAddress.Any;
            if (IPAddress.TryParse(elements[2], out IPAddress x))
            {
                result = x;
            }
            if (result.Equals(IPAddress.Any))
            {
                Devices[dev_idx].SetIP(ConfigurationManager.AppSettings["DirectAddress"]);
            } else
                Devices[dev_idx].SetIP(elements[2]);

            ListViewItem lvi = new ListViewItem(Devices[dev_idx].dev_name);
            lvi.SubItems.Add(Devices[dev_idx].dev_versoft);
            lvi.SubItems.Add(Devices[dev_idx].dev_ip);
            listViewDev.Items.Add(lvi);
        }

        /// <summary>
        /// Reads the IP column of the first selected row; callers check first that a row is
        /// selected.
        /// </summary>
        public string GetIPSelectDev()
        {
            return listViewDev.SelectedItems[0].SubItems[2].Text;
        }
        /// <summary>
        /// Runs on a pool thread. Invoke moves the list update to the UI thread, and each call
        /// re-arms BeginReceive so that listening continues. A socket error or a window without its
        /// handle loses only that packet; once Dispose has closed the socket, listening ends.
        /// </summary>
        public static void ReceiveCallback(IAsyncResult ar)
        {
            UdpState s = (UdpState)ar.AsyncState;
            UdpClient u = s.u;
            IPEndPoint e = s.e;
            mForm par = s.dstForm;

            try
            {
                Byte[] receiveBytes = u.EndReceive(ar, ref e);

                string receiveString = "";
                // Only datagrams starting with "I:" produce text. Anything else leaves an empty
                // string, which splits into one field and so fails IsDeviceAnnouncement.
                if (receiveBytes.Length >= 2 && receiveBytes[0] == 'I' && receiveBytes[1] == ':')
                {
                    for (int i = 2; i < receiveBytes.Length; i++)
                    {
                        // Each byte becomes the character with the same code; the two-byte prefix
                        // is skipped.
                        receiveString += Convert.ToChar(receiveBytes[i]);
                    }
                }

                if (IsDeviceAnnouncement(receiveString))
                    par.Invoke(par.myDelegate, new object[] { receiveString });
            }
            catch (SocketException) { }
            catch (InvalidOperationException) { }
            // Runs after both success and a swallowed error, so a single bad packet does not stop
            // listening.
            try
            {
                u.BeginReceive(new AsyncCallback(ReceiveCallback), s);
            }
            catch (ObjectDisposedException) { }
        }

        private static bool IsDeviceAnnouncement(string str)
        {
            string[] elements = str.Split(',');
            return elements.Length >= 3 && Int32.TryParse(elements[0], out _);
        }

        /// <summary>
        /// Asks the selected device for its SSID ("S?") and then its password ("P?") on one TCP
        /// connection. Each reply's first two bytes are dropped and the rest fills the text box.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            TcpClient client = new TcpClient();
            try
            {
                string ip4addr;

                // Returning here still runs the finally block, so the unconnected client is
                // closed.
                if (listViewDev.SelectedItems.Count == 0)
                    return;

                ip4addr = GetIPSelectDev();
                // An empty IP column falls back to the configured DirectAddress.
                if (ip4addr == "")
                    ip4addr = ConfigurationManager.AppSettings["DirectAddress"];

                client.Connect(ip4addr, 20000);

                NetworkStream stream = client.GetStream();
                // A silent device makes Read throw after 2 seconds, and the catch shows that
                // exception.
                stream.ReadTimeout = 2000;

                byte[] send_bytes = System.Text.Encoding.ASCII.GetBytes("S?");
                stream.Write(send_bytes, 0, send_bytes.Length);
                byte[] receivedBytes = new byte[100];
                int n = stream.Read(receivedBytes, 0, 100);
                receivedBytes[n + 1] = 0;
                tb_wifi_SSID.Text = System.Text.Encoding.ASCII.GetString(receivedBytes, 2, n - 2);

                send_bytes = System.Text.Encoding.ASCII.GetBytes("P?");
                stream.Write(send_bytes, 0, send_bytes.Length);
                n = stream.Read(receivedBytes, 0, 100);
                tb_wifi_PASS.Text = System.Text.Encoding.ASCII.GetString(receivedBytes, 2, n - 2);
                client.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "Błąd");
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>
        /// Writes the SSID and then the password. The password is sent only if the SSID reply
        /// begins with 'O', and success is reported only if the password reply also begins with
        /// 'O'.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            TcpClient client = new TcpClient();
            try
            {
                // Nothing is sent when the SSID box is empty.
                if (tb_wifi_SSID.TextLength > 0)
                {
                    String str;
                    str = "S=";

                    string ip4addr;

                    if (listViewDev.SelectedItems.Count == 0)
                        return;

                    ip4addr = GetIPSelectDev();
                    if (ip4addr == "")
                        ip4addr = ConfigurationManager.AppSettings["DirectAddress"];

                    str += tb_wifi_SSID.Text;

                    client.Connect(ip4addr, 20000);

                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 2000;

                    // ASCII encoding turns any non-ASCII character of the SSID or password into
                    // '?'.
                    Byte[] send_bytes = Encoding.ASCII.GetBytes(str);

                    stream.Write(send_bytes, 0, send_bytes.Length);

                    byte[] receivedBytes = new byte[100];
                    int n = stream.Read(receivedBytes, 0, 100);
                    receivedBytes[n + 1] = 0;
                    switch (receivedBytes[0])
                    {
                        case (byte)'O':
                            str = "P=";
                            str += tb_wifi_PASS.Text;
                            send_bytes = Encoding.ASCII.GetBytes(str);
                            stream.Write(send_bytes, 0, send_bytes.Length);
                            n = stream.Read(receivedBytes, 0, 100);
                            receivedBytes[n + 1] = 0;
                            switch (receivedBytes[0])
                            {
                                case (byte)'O':
                                    MessageBox.Show("Dane zapisane poprawnie.", "Informacja");
                                    break;

                                default:
                                    MessageBox.Show("Błąd zapisu danych !", "Błąd");
 
                                    break;
                            }
                            break;

                        default:
                            MessageBox.Show("Błąd zapisu danych !", "Błąd");

                            break;
                    }

                    client.Close();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "Błąd");
            }
            finally
            {
                client.Close();
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text plainly, so the button toggles between masked and
        /// visible input and updates its own label to match.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tb_wifi_PASS.PasswordChar == '*')
            {
                tb_wifi_PASS.PasswordChar = '\0';
                button1.Text = "Ukryj znaki";
            }
            else
            {
                tb_wifi_PASS.PasswordChar = '*';
                button1.Text = "Pokaż znaki";
            }

        }

        /// <summary>
        /// The checkbox picks the search mode: one TCP query to DirectAddress, or a UDP broadcast
        /// whose replies arrive later through ReceiveCallback.
        /// </summary>
        private void btFindDev_Click(object sender, EventArgs e)
        {
            if (cbDirectConnect.Checked)
            {
                TcpClient tcpClient = new TcpClient();
                try
                {
                    // List rows and Devices are reset together to keep row indexes aligned with
                    // Devices.
                    listViewDev.Items.Clear();
                    Devices.Clear();
                    Devices.Add(null);

                    tcpClient.Connect(ConfigurationManager.AppSettings["DirectAddress"], 20000);
                    NetworkStream n = tcpClient.GetStream();
                    n.ReadTimeout = 2000;
                    byte[] send_bytes = System.Text.Encoding.ASCII.GetBytes("I?");
                    n.Write(send_bytes, 0, send_bytes.Length);

                    byte[] receivedBytes = new byte[100];

                    var bytesRead = n.Read(receivedBytes, 0, 100);
                    receivedBytes[bytesRead] = 0;

                    tcpClient.Close();

                    string receiveString = "";
                    // Same "I:" prefix handling as ReceiveCallback. Without the prefix the string
                    // stays empty, Int32.Parse in Add2ListboxMethod throws, and the catch below
                    // shows that error.
                    if (receivedBytes[0] == 'I' && receivedBytes[1] == ':')
                    {
                        for (int i = 2; i < bytesRead; i++)
                        {
                            receiveString += Convert.ToChar(receivedBytes[i]);
                        }
                    }
                    Add2ListboxMethod(receiveString);
                }
                catch (Exception err)
                {
                    // SocketException derives from Win32Exception, so a failed Connect is caught
                    // by this cast.
                    Win32Exception myErr = err as Win32Exception;
                    // An unreachable host gets a hint about the computer's WiFi link. Any other error
                    // shows the full exception.
                    if (myErr != null && myErr.ErrorCode == (int)SocketError.HostUnreachable)
                    {
                        MessageBox.Show("Prawdopodobnie komputer nie jest połaczony z siecią WiFi urządzenia EGM-1. \nSprawdź połączenie WiFi komputera.", "Bład komunikacji !");
                    } else
                        MessageBox.Show(err.ToString(), "Błąd");
                }
                finally
                {
                    tcpClient.Close();
                }
            }
            else
            {
                listViewDev.Items.Clear();
                Devices.Clear();
                Devices.Add(null);
                try
                {
                    byte[] send_buffer = Encoding.ASCII.GetBytes("I?");
                    // Only sends the query; rows appear after this method returns, as replies
                    // reach ReceiveCallback.
                    udp_broadcast.Send(send_buffer, send_buffer.Length, EP_send_bc);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString(), "Błąd");
                }
            }
        }

        /// <summary>
        /// Opens the OP-1 dialog with an empty address; the designer keeps this button hidden.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            FormOP1 dataOP1 = new FormOP1("");
            dataOP1.ShowDialog();
        }

        private void listViewDev_DoubleClick(object sender, EventArgs e)
        {
            if (listViewDev.SelectedItems.Count == 0)
                return;
            // Row index is used directly as the Devices index, which relies on the two being
            // filled and cleared together.
            int dev_idx = listViewDev.SelectedItems[0].Index;
            switch (Devices[dev_idx].dev_id)
            {
                case 10:                // OP-1
                    FormOP1 dataOP1 = new FormOP1(GetIPSelectDev());
                    // Any version text other than exactly "V4.08" sets new_ver. For example,
                    // "V4.10" gives true and "V4.08" gives false.
                    if (String.Compare(listViewDev.SelectedItems[0].SubItems[1].Text, "V4.08") != 0) 
                        dataOP1.new_ver = true;
                    else
                        dataOP1.new_ver = false;
                    dataOP1.ShowDialog();
                    break;

                case 11:
                    FormEGM dataEGM = new FormEGM(GetIPSelectDev());
                    dataEGM.ShowDialog();
                    break;

                // TZ-1 and TZ-2 share FormTZ2, told apart only by ifTZ2; unknown ids open nothing.
                case 12:                // TZ-1
                    FormTZ2 dataTZ1 = new FormTZ2(GetIPSelectDev());
                    dataTZ1.ifTZ2     = false;
                    dataTZ1.ShowDialog();
                    break;

                case 13:                // TZ-2
                    FormTZ2 dataTZ2 = new FormTZ2(GetIPSelectDev());
                    dataTZ2.ifTZ2   = true;
                    dataTZ2.ShowDialog();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the SKP data dialog modally.
        /// </summary>
        private void btSKP_Click(object sender, EventArgs e)
        {
            Form newForm = new fSKP();
            newForm.ShowDialog();

        }

        /// <summary>
        /// Opens the vehicle data dialog modally.
        /// </summary>
        private void btPojazd_Click(object sender, EventArgs e)
        {
            Form newForm = new fPojazd();
            newForm.ShowDialog();
        }

        private void listViewDev_Click(object sender, EventArgs e)
        {

        }

        private void listViewDev_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Panel state follows the selection only when the mouse moves over the list, so reading
        /// and writing are possible only with a row selected.
        /// </summary>
        private void listViewDev_MouseMove(object sender, MouseEventArgs e)
        {
            if(listViewDev.SelectedItems.Count == 0) 
                panelSSID.Enabled = false;
            else
                panelSSID.Enabled = true;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same TCP query to DirectAddress as the direct branch of btFindDev_Click, but every error
        /// shows the full exception; the designer keeps this button hidden.
        /// </summary>
        private void ConnectDirect_Click(object sender, EventArgs e)
        {
            TcpClient tcpClient = new TcpClient();
            try
            {
                listViewDev.Items.Clear();
                Devices.Clear();
                Devices.Add(null);

                tcpClient.Connect(ConfigurationManager.AppSettings["DirectAddress"], 20000);
                NetworkStream n = tcpClient.GetStream();
                n.ReadTimeout = 2000;
                byte[] send_bytes = System.Text.Encoding.ASCII.GetBytes("I?");
                n.Write(send_bytes, 0, send_bytes.Length);

                byte[] receivedBytes = new byte[100];

                var bytesRead = n.Read(receivedBytes, 0, 100);
                receivedBytes[bytesRead] = 0;

                string receiveString = "";
                if (receivedBytes[0] == 'I' && receivedBytes[1] == ':')
                {
                    for (int i = 2; i < bytesRead; i++)
                    {
                        receiveString += Convert.ToChar(receivedBytes[i]);
                    }
                }
                Add2ListboxMethod(receiveString);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString(), "Błąd");
            }
            finally
            {
                tcpClient.Close();
            }
        }

        /// <summary>
        /// Both branches are empty; the mode is read from cbDirectConnect.Checked when a search
        /// starts.
        /// </summary>
        private void cbDirectConnect_CheckedChanged(object sender, EventArgs e)
        {
            if(cbDirectConnect.Checked)
            {
            }
            else
            { 
            }
        }

        /// <summary>
        /// Closing udp_broadcast completes the pending receive, so the receive loop stops.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (udp_broadcast != null))
            {
                udp_broadcast.Close();
            }
            base.Dispose(disposing);
        }
    }
}
