/*
 * Checks the main window's state before any file is opened, and how its toolbar switches views. At
 * start there are five tabs and saving is disabled. A settings file missing a value is reported by
 * message boxes while the form is being built. The system-data button toggles between the two tab
 * sets and relabels itself, and the about panel disables the toolbar until it is closed.
 */
using System.Windows.Forms;
using Xunit;

namespace solvinex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowHasToolbarAndFiveTabsDisabledUntilAFileIsOpened()
        {
            using (MainForm form = Drive.Start())
            {
                Assert.Equal(5, form.MainTab.TabPages.Count);
                Assert.False(form.MainTab.Enabled);
                Assert.True(Drive.Get<ToolStripButton>(form, "OpenFileButton").Enabled);
                Assert.False(form.SaveButton.Enabled);
                Assert.False(form.AutoRun_Unit.Enabled);
                Assert.StartsWith("Sample Title", form.Text);
            }
        }

        [Fact]
        public void SettingsWithAValueMissingAreReportedAtStart()
        {
            string ini = System.IO.Path.Combine(Drive.Folder, "solvinex.ini");
            string shipped = System.IO.File.ReadAllText(ini);
            try
            {
                // Deleting the text leaves the settings without that one value.
                System.IO.File.WriteAllText(ini, shipped.Replace("DataSize=8192", ""));
                // The form is assigned inside the lambda so that it can be disposed once the
                // dialogs are collected.
                MainForm form = null;
                // The settings message, then the mask message: without settings there is no mask path.
                Assert.Equal(new[] { "Error", "Error" }, Drive.WithDialogs(() => form = new MainForm(), null));
                form.Dispose();
            }
            finally
            {
                // Restoring in finally keeps the shipped settings in place for later tests even
                // when the assertion fails. The tests run one at a time, so no other test reads
                // the altered file in the meantime.
                System.IO.File.WriteAllText(ini, shipped);
            }
        }

        [Fact]
        public void SystemDataButtonSwitchesToTheSystemTabAndBack()
        {
            using (MainForm form = Drive.Start())
            {
                form.SystemDataButton.PerformClick();
                Assert.True(form.SystemTab.Visible);
                Assert.False(form.MainTab.Visible);
                // The caption names the view that the next click switches to.
                Assert.StartsWith("遊戲数据修改", form.SystemDataButton.Text);

                form.SystemDataButton.PerformClick();
                Assert.True(form.MainTab.Visible);
                Assert.False(form.SystemTab.Visible);
                Assert.StartsWith("系統設置修改", form.SystemDataButton.Text);
            }
        }

        [Fact]
        public void AboutPanelDisablesEveryToolbarControlAndRestoresThem()
        {
            using (MainForm form = Drive.Start())
            {
                ToolStripButton open = Drive.Get<ToolStripButton>(form, "OpenFileButton");
                form.AboutButton.PerformClick();
                Assert.True(Drive.Get<Panel>(form, "AboutPanel").Visible);
                Assert.False(open.Enabled);
                Assert.False(form.SystemDataButton.Enabled);

                form.AboutButton.PerformClick();
                Assert.False(Drive.Get<Panel>(form, "AboutPanel").Visible);
                Assert.True(open.Enabled);
                Assert.True(form.SystemDataButton.Enabled);
                // Closing the panel does not re-enable everything: Save stays off because no file
                // is open.
                Assert.False(form.SaveButton.Enabled);
            }
        }
    }
}
