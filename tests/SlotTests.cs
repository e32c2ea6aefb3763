/*
 * Opens one file that holds several save slots. Checks that choosing a slot in the selection
 * dialog changes what the form shows and which slot a save writes to. ChooseSlot answers that
 * dialog through Drive.WithDialogs by selecting an index and pressing OK.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace solvinex.Tests
{
    public class SlotTests
    {
        static void ChooseSlot(MainForm form, int slot)
        {
            Drive.WithDialogs(() => form.DataSelectButton.PerformClick(), dialog =>
            {
                SaveDataNoSelect select = (SaveDataNoSelect)dialog;
                // The dialog must offer exactly SaveDataNoCount slots.
                Assert.Equal(SaveDataNoSelect.SaveDataNoCount, select.SaveDataNoList.Items.Count);
                select.SaveDataNoList.SelectedIndex = slot;
                select.OKButton.PerformClick();
            });
        }

        [Fact]
        public void ChosenSlotIsShownAndSavedWithoutTouchingTheOther()
        {
            byte[] entry = Drive.EmptyScenario();
            // Each slot's copy of a field lies 6144 bytes after the copy in the slot before it.
            Drive.Put(entry, 76660, 111, 4, 0);
            Drive.Put(entry, 76660, 222, 4, 1);
            // The last offered slot still holds every field inside the entry.
            Drive.Put(entry, 77532, 44, 1, SaveDataNoSelect.SaveDataNoCount - 1);
            string path = Drive.Raw("BISLPS-25733OGS000", entry);
            using (MainForm form = Drive.Start())
            {
                Drive.OpenThroughDialog(form, path);
                Assert.Equal("111", form.P4_1_Money.Text);

                ChooseSlot(form, 1);
                Assert.Equal("222", form.P4_1_Money.Text);
                form.P4_1_Money.Text = "333";
                form.SaveButton.PerformClick();
                byte[] saved = File.ReadAllBytes(path);
                // 333 fits in two bytes, so the low two bytes of slot 1's money field are enough
                // to check it.
                Assert.Equal(333, Drive.Read(saved, 76660, 1) | Drive.Read(saved, 76661, 1) << 8);
                // Slot 0 still holds 111: the save wrote only to the chosen slot.
                Assert.Equal(111, Drive.Read(saved, 76660, 0));

                ChooseSlot(form, 0);
                Assert.Equal("111", form.P4_1_Money.Text);
                ChooseSlot(form, SaveDataNoSelect.SaveDataNoCount - 1);
                Assert.Equal("44", form.P5_1_Jyukurendo.Text);
            }
        }
    }
}
