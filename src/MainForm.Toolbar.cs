/*
 * Handles the main form's toolbar and window events for a save-data editor. It opens, reloads and
 * saves either scenario or system data through SaveDataEdit, switches between the scenario view
 * (MainTab) and the system view (SystemTab), shows an about panel and keeps a separate search
 * window in step. A file path is stored in SaveDataEdit only after a successful open, and the
 * reload, save and slot-change handlers reuse that stored path. Three bool arrays (dataEnable,
 * sysDataEnable, aboutEnable) each hold the enabled state of the same controls by index, so that
 * each mode can put the previous state back when it ends. SearchWindowControl is run after a file
 * opens, when the search window opens and on every tab change, so that only the search panels for
 * the current tab and selection stay enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace solvinex {
	public partial class MainForm : Form {
		/// <summary>
		/// Moves to another save slot by setting the scenario start offset from NowSaveDataNo and
		/// then re-reading the stored scenario file. The offset is the slot number times 6144, so
		/// slot 0 starts at 0 and slot 2 at 12288. The offset is assigned even when no file is
		/// open, and it is set before the reopen call below.
		/// </summary>
		public void ChengeSaveDataNo() {
			SaveDataEdit.NowSaveDataNoStart = NowSaveDataNo * 6144;
			// The scenario path is only assigned after a successful open in OpenFileButton_Click,
			// so an empty path means there is nothing to re-read.
			if (SaveDataEdit.ScenarioSaveDataFilePath != "") {
				Cursor = Cursors.WaitCursor;
				if (File.Exists(SaveDataEdit.ScenarioSaveDataFilePath)) {
					// On success the same toolbar controls are enabled as after a fresh open. On
					// failure the scenario data is closed, which matches the failure path of
					// OpenFileButton_Click.
					if (SaveDataEdit.ScenarioSaveDataFileOpen(SaveDataEdit.ScenarioSaveDataFilePath)) {
						MainTab.Enabled = true;
						ReLoadButton.Enabled = true;
						DataSelectButton.Enabled = true;
						SaveButton.Enabled = true;
						OpenSearchWindowButton.Enabled = true;
						AutoRun_Unit.Enabled = true;
						AutoRun_AUnit.Enabled = true;
						AutoRun_Pilot.Enabled = true;
						AutoRun_APilot.Enabled = true;
						AutoRun_MoneyParts.Enabled = true;
						AutoRunButton6.Enabled = true;
						Cursor = Cursors.Default;
					} else {
						Cursor = Cursors.Default;
						MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						SaveDataEdit.ScenarioSaveDataFileClose();
					}
				} else {
					Cursor = Cursors.Default;
					MessageBox.Show("セーブデータファイルが見つかりませんでした。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// Puts the cursor back after any of the three outcomes above.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets which search-window panels are enabled and which search tab is shown, based on the
		/// main tab and its current selection. It does nothing until the search window has been
		/// opened. Every branch disables the controls of panels that do not belong to the current
		/// tab. A MainTab index with no case changes nothing, but focus still returns to this form.
		/// </summary>
		public void SearchWindowControl() {
			if (searchFormShow) {
				switch (MainTab.SelectedIndex) {
				case 0:
					// Any P1_Tab page other than 2 maps to search tab 0 with only the P1 unit
					// controls. Page 2 maps to search tab 1 and applies the same unit rule to the
					// P2 controls as well.
					if (P1_Tab.SelectedIndex != 2) {
						// A SelectedIndex of -1 means no row is selected. Otherwise the list index
						// is used directly as the UnitDataSet index, so the list must be filled in
						// UnitDataSet order. For example, a selected row 3 whose DT_UnitFlag is 0
						// disables the unit controls and the toolstrip.
						if (P1_UnitList.SelectedIndex != -1) {
							if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag == 1) {
								searchForm.P1_UnitNameSearchKey.Enabled = true;
								searchForm.P1_UnitNameList.Enabled = true;
								searchForm.P1_UnitChengeButton.Enabled = true;
								searchForm.SearchToolStrip.Enabled = true;
							} else {
								searchForm.P1_UnitNameSearchKey.Enabled = false;
								searchForm.P1_UnitNameList.Enabled = false;
								searchForm.P1_UnitChengeButton.Enabled = false;
								searchForm.SearchToolStrip.Enabled = false;
							}
						} else {
							searchForm.P1_UnitNameSearchKey.Enabled = false;
							searchForm.P1_UnitNameList.Enabled = false;
							searchForm.P1_UnitChengeButton.Enabled = false;
							searchForm.SearchToolStrip.Enabled = false;
						}
						searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P2_KansoBukiNameList.Enabled = false;
						searchForm.P2_KansouBukiChengeButton.Enabled = false;
						searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P3_KansoBukiNameListOG1.Enabled = false;
						searchForm.P3_KansoBukiNameListOG2.Enabled = false;
						searchForm.P3_KansoBukiChengeButton.Enabled = false;
						searchForm.P4_PilotNameSearchKey.Enabled = false;
						searchForm.P4_PilotNameList.Enabled = false;
						searchForm.P4_PilotChengeButton.Enabled = false;
						searchForm.SearchTab.SelectedIndex = 0;
					} else {
						// This follows the same selection and DT_UnitFlag == 1 rule as above, but
						// it enables or disables the P2 group together with P1.
						if (P1_UnitList.SelectedIndex != -1) {
							if (SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_UnitFlag == 1) {
								searchForm.P1_UnitNameSearchKey.Enabled = true;
								searchForm.P1_UnitNameList.Enabled = true;
								searchForm.P1_UnitChengeButton.Enabled = true;
								searchForm.P2_KansoBukiNameSearchKey.Enabled = true;
								searchForm.P2_KansoBukiNameList.Enabled = true;
								searchForm.P2_KansouBukiChengeButton.Enabled = true;
								searchForm.SearchToolStrip.Enabled = true;
							} else {
								searchForm.P1_UnitNameSearchKey.Enabled = false;
								searchForm.P1_UnitNameList.Enabled = false;
								searchForm.P1_UnitChengeButton.Enabled = false;
								searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
								searchForm.P2_KansoBukiNameList.Enabled = false;
								searchForm.P2_KansouBukiChengeButton.Enabled = false;
								searchForm.SearchToolStrip.Enabled = false;
							}
						} else {
							searchForm.P1_UnitNameSearchKey.Enabled = false;
							searchForm.P1_UnitNameList.Enabled = false;
							searchForm.P1_UnitChengeButton.Enabled = false;
							searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
							searchForm.P2_KansoBukiNameList.Enabled = false;
							searchForm.P2_KansouBukiChengeButton.Enabled = false;
							searchForm.SearchToolStrip.Enabled = false;
						}
						searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P3_KansoBukiNameListOG1.Enabled = false;
						searchForm.P3_KansoBukiNameListOG2.Enabled = false;
						searchForm.P3_KansoBukiChengeButton.Enabled = false;
						searchForm.P4_PilotNameSearchKey.Enabled = false;
						searchForm.P4_PilotNameList.Enabled = false;
						searchForm.P4_PilotChengeButton.Enabled = false;
						searchForm.SearchTab.SelectedIndex = 1;
					}
					break;
				case 1:
					// On P2_Tab page 0 the P3 group and the toolstrip are enabled whatever the
					// selection. The DT_OG2Flag of the selected BukikoDataSet entry then picks the
					// visible list: false shows OG1 and true shows OG2. With no selection both
					// lists are hidden, although they stay enabled.
					if (P2_Tab.SelectedIndex == 0) {
						searchForm.P1_UnitNameSearchKey.Enabled = false;
						searchForm.P1_UnitNameList.Enabled = false;
						searchForm.P1_UnitChengeButton.Enabled = false;
						searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P2_KansoBukiNameList.Enabled = false;
						searchForm.P2_KansouBukiChengeButton.Enabled = false;
						searchForm.P3_KansoBukiNameSearchKey.Enabled = true;
						searchForm.P3_KansoBukiNameListOG1.Enabled = true;
						searchForm.P3_KansoBukiNameListOG2.Enabled = true;
						searchForm.P3_KansoBukiChengeButton.Enabled = true;
						if (P2_1_KansouBukiList.SelectedIndex != -1) {
							if (!SaveDataEdit.DataSet.BukikoDataSet[P2_1_KansouBukiList.SelectedIndex].DT_OG2Flag) {
								searchForm.P3_KansoBukiNameListOG1.Visible = true;
								searchForm.P3_KansoBukiNameListOG2.Visible = false;
							} else {
								searchForm.P3_KansoBukiNameListOG1.Visible = false;
								searchForm.P3_KansoBukiNameListOG2.Visible = true;
							}
						} else {
							searchForm.P3_KansoBukiNameListOG1.Visible = false;
							searchForm.P3_KansoBukiNameListOG2.Visible = false;
						}
						searchForm.P4_PilotNameSearchKey.Enabled = false;
						searchForm.P4_PilotNameList.Enabled = false;
						searchForm.P4_PilotChengeButton.Enabled = false;
						searchForm.SearchToolStrip.Enabled = true;
						searchForm.SearchTab.SelectedIndex = 2;
					} else {
						searchForm.P1_UnitNameSearchKey.Enabled = false;
						searchForm.P1_UnitNameList.Enabled = false;
						searchForm.P1_UnitChengeButton.Enabled = false;
						searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P2_KansoBukiNameList.Enabled = false;
						searchForm.P2_KansouBukiChengeButton.Enabled = false;
						searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
						searchForm.P3_KansoBukiNameListOG1.Enabled = false;
						searchForm.P3_KansoBukiNameListOG2.Enabled = false;
						searchForm.P3_KansoBukiChengeButton.Enabled = false;
						searchForm.P4_PilotNameSearchKey.Enabled = false;
						searchForm.P4_PilotNameList.Enabled = false;
						searchForm.P4_PilotChengeButton.Enabled = false;
						searchForm.SearchToolStrip.Enabled = false;
					}
					break;
				// The pilot tab maps to search tab 3. The P4 pilot controls are enabled only when
				// a pilot row is selected and its PilotDataSet entry has DT_PilotFlag == 1, and
				// the row index is used directly into PilotDataSet.
				case 2:
					searchForm.P1_UnitNameSearchKey.Enabled = false;
					searchForm.P1_UnitNameList.Enabled = false;
					searchForm.P1_UnitChengeButton.Enabled = false;
					searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P2_KansoBukiNameList.Enabled = false;
					searchForm.P2_KansouBukiChengeButton.Enabled = false;
					searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P3_KansoBukiNameListOG1.Enabled = false;
					searchForm.P3_KansoBukiNameListOG2.Enabled = false;
					searchForm.P3_KansoBukiChengeButton.Enabled = false;
					if (P3_PilotList.SelectedIndex != -1) {
						if (SaveDataEdit.DataSet.PilotDataSet[P3_PilotList.SelectedIndex].DT_PilotFlag == 1) {
							searchForm.P4_PilotNameSearchKey.Enabled = true;
							searchForm.P4_PilotNameList.Enabled = true;
							searchForm.P4_PilotChengeButton.Enabled = true;
							searchForm.SearchToolStrip.Enabled = true;
						} else {
							searchForm.P4_PilotNameSearchKey.Enabled = false;
							searchForm.P4_PilotNameList.Enabled = false;
							searchForm.P4_PilotChengeButton.Enabled = false;
							searchForm.SearchToolStrip.Enabled = false;
						}
					} else {
						searchForm.P4_PilotNameSearchKey.Enabled = false;
						searchForm.P4_PilotNameList.Enabled = false;
						searchForm.P4_PilotChengeButton.Enabled = false;
						searchForm.SearchToolStrip.Enabled = false;
					}
					searchForm.SearchTab.SelectedIndex = 3;
					break;
				// Tabs 3 and 4 have no search panel, so everything is disabled and SearchTab keeps
				// its page.
				case 3:
					searchForm.P1_UnitNameSearchKey.Enabled = false;
					searchForm.P1_UnitNameList.Enabled = false;
					searchForm.P1_UnitChengeButton.Enabled = false;
					searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P2_KansoBukiNameList.Enabled = false;
					searchForm.P2_KansouBukiChengeButton.Enabled = false;
					searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P3_KansoBukiNameListOG1.Enabled = false;
					searchForm.P3_KansoBukiNameListOG2.Enabled = false;
					searchForm.P3_KansoBukiChengeButton.Enabled = false;
					searchForm.P4_PilotNameSearchKey.Enabled = false;
					searchForm.P4_PilotNameList.Enabled = false;
					searchForm.P4_PilotChengeButton.Enabled = false;
					searchForm.SearchToolStrip.Enabled = false;
					break;
				case 4:
					searchForm.P1_UnitNameSearchKey.Enabled = false;
					searchForm.P1_UnitNameList.Enabled = false;
					searchForm.P1_UnitChengeButton.Enabled = false;
					searchForm.P2_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P2_KansoBukiNameList.Enabled = false;
					searchForm.P2_KansouBukiChengeButton.Enabled = false;
					searchForm.P3_KansoBukiNameSearchKey.Enabled = false;
					searchForm.P3_KansoBukiNameListOG1.Enabled = false;
					searchForm.P3_KansoBukiNameListOG2.Enabled = false;
					searchForm.P3_KansoBukiChengeButton.Enabled = false;
					searchForm.P4_PilotNameSearchKey.Enabled = false;
					searchForm.P4_PilotNameList.Enabled = false;
					searchForm.P4_PilotChengeButton.Enabled = false;
					searchForm.SearchToolStrip.Enabled = false;
					break;
				}
				// Focus goes back to the main form after the search window's controls have
				// changed.
				Activate();
			}
		}

		/// <summary>
		/// This check runs on every activation, so a set errorFlag ends the application the next
		/// time this form gains focus.
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e) {
			if (errorFlag) {
				Application.Exit();
			}
		}

		/// <summary>
		/// Both the scenario and the system data are closed on exit, without checking whether each
		/// was opened.
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			SaveDataEdit.ScenarioSaveDataFileClose();
			SaveDataEdit.SystemSaveDataFileClose();
		}

		/// <summary>
		/// Keeps the search window docked to the right edge of the main form. With Left 100 and
		/// Width 800 the search window moves to Left 900 at the same Top. The title comparison
		/// limits this to moves made while this form is the active form.
		/// </summary>
		private void MainForm_Move(object sender, EventArgs e) {
			if (SearchFormShow && ActiveForm != null && ActiveForm.Text == Text) {
				searchForm.Left = Left + Width;
				searchForm.Top = Top;
			}
		}

		/// <summary>
		/// Opens a file for whichever view is visible. SystemDataButton_Click makes MainTab and
		/// SystemTab visible in turn, so normally only one of the two blocks runs. The filters are
		/// NUL-separated pairs of a description and a pattern, ending in a double NUL. An empty
		/// path from the dialog counts as cancel, and a path that does not exist is ignored without
		/// a message.
		/// </summary>
		private void OpenFileButton_Click(object sender, EventArgs e) {
			string FileFilter = "";
			string FilePath = "";
			if (MainTab.Visible) {
				CommonDialog CD = new CommonDialog();
				FileFilter = "所有格式 (*.psu;*.mem;*.dm2;BISLPS-25733OGS???)        \0*.psu;*.mem;*.dm2;BISLPS-25733OGS???\0PSU格式 (*.psu)    \0*.psu\0MEM格式 (*.mem)     \0*.mem\0DM2格式 (*.dm2)      \0*.dm2\0文件夾格式 (BISLPS-25733OGS???)            \0BISLPS-25733OGS???\0\0";
				FilePath = CD.OpenFileDialog(Handle, FileFilter, "");
				if (FilePath != "") {
					if (File.Exists(FilePath)) {
						// The path is stored only after the read succeeds, so a failed open leaves
						// the earlier path for reload and save.
						if (SaveDataEdit.ScenarioSaveDataFileOpen(FilePath)) {
							SaveDataEdit.ScenarioSaveDataFilePath = FilePath;
							MainTab.Enabled = true;
							ReLoadButton.Enabled = true;
							DataSelectButton.Enabled = true;
							SaveButton.Enabled = true;
							OpenSearchWindowButton.Enabled = true;
							AutoRun_Unit.Enabled = true;
							AutoRun_AUnit.Enabled = true;
							AutoRun_Pilot.Enabled = true;
							AutoRun_APilot.Enabled = true;
							AutoRun_MoneyParts.Enabled = true;
							AutoRunButton6.Enabled = true;
							// The search window's toolstrip and tab are re-enabled first, and
							// SearchWindowControl then narrows them to the current tab and
							// selection. The order matters because SearchWindowControl may disable
							// the toolstrip again.
							if (searchFormShow) {
								searchForm.SearchToolStrip.Enabled = true;
								searchForm.SearchTab.Enabled = true;
								SearchWindowControl();
							}
						} else {
							MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							SaveDataEdit.ScenarioSaveDataFileClose();
						}
					}
				}
			}
			if (SystemTab.Visible) {
				CommonDialog CD = new CommonDialog();
				FileFilter = "所有格式 (*.psu;*.mem;*.dm2;BISLPS-25733OGS)        \0*.psu;*.mem;*.dm2;BISLPS-25733OGS\0PSU格式 (*.psu)    \0*.psu\0MEM格式 (*.mem)     \0*.mem\0DM2格式 (*.dm2)      \0*.dm2\0文件夾格式 (BISLPS-25733OGS)            \0BISLPS-25733OGS\0\0";
				FilePath = CD.OpenFileDialog(Handle, FileFilter, "");
				if (FilePath != "") {
					if (File.Exists(FilePath)) {
						// A successful system open enables only SystemTab, reload and save. The
						// scenario-only controls keep their state.
						if (SaveDataEdit.SystemSaveDataFileOpen(FilePath)) {
							SaveDataEdit.SystemSaveDataFilePath = FilePath;
							SystemTab.Enabled = true;
							ReLoadButton.Enabled = true;
							SaveButton.Enabled = true;
						} else {
							MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							SaveDataEdit.SystemSaveDataFileClose();
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows the slot chooser as a modal dialog with a reference back to this form. ShowDialog
		/// blocks here until the dialog closes.
		/// </summary>
		private void DataSelectButton_Click(object sender, EventArgs e) {
			saveDataNoSelect = new SaveDataNoSelect();
			saveDataNoSelect.TopLevelForm = this;
			saveDataNoSelect.ShowDialog();
		}

		/// <summary>
		/// Re-reads the visible view's file from its stored path. A failed read only shows a
		/// message: controls stay as they were and the data is not closed. Each error path resets
		/// the cursor before the message box so that the box does not appear with the wait cursor,
		/// and the last line resets it on success.
		/// </summary>
		private void ReLoadButton_Click(object sender, EventArgs e) {
			Cursor = Cursors.WaitCursor;
			if (MainTab.Visible && SaveDataEdit.ScenarioSaveDataFilePath != "") {
				if (File.Exists(SaveDataEdit.ScenarioSaveDataFilePath)) {
					if (!SaveDataEdit.ScenarioSaveDataFileOpen(SaveDataEdit.ScenarioSaveDataFilePath)) {
						Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				} else {
					Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルが見つかりませんでした。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			if (SystemTab.Visible && SaveDataEdit.SystemSaveDataFilePath != "") {
				if (File.Exists(SaveDataEdit.SystemSaveDataFilePath)) {
					if (!SaveDataEdit.SystemSaveDataFileOpen(SaveDataEdit.SystemSaveDataFilePath)) {
						Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				} else {
					Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルが見つかりませんでした。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes the visible view's data back to its stored path and then re-reads that file.
		/// SaveDataEdit.SearchMode chooses between the normal save and the search-mode save. The
		/// re-read runs only when the write succeeds. There is no empty-path check here, but
		/// File.Exists("") is false, so an unopened file leads to the not-found message.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e) {
			Cursor = Cursors.WaitCursor;
			if (MainTab.Visible) {
				if (File.Exists(SaveDataEdit.ScenarioSaveDataFilePath)) {
					if (!SaveDataEdit.SearchMode) {
						if (SaveDataEdit.ScenarioSaveDataFileSave(SaveDataEdit.ScenarioSaveDataFilePath)) {
							if (!SaveDataEdit.ScenarioSaveDataFileOpen(SaveDataEdit.ScenarioSaveDataFilePath)) {
								Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						} else {
							Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの保存に失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					} else {
						if (SaveDataEdit.ScenarioSaveDataFileSaveSearchMode(SaveDataEdit.ScenarioSaveDataFilePath)) {
							if (!SaveDataEdit.ScenarioSaveDataFileOpen(SaveDataEdit.ScenarioSaveDataFilePath)) {
								Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						} else {
							Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの保存に失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				} else {
					Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルが見つかりませんでした。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// The system view follows the same save, re-read and error sequence as the scenario
			// view above, using the system path and methods.
			if (SystemTab.Visible) {
				if (File.Exists(SaveDataEdit.SystemSaveDataFilePath)) {
					if (!SaveDataEdit.SearchMode) {
						if (SaveDataEdit.SystemSaveDataFileSave(SaveDataEdit.SystemSaveDataFilePath)) {
							if (!SaveDataEdit.SystemSaveDataFileOpen(SaveDataEdit.SystemSaveDataFilePath)) {
								Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						} else {
							Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの保存に失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					} else {
						if (SaveDataEdit.SystemSaveDataFileSaveSearchMode(SaveDataEdit.SystemSaveDataFilePath)) {
							if (!SaveDataEdit.SystemSaveDataFileOpen(SaveDataEdit.SystemSaveDataFilePath)) {
								Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの読み込みに失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						} else {
							Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルの保存に失敗しました。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				} else {
					Cursor = Cursors.Default; MessageBox.Show("セーブデータファイルが見つかりませんでした。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the search window only once, and the main form is set TopMost while it is open.
		/// SearchFormShow is set before SearchWindowControl is called, because that method does
		/// nothing while searchFormShow is false.
		/// </summary>
		private void OpenSearchWindowButton_Click(object sender, EventArgs e) {
			if (!searchFormShow) {
				TopMost = true;
				searchForm = new SearchForm();
				searchForm.TopLevelForm = this;
				searchForm.Show();
				SearchFormShow = true;
				SearchWindowControl();
				Activate();
			}
		}

		/// <summary>
		/// Switches views by swapping control-state snapshots. Indices 0–11 are the toolbar
		/// controls, 12 is the view's tab (MainTab in dataEnable, SystemTab in sysDataEnable), and
		/// 13–14 are the search window's toolstrip and tab. Checking the button saves the scenario
		/// state into dataEnable and restores sysDataEnable. Unchecking does the reverse, then
		/// swaps tab visibility, the title and the button caption.
		/// </summary>
		private void SystemDataButton_Click(object sender, EventArgs e) {
			if (SystemDataButton.Checked) {
				dataEnable[0] = OpenFileButton.Enabled;
				dataEnable[1] = ReLoadButton.Enabled;
				dataEnable[2] = DataSelectButton.Enabled;
				dataEnable[3] = SaveButton.Enabled;
				dataEnable[4] = OpenSearchWindowButton.Enabled;
				dataEnable[5] = AutoRun_Unit.Enabled;
				dataEnable[6] = AutoRun_AUnit.Enabled;
				dataEnable[7] = AutoRun_Pilot.Enabled;
				dataEnable[8] = AutoRun_APilot.Enabled;
				dataEnable[9] = AutoRun_MoneyParts.Enabled;
				dataEnable[10] = AutoRunButton6.Enabled;
				dataEnable[11] = SystemDataButton.Enabled;
				dataEnable[12] = MainTab.Enabled;
				// The search-window entries are saved only while that window is shown. Otherwise
				// indices 13–14 keep whatever they held before.
				if (SearchFormShow) {
					dataEnable[13] = searchForm.SearchToolStrip.Enabled;
					dataEnable[14] = searchForm.SearchTab.Enabled;
				}
				OpenFileButton.Enabled = sysDataEnable[0];
				ReLoadButton.Enabled = sysDataEnable[1];
				DataSelectButton.Enabled = sysDataEnable[2];
				SaveButton.Enabled = sysDataEnable[3];
				OpenSearchWindowButton.Enabled = sysDataEnable[4];
				AutoRun_Unit.Enabled = sysDataEnable[5];
				AutoRun_AUnit.Enabled = sysDataEnable[6];
				AutoRun_Pilot.Enabled = sysDataEnable[7];
				AutoRun_APilot.Enabled = sysDataEnable[8];
				AutoRun_MoneyParts.Enabled = sysDataEnable[9];
				AutoRunButton6.Enabled = sysDataEnable[10];
				SystemDataButton.Enabled = sysDataEnable[11];
				SystemTab.Enabled = sysDataEnable[12];
				if (SearchFormShow) {
					searchForm.SearchToolStrip.Enabled = sysDataEnable[13];
					searchForm.SearchTab.Enabled = sysDataEnable[14];
				}
				MainTab.Visible = false;
				SystemTab.Visible = true;
				Text = SaveDataEdit.SystemFormTitle;
				SystemDataButton.Text = "遊戲数据修改" + '\0' + '\0' + '\0';
				SystemTab.Focus();
			} else {
				sysDataEnable[0] = OpenFileButton.Enabled;
				sysDataEnable[1] = ReLoadButton.Enabled;
				sysDataEnable[2] = DataSelectButton.Enabled;
				sysDataEnable[3] = SaveButton.Enabled;
				sysDataEnable[4] = OpenSearchWindowButton.Enabled;
				sysDataEnable[5] = AutoRun_Unit.Enabled;
				sysDataEnable[6] = AutoRun_AUnit.Enabled;
				sysDataEnable[7] = AutoRun_Pilot.Enabled;
				sysDataEnable[8] = AutoRun_APilot.Enabled;
				sysDataEnable[9] = AutoRun_MoneyParts.Enabled;
				sysDataEnable[10] = AutoRunButton6.Enabled;
				sysDataEnable[11] = SystemDataButton.Enabled;
				sysDataEnable[12] = SystemTab.Enabled;
				OpenFileButton.Enabled = dataEnable[0];
				ReLoadButton.Enabled = dataEnable[1];
				DataSelectButton.Enabled = dataEnable[2];
				SaveButton.Enabled = dataEnable[3];
				OpenSearchWindowButton.Enabled = dataEnable[4];
				AutoRun_Unit.Enabled = dataEnable[5];
				AutoRun_AUnit.Enabled = dataEnable[6];
				AutoRun_Pilot.Enabled = dataEnable[7];
				AutoRun_APilot.Enabled = dataEnable[8];
				AutoRun_MoneyParts.Enabled = dataEnable[9];
				AutoRunButton6.Enabled = dataEnable[10];
				SystemDataButton.Enabled = dataEnable[11];
				MainTab.Enabled = dataEnable[12];
				// The system-view search state is read into sysDataEnable before dataEnable is
				// applied, because applying it overwrites those same two controls.
				if (SearchFormShow) {
					sysDataEnable[13] = searchForm.SearchToolStrip.Enabled;
					sysDataEnable[14] = searchForm.SearchTab.Enabled;
					searchForm.SearchToolStrip.Enabled = dataEnable[13];
					searchForm.SearchTab.Enabled = dataEnable[14];
				}
				MainTab.Visible = true;
				SystemTab.Visible = false;
				Text = SaveDataEdit.ScenarioFormTitle;
				SystemDataButton.Text = "系統設置修改" + '\0' + '\0' + '\0';
				MainTab.Focus();
			}
		}

		/// <summary>
		/// Checking the button saves the enabled state of the toolbar, MainTab and the search
		/// window into aboutEnable, disables all of them and shows AboutPanel. Unchecking restores
		/// the saved states, hides the panel and focuses MainTab. SystemTab is not part of this
		/// snapshot.
		/// </summary>
		private void AboutButton_Click(object sender, EventArgs e) {
			if (AboutButton.Checked) {
				aboutEnable[0] = OpenFileButton.Enabled;
				aboutEnable[1] = ReLoadButton.Enabled;
				aboutEnable[2] = DataSelectButton.Enabled;
				aboutEnable[3] = SaveButton.Enabled;
				aboutEnable[4] = OpenSearchWindowButton.Enabled;
				aboutEnable[5] = AutoRun_Unit.Enabled;
				aboutEnable[6] = AutoRun_AUnit.Enabled;
				aboutEnable[7] = AutoRun_Pilot.Enabled;
				aboutEnable[8] = AutoRun_APilot.Enabled;
				aboutEnable[9] = AutoRun_MoneyParts.Enabled;
				aboutEnable[10] = AutoRunButton6.Enabled;
				aboutEnable[11] = SystemDataButton.Enabled;
				aboutEnable[12] = MainTab.Enabled;
				OpenFileButton.Enabled = false;
				ReLoadButton.Enabled = false;
				DataSelectButton.Enabled = false;
				SaveButton.Enabled = false;
				OpenSearchWindowButton.Enabled = false;
				AutoRun_Unit.Enabled = false;
				AutoRun_AUnit.Enabled = false;
				AutoRun_Pilot.Enabled = false;
				AutoRun_APilot.Enabled = false;
				AutoRun_MoneyParts.Enabled = false;
				AutoRunButton6.Enabled = false;
				SystemDataButton.Enabled = false;
				MainTab.Enabled = false;
				if (SearchFormShow) {
					aboutEnable[13] = searchForm.SearchToolStrip.Enabled;
					aboutEnable[14] = searchForm.SearchTab.Enabled;
					searchForm.SearchToolStrip.Enabled = false;
					searchForm.SearchTab.Enabled = false;
				}
				AboutPanel.Visible = true;
			} else {
				OpenFileButton.Enabled = aboutEnable[0];
				ReLoadButton.Enabled = aboutEnable[1];
				DataSelectButton.Enabled = aboutEnable[2];
				SaveButton.Enabled = aboutEnable[3];
				OpenSearchWindowButton.Enabled = aboutEnable[4];
				AutoRun_Unit.Enabled = aboutEnable[5];
				AutoRun_AUnit.Enabled = aboutEnable[6];
				AutoRun_Pilot.Enabled = aboutEnable[7];
				AutoRun_APilot.Enabled = aboutEnable[8];
				AutoRun_MoneyParts.Enabled = aboutEnable[9];
				AutoRunButton6.Enabled = aboutEnable[10];
				SystemDataButton.Enabled = aboutEnable[11];
				MainTab.Enabled = aboutEnable[12];
				if (SearchFormShow) {
					searchForm.SearchToolStrip.Enabled = aboutEnable[13];
					searchForm.SearchTab.Enabled = aboutEnable[14];
				}
				AboutPanel.Visible = false;
				MainTab.Focus();
			}
		}

		/// <summary>
		/// Every tab change re-runs SearchWindowControl, so the search window always matches the
		/// selected tab.
		/// </summary>
		private void MainTab_SelectedIndexChanged(object sender, EventArgs e) {
			SearchWindowControl();
		}
	}
}
