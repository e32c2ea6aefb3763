using System.IO;
using System.Windows.Forms;
using Xunit;

namespace solvinex.Tests
{
    public class AutoRunTests
    {
        /// <summary>
        /// This is the same file name that Open passes to Drive.Raw, and the save test reads the
        /// written bytes back from this path.
        /// </summary>
        static readonly string Path0 = System.IO.Path.Combine(Drive.Folder, "BISLPS-25733OGS000");

        static MainForm Open()
        {
            MainForm form = Drive.Start();
            Drive.OpenThroughDialog(form, Drive.Raw("BISLPS-25733OGS000", ScenarioOpenTests.Scenario()));
            return form;
        }

        [Fact]
        public void UnitPresetSetsTheSelectedUnitFromAutorunIni()
        {
            using (MainForm form = Open())
            {
                form.AutoRun_Unit.PerformButtonClick();
                var unit = Drive.Edit(form).DataSet.UnitDataSet[0];
                Assert.Equal("15", form.P1_1_HP.Text);
                Assert.Equal(15, unit.DT_Soukou);
                Assert.Equal(0, unit.DT_Full);
                Assert.All(unit.DT_Buki, buki => Assert.Equal(15, buki));
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { unit.DT_Parts1, unit.DT_Parts2, unit.DT_Parts3, unit.DT_Parts4 });
                // The preset touches only the selected unit, so unit 1 keeps HP 0.
                Assert.Equal(0, Drive.Edit(form).DataSet.UnitDataSet[1].DT_HP);
                form.SaveButton.PerformClick();
                // A value of 15 for HP and 15 for EN fills both 4-bit halves of the shared byte,
                // giving FF.
                Assert.Equal(0xFF, Drive.Read(File.ReadAllBytes(Path0), 42522));   // HP and EN
            }
        }

        [Fact]
        public void PilotPresetSetsTheSelectedPilotFromAutorunIni()
        {
            using (MainForm form = Open())
            {
                // Selecting index 3 makes the preset land on pilot 3, the record checked below.
                form.P3_PilotList.SelectedIndex = 3;
                form.AutoRun_Pilot.PerformButtonClick();
                var pilot = Drive.Edit(form).DataSet.PilotDataSet[3];
                Assert.Equal("49000", form.P3_1_Ex.Text);
                Assert.Equal(999, pilot.DT_Kill);
                Assert.Equal(400, pilot.DT_Kaihi);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, new[] { pilot.DT_Ginou1, pilot.DT_Ginou2, pilot.DT_Ginou3, pilot.DT_Ginou4, pilot.DT_Ginou5, pilot.DT_Ginou6 });
                Assert.Equal(9, pilot.DT_GinouLv6);
                Assert.Equal(4, pilot.DT_Tchikei4);
            }
        }

        [Fact]
        public void AllUnitsChipPresetPassesOverUnitsNotInUse()
        {
            using (MainForm form = Open())
            {
                Drive.Get<ToolStripMenuItem>(form, "AutoRun_AUnit07").PerformClick();
                var units = Drive.Edit(form).DataSet.UnitDataSet;
                Assert.Equal(1, units[0].DT_Parts1);
                Assert.Equal(0, units[1].DT_Parts1);
            }
        }

        [Fact]
        public void MissingKeyAndValueOutOfRangeLeaveTheirFields()
        {
            string ini = Path.Combine(Drive.Folder, "autorun.ini");
            string shipped = File.ReadAllText(ini);
            // The shipped autorun.ini is restored in finally, so later tests read the original
            // presets.
            try
            {
                // EN=16 is above the 4-bit maximum of 15, and no HP key is given. The asserts
                // expect HP 7 and EN 0 to stand, while 装甲=3 is applied.
                File.WriteAllText(ini, "[机体]\nEN=16\n装甲=3\n");
                using (MainForm form = Open())
                {
                    Drive.Get<ToolStripMenuItem>(form, "AutoRun_Unit01").PerformClick();
                    Drive.Get<ToolStripMenuItem>(form, "AutoRun_Unit02").PerformClick();
                    Drive.Get<ToolStripMenuItem>(form, "AutoRun_Unit03").PerformClick();
                    Assert.Equal("7", form.P1_1_HP.Text);
                    Assert.Equal("0", form.P1_1_EN.Text);
                    Assert.Equal("3", form.P1_1_Soukou.Text);
                }
            }
            finally
            {
                File.WriteAllText(ini, shipped);
            }
        }
    }
}
