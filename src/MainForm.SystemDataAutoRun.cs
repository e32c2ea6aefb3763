/*
 * Connects the editor's checkboxes and auto-run buttons to the loaded save data held in
 * SaveDataEdit.DataSet. Each completion checkbox writes 0 or 1 to its matching flag, unless that
 * flag already holds 2. Each button passes an operation code and a target index to
 * SaveDataEdit.Autrun. A button acts either on the row selected in the unit, pilot or weapon list,
 * or on every row whose in-use flag equals 1. Afterwards it sets the relevant list's SelectedIndex
 * to -1 and back, which raises a selection change so the controls showing that row can pick up the
 * edited values.
 */
using System;
using System.Windows.Forms;

namespace solvinex
{
    public partial class MainForm
    {
        /// <summary>
        ///ロボット大図鑑
        /// </summary>
        void RobotComp_CheckedChanged(object sender, EventArgs e)
        {
            // A stored 2 is left as it is, so the checkbox cannot change it. For example, with
            // RobotComp at 2, ticking or clearing the box leaves 2 in the data, and only 0 and 1
            // are switched.
            if (SaveDataEdit.DataSet.RobotComp == 2)
            {
                //変更しない
                return;

            }
            // The checkbox state maps straight to the flag: checked gives 1 and unchecked gives 0.
            if (RobotComp.Checked)
            {
                SaveDataEdit.DataSet.RobotComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.RobotComp = 0;
            }


        }
        /// <summary>
        ///キャラクター大図鑑
        /// </summary>
        void CharacterComp_CheckedChanged(object sender, EventArgs e)
        {
            // Same three-state rule as the robot flag: a stored 2 blocks any change from the
            // checkbox.
            if (SaveDataEdit.DataSet.CharacterComp == 2)
            {
                //変更しない
                return;

            }
            // Checked writes 1 and unchecked writes 0, so after any toggle the flag is 0 or 1
            // unless it was 2.
            if (CharacterComp.Checked)
            {
                SaveDataEdit.DataSet.CharacterComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.CharacterComp = 0;
            }



        }
        /// <summary>
        ///ワード大図鑑
        /// </summary>
        void WordComp_CheckedChanged(object sender, EventArgs e)
        {
            // Word completion keeps the same rule: 2 is never overwritten from this checkbox.
            if (SaveDataEdit.DataSet.WordComp == 2)
            {
                //変更しない
                return;

            }
            if (WordComp.Checked)
            {
                SaveDataEdit.DataSet.WordComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.WordComp = 0;
            }
        }
        /// <summary>
        ///SRW ヒットクリエイターズコレクション
        /// </summary>
        void SoundComp_CheckedChanged(object sender, EventArgs e)
        {
            // Sound completion follows the same guard, so a 2 survives every click.
            if (SaveDataEdit.DataSet.SoundComp == 2)
            {
                //変更しない
                return;

            }
            if (SoundComp.Checked)
            {
                SaveDataEdit.DataSet.SoundComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.SoundComp = 0;
            }




        }
        /// <summary>
        ///デモ集
        /// </summary>
        void DemoComp_CheckedChanged(object sender, EventArgs e)
        {
            // Demo completion uses the same guard; only 0 and 1 are ever written here.
            if (SaveDataEdit.DataSet.DemoComp == 2)
            {
                //変更しない
                return;

            }
            if (DemoComp.Checked)
            {
                SaveDataEdit.DataSet.DemoComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.DemoComp = 0;
            }

        }
        /// <summary>
        ///シナリオ小図鑑
        /// </summary>
        void ScenarioComp_CheckedChanged(object sender, EventArgs e)
        {
            // Scenario completion uses the same guard, with 2 left untouched.
            if (SaveDataEdit.DataSet.ScenarioComp == 2)
            {
                //変更しない
                return;

            }
            if (ScenarioComp.Checked)
            {
                SaveDataEdit.DataSet.ScenarioComp = 1;

            }
            else
            {

                SaveDataEdit.DataSet.ScenarioComp = 0;
            }

        }
        /// <summary>
        /// 個別ユニット改造
        /// </summary>
        void AutoRun_Unit_ButtonClick(object sender, EventArgs e)//新ユニット
        {

            // Only a unit whose DT_UnitFlag is exactly 1 is edited. A 0 or any other value ends
            // the handler before any operation runs or the list is refreshed.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }

            // Runs operation codes 0 through 6 in ascending order on the selected unit. Each one
            // is the same call that one of the seven single-step buttons below makes, so this
            // button equals pressing those seven in turn.
            SaveDataEdit.Autrun(0, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(1, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(2, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(3, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(4, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(5, P1_UnitList.SelectedIndex);
            SaveDataEdit.Autrun(6, P1_UnitList.SelectedIndex);

            // The index is saved first because the next line clears the selection.
            int selectedIndex = P1_UnitList.SelectedIndex;

            // Assigning the same SelectedIndex again raises no change event, so the list is first
            // cleared to -1 and then given back the saved index. The selection-changed event then
            // fires and anything bound to it reads the row's new values. For example, with row 5
            // selected, the index goes 5, then -1, then 5, giving two change events.
            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット01
        /// </summary>
        void AutoRun_Unit01_Click(object sender, EventArgs e)//フルリペア
        {
            // The same gate as the combined button: only a unit with flag 1 gets code 0.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }

            // Only code 0 runs here, so the other six steps of the combined button stay as they
            // were.
            SaveDataEdit.Autrun(0, P1_UnitList.SelectedIndex);

            // The same clear-and-restore of the unit list as the combined button.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット02
        /// </summary>
        void AutoRun_Unit02_Click(object sender, EventArgs e)//弾数
        {

            // The unit must have flag 1 before code 1 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Applies code 1 alone to the selected unit index.
            SaveDataEdit.Autrun(1, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット03
        /// </summary>
        void AutoRun_Unit03_Click(object sender, EventArgs e)//射程
        {

            // The unit must have flag 1 before code 2 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 2 alone, on the same selected index.
            SaveDataEdit.Autrun(2, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット04
        /// </summary>
        void AutoRun_Unit04_Click(object sender, EventArgs e)//命中
        {

            // The unit must have flag 1 before code 3 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 3 alone, on the selected unit.
            SaveDataEdit.Autrun(3, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット05
        /// </summary>
        void AutoRun_Unit05_Click(object sender, EventArgs e)//補正
        {

            // The unit must have flag 1 before code 4 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 4 alone, on the selected unit.
            SaveDataEdit.Autrun(4, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット06
        /// </summary>
        void AutoRun_Unit06_Click(object sender, EventArgs e)//ＣＴ
        {

            // The unit must have flag 1 before code 5 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 5 alone, on the selected unit.
            SaveDataEdit.Autrun(5, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット07
        /// </summary>
        void AutoRun_Unit07_Click(object sender, EventArgs e)//ＥＮ
        {
            // The unit must have flag 1 before code 6 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 6 is the last step that the combined unit button also runs.
            SaveDataEdit.Autrun(6, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット08
        /// </summary>
        void AutoRun_Unit08_Click(object sender, EventArgs e)//武器
        {

            // Walks every slot of the selected unit's DT_KansouBuki array. The bound comes from
            // GetLength(0), so a unit with, say, 8 slots gives i from 0 to 7. No DT_UnitFlag check
            // is made here.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_KansouBuki.GetLength(0); i++)
            {
                // Slots holding 65535 are skipped, so only the other values reach Autrun.
                if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_KansouBuki[i] != 65535)
                {
                    // The value stored in the slot is passed, not the slot number i. The
                    // all-weapons button also uses code 30, with an index into BukikoDataSet. So a
                    // slot value of 12 here edits the same entry as row 12 there.
                    SaveDataEdit.Autrun(30, SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_KansouBuki[i]);

                }
            }

            // The weapon list is refreshed here instead of the unit list, because code 30 changes
            // weapon entries.
            int selectedIndex = P2_1_KansouBukiList.SelectedIndex;

            P2_1_KansouBukiList.SelectedIndex = -1;
            P2_1_KansouBukiList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// ユニット09
        /// </summary>
        void AutoRun_Unit09_Click(object sender, EventArgs e)//汎用修正
        {
            // The unit must have flag 1 before code 7 is applied.
            if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag != 1)
            {
                return;

            }
            // Code 7 is not among the steps of the combined unit button or the all-units button.
            // It runs only from this handler.
            SaveDataEdit.Autrun(7, P1_UnitList.SelectedIndex);

            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// 全ユニット改造
        /// </summary>
        void AutoRun_AUnit_ButtonClick(object sender, EventArgs e)//新ユニット
        {
            // The wait cursor shows during the loop. The loop runs on the UI thread, so the form
            // does not respond until it finishes.
            Cursor = Cursors.WaitCursor;
            
        // GetLongLength returns a long, and the int counter is widened for the comparison. The
        // loop visits every element of UnitDataSet.
        for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
        {
            // Units whose flag is not 1 are passed over. For example, flags of 1, 0 and 1 give
            // edits to units 0 and 2 only.
            if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
            {
                // The same seven codes, in the same order, as the single-unit combined button,
                // applied to unit i.
                SaveDataEdit.Autrun(0, i);
                SaveDataEdit.Autrun(1, i);
                SaveDataEdit.Autrun(2, i);
                SaveDataEdit.Autrun(3, i);
                SaveDataEdit.Autrun(4, i);
                SaveDataEdit.Autrun(5, i);
                SaveDataEdit.Autrun(6, i);
            }
        }


            // Only the currently selected unit is reselected, because a single refresh is enough
            // for the visible row after all units change.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;
            // The cursor is restored only after the reselection, so the refresh also runs under
            // the wait cursor.
            Cursor = Cursors.Default;


        }
        /// <summary>
        /// ユニット全01
        /// </summary>
        void AutoRun_AUnit01_Click(object sender, EventArgs e)//フルリペア
        {
            Cursor = Cursors.WaitCursor;
            // Loops over all units with code 0 alone.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                // The same flag-1 filter as the combined all-units loop.
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(0, i);
                }
            }
            // Refreshes the shown unit after the batch.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;
            Cursor = Cursors.Default;

        }
        /// <summary>
        /// ユニット全02
        /// </summary>
        void AutoRun_AUnit02_Click(object sender, EventArgs e)//弾数
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 1 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(1, i);
                }
            }
            // Refreshes the selected unit so the changed value is shown.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全03
        /// </summary>
        void AutoRun_AUnit03_Click(object sender, EventArgs e)//射程
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 2 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(2, i);
                }
            }
            // Clear-and-restore on the unit list after the loop.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全04
        /// </summary>
        void AutoRun_AUnit04_Click(object sender, EventArgs e)//命中
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 3 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(3, i);
                }
            }
            // Same refresh step as the other all-unit buttons.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全05
        /// </summary>
        void AutoRun_AUnit05_Click(object sender, EventArgs e)//補正
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 4 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(4, i);
                }
            }
            // Same refresh step as the other all-unit buttons.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全06
        /// </summary>
        void AutoRun_AUnit06_Click(object sender, EventArgs e)//ＣＴ
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 5 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(5, i);
                }
            }
            // Same refresh step as the other all-unit buttons.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全07
        /// </summary>
        void AutoRun_AUnit07_Click(object sender, EventArgs e)//ＥＮ
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 6 to every unit with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.UnitDataSet.GetLongLength(0); i++)
            {
                if (SaveDataEdit.DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                {
                    SaveDataEdit.Autrun(6, i);
                }
            }
            // Same refresh step as the other all-unit buttons.
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;


            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全08
        /// </summary>
        void AutoRun_AUnit08_Click(object sender, EventArgs e)//武器
        {
            Cursor = Cursors.WaitCursor;
            // The bound is the number of rows in the weapon list, not the length of BukikoDataSet.
            // Each list row i is assumed to have a matching BukikoDataSet[i].
            for (int i = 0; i < P2_1_KansouBukiList.Items.Count; i++)
            {

                //武器データが0だったら改造しない
                if (SaveDataEdit.DataSet.BukikoDataSet[i].DT_Code != 0)
                {
                    // Code 30 receives the weapon index i directly. This is the same code the
                    // per-unit weapon button sends with the values stored in a unit's slots.
                    SaveDataEdit.Autrun(30, i);
                }
            }
            // The weapon list is refreshed, matching the data that code 30 edits.
            int selectedIndex = P2_1_KansouBukiList.SelectedIndex;

            P2_1_KansouBukiList.SelectedIndex = -1;
            P2_1_KansouBukiList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// ユニット全09
        /// </summary>
        void AutoRun_AUnit09_Click(object sender, EventArgs e)//汎用修正
        {

            // Passes the weapon list's current SelectedIndex directly as the target, with no flag
            // or code check before the call.
            SaveDataEdit.Autrun(31, P2_1_KansouBukiList.SelectedIndex);

            // Reselects the same weapon row so its edited values are read again.
            int selectedIndex = P2_1_KansouBukiList.SelectedIndex;

            P2_1_KansouBukiList.SelectedIndex = -1;
            P2_1_KansouBukiList.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// ユニット全10
        /// </summary>
        void AutoRun_AUnit10_Click(object sender, EventArgs e)//研究データ素材ライブラリ
        {
            // Code 32 gets a fixed argument of 0 instead of any selection, so its target does not
            // depend on the lists.
            SaveDataEdit.Autrun(32, 0);
            // The material list is refreshed here, since code 32 is paired with that list.
            int selectedIndex = P2_3_SozaiList.SelectedIndex;

            P2_3_SozaiList.SelectedIndex = -1;
            P2_3_SozaiList.SelectedIndex = selectedIndex;

        }
        /// <summary>
        /// ユニット全11
        /// </summary>
        void AutoRun_AUnit11_Click(object sender, EventArgs e)//次を改造できるユニットbaseに002ビットの立つ数値を代わりに入れる。低レベルの人型ＲＯＢで出撃して機能チェックを補助するのが目的
        {
            Cursor = Cursors.WaitCursor;
            // Code 8 gets a fixed 0 argument. The unit list is then refreshed so the selected unit
            // reflects the change.
            SaveDataEdit.Autrun(8, 0);
            int selectedIndex = P1_UnitList.SelectedIndex;

            P1_UnitList.SelectedIndex = -1;
            P1_UnitList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }




        /// <summary>
        /// 個別パイロット改造
        /// </summary>
        void AutoRun_Pilot_ButtonClick(object sender, EventArgs e)//新パイロット
        {
            //パイロットデータの00C
			/*
				参戦位置
				
				味方の隣接ユニットのビットが立つ数値に強制

00	未設定	
01	味方全体	
02	味方隣接ユニット	
03	サポート１	
06	リアル系とスーパー系	
07	スーパー系とリアル系	
0B	スーパー系ゲストとして	
0E	リアル系ゲストとして	
11	スーパー系だが改造を受けて数值50以上だとリアル系となり旧32に影響を受ける	
12	リアル系だが改造を受けて数值50以上だとスーパー系となり旧35に影響を受ける	
			*/
            
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                // A pilot whose DT_PilotFlag is not 1 is left unchanged, and the list is not
                // refreshed.
                return;

            }
            // Eight codes run in sequence on the one pilot. The all-pilots button below runs only
            // codes 10 to 15, so codes 19 and 20 are applied to pilots only through this button.
            SaveDataEdit.Autrun(10, P3_PilotList.SelectedIndex);//全恩恵改造
            SaveDataEdit.Autrun(19, P3_PilotList.SelectedIndex);//サポートポジションをサポート１に
            SaveDataEdit.Autrun(20, P3_PilotList.SelectedIndex);
            SaveDataEdit.Autrun(11, P3_PilotList.SelectedIndex);//ＨＰ改造
            SaveDataEdit.Autrun(12, P3_PilotList.SelectedIndex);//ＥＮ改造
            SaveDataEdit.Autrun(13, P3_PilotList.SelectedIndex);//精神コマンド
            SaveDataEdit.Autrun(14, P3_PilotList.SelectedIndex);//能力
            SaveDataEdit.Autrun(15, P3_PilotList.SelectedIndex);//素質

            // The same clear-and-restore selection step, on the pilot list.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット01
        /// </summary>
        void AutoRun_Pilot01_Click(object sender, EventArgs e)//恩恵
        {
            // The same flag-1 gate as the combined pilot button.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 10 alone on the selected pilot.
            SaveDataEdit.Autrun(10, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット02
        /// </summary>
        void AutoRun_Pilot02_Click(object sender, EventArgs e)//HP
        {
            // The pilot must have flag 1 before code 11 runs.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 11 alone on the selected pilot.
            SaveDataEdit.Autrun(11, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット03
        /// </summary>
        void AutoRun_Pilot03_Click(object sender, EventArgs e)//EN
        {

            // The pilot must have flag 1 before code 12 runs.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 12 alone on the selected pilot.
            SaveDataEdit.Autrun(12, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット04
        /// </summary>
        void AutoRun_Pilot04_Click(object sender, EventArgs e)//精神
        {

            // The pilot must have flag 1 before code 13 runs.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 13 alone on the selected pilot.
            SaveDataEdit.Autrun(13, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット05
        /// </summary>
        void AutoRun_Pilot05_Click(object sender, EventArgs e)//能力
        {
            // The pilot must have flag 1 before code 14 runs.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 14 alone on the selected pilot.
            SaveDataEdit.Autrun(14, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// パイロット06
        /// </summary>
        void AutoRun_Pilot06_Click(object sender, EventArgs e)//素質
        {

            // The pilot must have flag 1 before code 15 runs.
            if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag != 1)
            {
                return;

            }
            // Code 15 alone on the selected pilot.
            SaveDataEdit.Autrun(15, P3_PilotList.SelectedIndex);

            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;


        }
        /// <summary>
        /// 全パイロット改造
        /// </summary>
        void AutoRun_APilot_ButtonClick(object sender, EventArgs e)//新パイロット
        {
            Cursor = Cursors.WaitCursor;
        // Pilots use GetLength(0), an int, while the unit loops use GetLongLength. Both visit
        // every array element.
        for (int i = 0; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0); i++)
        {
            // Only pilots with flag 1 are edited, each receiving codes 10 to 15 in order.
            if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
            {
                SaveDataEdit.Autrun(10, i);
                SaveDataEdit.Autrun(11, i);
                SaveDataEdit.Autrun(12, i);
                SaveDataEdit.Autrun(13, i);
                SaveDataEdit.Autrun(14, i);
                SaveDataEdit.Autrun(15, i);
            }
        }
            // Refreshes the shown pilot after the whole batch.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// パイロット全01
        /// </summary>
        void AutoRun_APilot01_Click(object sender, EventArgs e)//恩恵
        {

                    //マウスカーソルを待機状態に設定する
		Cursor = Cursors.WaitCursor ;
		
		
        // Applies code 10 to each pilot with flag 1.
        for (int i = 0; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0) ; i++)
        {
            if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
            {
                SaveDataEdit.Autrun(10, i);
            }
        }

            // The pilot list is reselected before the cursor is restored.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

		Cursor = Cursors.Default ;

        }
        /// <summary>
        /// パイロット全02
        /// </summary>
        void AutoRun_APilot02_Click(object sender, EventArgs e)//HP
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 11 to each pilot with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0); i++)
            {
                if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
                {
                    SaveDataEdit.Autrun(11, i);
                }
            }

            // Same pilot-list refresh as the other batch buttons.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// パイロット全03
        /// </summary>
        void AutoRun_APilot03_Click(object sender, EventArgs e)//EN
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 12 to each pilot with flag 1.
            for (int i =0; i< SaveDataEdit.DataSet.PilotDataSet.GetLength(0); i++)
            {
                if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
                {
                    SaveDataEdit.Autrun(12, i);
                }
            }
            // Same pilot-list refresh as the other batch buttons.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// パイロット全04
        /// </summary>
        void AutoRun_APilot04_Click(object sender, EventArgs e)//精神
        {

                    //マウスカーソルを待機状態に設定する
		Cursor = Cursors.WaitCursor ;
			
		
        // Applies code 13 to each pilot with flag 1.
        for (int i = 0; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0) ; i++)
        {
            if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
            {
                SaveDataEdit.Autrun(13, i);
            }
        }
            // Same pilot-list refresh as the other batch buttons.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

		Cursor = Cursors.Default ;
        }
        /// <summary>
        /// パイロット全05
        /// </summary>
        void AutoRun_APilot05_Click(object sender, EventArgs e)//能力
        {

                    //マウスカーソルを待機状態に設定する
		Cursor = Cursors.WaitCursor ;
		
		
        // Applies code 14 to each pilot with flag 1.
        for (int i = 0 ; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0); i++)
        {
            if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
            {
                SaveDataEdit.Autrun(14, i);
            }
        }

            // Same pilot-list refresh as the other batch buttons.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

		Cursor = Cursors.Default ;
        }
        /// <summary>
        /// パイロット全06
        /// </summary>
        void AutoRun_APilot06_Click(object sender, EventArgs e)//素質
        {
            Cursor = Cursors.WaitCursor;
            // Applies code 15 to each pilot with flag 1.
            for (int i = 0; i < SaveDataEdit.DataSet.PilotDataSet.GetLength(0); i++)
            {
                if (SaveDataEdit.DataSet.PilotDataSet[i].DT_PilotFlag == 1)
                {
                    SaveDataEdit.Autrun(15, i);
                }
            }

            // Same pilot-list refresh as the other batch buttons.
            int selectedIndex = P3_PilotList.SelectedIndex;

            P3_PilotList.SelectedIndex = -1;
            P3_PilotList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 資金改造
        /// </summary>
        void AutoRun_MoneyParts_ButtonClick(object sender, EventArgs e)//資金
        {
            Cursor = Cursors.WaitCursor;
            // Codes 20 and 21 run in that order, each with argument 0. Neither depends on a
            // selection, and the parts list is refreshed only after both.
            SaveDataEdit.Autrun(20, 0);
            SaveDataEdit.Autrun(21, 0);
            int selectedIndex = P4_2_PartsList.SelectedIndex;
    P4_2_PartsList.SelectedIndex = -1 ;
    P4_2_PartsList.SelectedIndex = selectedIndex;

    Cursor = Cursors.Default;
        }  
        /// <summary>
        /// 資金(1)
        /// </summary>
        void AutoRun_MoneyParts1_Click(object sender, EventArgs e)//パーツ
        {



            // Runs code 20 alone. This handler neither sets the wait cursor nor reselects the
            // parts list, so the list is not made to reread after this call.
            SaveDataEdit.Autrun(20, 0);


        }
        /// <summary>
        /// 資金(2)
        /// </summary>
        void AutoRun_MoneyParts2_Click(object sender, EventArgs e)//パーツ
        {
            Cursor = Cursors.WaitCursor;
            // Code 21 alone with argument 0, followed by the parts-list refresh that the handler
            // above skips.
            SaveDataEdit.Autrun(21, 0);
            int selectedIndex = P4_2_PartsList.SelectedIndex;
            P4_2_PartsList.SelectedIndex = -1;
            P4_2_PartsList.SelectedIndex = selectedIndex;

            Cursor = Cursors.Default;
        }
     }

    
}
