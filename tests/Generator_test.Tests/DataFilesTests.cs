/*
 * Round-trips each data file between its editor form and its reader class. Each test deletes the
 * file, fills the form's boxes through the Ui helpers on the UI thread and calls the Save handler
 * by name. It then checks that readfile returns 0, that the read fields match, and that a fresh
 * form shows the saved values. The files sit in the startup folder, so they are deleted at both
 * the start and the end of each test. The last test uses a temp file to check readfile's non-zero
 * answer on bad input.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Generator_test.Tests
{
    public class DataFilesTests
    {
        static readonly string SkpPath = Application.StartupPath + "\\skp.xml";
        static readonly string PojazdPath = Application.StartupPath + "\\pojazd.xml";

        [Fact]
        public void StationDataSavedInFSKPIsWhatTheReportsRead()
        {
            // Deleting first ensures the values read back come from this save, not from an earlier
            // run.
            File.Delete(SkpPath);
            Ui.Run(() =>
            {
                var f = new fSKP();
                Ui.Get<TextBox>(f, "tbName").Text = "SKP Nr 1";
                Ui.Get<TextBox>(f, "tbStreet").Text = "Długa";
                Ui.Get<TextBox>(f, "tbNumber").Text = "12";
                Ui.Get<TextBox>(f, "tbCode").Text = "00-001";
                Ui.Get<TextBox>(f, "tbCity").Text = "Łódź";
                Ui.Click(f, "btSave_Click");
                f.Dispose();
            });
            var skp = new SKP();
            // readfile answers 0 on success; the last test relies on its non-zero answer for
            // failures.
            Assert.Equal(0, skp.readfile(SkpPath));
            Assert.Equal(new[] { "SKP Nr 1", "Długa", "12", "00-001", "Łódź" }, new[] { skp.name, skp.street, skp.number, skp.code, skp.city });
            // A second fSKP reads the file in its constructor, so its box shows what was saved,
            // and the non-ASCII Łódź must come back unchanged.
            string shown = Ui.Run(() => Ui.Get<TextBox>(new fSKP(), "tbCity").Text);
            Assert.Equal("Łódź", shown);
            File.Delete(SkpPath);
        }

        [Fact]
        public void VehicleDataSavedInFPojazdIsWhatTheReportsRead()
        {
            File.Delete(PojazdPath);
            Ui.Run(() =>
            {
                var f = new fPojazd();
                // The vehicle-kind box holds 29 entries, and index 28, the last, is the N3 kind.
                Assert.Equal(29, Ui.Get<ComboBox>(f, "cbId").Items.Count);
                Assert.Equal("N3: pojazd do przewozu ładunków o masie maks. pow. 12t", Ui.Get<ComboBox>(f, "cbId").Items[28]);
                // Selecting index 5 saves id 5, and a fresh fPojazd selects index 5 again, so the
                // stored id is the box's index.
                Ui.Get<ComboBox>(f, "cbId").SelectedIndex = 5;
                Ui.Get<TextBox>(f, "tbMarka").Text = "Fiat";
                Ui.Get<TextBox>(f, "tbModel").Text = "Panda";
                Ui.Get<TextBox>(f, "tbDatarej").Text = "2015-03-01";
                Ui.Get<TextBox>(f, "tbRej").Text = "WA 12345";
                Ui.Get<TextBox>(f, "tbPrzebieg").Text = "120000";
                Ui.Get<TextBox>(f, "tbUwagi").Text = "brak";
                Ui.Get<TextBox>(f, "tbDiagnosta").Text = "Jan Kowalski";
                Ui.Click(f, "btSave_Click");
                f.Dispose();
            });
            var p = new Pojazd();
            Assert.Equal(0, p.readfile(PojazdPath));
            Assert.Equal(5, p.id);
            Assert.Equal(new[] { "Fiat", "Panda", "2015-03-01", "WA 12345", "120000", "brak", "Jan Kowalski" },
                new[] { p.marka, p.model, p.datarej, p.rej, p.przebieg, p.uwagi, p.diagnosta });
            int shown = Ui.Run(() => Ui.Get<ComboBox>(new fPojazd(), "cbId").SelectedIndex);
            Assert.Equal(5, shown);
            File.Delete(PojazdPath);
        }

        [Fact]
        public void ReadfileAnswersNonZeroForAMissingOrBrokenFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "gt_broken.xml");
            File.Delete(path);
            Assert.NotEqual(0, new SKP().readfile(path));
            Assert.NotEqual(0, new Pojazd().readfile(path));
            // The root element is never closed, so this is not well-formed XML.
            File.WriteAllText(path, "<skp><name>x</name>");
            Assert.NotEqual(0, new SKP().readfile(path));
            // This is well-formed but holds only id and marka, and still gives a non-zero answer.
            File.WriteAllText(path, "<pojazd><id>5</id><marka>Fiat</marka></pojazd>");
            Assert.NotEqual(0, new Pojazd().readfile(path));
            File.Delete(path);
        }
    }
}
