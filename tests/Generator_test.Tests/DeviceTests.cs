using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace Generator_test.Tests
{
    /// <summary>The main window's network jobs, with the stand-in as the devices on loopback.</summary>
    public class DeviceTests
    {
        static readonly string[] Sample = { "10,V4.09,127.0.0.2", "10,V4.08,127.0.0.5", "11,V1.02,127.0.0.3", "12,V1.00,127.0.0.4", "13,V1.00,0.0.0.0" };

        static string[][] Rows(mForm f) => Ui.Run(() => Ui.Get<ListView>(f, "listViewDev").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());

        static mForm Find(bool direct, int expected)
        {
            mForm f = Ui.Main;
            Ui.Run(() =>
            {
                Ui.Get<CheckBox>(f, "cbDirectConnect").Checked = direct;
                Ui.Click(f, "btFindDev_Click");
            });
            // Answers arrive after the click returns, so the row count is polled rather than read
            // at once.
            Ui.WaitFor(() => Ui.Get<ListView>(f, "listViewDev").Items.Count == expected);
            return f;
        }

        static void Select(mForm f, int row) => Ui.Run(() =>
        {
            ListView list = Ui.Get<ListView>(f, "listViewDev");
            // Clearing first ensures the handlers see only this row and not a previously selected
            // one.
            list.SelectedItems.Clear();
            list.Items[row].Selected = true;
        });

        [Fact]
        public void FindByBroadcastListsNameVersionAndAddress()
        {
            using (new StandIn(Sample))
            {
                mForm f = Find(false, 5);
                Assert.Equal(new[]
                {
                    new[] { "OP-1", "V4.09", "127.0.0.2" },
                    new[] { "OP-1", "V4.08", "127.0.0.5" },
                    new[] { "EGM-1", "V1.02", "127.0.0.3" },
                    new[] { "TZ-1", "V1.00", "127.0.0.4" },
                    new[] { "TZ-2", "V1.00", "127.0.0.1" },
                }, Rows(f));
            }
        }

        [Fact]
        public void FindByDirectConnectionListsTheDeviceOnItsOwnNetwork()
        {
            using (new StandIn(Sample))
            {
                mForm f = Find(true, 1);
                Assert.Equal(new[] { new[] { "TZ-2", "V1.00", "127.0.0.1" } }, Rows(f));
                // Searching again without direct connection leaves the shared window unticked,
                // with all five rows, for later tests.
                Find(false, 5);
            }
        }

        [Fact]
        public void WrittenWifiDataIsReadBack()
        {
            using (var devices = new StandIn(Sample))
            {
                mForm f = Find(false, 5);
                Select(f, 2);
                Ui.Run(() =>
                {
                    Ui.Get<TextBox>(f, "tb_wifi_SSID").Text = "SiecSKP";
                    Ui.Get<TextBox>(f, "tb_wifi_PASS").Text = "tajne123";
                });
                Assert.Equal(new[] { "Informacja: Dane zapisane poprawnie." }, Ui.Modal(() => Ui.Click(f, "button4_Click")));
                Assert.Equal("SiecSKP", devices.Devices[2].Ssid);
                Ui.Run(() =>
                {
                    Ui.Get<TextBox>(f, "tb_wifi_SSID").Text = "";
                    Ui.Get<TextBox>(f, "tb_wifi_PASS").Text = "";
                });
                // A successful read shows no box, unlike the write's information box.
                Assert.Empty(Ui.Modal(() => Ui.Click(f, "Read_Click")));
                Assert.Equal("SiecSKP", Ui.Run(() => Ui.Get<TextBox>(f, "tb_wifi_SSID").Text));
                Assert.Equal("tajne123", Ui.Run(() => Ui.Get<TextBox>(f, "tb_wifi_PASS").Text));
            }
        }

        [Fact]
        public void AnEmptySsidSendsNothing()
        {
            using (var devices = new StandIn(Sample))
            {
                mForm f = Find(false, 5);
                Select(f, 2);
                Ui.Run(() =>
                {
                    Ui.Get<TextBox>(f, "tb_wifi_SSID").Text = "";
                    Ui.Get<TextBox>(f, "tb_wifi_PASS").Text = "tajne123";
                });
                Assert.Empty(Ui.Modal(() => Ui.Click(f, "button4_Click")));
                Assert.Equal("", devices.Devices[2].Password);
            }
        }

        [Fact]
        public void DoubleClickOpensEachKindsWindow()
        {
            using (new StandIn(Sample))
            {
                mForm f = Find(false, 5);
                var opened = new Form[5];
                string[] titles = Enumerable.Range(0, 5).Select(row =>
                {
                    Select(f, row);
                    // Each double-click opens exactly one modal window; its title is returned and
                    // the form is kept for the field checks below.
                    return Ui.Modal(() => Ui.Click(f, "listViewDev_DoubleClick"), w => opened[row] = w).Single();
                }).ToArray();
                Assert.Equal(new[] { "Opóźnieniomierz OP-1", "Opóźnieniomierz OP-1", "Miernik przepuszczalności szyb EGM", "Urządzenie TZ-1", "Urządzenie TZ-2" }, titles);
                // V4.09 opens the OP-1 window with new_ver set, and V4.08 opens it without. TZ-1
                // and TZ-2 share FormTZ2 and are told apart by ifTZ2.
                Assert.True(((FormOP1)opened[0]).new_ver);
                Assert.Equal("127.0.0.2", ((FormOP1)opened[0]).dev_ip);
                Assert.False(((FormOP1)opened[1]).new_ver);
                Assert.Equal("127.0.0.3", ((FormEGM)opened[2]).dev_ip);
                Assert.False(((FormTZ2)opened[3]).ifTZ2);
                Assert.True(((FormTZ2)opened[4]).ifTZ2);
                Assert.Equal("127.0.0.1", ((FormTZ2)opened[4]).dev_ip);
            }
        }

        [Fact]
        public void AUdpPacketThatIsNotAnAnnouncementIsNotListed()
        {
            mForm f = Find(false, 0);
            using (var udp = new UdpClient())
            {
                // These four packets have a wrong prefix, a non-numeric id, a missing address, and
                // one well-formed TZ-1 announcement; only the last may become a row.
                foreach (string packet in new[] { "X:10,V1,127.0.0.2", "I:abc,V1,127.0.0.2", "I:10,V1", "I:12,V1.00,127.0.0.4" })
                    udp.Send(Encoding.ASCII.GetBytes(packet), packet.Length, new IPEndPoint(IPAddress.Loopback, 20003));
            }
            Ui.WaitFor(() => Ui.Get<ListView>(f, "listViewDev").Items.Count == 1);
            // The pause gives any wrongly accepted packet time to appear before the rows are
            // compared.
            Thread.Sleep(200);
            Assert.Equal(new[] { new[] { "TZ-1", "V1.00", "127.0.0.4" } }, Rows(f));
        }

        [Fact]
        public void AClosedMainWindowFreesItsPortAndTheNextListensFromBeforeItsHandleIsMade()
        {
            Ui.Run(() => Ui.Main.Close());
            mForm f = null;
            // Building a new window after the shared one is closed must raise no message box.
            Assert.Empty(Ui.Modal(() => f = new mForm()));
            Assert.False(Ui.Run(() => f.IsHandleCreated));
            // This announcement arrives while the new window has no handle yet, and the search
            // after Show must still list all five devices.
            using (var udp = new UdpClient())
                udp.Send(Encoding.ASCII.GetBytes("I:12,V1.00,127.0.0.4"), 20, new IPEndPoint(IPAddress.Loopback, 20003));
            Thread.Sleep(200);
            using (new StandIn(Sample))
            {
                Ui.Run(() =>
                {
                    f.Show();
                    Ui.Click(f, "btFindDev_Click");
                });
                Ui.WaitFor(() => Ui.Get<ListView>(f, "listViewDev").Items.Count == 5);
            }
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerOrRefusesAWriteEndsInTheErrorBox()
        {
            mForm f = Find(false, 0);
            // A row is added by hand for an address where nothing listens, so reading fails with a
            // SocketException box.
            Ui.Run(() => f.Add2ListboxMethod("11,V1.02,127.0.0.9"));
            Select(f, 0);
            // A non-empty SSID is set, since an empty one makes the write send nothing.
            Ui.Run(() => Ui.Get<TextBox>(f, "tb_wifi_SSID").Text = "SiecSKP");
            string error = Ui.Modal(() => Ui.Click(f, "Read_Click")).Single();
            Assert.StartsWith("Błąd: System.Net.Sockets.SocketException", error);

            // This listener plays a device that answers E to the first request and then waits for
            // one more read before closing.
            var refusing = new TcpListener(IPAddress.Parse("127.0.0.9"), 20000);
            refusing.Start();
            var device = new Thread(() =>
            {
                using (TcpClient c = refusing.AcceptTcpClient())
                {
                    c.GetStream().Read(new byte[100], 0, 100);
                    c.GetStream().Write(Encoding.ASCII.GetBytes("E"), 0, 1);
                    c.GetStream().Read(new byte[100], 0, 100);
                }
            });
            device.Start();
            // An E reply to the write ends in the write-error box.
            Assert.Equal(new[] { "Błąd: Błąd zapisu danych !" }, Ui.Modal(() => Ui.Click(f, "button4_Click")));
            device.Join();
            refusing.Stop();
        }
    }
}
