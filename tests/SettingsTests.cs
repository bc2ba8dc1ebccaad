/*
 * Checks that FormStock saves its settings to a file in the startup directory and reads them back
 * when a new window opens. It also checks that an unreadable file is copied aside while loading
 * still completes.
 */
using System.IO;
using System.Windows.Forms;
using ResourceDecryption;
using Xunit;

namespace StockReminder.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Resolves the program's strings by offset, including the settings file name and the
        /// grid's column names.
        /// </summary>
        static string V(int offset) { return ResourceVault.ReadEncryptedString(offset); }

        static string SettingsPath()
        {
            return Path.Combine(Application.StartupPath, V(3090));
        }

        [Fact]
        public void ClosedWindowsSettingsAreReadBackWhenItOpensAgain()
        {
            // Starts with no settings file, so only what this test saves is read back.
            File.Delete(SettingsPath());
            var first = new FormStock();
            Reflect.Call(first, "CaseInit");
            first.Size = new System.Drawing.Size(900, 600);
            Reflect.Get<CheckBox>(first, "PopupCheck").Checked = true;
            Reflect.Get<CheckBox>(first, "SoundCheck").Checked = false;
            first.numericUpDownRangeRatio.Value = 2.5m;
            // With the agreement marked as given, showing the second window goes straight to
            // loading its settings.
            Reflect.Set(first, "ShowAgreement", false);
            DataGridView grid = Reflect.Get<DataGridView>(first, "DataGrid");
            int r = grid.Rows.Add();
            grid.Rows[r].Cells[V(338)].Value = "600000";
            grid.Rows[r].Cells[V(12)].Value = V(692);
            grid.Rows[r].Cells[V(3036)].Value = "11.5";
            grid.Rows[r].Cells[V(150)].Value = "note";
            // An empty row follows the filled one. After loading, the grid holds two rows with the
            // filled one first.
            grid.Rows.Add();
            Reflect.Call(first, "SaveSettings");

            // Opening runs the window's own Load: CaseInit, then the settings, then its rows.
            var second = new FormStock();
            second.Show();
            DataGridView grid2 = Reflect.Get<DataGridView>(second, "DataGrid");
            Assert.Equal(new System.Drawing.Size(900, 600), second.Size);
            Assert.True(Reflect.Get<CheckBox>(second, "PopupCheck").Checked);
            Assert.False(Reflect.Get<CheckBox>(second, "SoundCheck").Checked);
            Assert.Equal(2.5m, second.numericUpDownRangeRatio.Value);
            Assert.Equal(2, grid2.Rows.Count);
            Assert.Equal("600000", grid2.Rows[0].Cells[V(338)].Value);
            Assert.Equal(V(692), grid2.Rows[0].Cells[V(12)].Value);
            Assert.Equal("11.5", grid2.Rows[0].Cells[V(3036)].Value);
            Assert.Equal("note", grid2.Rows[0].Cells[V(150)].Value);
            second.Close();
            Assert.True(File.Exists(SettingsPath()));
        }

        [Fact]
        public void UnreadableSettingsAreCopiedAsideAndTheGridStillLoads()
        {
            File.WriteAllText(SettingsPath(), "not settings\n");
            // The expected copy's name is built from the settings file name and the current time
            // formatted with V(9124). Any earlier copy of that name is deleted first.
            string copy = V(9118) + System.DateTime.Now.ToString(V(9124)) + V(9118) + V(3090);
            File.Delete(copy);
            var form = new FormStock();
            Reflect.Call(form, "CaseInit");
            Reflect.Call(form, "LoadSettings");
            Assert.True(File.Exists(copy));
            // Loading still reaches the grid even though the settings could not be read.
            Assert.True(Reflect.Get<bool>(form, "gdvLoaded"));
            File.Delete(SettingsPath());
        }
    }
}
