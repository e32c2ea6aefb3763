using System;
using System.Windows.Forms;

namespace solvinex
{
	//メインフォームクラス
	public partial class MainForm : Form
	{
        //========================================================================================
        //イベント処理メソッド

		//
		//「パイロットデータ」タブの表示を制御する処理
		void P3_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indices outside 0 to 3 leave visibility unchanged. Each case shows exactly one of
			// the four panels.
			switch(P3_Tab.SelectedIndex)
			{
				//全ての番号
				default:
					return;
				//「ステータス」タブを表示する時
				case 0:
					P3_1.Visible = true;
					P3_2.Visible = false;
					P3_3.Visible = false;
					P3_4.Visible = false;
					break;
				//「能力1」タブを表示する時
				case 1:
					P3_1.Visible = false;
					P3_2.Visible = true;
					P3_3.Visible = false;
					P3_4.Visible = false;
					break;
				//「能力2」タブを表示する時
				case 2:
					P3_1.Visible = false;
					P3_2.Visible = false;
					P3_3.Visible = true;
					P3_4.Visible = false;
					break;
				//「訓練値」タブを表示する時
				case 3:
					P3_1.Visible = false;
					P3_2.Visible = false;
					P3_3.Visible = false;
					P3_4.Visible = true;
					break;
			}
		}

		//
		//「パイロット選択欄」の選択項目を切り替えた時の処理
		void P3_PilotList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This guard is reached whenever the list is cleared or briefly set to -1, such as by
			// the reselect in P3_1_PilotFlag_CheckedChanged. Every per-pilot handler below indexes
			// PilotDataSet with this index, so none of them may run while it is -1.
			if(P3_PilotList.SelectedIndex == -1)
			{
				return;
			}

			//ツールチップの表示内容変更
			ToolTip.SetToolTip(P3_PilotList, P3_PilotList.Items[P3_PilotList.SelectedIndex].ToString());

			
			//パイロットが「所持している」場合のみ、各種データを編集可能にする
			if(SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag == 1)
			{
				P3_PilotNameList.Enabled = true;
				P3_1_ExLabel.Enabled = true;
				P3_1_Ex.Enabled = true;
				P3_1_PPLabel.Enabled = true;
				P3_1_PP.Enabled = true;
				P3_1_KillLabel.Enabled = true;
				P3_1_Kill.Enabled = true;
				P3_1_SonzaiLabel.Enabled = true;
				P3_1_Sonzai.Enabled = true;
				P3_1_OG2FlagLabel.Enabled = true;
				P3_1_OG2Flag.Enabled = true;
				P3_1_CGFlagLabel.Enabled = true;
				P3_1_CGFlag.Enabled = true;
				P3_2.Enabled = true;
				P3_3.Enabled = true;
				P3_4.Enabled = true;
			}
			else
			{
				P3_PilotNameList.Enabled = false;
				P3_1_ExLabel.Enabled = false;
				P3_1_Ex.Enabled = false;
				P3_1_PPLabel.Enabled = false;
				P3_1_PP.Enabled = false;
				P3_1_KillLabel.Enabled = false;
				P3_1_Kill.Enabled = false;
				P3_1_SonzaiLabel.Enabled = false;
				P3_1_Sonzai.Enabled = false;
				P3_1_OG2FlagLabel.Enabled = false;
				P3_1_OG2Flag.Enabled = false;
				P3_1_CGFlagLabel.Enabled = false;
				P3_1_CGFlag.Enabled = false;
				P3_2.Enabled = false;
				P3_3.Enabled = false;
				P3_4.Enabled = false;
			}

			SearchWindowControl();

			// Setting the index raises P3_PilotNameList_SelectedIndexChanged, which writes the
			// same DT_Code back and renames this pilot's entry in every pilot list.
			P3_PilotNameList.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Code;
			// Each Text assignment below raises that box's TextChanged handler, which passes the
			// value through IsNumericTextBox and stores the result back into this same pilot.
			// Loading therefore also clamps out-of-range save values.
			P3_1_Ex.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ex.ToString();
			P3_1_PP.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PP.ToString();
			P3_1_Kill.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kill.ToString();
			P3_1_Sonzai.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Sonzai.ToString();
			// Setting Checked raises P3_1_PilotFlag_CheckedChanged only if the state actually
			// changes, and that handler reselects this pilot and re-enters this method. On the
			// second pass the box already matches, so the recursion stops after one round.
			if(SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag == 1)
			{
				P3_1_PilotFlag.Checked = true;
			}
			else
			{
				P3_1_PilotFlag.Checked = false;
			}
			P3_1_OG2Flag.Checked = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_OG2Flag;
			P3_1_CGFlag.Checked = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_CGFlag;

			P3_2_Kakuto.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kakuto.ToString();
			P3_2_Syageki.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Syageki.ToString();
			P3_2_Bougyo.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Bougyo.ToString();
			P3_2_Giryo.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Giryo.ToString();
			P3_2_Kaihi.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kaihi.ToString();
			P3_2_Meicyu.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Meicyu.ToString();

			// Each skill index must be set before its level text. The level handler reads
			// DT_GinouN to choose a maximum of 13 or 0. When the skill is 0, the skill handler
			// first writes "0", and the stored level then passes through a 0..0 range.
			P3_3_Ginou1.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou1;
			P3_3_GinouLv1.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv1.ToString();
			P3_3_Ginou2.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou2;
			P3_3_GinouLv2.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv2.ToString();
			P3_3_Ginou3.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou3;
			P3_3_GinouLv3.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv3.ToString();
			P3_3_Ginou4.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou4;
			P3_3_GinouLv4.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv4.ToString();
			P3_3_Ginou5.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou5;
			P3_3_GinouLv5.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv5.ToString();
			P3_3_Ginou6.SelectedIndex = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou6;
			P3_3_GinouLv6.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv6.ToString();

			P3_4_Tchikei1.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei1.ToString();
			P3_4_Tchikei2.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei2.ToString();
			P3_4_Tchikei3.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei3.ToString();
			P3_4_Tchikei4.Text = SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei4.ToString();

		}

		//
		//「パイロット種別欄」の選択項目を切り替えた時の処理
		void P3_PilotNameList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This can be -1 while either list is being refilled or reset. Writing DT_Code then
			// would index with -1.
			if (P3_PilotList.SelectedIndex == -1 || P3_PilotNameList.SelectedIndex == -1)
			{
				return;
			}
			// The position in P3_PilotNameList is the pilot code itself, so that list's order must
			// match the save codes.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Code = P3_PilotNameList.SelectedIndex;

			//ListBoxを上書き
			P3_PilotList.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			// The six pilot boxes share P3_PilotList's item order, so the same index names the
			// same pilot slot in each.
			P1_5_Pilot1.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			P1_5_Pilot2.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			P1_5_Pilot3.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			P1_5_Pilot4.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			P1_5_Pilot5.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];
			P1_5_Pilot6.Items[P3_PilotList.SelectedIndex] = P3_PilotNameList.Items[P3_PilotNameList.SelectedIndex];

			//ツールチップの表示内容変更
			ToolTip.SetToolTip(P1_5_Pilot1, P1_5_Pilot1.Items[P1_5_Pilot1.SelectedIndex].ToString());
			ToolTip.SetToolTip(P1_5_Pilot2, P1_5_Pilot2.Items[P1_5_Pilot2.SelectedIndex].ToString());
			ToolTip.SetToolTip(P1_5_Pilot3, P1_5_Pilot3.Items[P1_5_Pilot3.SelectedIndex].ToString());
			ToolTip.SetToolTip(P1_5_Pilot4, P1_5_Pilot4.Items[P1_5_Pilot4.SelectedIndex].ToString());
			ToolTip.SetToolTip(P1_5_Pilot5, P1_5_Pilot5.Items[P1_5_Pilot5.SelectedIndex].ToString());
			ToolTip.SetToolTip(P1_5_Pilot6, P1_5_Pilot6.Items[P1_5_Pilot6.SelectedIndex].ToString());
		}

		//
		//「EX」欄で値の変更があった時の処理
		void P3_1_Ex_TextChanged(object sender, EventArgs e)
		{
			// The arguments to IsNumericTextBox are the box, the current value, the maximum and
			// then the minimum. The return value is what gets stored. EX is kept within 0 to
			// 49000.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ex = SaveDataEdit.IsNumericTextBox(P3_1_Ex, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ex, 49000, 0);
		}

		//
		//「PP」欄で値の変更があった時の処理
		void P3_1_PP_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PP = SaveDataEdit.IsNumericTextBox(P3_1_PP, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PP, 9999, 0);
		}

		//
		//「Kill」欄で値の変更があった時の処理
		void P3_1_Kill_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kill = SaveDataEdit.IsNumericTextBox(P3_1_Kill, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kill, 999, 0);
		}

		//
		//「存在」欄で値の変更があった時の処理
		void P3_1_Sonzai_TextChanged(object sender, EventArgs e)
		{
			// 65535 is the largest ushort value.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Sonzai = SaveDataEdit.IsNumericTextBox(P3_1_Sonzai, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Sonzai, 65535, 0);
		}

		//
		//「所持フラッグ」欄でチェックの状態が変化した時の処理
		void P3_1_PilotFlag_CheckedChanged(object sender, EventArgs e)
		{
			// The owned flag is stored as 1 or 0, while the OG2 and CG flags are stored as bool.
			if (P3_1_PilotFlag.Checked)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag = 1;
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag = 0;
			}
			// The index is saved before the reset, because setting -1 overwrites SelectedIndex.
			int p3_pilotlist_number = P3_PilotList.SelectedIndex;
			// Setting the index to -1 and back forces SelectedIndexChanged to fire again, which
			// re-applies the enabled state and reloads every field for the new owned flag.
			// Assigning the same index once would raise no event. The -1 pass is caught by the
			// early return in P3_PilotList_SelectedIndexChanged.
			P3_PilotList.SelectedIndex = -1;
			P3_PilotList.SelectedIndex = p3_pilotlist_number;
		}

		//
		//「OGフラッグ」欄でチェックの状態が変化した時の処理
		void P3_1_OG2Flag_CheckedChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_OG2Flag = P3_1_OG2Flag.Checked;
		}

		//
		//「CGフラッグ」欄でチェックの状態が変化した時の処理
		void P3_1_CGFlag_CheckedChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_CGFlag = P3_1_CGFlag.Checked;
		}

		//
		//「格闘」欄で値の変更があった時の処理
		void P3_2_Kakuto_TextChanged(object sender, EventArgs e)
		{
			// All six stats share the range 0 to 400.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kakuto = SaveDataEdit.IsNumericTextBox(P3_2_Kakuto, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kakuto, 400, 0);
		}

		//
		//「射撃」欄で値の変更があった時の処理
		void P3_2_Syageki_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Syageki = SaveDataEdit.IsNumericTextBox(P3_2_Syageki, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Syageki, 400, 0);
		}

		//
		//「防御」欄で値の変更があった時の処理
		void P3_2_Bougyo_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Bougyo = SaveDataEdit.IsNumericTextBox(P3_2_Bougyo, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Bougyo, 400, 0);
		}

		//
		//「技量」欄で値の変更があった時の処理
		void P3_2_Giryo_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Giryo = SaveDataEdit.IsNumericTextBox(P3_2_Giryo, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Giryo, 400, 0);
		}

		//
		//「回避」欄で値の変更があった時の処理
		void P3_2_Kaihi_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kaihi = SaveDataEdit.IsNumericTextBox(P3_2_Kaihi, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Kaihi, 400, 0);
		}

		//
		//「命中」欄で値の変更があった時の処理
		void P3_2_Meicyu_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Meicyu = SaveDataEdit.IsNumericTextBox(P3_2_Meicyu, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Meicyu, 400, 0);
		}

		//
		//「能力1」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou1.SelectedIndex == -1)
			{
				return;
			}
			// The list position is stored directly as the skill code, so the list order must match
			// the save codes and stay below 256 for the byte cast. DT_Ginou1 is written before the
			// level is reset below, because the level handler checks it.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou1 = (byte)P3_3_Ginou1.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou1 == 0)
			{
				// This raises P3_3_GinouLv1_TextChanged, which now sees skill 0 and stores level
				// 0.
				P3_3_GinouLv1.Text = "0";
			}
		}

		//
		//「能力1のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv1_TextChanged(object sender, EventArgs e)
		{
			// A real skill allows levels 0 to 13.
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou1 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv1 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv1, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv1, 13, 0);
			}
			else
			{
				// With max and min both 0, a skill of "none" can only hold level 0 whatever is
				// typed.
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv1 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv1, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv1, 0, 0);
			}
		}

		//
		//「能力2」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou2.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou2 = (byte)P3_3_Ginou2.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou2 == 0)
			{
				P3_3_GinouLv2.Text = "0";
			}
		}

		//
		//「能力2のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv2_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou2 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv2 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv2, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv2, 13, 0);
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv2 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv2, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv2, 0, 0);
			}
		}

		//
		//「能力3」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou3.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou3 = (byte)P3_3_Ginou3.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou3 == 0)
			{
				P3_3_GinouLv3.Text = "0";
			}
		}

		//
		//「能力3のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv3_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou3 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv3 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv3, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv3, 13, 0);
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv3 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv3, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv3, 0, 0);
			}
		}

		//
		//「能力4」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou4.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou4 = (byte)P3_3_Ginou4.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou4 == 0)
			{
				P3_3_GinouLv4.Text = "0";
			}
		}

		//
		//「能力4のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv4_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou4 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv4 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv4, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv4, 13, 0);
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv4 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv4, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv4, 0, 0);
			}
		}

		//
		//「能力5」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou5.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou5 = (byte)P3_3_Ginou5.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou5 == 0)
			{
				P3_3_GinouLv5.Text = "0";
			}
		}

		//
		//「能力5のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv5_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou5 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv5 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv5, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv5, 13, 0);
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv5 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv5, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv5, 0, 0);
			}
		}

		//
		//「能力6」欄で選択項目を切り替えた時の処理
		void P3_3_Ginou6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P3_PilotList.SelectedIndex == -1 || P3_3_Ginou6.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou6 = (byte)P3_3_Ginou6.SelectedIndex;

			//能力が「なし」の場合、レベルを0にする
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou6 == 0)
			{
				P3_3_GinouLv6.Text = "0";
			}
		}

		//
		//「能力6のレベル」欄で値の変更があった時の処理
		void P3_3_GinouLv6_TextChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Ginou6 != 0)
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv6 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv6, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv6, 13, 0);
			}
			else
			{
				SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv6 = SaveDataEdit.IsNumericTextBox(P3_3_GinouLv6, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_GinouLv6, 0, 0);
			}
		}

		//
		//「訓練値1」欄で値の変更があった時の処理
		void P3_4_Tchikei1_TextChanged(object sender, EventArgs e)
		{
			// Terrain training is limited to 0 to 5, with byte arguments.
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei1 = SaveDataEdit.IsNumericTextBox(P3_4_Tchikei1, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei1, 5, 0);
		}

		//
		//「訓練値2」欄で値の変更があった時の処理
		void P3_4_Tchikei2_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei2 = SaveDataEdit.IsNumericTextBox(P3_4_Tchikei2, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei2, 5, 0);
		}

		//
		//「訓練値3」欄で値の変更があった時の処理
		void P3_4_Tchikei3_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei3 = SaveDataEdit.IsNumericTextBox(P3_4_Tchikei3, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei3, 5, 0);
		}

		//
		//「訓練値4」欄で値の変更があった時の処理
		void P3_4_Tchikei4_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei4 = SaveDataEdit.IsNumericTextBox(P3_4_Tchikei4, SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_Tchikei4, 5, 0);
		}

		//
		//「資金」系統の表示を制御する処理
		void P4_1_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P4_1_Tab.SelectedIndex == 0)
			{
				P4_2.Visible = true;
			}
		}


		//
		//「資金」欄で値の変更があった時の処理
		void P4_1_Money_TextChanged(object sender, EventArgs e)
		{
			// Money is kept within 0 to 99999999, which is eight digits.
			SaveDataEdit.DataSet.Money = SaveDataEdit.IsNumericTextBox(P4_1_Money, SaveDataEdit.DataSet.Money, 99999999, 0);
		}

		//
		//「パーツの種類」欄で選択項目を切り替えた時の処理
		void P4_2_PartsList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P4_2_PartsList.SelectedIndex == -1)
			{
				return;
			}
			// Assigning Text raises P4_2_PartsCount_TextChanged, which writes the same count back
			// after range checking.
			P4_2_PartsCount.Text = SaveDataEdit.DataSet.Parts[P4_2_PartsList.SelectedIndex].ToString();
		}


		//
		//「パーツ数」欄で値の変更があった時の処理
		void P4_2_PartsCount_TextChanged(object sender, EventArgs e)
		{
			// A part must be selected, since the index comes from P4_2_PartsList. Counts run from
			// 0 to 99.
			SaveDataEdit.DataSet.Parts[P4_2_PartsList.SelectedIndex] = SaveDataEdit.IsNumericTextBox(P4_2_PartsCount, SaveDataEdit.DataSet.Parts[P4_2_PartsList.SelectedIndex], 99, 0);
		}

		//
		//「熟練度」「ターン数」等の欄の表示を制御する処理
		void P5_Tab_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_Tab.SelectedIndex == 0)
			{
				P5_1.Visible = true;
			}
		}

		//
		//「熟練度」欄で値の変更があった時の処理
		void P5_1_Jyukurendo_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.Jyukurendo = SaveDataEdit.IsNumericTextBox(P5_1_Jyukurendo, SaveDataEdit.DataSet.Jyukurendo, 99, 0);
		}

		//
		//「ターン数」欄で値の変更があった時の処理
		void P5_1_Turn_TextChanged(object sender, EventArgs e)
		{
			SaveDataEdit.DataSet.Turn = SaveDataEdit.IsNumericTextBox(P5_1_Turn, SaveDataEdit.DataSet.Turn, 999, 0);
		}

		//
		//「ストーリー分岐1」欄でOG1選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario1OG1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario1OG1.SelectedIndex == -1)
			{
				return;
			}
			// The list position is translated through ScenarioCodeOG1 into the value written to
			// the save. The list items must stay in the same order as that table. The OG1, OG2 and
			// OG2.5 lists all write the same Scenario1 field, so the last one changed wins.
			SaveDataEdit.DataSet.Scenario1 = SaveDataEdit.DataSet.ScenarioCodeOG1[P5_1_Scenario1OG1.SelectedIndex];
		}

		//
		//「ストーリー分岐2」欄でOG1選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario2OG1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario2OG1.SelectedIndex == -1)
			{
				return;
			}
			// Both branch lists for a given game share one code table.
			SaveDataEdit.DataSet.Scenario2 = SaveDataEdit.DataSet.ScenarioCodeOG1[P5_1_Scenario2OG1.SelectedIndex];
		}

		//
		//「ストーリー分岐1」欄でOG2選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario1OG2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario1OG2.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.Scenario1 = SaveDataEdit.DataSet.ScenarioCodeOG2[P5_1_Scenario1OG2.SelectedIndex];
		}

		//
		//「ストーリー分岐2」欄でOG2選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario2OG2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario2OG2.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.Scenario2 = SaveDataEdit.DataSet.ScenarioCodeOG2[P5_1_Scenario2OG2.SelectedIndex];
		}

		//
		//「ストーリー分岐1」欄でOG2.5選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario1OG25_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario1OG25.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.Scenario1 = SaveDataEdit.DataSet.ScenarioCodeOG25[P5_1_Scenario1OG25.SelectedIndex];
		}

		//
		//「ストーリー分岐2」欄でOG2.5選択時に選択項目を切り替えた時の処理
		void P5_1_Scenario2OG25_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (P5_1_Scenario2OG25.SelectedIndex == -1)
			{
				return;
			}
			SaveDataEdit.DataSet.Scenario2 = SaveDataEdit.DataSet.ScenarioCodeOG25[P5_1_Scenario2OG25.SelectedIndex];
		}

		//
		//「物語No」欄で値の変更があった時の処理
		void P5_1_StoryNo_TextChanged(object sender, EventArgs e)
		{
			// The story number is the only field with a minimum of 1, giving a range of 1 to 99.
			SaveDataEdit.DataSet.StoryNo = SaveDataEdit.IsNumericTextBox(P5_1_StoryNo, SaveDataEdit.DataSet.StoryNo, 99, 1);
		}

		/// <summary>
		/// 全てのBGMを土管風にする
		/// </summary>
		void P5_1_AllBGMOff_CheckedChanged(object sender, EventArgs e)
		{
			// A stored 2 is left as it is: the handler returns before writing, so the checkbox can
			// never turn a 2 into 0 or 1. The same guard opens the Special15 handler below and the
			// system collection-flag handlers.
			if (SaveDataEdit.DataSet.AllBGMOff ==2)
			{
				//変更しない
				return;

			}
			if (P5_1_AllBGMOff.Checked)
			{
				SaveDataEdit.DataSet.AllBGMOff = 1;

			}
			else
			{

				SaveDataEdit.DataSet.AllBGMOff = 0;
			}
		}
		/// <summary>
		/// 出撃回数(1)
		/// </summary>
		void P5_1_Clear1_TextChanged(object sender, EventArgs e)
		{

			// The limits 99 and 0 go to the helper along with the current value. The value it
			// returns replaces Clear1 on every text change.
			SaveDataEdit.DataSet.Clear1 = SaveDataEdit.IsNumericTextBox(P5_1_Clear1, SaveDataEdit.DataSet.Clear1, 99, 0);

		}
		/// <summary>
		/// 出撃回数(2)
		/// </summary>
		void P5_1_Clear2_TextChanged(object sender, EventArgs e)
		{

			SaveDataEdit.DataSet.Clear2 = SaveDataEdit.IsNumericTextBox(P5_1_Clear2, SaveDataEdit.DataSet.Clear2, 99, 0);

		}
		/// <summary>
		/// 出撃回数(3)
		/// </summary>
		void P5_1_Clear3_TextChanged(object sender, EventArgs e)
		{

			SaveDataEdit.DataSet.Clear3 = SaveDataEdit.IsNumericTextBox(P5_1_Clear3, SaveDataEdit.DataSet.Clear3, 99, 0);

		}
		/// <summary>
		///難易度
		/// </summary>
		void P5_1_Mode_SelectedIndexChanged(object sender, EventArgs e)
		{

			// When no difficulty is selected, SelectedIndex is -1. Returning here keeps -1 from
			// being cast to byte and written as 255.
			if (P5_1_Mode.SelectedIndex == -1)
			{
				return;
			}


			// Difficulty is stored before the Special15 guard, so it is saved even when Special15
			// holds 2. The cast to byte assumes the combo box has at most 256 entries.
			SaveDataEdit.DataSet.Mode = (byte)P5_1_Mode.SelectedIndex;

			if (SaveDataEdit.DataSet.Special15 == 2)
			{
				//変更しない
				return;

			}
			// Special15 can only be edited on difficulty 2. On any other difficulty it is cleared
			// first and then disabled.
			if (SaveDataEdit.DataSet.Mode != 2)
			{
				// Unchecking raises P5_1_Special15_CheckedChanged, which writes 0 to Special15.
				// The guard above has already returned when Special15 is 2, so a 2 is kept.
				P5_1_Special15.Checked = false;
				P5_1_Special15.Enabled = false;

			}
			else
			{
				P5_1_Special15.Enabled = true;


			}

		}
		/// <summary>
		///Special15
		/// </summary>
		void P5_1_Special15_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveDataEdit.DataSet.Special15 == 2)
			{
				//変更しない
				return;

			}
			if (P5_1_Special15.Checked)
			{
				SaveDataEdit.DataSet.Special15 = 1;

			}
			else
			{

				SaveDataEdit.DataSet.Special15 = 0;
			}

		}
	}
}
