/*
 * Runs the system-data round trip twice: once with the system file inside a .psu export, after a
 * scenario entry, and once as a raw file. The test sets one completion flag, clears another,
 * saves, and expects exactly one byte of the file to change. It then reopens the file and switches
 * back to the scenario view.
 */
using System.IO;
using Xunit;

namespace solvinex.Tests
{
    public class SystemDataTests
    {
        [Theory]
        [InlineData("system.psu")]
        [InlineData("BISLPS-25733OGS")]
        public void SystemFlagsOpenSaveOneByteAndReopen(string name)
        {
            byte[] system = new byte[Drive.SystemSize];
            // The array begins at SystemStart, so offset 0x1000 is found by subtracting it.
            system[0x1000 - Drive.SystemStart] = 1;          // robot collection complete
            bool psu = name.EndsWith(".psu");
            // In the .psu the scenario entry comes first; the system data starts after the folder
            // header, ".", "..", the scenario entry and its own header.
            string path = psu ? Drive.Psu(name, "BISLPS-25733OGS000", ScenarioOpenTests.Scenario(), "BISLPS-25733OGS", system)
                              : Drive.Raw(name, system);
            // 65536 is already a multiple of 1024, so no padding follows the scenario entry in the
            // .psu.
            long systemAt = psu ? 512 * 4 + Drive.ScenarioSize + 512 : 0;
            byte[] before = File.ReadAllBytes(path);

            using (MainForm form = Drive.Start())
            {
                // The .psu is opened once in the scenario view first, so there is a scenario to
                // return to at the end.
                if (psu)
                {
                    Drive.OpenThroughDialog(form, path);
                }
                string scenarioTitle = form.Text;
                form.SystemDataButton.PerformClick();
                Drive.OpenThroughDialog(form, path);
                Assert.True(form.RobotComp.Checked);
                Assert.False(form.CharacterComp.Checked);
                Assert.EndsWith(" [" + name + "]", form.Text);

                form.RobotComp.Checked = false;      // held as complete: left alone
                form.CharacterComp.Checked = true;
                form.SaveButton.PerformClick();
                byte[] after = File.ReadAllBytes(path);
                // Only the character flag byte may change, from 0 to 1.
                before[systemAt + 0x1001 - Drive.SystemStart] = 1;
                Assert.Equal(before, after);

                Drive.OpenThroughDialog(form, path);
                Assert.True(form.CharacterComp.Checked);

                form.SystemDataButton.PerformClick();
                // Switching back restores the scenario's title.
                Assert.Equal(scenarioTitle, form.Text);
                if (psu)
                {
                    ScenarioOpenTests.AssertShown(form);
                }
            }
        }
    }
}
