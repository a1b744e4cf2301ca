/*
 * Checks the shared main window: the device list's three column headers and that the window is
 * visible. It also checks that button1 switches the password box between plain text (PasswordChar
 * '\0') and '*' masking, changing its caption each time. The second click restores the state the
 * test found, which it expects to be masked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Generator_test.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithItsThreeColumns()
        {
            mForm f = Ui.Main;
            string[] columns = Ui.Run(() => Ui.Get<ListView>(f, "listViewDev").Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
            Assert.Equal(new[] { "Urządzenie", "Wersja oprogramowania", "Adres IP" }, columns);
            Assert.True(Ui.Run(() => f.Visible));
        }

        [Fact]
        public void PasswordButtonTogglesTheMasking()
        {
            mForm f = Ui.Main;
            TextBox pass = Ui.Get<TextBox>(f, "tb_wifi_PASS");
            Ui.Run(() => Ui.Click(f, "button1_Click"));
            Assert.Equal('\0', Ui.Run(() => pass.PasswordChar));
            Assert.Equal("Ukryj znaki", Ui.Run(() => Ui.Get<Button>(f, "button1").Text));
            Ui.Run(() => Ui.Click(f, "button1_Click"));
            Assert.Equal('*', Ui.Run(() => pass.PasswordChar));
            Assert.Equal("Pokaż znaki", Ui.Run(() => Ui.Get<Button>(f, "button1").Text));
        }
    }
}
