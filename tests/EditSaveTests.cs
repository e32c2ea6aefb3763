using System.IO;
using Xunit;

namespace solvinex.Tests
{
    public class EditSaveTests
    {
        [Fact]
        public void EditedValuesAreSavedAtTheirOffsetsAndShownOnReopen()
        {
            byte[] entry = ScenarioOpenTests.Scenario();
            string path = Drive.Raw("BISLPS-25733OGS001", entry);
            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, path);
                form.P1_1_HP.Text = "12";
                form.P3_PilotList.SelectedIndex = 3;
                form.P3_1_Kill.Text = "456";
                form.P2_1_BukiKaizo.Text = "9";
                form.P2_2_TamaName.Text = "新弾";
                form.P4_1_Money.Text = "7654321";
                form.P5_1_Turn.Text = "88";
                form.P5_1_Clear2.Text = "5";
                form.P5_1_AllBGMOff.Checked = true;
                // Saving must show no message box at all.
                Assert.Empty(Drive.WithDialogs(() => form.SaveButton.PerformClick(), null));
            }

            // Starting from the original entry means any byte the save touches outside the offsets
            // below fails the comparison.
            byte[] expected = (byte[])entry.Clone();
            Drive.Put(expected, 42522, 12, 1);                  // HP in the low 4 bits, EN 0 above
            // Kill counts for successive pilots lie 46 bytes apart, so the fourth pilot's count is
            // at 55994 + 138.
            Drive.Put(expected, 55994 + 3 * 46, 456, 2);
            Drive.Put(expected, 64823, 9, 1);                   // upgrade in the low 4 bits, not equipped
            // The 24-byte name field is zeroed first, so the bytes past the shorter Shift-JIS text
            // are expected to be zero.
            Drive.Put(expected, 65848, 0, 24);
            Drive.PutText(expected, 65848, "新弾");
            Drive.Put(expected, 76660, 7654321, 4);
            Drive.Put(expected, 76656, 88, 2);
            Drive.Put(expected, 76708, 5, 1);
            Drive.Put(expected, 76342, 4, 1);
            Assert.Equal(expected, File.ReadAllBytes(path));

            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, path);
                Assert.Equal("12", form.P1_1_HP.Text);
                Assert.Equal("新弾", form.P2_2_TamaList.Items[0]);
                Assert.Equal("7654321", form.P4_1_Money.Text);
                Assert.Equal("0", form.P5_1_Clear1.Text);
                Assert.Equal("5", form.P5_1_Clear2.Text);
                Assert.True(form.P5_1_AllBGMOff.Checked);
                // The kill box shows the selected pilot's count, so the pilot is chosen again
                // before it is checked.
                form.P3_PilotList.SelectedIndex = 3;
                Assert.Equal("456", form.P3_1_Kill.Text);
            }
        }

        [Fact]
        public void FlagsReadAsTwoAreLeftInTheFileAsTheyWere()
        {
            byte[] entry = ScenarioOpenTests.Scenario();
            Drive.Put(entry, 76342, 4, 1);         // all BGM off
            Drive.Put(entry, 76728, 0xF1, 1);      // both special scenario bits, beside other bits
            Drive.Put(entry, 76732, 0x01, 1);
            Drive.Put(entry, 76632, 1, 1);         // difficulty other than 2
            string path = Drive.Raw("BISLPS-25733OGS000", entry);
            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, path);
                Assert.True(form.P5_1_AllBGMOff.Checked);
                Assert.True(form.P5_1_Special15.Checked);
                form.P5_1_AllBGMOff.Checked = false;
                form.P5_1_Special15.Checked = false;
                form.SaveButton.PerformClick();
            }
            // The entry must match exactly: unchecking the boxes after a load left every flag
            // byte, and the bits beside it, as it was.
            Assert.Equal(entry, File.ReadAllBytes(path));
        }

        [Fact]
        public void NumberBoxesRefuseLettersAndValuesOutOfRange()
        {
            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, Drive.Raw("BISLPS-25733OGS000", ScenarioOpenTests.Scenario()));
                SaveDataEdit edit = Drive.Edit(form);
                form.P1_1_HP.Text = "1a";
                // A value that is not a number is refused, and the box goes back to 7, the value
                // it held.
                Assert.Equal("7", form.P1_1_HP.Text);
                form.P1_1_HP.Text = "16";
                // HP takes four bits, so 16 does not fit and is refused in the same way.
                Assert.Equal("7", form.P1_1_HP.Text);
                Assert.Equal(7, edit.DataSet.UnitDataSet[0].DT_HP);

                form.P2_2_1_Kougeki.Text = "-32769";
                // The box falls back to its earlier value of -300, not to a clamped -32768.
                Assert.Equal("-300", form.P2_2_1_Kougeki.Text);
                form.P2_2_TamaName.Text = "あいうえおかきくけこさ";     // 22 bytes, 20 fit
                // Each kana takes 2 bytes in Shift-JIS, so only the first ten fit in the 20 bytes.
                Assert.Equal("あいうえおかきくけこ", edit.DataSet.TamaDataSet[0].Name);
                form.P2_2_2_TokusyuLv.Text = "x";                   // shown from 1, stored from 0
                Assert.Equal("1", form.P2_2_2_TokusyuLv.Text);
                Assert.Equal(0, edit.DataSet.TamaDataSet[0].TokusyuLv);
            }
        }

        [Fact]
        public void ReloadShowsTheFileAsItIsNowOnDisk()
        {
            byte[] entry = ScenarioOpenTests.Scenario();
            string path = Drive.Raw("BISLPS-25733OGS000", entry);
            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, path);
                // The file changes on disk while the form still holds the old values.
                Drive.Put(entry, 76660, 42, 4);
                File.WriteAllBytes(path, entry);
                form.ReLoadButton.PerformClick();
                Assert.Equal("42", form.P4_1_Money.Text);
            }
        }
    }
}
