using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devices;
using Xunit;

namespace Generator_test.Tests
{
    /// <summary>FormEGM's jobs through its own handlers, with the stand-in as the EGM-1 on loopback.</summary>
    public class EGMTests
    {
        static string[][] Read(FormEGM f, int slot, out List<string> boxes)
        {
            Ui.Run(() => Ui.Get<NumericUpDown>(f, "mem_nb").Value = slot);
            boxes = Ui.Modal(() => Ui.Click(f, "btReadData_Click"));
            return Ui.Run(() => Ui.Get<ListView>(f, "listViewPom").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
        }

        static StandIn Device()
        {
            string memory = Path.GetTempFileName();
            File.WriteAllLines(memory, new[] { "0 735 1005 65535", "1 500" });
            return new StandIn(new[] { "11,V1.02,127.0.0.3," + memory });
        }

        [Fact]
        public void ReadingASlotFillsTheTableInPercent()
        {
            using (Device())
            {
                FormEGM f = Ui.Run(() => new FormEGM("127.0.0.3"));
                string[][] rows = Read(f, 0, out var boxes);
                Assert.Empty(boxes);
                // 735 shows as 73.5 in the current culture's format, 1005 as 100, and 65535 as --.
                Assert.Equal(new[]
                {
                    new[] { "1", "Szyba przednia", 73.5.ToString() },
                    new[] { "2", "Szyba boczna lewa", "100" },
                    new[] { "3", "Szyba boczna prawa", "--" },
                }, rows);
            }
        }

        [Fact]
        public void AnEOrMalformedReplyShowsAnErrorAndKeepsTheTable()
        {
            using (Device())
            {
                FormEGM f = Ui.Run(() => new FormEGM("127.0.0.3"));
                string[][] before = Read(f, 0, out _);
                // Slot 5 is not in memory, so the reply is E and the table keeps slot 0's rows.
                Assert.Equal(before, Read(f, 5, out var boxes));
                Assert.Equal(new[] { "Błąd: Błąd odczytu danych ! Urządzenie zwróciło kod E." }, boxes);
                // Slot 1's one-value reply ends in an IndexOutOfRangeException box, and the table
                // is again unchanged.
                Assert.Equal(before, Read(f, 1, out boxes));
                Assert.StartsWith("Błąd: System.IndexOutOfRangeException", boxes.Single());
            }
        }

        [Fact]
        public void TheReportPageIsDrawnWithTheReadingsAndRemarks()
        {
            using (Device())
            {
                FormEGM f = Ui.Run(() => new FormEGM("127.0.0.3"));
                Read(f, 0, out _);
                Ui.Run(() => Ui.Get<TextBox>(f, "tbUwagi").Text = "Szyby przyciemniane");
                using (var page = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The margin bounds run from 50,100 to 800,1000 on an 850 by 1100 page, so the
                    // pixel checked at 60,135 lies just inside the top-left of the margin area.
                    var e = new PrintPageEventArgs(g, new Rectangle(50, 100, 750, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
                    Ui.Run(() => Ui.Click(f, "printDoc_PrintPage", e));
                    Assert.False(e.HasMorePages);
                    Assert.Equal(Color.DarkGreen.ToArgb(), page.GetPixel(60, 135).ToArgb());
                }
            }
        }
    }
}
