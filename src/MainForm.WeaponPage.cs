/*
 * Implements the weapon-settings page of the main form: the swappable-weapon list, the ammunition
 * records and the material counts. Each handler reads or writes the record at the selected list
 * index in SaveDataEdit.DataSet, so list order must match array order. Display handlers fill
 * controls from a record, and edit handlers write control values back, with range limits applied
 * through SaveDataEdit.IsNumericTextBox. The weapon section raises NowLoading while it fills
 * controls so that the edit handlers skip writing back, and it reselects lists (-1, then the old
 * index) to force dependent displays to refresh. Value 255 in byte fields is shown as the last
 * item of the matching combo box.
 */
using System;
using System.Windows.Forms;

namespace solvinex
{
    public partial class MainForm : Form
    {
        //換装武器設定(大タブ)
        private void P2_Tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 1 and 2 share the P2_2 panel and differ only in which inner panel, P2_2_1 or
            // P2_2_2, is shown. An index outside 0–3 leaves visibility unchanged.
            switch (this.P2_Tab.SelectedIndex)
            {
                case 0:
                    this.P2_1.Visible = true;
                    this.P2_2.Visible = false;
                    this.P2_3.Visible = false;
                    break;
                case 1:
                    this.P2_1.Visible = false;
                    this.P2_2.Visible = true;
                    this.P2_2_1.Visible = true;
                    this.P2_2_2.Visible = false;
                    this.P2_3.Visible = false;
                    break;
                case 2:
                    this.P2_1.Visible = false;
                    this.P2_2.Visible = true;
                    this.P2_2_1.Visible = false;
                    this.P2_2_2.Visible = true;
                    this.P2_3.Visible = false;
                    break;
                case 3:
                    this.P2_1.Visible = false;
                    this.P2_2.Visible = false;
                    this.P2_3.Visible = true;
                    break;
            }

            // Runs for every tab index, including ones the switch does not handle.
            this.SearchWindowControl();
        }

        //換装武器設定(基本情報)
        /*******************************
         *  換装武器情報を表示
         * ***************************/
        private void P2_1_KansouBukiList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The NowLoading check stops this handler from running again while it is already
            // filling controls, including when it is triggered by one of its own item replacements
            // below. The -1 check covers the deselection used for forced refreshes.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1) { return; }

            // The tooltip shows the full item text, which may be wider than the list.
            this.ToolTip.SetToolTip(this.P2_1_KansouBukiList, this.P2_1_KansouBukiList.Items[this.P2_1_KansouBukiList.SelectedIndex].ToString());
            // From here until the end of the handler, the edit handlers for the name lists,
            // upgrade level, ammo and OG2 flag return early, so filling their controls does not
            // write back into the record.
            this.NowLoading = true;

            //装備ユニットと装備者情報を表示
            if (this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Code != 0)
            {
                // A DT_Code of 0 disables the slot's editable fields. The name lists stay enabled,
                // so a code can still be chosen for an empty slot.
                this.P2_1_UnitName.Enabled = true;
                this.P2_1_PilotName.Enabled = true;
                this.P2_1_BukiKaizoLabel.Enabled = true;
                this.P2_1_BukiKaizo.Enabled = true;
                this.P2_1_Tama.Enabled = true;
            }
            else
            {
                this.P2_1_UnitName.Enabled = false;
                this.P2_1_PilotName.Enabled = false;
                this.P2_1_BukiKaizoLabel.Enabled = false;
                this.P2_1_BukiKaizo.Enabled = false;
                this.P2_1_Tama.Enabled = false;
            }

            
            // i indexes units and j indexes each unit's swappable-weapon slots.
            int i, j;
            if (this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_SoubiFlag == 1)
            {
                // Every slot of every unit is scanned for a value equal to the selected list
                // index. There is no break, so if several slots match, the last unit found sets
                // the names. If none match, the labels keep their earlier text.
                for (i = 0; i < this.SaveDataEdit.DataSet.UnitDataSet.GetLength(0); i++)
                {
                    for (j = 0; j < this.SaveDataEdit.DataSet.UnitDataSet[i].DT_KansouBuki.GetLength(0); j++)
                    {
                        if (this.SaveDataEdit.DataSet.UnitDataSet[i].DT_KansouBuki[j] == this.P2_1_KansouBukiList.SelectedIndex)
                        {
                            this.P2_1_UnitName.Text = this.P1_UnitList.Items[i].ToString();
                            // Pilot 0xFFFF is shown as the last entry of P1_5_Pilot1. Any other
                            // value is used directly as an item index.
                            if (this.SaveDataEdit.DataSet.UnitDataSet[i].DT_Pilot1 != 0xFFFF) { this.P2_1_PilotName.Text = this.P1_5_Pilot1.Items[this.SaveDataEdit.DataSet.UnitDataSet[i].DT_Pilot1].ToString(); }
                            else { this.P2_1_PilotName.Text = this.P1_5_Pilot1.Items[this.P1_5_Pilot1.Items.Count - 1].ToString(); }
                        }
                    }
                }
            }
            else
            {
                // Any DT_SoubiFlag other than 1 counts as not equipped.
                this.P2_1_UnitName.Text = "未装備";
                this.P2_1_PilotName.Text = "未装備";
            }

            // The tooltips are refreshed after the labels, so they match whichever branch ran.
            this.ToolTip.SetToolTip(this.P2_1_UnitName, this.P2_1_UnitName.Text);
            this.ToolTip.SetToolTip(this.P2_1_PilotName, this.P2_1_PilotName.Text);


            //換装武器情報
            this.P2_1_KansoBukiNameListOG1.SelectedIndex = this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Code;
            // Both name lists are set to the same code, so switching the OG2 flag later shows the
            // right name without another lookup.
            this.P2_1_KansoBukiNameListOG2.SelectedIndex = this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Code;
            // The list that matches DT_OG2Flag is the only one shown. Its name is copied into this
            // list's item and into P1_3_KansoBukiNameList at the same index, keeping both lists in
            // step with the code.
            if (this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag == false)
            {
                this.P2_1_KansoBukiNameListOG1.Visible = true;
                this.P2_1_KansoBukiNameListOG2.Visible = false;
                this.P2_1_KansouBukiList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG1.Items[this.P2_1_KansoBukiNameListOG1.SelectedIndex];
                this.P1_3_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG1.Items[this.P2_1_KansoBukiNameListOG1.SelectedIndex];
            }
            else
            {
                this.P2_1_KansoBukiNameListOG1.Visible = false;
                this.P2_1_KansoBukiNameListOG2.Visible = true;
                this.P2_1_KansouBukiList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG2.Items[this.P2_1_KansoBukiNameListOG2.SelectedIndex];
                this.P1_3_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG2.Items[this.P2_1_KansoBukiNameListOG2.SelectedIndex];
            }

            // The upgrade level is shown as plain text. Setting it fires
            // P2_1_BukiKaizo_TextChanged, which returns early because NowLoading is set.
            this.P2_1_BukiKaizo.Text = this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Kaizou.ToString();

            // A stored 255 selects the last item. For example, with 10 items a value of 255
            // selects index 9, and a value of 3 selects index 3.
            if (this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Tama != 255) { this.P2_1_Tama.SelectedIndex = this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Tama; }
            else { this.P2_1_Tama.SelectedIndex = this.P2_1_Tama.Items.Count - 1; }

            // Setting Checked here does not loop, because P2_1_OG2Flag_CheckedChanged returns
            // while NowLoading is true.
            this.P2_1_OG2Flag.Checked = this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag;

            // Slots at index 128 and above get a warning text. Lower slots clear it.
            if (this.P2_1_KansouBukiList.SelectedIndex >= 128) { this.P2_1_Warning.Text = "この位置の換装武器はゲーム内で装備ユニットの変更ができません。"; }
            else { this.P2_1_Warning.Text = ""; }

            // Deselecting and then restoring P1_UnitList forces its SelectedIndexChanged handler
            // to run again, so the unit page shows the renamed weapon. This does nothing if no
            // unit was selected (-1 to -1).
            int Temp = this.P1_UnitList.SelectedIndex;
            this.P1_UnitList.SelectedIndex = -1;
            this.P1_UnitList.SelectedIndex = Temp;

            // NowLoading is cleared only at the very end, after the unit refresh and
            // SearchWindowControl have run with it still set.
            this.SearchWindowControl();
            this.NowLoading = false;
        }
        /******************************
         *  換装武器情報[OG1名称]に変更
         * ***************************/
        private void P2_1_KansoBukiNameListOG1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when the slot uses OG2 naming, so only the visible list can change DT_Code.
            // Programmatic selection during display is blocked by NowLoading.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1 || this.P2_1_KansoBukiNameListOG1.SelectedIndex == -1 || this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag == true) { return; }

            // The selected position in the name list is stored directly as the weapon code.
            this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Code = this.P2_1_KansoBukiNameListOG1.SelectedIndex;
            this.P2_1_KansouBukiList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG1.Items[this.P2_1_KansoBukiNameListOG1.SelectedIndex];
            // Copies the name into the same index of both weapon lists, as the display handler
            // does.
            this.P1_3_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG1.Items[this.P2_1_KansoBukiNameListOG1.SelectedIndex];

            // Forces the unit page to refresh so it picks up the new name.
            int Temp = this.P1_UnitList.SelectedIndex;
            this.P1_UnitList.SelectedIndex = -1;
            this.P1_UnitList.SelectedIndex = Temp;

            // The search window's list is updated only while it is shown. It uses the same slot
            // index as this page's list.
            if (this.SearchFormShow)
            {
                this.searchForm.P2_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG1.Items[this.P2_1_KansoBukiNameListOG1.SelectedIndex];
            }
        }
        /******************************
         *  換装武器情報[OG2名称]に変更
         * ***************************/
        private void P2_1_KansoBukiNameListOG2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the OG1 handler: returns unless the slot uses OG2 naming.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1 || this.P2_1_KansoBukiNameListOG2.SelectedIndex == -1 || this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag == false) { return; }

            // Raises SaveDataEdit's own NowLoading flag for the length of the update. This is
            // separate from the form's NowLoading flag.
            this.SaveDataEdit.NowLoading = true;

            // The position in the OG2 list becomes the weapon code, the same way as in the OG1
            // handler.
            this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Code = this.P2_1_KansoBukiNameListOG2.SelectedIndex;
            this.P2_1_KansouBukiList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG2.Items[this.P2_1_KansoBukiNameListOG2.SelectedIndex];
            this.P1_3_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG2.Items[this.P2_1_KansoBukiNameListOG2.SelectedIndex];

            // Reselects the unit so the unit page shows the new name.
            int Temp = this.P1_UnitList.SelectedIndex;
            this.P1_UnitList.SelectedIndex = -1;
            this.P1_UnitList.SelectedIndex = Temp;

            // Keeps the search window's name list in step when it is open.
            if (this.SearchFormShow)
            {
                this.searchForm.P2_KansoBukiNameList.Items[this.P2_1_KansouBukiList.SelectedIndex] = this.P2_1_KansoBukiNameListOG2.Items[this.P2_1_KansoBukiNameListOG2.SelectedIndex];
            }
            // Lowers the flag only after the lists and the unit page have been updated.
            this.SaveDataEdit.NowLoading = false;
        }
        /******************************
         *  換装武器情報[改造度]を変更
         * ***************************/
        private void P2_1_BukiKaizo_TextChanged(object sender, EventArgs e)
        {
            // Skips writing during display and when no slot is selected.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1) { return; }

            // Passes the current level as the fallback value and 15 and 0 as the bounds (maximum
            // first). The result is stored back.
            this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Kaizou = this.SaveDataEdit.IsNumericTextBox(this.P2_1_BukiKaizo,
                                                                                                                                             this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Kaizou,
                                                                                                                                             15,
                                                                                                                                             0);
        }
        /*********************************************
         *  換装武器情報[使用弾]を変更 
         * ******************************************/
        private void P2_1_Tama_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 selection, which occurs while the combo box is refilled or cleared, is ignored.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1 || this.P2_1_Tama.SelectedIndex == -1) { return; }

            // The last item stands for no ammo and is stored as 255. Any other index is stored as
            // its own value. For example, with 6 items index 5 stores 255 and index 2 stores 2.
            if (this.P2_1_Tama.SelectedIndex != this.P2_1_Tama.Items.Count - 1) { this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Tama = (byte)this.P2_1_Tama.SelectedIndex; }
            else { this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_Tama = 255; }
        }
        /***********************************************
         *  換装武器情報[使用武器切り替え対象にする]を変更
         * *********************************************/
        private void P2_1_OG2Flag_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores the change made by the display handler itself while it is loading.
            if (this.NowLoading || this.P2_1_KansouBukiList.SelectedIndex == -1) { return; }

            // Only the flag is stored here. The code and the name are handled by the redisplay
            // below.
            this.SaveDataEdit.DataSet.BukikoDataSet[this.P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag = this.P2_1_OG2Flag.Checked;

            // Reselecting the current slot re-runs the display handler, which shows the other name
            // list and rewrites the slot's name from it.
            int Temp = this.P2_1_KansouBukiList.SelectedIndex;
            this.P2_1_KansouBukiList.SelectedIndex = -1;
            this.P2_1_KansouBukiList.SelectedIndex = Temp;
        }

        //換装武器設定(弾基本情報)
        /*******************************
         *  弾情報を表示
         * ***************************/
        private void P2_2_TamaList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the weapon handlers, this one does not set NowLoading. Filling the controls
            // below fires their change handlers, which write the shown values back into the same
            // record.
            if (this.P2_2_TamaList.SelectedIndex == -1) { return; }

            // Only Sonzai equal to 1 enables the fields. The P2_2_1_Sonzai checkbox is not in this
            // list, so a record can always be switched back on.
            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sonzai == 1)
            {
                this.P2_2_TamaName.Enabled = true;
                this.P2_2_1_Sozai1.Enabled = true;
                this.P2_2_1_Sozai2.Enabled = true;
                this.P2_2_1_Sozai3.Enabled = true;
                this.P2_2_1_KougekiLabel.Enabled = true;
                this.P2_2_1_Kougeki.Enabled = true;
                this.P2_2_1_SyateiLabel.Enabled = true;
                this.P2_2_1_Syatei.Enabled = true;
                this.P2_2_1_MeicyuLabel.Enabled = true;
                this.P2_2_1_Meicyu.Enabled = true;
                this.P2_2_1_CriticalLabel.Enabled = true;
                this.P2_2_1_Critical.Enabled = true;
                this.P2_2_1_TamaLabel.Enabled = true;
                this.P2_2_1_Tama.Enabled = true;
                this.P2_2_1_KiryokuLabel.Enabled = true;
                this.P2_2_1_Kiryoku.Enabled = true;
                // The whole P2_2_2 panel follows the same existence flag as the basic fields.
                this.P2_2_2.Enabled = true;
            }
            else
            {
                this.P2_2_TamaName.Enabled = false;
                this.P2_2_1_Sozai1.Enabled = false;
                this.P2_2_1_Sozai2.Enabled = false;
                this.P2_2_1_Sozai3.Enabled = false;
                this.P2_2_1_KougekiLabel.Enabled = false;
                this.P2_2_1_Kougeki.Enabled = false;
                this.P2_2_1_SyateiLabel.Enabled = false;
                this.P2_2_1_Syatei.Enabled = false;
                this.P2_2_1_MeicyuLabel.Enabled = false;
                this.P2_2_1_Meicyu.Enabled = false;
                this.P2_2_1_CriticalLabel.Enabled = false;
                this.P2_2_1_Critical.Enabled = false;
                this.P2_2_1_TamaLabel.Enabled = false;
                this.P2_2_1_Tama.Enabled = false;
                this.P2_2_1_KiryokuLabel.Enabled = false;
                this.P2_2_1_Kiryoku.Enabled = false;
                this.P2_2_2.Enabled = false;
            }

            // Setting this text fires P2_2_TamaName_TextChanged, which refreshes this record's
            // name in the ammo lists.
            this.P2_2_TamaName.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name.ToString();

            // Setting Checked fires P2_2_1_Sonzai_CheckedChanged when the state changes. That
            // handler stores the same value and reselects this list, which runs this handler once
            // more. The nested run ends because the checkbox already matches.
            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sonzai == 1) { this.P2_2_1_Sonzai.Checked = true; }
            else { this.P2_2_1_Sonzai.Checked = false; }

            // For each of the three material slots, a stored 255 maps to the last combo box item,
            // and any other value is used directly as the index.
            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai1 != 255) { this.P2_2_1_Sozai1.SelectedIndex = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai1; }
            else { this.P2_2_1_Sozai1.SelectedIndex = this.P2_2_1_Sozai1.Items.Count - 1; }

            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai2 != 255) { this.P2_2_1_Sozai2.SelectedIndex = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai2; }
            else { this.P2_2_1_Sozai2.SelectedIndex = this.P2_2_1_Sozai2.Items.Count - 1; }

            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai3 != 255) { this.P2_2_1_Sozai3.SelectedIndex = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai3; }
            else { this.P2_2_1_Sozai3.SelectedIndex = this.P2_2_1_Sozai3.Items.Count - 1; }

            // The numeric fields are shown as text. Each one fires its TextChanged handler, which
            // checks the value against that field's range.
            this.P2_2_1_Kougeki.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kougeki.ToString();
            this.P2_2_1_Syatei.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Syatei.ToString();
            this.P2_2_1_Meicyu.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Meicyu.ToString();
            this.P2_2_1_Critical.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Critical.ToString();
            this.P2_2_1_Tama.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tama.ToString();
            this.P2_2_1_Kiryoku.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kiryoku.ToString();

            // The four terrain fields are shown as raw values. Their handlers accept 0–5.
            this.P2_2_2_Tchikei1.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei1.ToString();
            this.P2_2_2_Tchikei2.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei2.ToString();
            this.P2_2_2_Tchikei3.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei3.ToString();
            this.P2_2_2_Tchikei4.Text = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei4.ToString();

            // The special-effect index is used as the combo box index without a 255 check.
            this.P2_2_2_Tokusyu.SelectedIndex = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tokusyu;
            // The level is stored 0-based and shown 1-based. For example, a stored 2 is displayed
            // as "3".
            this.P2_2_2_TokusyuLv.Text = (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].TokusyuLv + 1).ToString();

            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].PZokusei == 1) { this.P2_2_2_PZokusei.Checked = true; }
            else { this.P2_2_2_PZokusei.Checked = false; }

            // The barrier value is also used directly as the combo box index.
            this.P2_2_2_Baria.SelectedIndex = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Baria;
        }

        /******************************************
         *  弾の名称を変更
         *****************************************/
        private void P2_2_TamaName_TextChanged(object sender, EventArgs e)
        {
            // The name is taken from the text box with a length limit of 20, and the returned
            // string is stored as the record name.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name = this.SaveDataEdit.IsStringLengthTextBox(this.P2_2_TamaName, 20);

            // An empty name is shown as "なし" in the lists, while the record keeps the empty
            // string.
            if (this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name != "")
            {
                // Updates the same index in the unit page's ammo list, the weapon page's ammo
                // combo box and this list. All three must use the ammo array's order.
                this.P1_2_Tama.Items[this.P2_2_TamaList.SelectedIndex] = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name;
                this.P2_1_Tama.Items[this.P2_2_TamaList.SelectedIndex] = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name;
                this.P2_2_TamaList.Items[this.P2_2_TamaList.SelectedIndex] = this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Name;
            }
            else
            {
                this.P1_2_Tama.Items[this.P2_2_TamaList.SelectedIndex] = "なし";
                this.P2_1_Tama.Items[this.P2_2_TamaList.SelectedIndex] = "なし";
                this.P2_2_TamaList.Items[this.P2_2_TamaList.SelectedIndex] = "なし";
            }
        }
        /********************************
         *  弾情報の存在を変更
         *******************************/
        private void P2_2_1_Sonzai_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox maps to 1 or 0. Only 1 enables the fields in the display handler.
            if (this.P2_2_1_Sonzai.Checked) { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sonzai = 1; }
            else { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sonzai = 0; }

            // Reselects the current ammo record so the display handler re-applies the enabled
            // states for the new existence flag.
            int Temp = this.P2_2_TamaList.SelectedIndex;
            this.P2_2_TamaList.SelectedIndex = -1;
            this.P2_2_TamaList.SelectedIndex = Temp;
        }
        /********************************
         *  弾の素材1を変更
         *******************************/
        private void P2_2_1_Sozai1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the -1 selections that occur while the lists are changing.
            if (this.P2_2_TamaList.SelectedIndex == -1 || this.P2_2_1_Sozai1.SelectedIndex == -1) { return; }

            // The last item means no material and is stored as 255. The same mapping is used for
            // slots 2 and 3 below.
            if (this.P2_2_1_Sozai1.SelectedIndex != this.P2_2_1_Sozai1.Items.Count - 1) { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai1 = (byte)this.P2_2_1_Sozai1.SelectedIndex; }
            else { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai1 = 255; }

        }
        /********************************
         *  弾の素材2を変更
         *******************************/
        private void P2_2_1_Sozai2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as material slot 1, applied to Sozai2.
            if (this.P2_2_TamaList.SelectedIndex == -1 || this.P2_2_1_Sozai2.SelectedIndex == -1) { return; }

            if (this.P2_2_1_Sozai2.SelectedIndex != this.P2_2_1_Sozai2.Items.Count - 1) { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai2 = (byte)this.P2_2_1_Sozai2.SelectedIndex; }
            else { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai2 = 255; }
        }
        /********************************
         *  弾の素材3を変更
         *******************************/
        private void P2_2_1_Sozai3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as material slot 1, applied to Sozai3.
            if (this.P2_2_TamaList.SelectedIndex == -1 || this.P2_2_1_Sozai3.SelectedIndex == -1) { return; }

            if (this.P2_2_1_Sozai3.SelectedIndex != this.P2_2_1_Sozai3.Items.Count - 1) { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai3 = (byte)this.P2_2_1_Sozai3.SelectedIndex; }
            else { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Sozai3 = 255; }
        }
        /********************************
         *  弾の攻撃力を変更
         *******************************/
        private void P2_2_1_Kougeki_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Kougeki.Text == "-") { return; }    //マイナス１文字の時は処理しない
            // The bounds 32767 and -32768 match a signed 16-bit range. The current value is passed
            // as the fallback.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kougeki = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Kougeki,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kougeki,
                                                                                                                                  32767, -32768);
        }
        /********************************
         *  弾の射程を変更
         *******************************/
        private void P2_2_1_Syatei_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Syatei.Text == "-") { return; }     //マイナス１文字の時は処理しない
            // The range is 127 to -128, which matches a signed 8-bit range.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Syatei = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Syatei,
                                                                                                                                      this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Syatei,
                                                                                                                                      127, -128);
        }

        /********************************
         *  弾の命中を変更
         *******************************/
        private void P2_2_1_Meicyu_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Meicyu.Text == "-") { return; }     //マイナス１文字の時は処理しない
            // Accuracy uses the signed 16-bit range, the same as attack power.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Meicyu = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Meicyu,
                                                                                                                                this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Meicyu,
                                                                                                                                32767, -32768);
        }

        /********************************
         *  弾の会心率を変更
         *******************************/
        private void P2_2_1_Critical_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Critical.Text == "-") { return; }   //マイナス１文字の時は処理しない
            // The critical rate also uses the signed 16-bit range.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Critical = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Critical,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Critical,
                                                                                                                                  32767, -32768);
        }
        /********************************
         *  弾の弾数を変更
         *******************************/
        private void P2_2_1_Tama_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Tama.Text == "-") { return; }       //マイナス１文字の時は処理しない
            // The ammo count uses the signed 8-bit range, the same as weapon range.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tama = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Tama,
                                                                                                                                      this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tama,
                                                                                                                                      127, -128);
        }
        /********************************
         *  弾の気力を変更
         *******************************/
        private void P2_2_1_Kiryoku_TextChanged(object sender, EventArgs e)
        {
            if (this.P2_2_1_Kiryoku.Text == "-") { return; }    //マイナス１文字の時は処理しない
            // Morale also uses the signed 8-bit range.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kiryoku = this.SaveDataEdit.IsNumericTextBox(this.P2_2_1_Kiryoku,
                                                                                                                                        this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Kiryoku,
                                                                                                                                        127, -128);
        }
        /********************************
         *  弾の地形適性１を変更
         *******************************/
        private void P2_2_2_Tchikei1_TextChanged(object sender, EventArgs e)
        {
            // The four terrain ratings share the range 0–5 and use the current value as the
            // fallback.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei1 = this.SaveDataEdit.IsNumericTextBox(this.P2_2_2_Tchikei1,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei1,
                                                                                                                                  5, 0);
        }
        /********************************
         *  弾の地形適性２を変更
         *******************************/
        private void P2_2_2_Tchikei2_TextChanged(object sender, EventArgs e)
        {
            // Same range as terrain rating 1.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei2 = this.SaveDataEdit.IsNumericTextBox(this.P2_2_2_Tchikei2,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei2,
                                                                                                                                  5, 0);
        }
        /********************************
         *  弾の地形適性３を変更
         *******************************/
        private void P2_2_2_Tchikei3_TextChanged(object sender, EventArgs e)
        {
            // Same range as terrain rating 1.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei3 = this.SaveDataEdit.IsNumericTextBox(this.P2_2_2_Tchikei3,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei3,
                                                                                                                                  5, 0);
        }
        /********************************
         *  弾の地形適性４を変更
         *******************************/
        private void P2_2_2_Tchikei4_TextChanged(object sender, EventArgs e)
        {
            // Same range as terrain rating 1.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei4 = this.SaveDataEdit.IsNumericTextBox(this.P2_2_2_Tchikei4,
                                                                                                                                  this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tchikei4,
                                                                                                                                  5, 0);
        }
        /********************************
         *  弾の特殊効果を変更
         *******************************/
        private void P2_2_2_Tokusyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores -1, which is seen while the combo box is changing.
            if (this.P2_2_TamaList.SelectedIndex == -1 || this.P2_2_2_Tokusyu.SelectedIndex == -1) { return; }

            // The item index is stored as a byte, with no value reserved for no selection.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Tokusyu = (byte)this.P2_2_2_Tokusyu.SelectedIndex;
        }
        /********************************
         *  弾の特殊効果Lvを変更
         *******************************/
        private void P2_2_2_TokusyuLv_TextChanged(object sender, EventArgs e)
        {
            // The text is read 1-based, in the range 1–3, with the stored level plus 1 as the
            // fallback. Subtracting 1 gives the stored 0–2. For example, "3" is stored as 2.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].TokusyuLv = (byte)(this.SaveDataEdit.IsNumericTextBox(this.P2_2_2_TokusyuLv,
                                                                                                                                         this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].TokusyuLv + 1,
                                                                                                                                         3,
                                                                                                                                         1) -1);
        }
        /********************************
         *  弾の P属性を変更
         *******************************/
        private void P2_2_2_PZokusei_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox maps to 1 or 0, the same form the display handler reads back.
            if (this.P2_2_2_PZokusei.Checked) { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].PZokusei = 1; }
            else { this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].PZokusei = 0; }
        }
        /********************************
         *  弾の バリア を変更
         *******************************/
        private void P2_2_2_Baria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores -1 while the combo box is changing.
            if (this.P2_2_TamaList.SelectedIndex == -1 || this.P2_2_2_Baria.SelectedIndex == -1) { return; }

            // Like the special effect, the barrier index is stored as a byte with no 255 mapping.
            this.SaveDataEdit.DataSet.TamaDataSet[this.P2_2_TamaList.SelectedIndex].Baria = (byte)this.P2_2_2_Baria.SelectedIndex;
        }

        //換装武器設定(素材一覧)
        /*******************************
         *  素材一覧情報を表示
         * ***************************/
        private void P2_3_SozaiList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the deselection state of the material list.
            if (P2_3_SozaiList.SelectedIndex == -1) { return; }

            // The material array is indexed by list position, so the list and Sozai must share the
            // same order.
            this.P2_3_SozaiCount.Text = this.SaveDataEdit.DataSet.Sozai[this.P2_3_SozaiList.SelectedIndex].ToString();
        }

        //
        //「対象セーブデータ」の「採掘量」欄で値の変更があった時の処理
        void P2_3_SozaiCount_TextChanged(object sender, EventArgs e)
        {
            // Stores the count from the text box with bounds 99 and 0, using the current count as
            // the fallback.
            SaveDataEdit.DataSet.Sozai[P2_3_SozaiList.SelectedIndex] = SaveDataEdit.IsNumericTextBox(P2_3_SozaiCount, SaveDataEdit.DataSet.Sozai[P2_3_SozaiList.SelectedIndex], 99, 0);
        }

    }
}
