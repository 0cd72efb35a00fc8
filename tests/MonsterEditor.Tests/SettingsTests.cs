/*
 * Checks the settings the form reads from the registry when it is constructed, and the settings
 * and about dialogs. While either dialog is open, the main window and some tray menu items are
 * disabled; closing it enables them again. Further tests cover minimizing and closing to the tray,
 * and TRegistry's refusal of an unknown hive. Values are written through TRegistry before the form
 * exists, because construction is where they are applied.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MonsterEditor.Tests
{
    public class SettingsTests : MainFormTest
    {
        /// <summary>
        /// These tray and close statics are set by tests here, so they are cleared before
        /// base.Dispose disposes the window.
        /// </summary>
        public override void Dispose()
        {
            TSettings.Tray.minimize_To_Tray = false;
            TSettings.Tray.always_Show_Tray_Icon = false;
            TSettings.General.Close = false;
            base.Dispose();
        }

        private static void Save(string name, int value)
        {
            string error;
            // Each value goes under the current-user hive and the key from the base class, with
            // the prefixed name the form reads.
            Assert.True(TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, Key, "Contoso_MME_" + name, value, out error));
        }

        [Fact]
        public void SavedSettingsAreAppliedAtStart()
        {
            // Set to true first, so a false after construction can only come from the saved 0.
            TSettings.General.CloseMessage = true;
            Save("ExitDialog", 1);
            Save("CloseDialog", 0);
            Save("TopMost", 1);
            Save("MinimizeToTray", 1);
            // The form is not shown; construction alone applies the saved values.
            Main = new bor_FMain();

            Assert.True(TSettings.General.ExitMessage);
            Assert.False(TSettings.General.CloseMessage);
            Assert.True(Main.TopMost);
            Assert.True(TSettings.Tray.minimize_To_Tray);
            Assert.Equal(TSettings.General.ProgramCaption, Main.Text);
        }

        [Fact]
        public void WithNoSavedSettingsTheDefaultsHold()
        {
            // Both are set to true first, so the asserts show that construction changes nothing
            // when no value is saved.
            TSettings.General.ExitMessage = true;
            TSettings.General.CloseMessage = true;
            Main = new bor_FMain();

            Assert.True(TSettings.General.ExitMessage);
            Assert.True(TSettings.General.CloseMessage);
            Assert.False(Main.TopMost);
            Assert.False(Main.n_ico.Visible);
        }

        [Fact]
        public void SettingsDialogShowsSavedStateAndOkSavesAndApplies()
        {
            Save("TopMost", 1);
            Main = new bor_FMain();
            Main.Show();
            // Item 12 opens the settings dialog as the main window's only owned form.
            Main.TSM.Items[12].PerformClick();
            Assert.False(Main.Enabled);
            Assert.False(Main.cms_ico.Items[1].Enabled);
            var settings = (bor_FSettings)Main.OwnedForms.Single();
            Assert.True(((CheckBox)settings.Controls.Find("cb_topmost", true)[0]).Checked);

            ((CheckBox)settings.Controls.Find("cb_mtt", true)[0]).Checked = true;
            ((Button)settings.Controls.Find("b_ok", true)[0]).PerformClick();

            Assert.True(TSettings.Tray.minimize_To_Tray);
            // OK both sets the static and writes 1 to the registry.
            Assert.Equal(1, Registry.CurrentUser.OpenSubKey(Key).GetValue("Contoso_MME_MinimizeToTray"));
            Assert.True(Main.Enabled);
            Assert.True(Main.cms_ico.Items[0].Enabled && Main.cms_ico.Items[1].Enabled);
        }

        [Fact]
        public void AboutDialogShowsItsTextAndClosesWithEscape()
        {
            Main = new bor_FMain();
            Main.Show();
            // Item 13 opens the about dialog.
            Main.TSM.Items[13].PerformClick();
            Assert.False(Main.Enabled);
            Assert.False(Main.cms_ico.Items[0].Enabled);
            var about = (bor_FAbout)Main.OwnedForms.Single();
            Assert.Contains("# Name: MU MonsterEditor", about.Controls.Find("tb_about", true)[0].Text);

            PressKey(about, Keys.Escape);
            Assert.True(Main.Enabled);
            Assert.True(Main.cms_ico.Items[0].Enabled);
        }

        /// <summary>Minimizing needs the window manager that the test command starts.</summary>
        private void SetState(FormWindowState state)
        {
            // Polls at most 10 times, 100 ms apart, pumping messages. It stops once the state is
            // reached or the window has been hidden.
            Main.WindowState = state;
            for (int i = 0; i < 10 && Main.WindowState != state && Main.Visible; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        [Fact]
        public void MinimizingHidesTheWindowToTheTrayOnlyWithTheOption()
        {
            Main = new bor_FMain();
            Main.Show();
            SetState(FormWindowState.Minimized);
            // Without the option, a minimized window stays visible and shows no tray icon.
            Assert.True(Main.Visible);
            Assert.False(Main.n_ico.Visible);

            SetState(FormWindowState.Normal);
            // The option is read at the moment of minimizing, so changing the static is enough,
            // with no restart.
            TSettings.Tray.minimize_To_Tray = true;
            SetState(FormWindowState.Minimized);
            Assert.False(Main.Visible);
            Assert.True(Main.n_ico.Visible);
        }

        [Fact]
        public void CloseBoxWithCloseToTrayHidesTheWindowAndTrayExitEndsWithTheIconHidden()
        {
            Main = new bor_FMain();
            Main.Show();
            TSettings.General.CloseToTray = true;
            // With CloseToTray, Close hides the window and shows the icon instead of disposing it.
            Main.Close();

            Assert.False(Main.IsDisposed);
            Assert.False(Main.Visible);
            Assert.True(Main.n_ico.Visible);

            // An icon still shown when the window closes keeps the process running under Mono.
            bool iconAtClose = true;
            // Records whether the icon is still visible at the moment the form closes.
            Main.FormClosed += (sender, e) => iconAtClose = Main.n_ico.Visible;
            // Tray menu item 3 exits and disposes the window.
            Main.cms_ico.Items[3].PerformClick();
            Assert.True(Main.IsDisposed);
            Assert.False(iconAtClose);
        }

        [Fact]
        public void RegistryRefusesAHiveOtherThan0And1()
        {
            int number;
            string error;
            // Hive 2 fails in both directions, giving -1 as the number and a non-empty error.
            Assert.False(TRegistry.GetValue(2, Key, "Contoso_MME_TopMost", out number, out error));
            Assert.Equal(-1, number);
            Assert.NotEqual(string.Empty, error);
            Assert.False(TRegistry.SetValue(2, Key, "Contoso_MME_TopMost", 1, out error));
            Assert.NotEqual(string.Empty, error);
        }
    }
}
