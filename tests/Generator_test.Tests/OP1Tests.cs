/*
 * Tests FormOP1 by driving its private click, wheel and print handlers through Ui on the UI thread
 * after a slot has been read from a temporary memory file served on loopback address 127.0.0.2.
 * Read is the shared entry point: it builds the form, picks a slot, runs the read handler and
 * gathers any modal boxes, so every later check works on an already loaded chart. Expected values
 * are worked out from the fixed header and the samples rather than copied from the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Devices;
using Xunit;

namespace Generator_test.Tests
{
    /// <summary>FormOP1's jobs through its own handlers, with the stand-in as the OP-1 on loopback.</summary>
    public class OP1Tests
    {
        /// <summary>
        /// An OP-1 memory file: slot 1's header from nine 16-bit numbers, and 528 samples of
        /// X 300, Y 600, force word 0x2380.
        /// </summary>
        static string Memory(params int[] h)
        {
            // Block 0 holds the header as three rows of three numbers, and samples follow as block
            // 1 + s / 44, row s % 44, so the 528 samples fill blocks 1 to 12.
            var lines = new List<string> { $"0 0 {h[0]} {h[1]} {h[2]}", $"0 1 {h[3]} {h[4]} {h[5]}", $"0 2 {h[6]} {h[7]} {h[8]}" };
            for (int s = 0; s < 528; s++)
                lines.Add($"{1 + s / 44} {s % 44} 300 600 {0x2380}");
            // The file is left in the temp folder.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        // 14/12/2026 10:30:05, 200 samples, offsets X 100 Y 682, service brake at 1.2 m,
        // a max 0x029A, F max 45 daN.
        static readonly int[] Header = { 14 * 256 + 12, 26 * 256 + 10, 30 * 256 + 5, 200, 100, 682, 1 * 256 + 12, 0x029A, 45 * 256 };

        static FormOP1 Read(string memory, decimal slot = 1, bool newVer = false, List<string> boxes = null)
        {
            // The single configuration line names the loopback address and the memory file, and it
            // is in force only inside this using block.
            using (new StandIn(new[] { "10,V4.09,127.0.0.2," + memory }))
            {
                // new_ver is set as the form is created, before any read, because Pomiar.AddVal
                // decides per sample whether to keep it.
                FormOP1 f = Ui.Run(() => new FormOP1("127.0.0.2") { new_ver = newVer });
                Ui.Run(() => Ui.Get<NumericUpDown>(f, "mem_nb").Value = slot);
                // With no list passed, any box that opens fails the test; with a list, the box
                // titles are handed back to the caller instead.
                List<string> shown = Ui.Modal(() => Ui.Click(f, "btReadData_Click"));
                if (boxes != null)
                    boxes.AddRange(shown);
                else
                    Assert.Empty(shown);
                return f;
            }
        }

        static string Label(FormOP1 f, string name) => Ui.Run(() => Ui.Get<Label>(f, name).Text);

        static Chart ChartOf(FormOP1 f) => Ui.Get<Chart>(f, "chart");

        [Fact]
        public void ReadingASlotShowsItsHeaderAndPlotsDecelerationAndForce()
        {
            FormOP1 f = Read(Memory(Header));
            Assert.Equal("14/12/2026", Label(f, "lbData"));
            Assert.Equal("10:30:05", Label(f, "lbTime"));
            // 0x029A is 666, shown as 6.66, and the high byte of 45 * 256 is the 45 daN.
            Assert.Equal(6.66.ToString() + " m/s2", Label(f, "lbAmax"));
            Assert.Equal("45 daN", Label(f, "lbFmax"));
            Assert.Equal("Roboczy", Label(f, "lbHamulec"));
            Assert.Equal(1.2.ToString() + " m", Label(f, "lbOdchylka"));

            // 200 stored samples and 60 before the trigger, plotted as 259 points from -1.5 s.
            Series decel = ChartOf(f).Series["Decel"], force = ChartOf(f).Series["Force"];
            // The step is 6.45 s / 258 = 0.025 s, so 60 samples before the trigger put the first
            // point at -60 * 0.025 = -1.5 s.
            Assert.Equal(259, decel.Points.Count);
            Assert.Equal(-1.5, decel.Points[0].X, 6);
            Assert.Equal(4.95, decel.Points[258].X, 6);
            double x = 300 * 3.0 * 9.81 / 2048, y = 600 * 3.0 * 9.81 / 2048;
            // x is about 4.311 and y about 8.622, so x² + y² is about 92.93, less than 96.2361
            // (9.81 squared), and the value is clamped to 0.
            Assert.Equal(Math.Sqrt(Math.Max(0, x * x + y * y - 96.2361)), decel.Points[0].Y, 6);
            // Each force point is the high byte of the word 0x2380, which is 0x23 = 35.
            Assert.All(force.Points, p => Assert.Equal(0x23, p.Y));
        }

        [Fact]
        public void HeaderMarkersShowADashAndValuesAreCapped()
        {
            // No time (hour 255), no brake (255), no a max (255), F max 200 daN, 1000 samples.
            int[] header = { 14 * 256 + 12, 26 * 256 + 255, 0, 1000, 100, 682, 255 * 256 + 12, 0xFF00, 200 * 256 };
            FormOP1 f = Read(Memory(header));
            Assert.Equal("-", Label(f, "lbTime"));
            Assert.Equal("-", Label(f, "lbAmax"));
            // 200 daN in the header is shown as 150.
            Assert.Equal("150 daN", Label(f, "lbFmax"));
            Assert.Equal("-", Label(f, "lbHamulec"));
            Assert.Equal("-", Label(f, "lbOdchylka"));
            // 1000 samples give 499 points rather than 1059, so the sample count is capped as
            // well.
            Assert.Equal(499, ChartOf(f).Series["Decel"].Points.Count);
        }

        [Fact]
        public void ASlotThatTheDeviceAnswersWithEEndsInTheFrameErrorBox()
        {
            var boxes = new List<string>();
            // The file has rows only for slot 1, and asking for slot 2 produces exactly one
            // frame-error box.
            Read(Memory(Header), slot: 2, boxes: boxes);
            Assert.Equal(new[] { "Błąd: Błędna ramka (E) !" }, boxes);
        }

        [Fact]
        public void NewVersionKeepsASampleOnlyWhenOneAxisIsBelowItsOffsetAndTheOtherAbove()
        {
            // Offsets X 100, Y 682.
            Func<ushort, ushort, bool, double> x = (ax, ay, nver) =>
            {
                var p = new FormOP1.Pomiar();
                p.AddVal(100, 682, ax, ay, 0x2380, nver);
                Assert.Equal(0x23, p.force);
                // This undoes the 3 * 9.81 / 2048 scaling to get back the raw X count, so a
                // rejected sample shows up as the X offset of 100.
                return p.x * 2048 / (3.0 * 9.81);
            };
            Assert.Equal(300, x(300, 600, true), 6);   // X above, Y below: kept
            Assert.Equal(50, x(50, 700, true), 6);     // X below, Y above: kept
            Assert.Equal(100, x(300, 700, true), 6);   // both above: the offsets
            Assert.Equal(100, x(50, 600, true), 6);    // both below: the offsets
            Assert.Equal(300, x(300, 700, false), 6);  // older version: always kept
        }

        [Fact]
        public void AccelerationsAreAddedToTheChart()
        {
            FormOP1 f = Read(Memory(Header));
            // The handler runs twice, yet only one acc_x and one acc_y series appear, so a second
            // click adds no duplicates.
            Ui.Run(() => Ui.Click(f, "button1_Click"));
            Ui.Run(() => Ui.Click(f, "button1_Click"));
            Assert.Equal(new[] { "Decel", "Force", "acc_x", "acc_y" }, ChartOf(f).Series.Select(s => s.Name));
            Series accX = ChartOf(f).Series["acc_x"], accY = ChartOf(f).Series["acc_y"];
            Assert.Equal(259, accX.Points.Count);
            // The offsets are not subtracted here: the raw 300 and 600 are only scaled.
            Assert.Equal(300 * 3.0 * 9.81 / 2048, accX.Points[10].Y, 6);
            Assert.Equal(600 * 3.0 * 9.81 / 2048, accY.Points[10].Y, 6);
        }

        [Fact]
        public void WheelForwardZoomsTheTimeAxisAndWheelBackResetsIt()
        {
            FormOP1 f = Read(Memory(Header));
            AxisScaleView view = ChartOf(f).ChartAreas[0].AxisX.ScaleView;
            Ui.Run(() => Ui.Click(f, "My_MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 300, 200, 120)));
            // A forward notch of 120 halves the full span of 6.45 s to a window of 3.225 s.
            Assert.Equal((4.95 + 1.5) / 2, view.ViewMaximum - view.ViewMinimum, 6);
            Ui.Run(() => Ui.Click(f, "My_MouseWheel", new MouseEventArgs(MouseButtons.None, 0, 300, 200, -120)));
            Assert.Equal(-1.5, view.ViewMinimum, 6);
            Assert.Equal(4.95, view.ViewMaximum, 6);
        }

        [Fact]
        public void TheReportPageIsDrawnWithTheChart()
        {
            FormOP1 f = Read(Memory(Header));
            f.skp.name = "SKP Nr 1";
            f.pojazd.id = 5;
            using (var page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                // The margins start at (50, 100) and are 750 by 900, so x = 50 is the left margin
                // and the rows from 600 to 900 lie inside them.
                var e = new PrintPageEventArgs(g, new Rectangle(50, 100, 750, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
                Ui.Run(() => Ui.Click(f, "printDocument_PrintPage", e));
                Assert.False(e.HasMorePages);
                Assert.Equal(Color.DarkGreen.ToArgb(), page.GetPixel(60, 135).ToArgb());
                // The chart's box: a grey border 400 high below the results.
                Assert.Contains(Enumerable.Range(600, 300), y => page.GetPixel(50, y).ToArgb() == Color.Gray.ToArgb());
            }
        }
    }
}
