using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using solvinex.dataaccess.savedataaccess;

namespace solvinex
{
    internal partial class SaveDataEdit
    {
        // 編集対象のフォーム
        public MainForm TopLevelForm;
        // 読み込んだセーブデータ
        public DataSet DataSet = new DataSet();
        // シナリオ進捗状況とシステムデータのセーブデータ
        public PlayStation2SaveData ScenarioSaveData = new PlayStation2SaveData();
        public PlayStation2SaveData SystemSaveData = new PlayStation2SaveData();

        public string ScenarioMaskDataFilePath = "";
        public string ScenarioSaveDataFilePath = "";
        public string SystemSaveDataFilePath = "";
        public string ScenarioFormTitle = "";
        public string SystemFormTitle = "";

        public bool SearchMode = false;
        public bool NowLoading = false;

        // 選択中のセーブデータ番号と、その番号のデータまでのバイト数
        public long NowSaveDataNo = 0;
        public long NowSaveDataNoStart = 0;

        // 設定ファイルで指定された、作業用ファイル内のシナリオデータ開始位置
        private long scenarioDataStartAddress = 0;

        /// <summary>
        /// The game title for window titles, without the terminating '\0' it is stored with.
        /// </summary>
        public string GetGameTitle()
        {
            return ScenarioSaveData.GameTitle.TrimEnd('\0');
        }

        /// <summary>
        /// Reads solvinex.ini beside the program: the scenario and system entries to look for,
        /// their work files, and the scenario mask file. False when the file or a value is missing.
        /// </summary>
        public bool LoadIniFile()
        {
            string directory = Application.StartupPath;
            if (directory.Substring(directory.Length - 1, 1) != @"\")
            {
                directory = directory + @"\";
            }
            string iniFilePath = directory + "solvinex.ini";

            if (!File.Exists(iniFilePath)
                || !LoadSaveDataSetting(iniFilePath, "Scenario", ScenarioSaveData)
                || !LoadSaveDataSetting(iniFilePath, "System", SystemSaveData))
            {
                return false;
            }
            string maskFileName = IniFileHandler.GetKeyString(iniFilePath, "Scenario", "MaskFile");
            if (maskFileName == "")
            {
                return false;
            }
            ScenarioMaskDataFilePath = directory + maskFileName;
            scenarioDataStartAddress = ScenarioSaveData.WorkFileDataStartAddress;
            return true;
        }

        private static bool LoadSaveDataSetting(string iniFilePath, string section, PlayStation2SaveData saveData)
        {
            long dataSize, workFileSize, workFileDataStartAddress;

            saveData.DataName = IniFileHandler.GetKeyString(iniFilePath, section, "DataName");
            saveData.WorkFileName = IniFileHandler.GetKeyString(iniFilePath, section, "WorkFileName");
            if (saveData.DataName == "" || saveData.WorkFileName == ""
                || !long.TryParse(IniFileHandler.GetKeyString(iniFilePath, section, "DataSize"), out dataSize)
                || !long.TryParse(IniFileHandler.GetKeyString(iniFilePath, section, "WorkFileSize"), out workFileSize)
                || !long.TryParse(IniFileHandler.GetKeyString(iniFilePath, section, "WorkFileDataStartAddress"), out workFileDataStartAddress))
            {
                return false;
            }
            saveData.DataSize = dataSize;
            saveData.WorkFileSize = workFileSize;
            saveData.WorkFileDataStartAddress = workFileDataStartAddress;
            return true;
        }

        /// <summary>
        /// Fills the fixed choice lists. The game's own names are not part of this program: every
        /// list holds numbered placeholders, as many as the stored value can take.
        /// </summary>
        public void SetList()
        {
            MainForm f = TopLevelForm;
            f.P1_UnitNameList.Items.AddRange(Names("機体 ", 1000, "D3", null));
            f.P3_PilotNameList.Items.AddRange(Names("機師 ", 1000, "D3", null));
            f.P2_1_KansoBukiNameListOG1.Items.AddRange(Names("OG1 武器 ", 2000, "D4", null));
            f.P2_1_KansoBukiNameListOG2.Items.AddRange(Names("OG2 武器 ", 2000, "D4", null));
            f.P1_1_Full.Items.AddRange(Names("ボーナス ", 255, "D3", "なし"));
            foreach (ComboBox parts in new ComboBox[] { f.P1_4_Parts1, f.P1_4_Parts2, f.P1_4_Parts3, f.P1_4_Parts4 })
            {
                parts.Items.AddRange(Names("パーツ ", 256, "D3", null));
            }
            f.P4_2_PartsList.Items.AddRange(Names("パーツ ", DataSet.PartsCount, "D3", null));
            foreach (ComboBox sozai in new ComboBox[] { f.P2_2_1_Sozai1, f.P2_2_1_Sozai2, f.P2_2_1_Sozai3 })
            {
                sozai.Items.AddRange(Names("素材 ", 255, "D3", "なし"));
            }
            f.P2_3_SozaiList.Items.AddRange(Names("素材 ", DataSet.SozaiCount, "D3", null));
            f.P2_2_2_Tokusyu.Items.AddRange(Names("特殊効果 ", 256, "D3", null));
            f.P2_2_2_Baria.Items.AddRange(Names("バリア ", 4, "D1", null));
            foreach (ComboBox ginou in new ComboBox[] { f.P3_3_Ginou1, f.P3_3_Ginou2, f.P3_3_Ginou3, f.P3_3_Ginou4, f.P3_3_Ginou5, f.P3_3_Ginou6 })
            {
                ginou.Items.AddRange(Names("技能 ", 256, "D3", null));
            }
            f.P5_1_Mode.Items.AddRange(Names("難易度 ", 256, "D3", null));
            f.P5_1_Scenario1OG1.Items.AddRange(Names("OG1 シナリオ ", 256, "D3", null));
            f.P5_1_Scenario2OG1.Items.AddRange(Names("OG1 シナリオ ", 256, "D3", null));
            f.P5_1_Scenario1OG2.Items.AddRange(Names("OG2 シナリオ ", 256, "D3", null));
            f.P5_1_Scenario2OG2.Items.AddRange(Names("OG2 シナリオ ", 256, "D3", null));
            f.P5_1_Scenario1OG25.Items.AddRange(Names("OG2.5 シナリオ ", 256, "D3", null));
            f.P5_1_Scenario2OG25.Items.AddRange(Names("OG2.5 シナリオ ", 256, "D3", null));
            f.P1_2_BukiList.Items.AddRange(Names("武器 ", DataSet.BukiCount, "D2", null));
        }

        private static object[] Names(string prefix, int count, string format, string none)
        {
            ArrayList names = new ArrayList();
            for (int i = 0; i < count; i++)
            {
                names.Add(prefix + i.ToString(format));
            }
            if (none != null)
            {
                names.Add(none);
            }
            return names.ToArray();
        }

        /// <summary>
        /// Shows DataSet on TopLevelForm: builds the lists that depend on the file, fills the
        /// single values and selects the first row of each list. False on data it cannot show.
        /// </summary>
        public bool ScenarioViewData()
        {
            MainForm f = TopLevelForm;
            try
            {
                ArrayList units = new ArrayList();
                for (int i = 0; i < DataSet.UnitDataSet.GetLength(0); i++)
                {
                    units.Add(f.P1_UnitNameList.Items[DataSet.UnitDataSet[i].DT_Code]);
                }
                ArrayList pilots = new ArrayList();
                for (int i = 0; i < DataSet.PilotDataSet.GetLength(0); i++)
                {
                    pilots.Add(f.P3_PilotNameList.Items[DataSet.PilotDataSet[i].DT_Code]);
                }
                ArrayList bukiko = new ArrayList();
                for (int i = 0; i < DataSet.BukikoDataSet.GetLength(0); i++)
                {
                    ComboBox names = DataSet.BukikoDataSet[i].DT_OG2Flag ? f.P2_1_KansoBukiNameListOG2 : f.P2_1_KansoBukiNameListOG1;
                    bukiko.Add(names.Items[DataSet.BukikoDataSet[i].DT_Code]);
                }
                ArrayList tama = new ArrayList();
                for (int i = 0; i < DataSet.TamaDataSet.GetLength(0); i++)
                {
                    tama.Add(DataSet.TamaDataSet[i].Name != "" ? DataSet.TamaDataSet[i].Name : "なし");
                }

                // Rows are replaced in place while the count stays the same, so a selection is
                // not dropped on the way and no handler sees an empty list.
                SetItems(f.P1_UnitList.Items, units);
                SetItems(f.P3_PilotList.Items, pilots);
                pilots.Add("なし");
                foreach (ComboBox pilot in new ComboBox[] { f.P1_5_Pilot1, f.P1_5_Pilot2, f.P1_5_Pilot3, f.P1_5_Pilot4, f.P1_5_Pilot5, f.P1_5_Pilot6 })
                {
                    SetItems(pilot.Items, pilots);
                }
                SetItems(f.P2_1_KansouBukiList.Items, bukiko);
                bukiko.Add("なし");
                SetItems(f.P1_3_KansoBukiNameList.Items, bukiko);
                SetItems(f.P2_2_TamaList.Items, tama);
                tama.Add("なし");
                SetItems(f.P1_2_Tama.Items, tama);
                SetItems(f.P2_1_Tama.Items, tama);

                f.P4_1_Money.Text = DataSet.Money.ToString();
                f.P5_1_Jyukurendo.Text = DataSet.Jyukurendo.ToString();
                f.P5_1_Turn.Text = DataSet.Turn.ToString();
                f.P5_1_StoryNo.Text = DataSet.StoryNo.ToString();
                f.P5_1_Clear1.Text = DataSet.Clear1.ToString();
                f.P5_1_Clear2.Text = DataSet.Clear2.ToString();
                f.P5_1_Clear3.Text = DataSet.Clear3.ToString();

                // Title tells which game's scenario list applies: 0 OG1, 1 OG2, any other OG2.5.
                ComboBox[] scenario1 = { f.P5_1_Scenario1OG1, f.P5_1_Scenario1OG2, f.P5_1_Scenario1OG25 };
                ComboBox[] scenario2 = { f.P5_1_Scenario2OG1, f.P5_1_Scenario2OG2, f.P5_1_Scenario2OG25 };
                byte[][] codes = { DataSet.ScenarioCodeOG1, DataSet.ScenarioCodeOG2, DataSet.ScenarioCodeOG25 };
                int title = Math.Min((int)DataSet.Title, 2);
                for (int i = 0; i < scenario1.Length; i++)
                {
                    scenario1[i].Visible = (i == title);
                    scenario2[i].Visible = (i == title);
                }
                scenario1[title].SelectedIndex = Array.IndexOf(codes[title], DataSet.Scenario1);
                scenario2[title].SelectedIndex = Array.IndexOf(codes[title], DataSet.Scenario2);

                f.P5_1_Mode.SelectedIndex = -1;
                f.P5_1_Mode.SelectedIndex = DataSet.Mode;
                f.P5_1_Special15.Checked = (DataSet.Special15 != 0);
                f.P5_1_AllBGMOff.Checked = (DataSet.AllBGMOff != 0);

                foreach (ListBox list in new ListBox[] { f.P1_UnitList, f.P3_PilotList, f.P2_1_KansouBukiList, f.P2_2_TamaList, f.P4_2_PartsList, f.P2_3_SozaiList })
                {
                    list.SelectedIndex = -1;
                    list.SelectedIndex = 0;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        private static void SetItems(IList items, ArrayList values)
        {
            if (items.Count != values.Count)
            {
                items.Clear();
                foreach (object value in values)
                {
                    items.Add(value);
                }
                return;
            }
            for (int i = 0; i < values.Count; i++)
            {
                if (!items[i].Equals(values[i]))
                {
                    items[i] = values[i];
                }
            }
        }

        /// <summary>
        /// Deletes the work file; the stored path stays for reload and save.
        /// </summary>
        public void ScenarioSaveDataFileClose()
        {
            ScenarioSaveData.DeleteWorkFile();
        }

        public void SystemSaveDataFileClose()
        {
            SystemSaveData.DeleteWorkFile();
        }

        /// <summary>
        /// Writes DataSet back into the work file at the places ScenarioSaveDataFileOpen reads
        /// from, masks the work file again and puts the entry back into the save file.
        /// </summary>
        public bool ScenarioSaveDataFileSave(string filePath)
        {
            ScenarioSaveData.SaveDataFilePath = filePath;
            try
            {
                FileStream fs = new FileStream(ScenarioSaveData.WorkFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);
                BinaryWriter bw = new BinaryWriter(fs);

                WriteBytes(bw, 72708, DataSet.Title, 1);

                for (long i = 0, lAddress = 0; i < DataSet.UnitDataSet.GetLength(0); i++, lAddress += 106)
                {
                    UnitData unit = DataSet.UnitDataSet[i];
                    WriteBits(bw, br, (i / 8) + 39940, (i % 8) + 1, 1, unit.DT_UnitFlag);
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Code, unit.DT_Code + (unit.DT_OG2Flag ? 1000 : 0), 2);
                    for (long j = 0; j < unit.DT_KansouBuki.GetLength(0); j++)
                    {
                        WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_KansouBuki + (j * 2), unit.DT_KansouBuki[j], 2);
                    }
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Parts1, unit.DT_Parts1, 1);
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Parts2, unit.DT_Parts2, 1);
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Parts3, unit.DT_Parts3, 1);
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Parts4, unit.DT_Parts4, 1);
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Sonzai, unit.DT_Sonzai, 2);
                    for (long j = 0; j < unit.DT_Buki.GetLength(0); j++)
                    {
                        WriteBits(bw, br, lAddress + Address.UnitDataAddress.DT_Buki + (j / 2), ((j % 2) * 4) + 1, 4, unit.DT_Buki[j]);
                    }
                    for (long j = 0; j < unit.DT_Tama.GetLength(0); j++)
                    {
                        WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Tama + j, unit.DT_Tama[j], 1);
                    }
                    WriteBytes(bw, lAddress + Address.UnitDataAddress.DT_Full, unit.DT_Full, 1);
                    WriteBits(bw, br, lAddress + Address.UnitDataAddress.DT_HP, 1, 4, unit.DT_HP);
                    WriteBits(bw, br, lAddress + Address.UnitDataAddress.DT_EN, 5, 4, unit.DT_EN);
                    WriteBits(bw, br, lAddress + Address.UnitDataAddress.DT_Undou, 1, 4, unit.DT_Undou);
                    WriteBits(bw, br, lAddress + Address.UnitDataAddress.DT_Soukou, 5, 4, unit.DT_Soukou);
                    // 搭乗パイロット（１～４）
                    WriteBytes(bw, (i * 16) + Address.UnitDataAddress.DT_Pilot1, unit.DT_Pilot1, 2);
                    WriteBytes(bw, (i * 16) + Address.UnitDataAddress.DT_Pilot2, unit.DT_Pilot2, 2);
                    WriteBytes(bw, (i * 16) + Address.UnitDataAddress.DT_Pilot3, unit.DT_Pilot3, 2);
                    WriteBytes(bw, (i * 16) + Address.UnitDataAddress.DT_Pilot4, unit.DT_Pilot4, 2);
                }

                for (long i = 0, lAddress = 0; i < DataSet.BukikoDataSet.GetLength(0); i++, lAddress += 4)
                {
                    BukikoData buki = DataSet.BukikoDataSet[i];
                    WriteBytes(bw, lAddress + 64820, buki.DT_Code + (buki.DT_OG2Flag ? 2000 : 0), 2);
                    WriteBytes(bw, lAddress + 64822, buki.DT_Tama, 1);
                    WriteBits(bw, br, lAddress + 64823, 1, 4, buki.DT_Kaizou);
                    WriteBits(bw, br, lAddress + 64823, 5, 1, buki.DT_SoubiFlag);
                }

                for (long i = 0, lAddress = 0; i < DataSet.TamaDataSet.GetLength(0); i++, lAddress += 43)
                {
                    TamaData tama = DataSet.TamaDataSet[i];
                    WriteBytes(bw, lAddress + Address.TamaAddress.Sozai1, tama.Sozai1, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Sozai2, tama.Sozai2, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Sozai3, tama.Sozai3, 1);
                    BinaryFileHandler.WriterString(bw, lAddress + Address.TamaAddress.Name, 24, tama.Name);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Kougeki, tama.Kougeki, 2);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Syatei, tama.Syatei, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Meicyu, tama.Meicyu, 2);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Critical, tama.Critical, 2);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tama, tama.Tama, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Kiryoku, tama.Kiryoku, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tchikei1, tama.Tchikei1, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tchikei2, tama.Tchikei2, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tchikei3, tama.Tchikei3, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tchikei4, tama.Tchikei4, 1);
                    WriteBytes(bw, lAddress + Address.TamaAddress.Tokusyu, tama.Tokusyu, 1);
                    WriteBits(bw, br, lAddress + Address.TamaAddress.PZokusei, 1, 1, tama.PZokusei);
                    WriteBits(bw, br, lAddress + Address.TamaAddress.Baria, 2, 2, tama.Baria);
                    WriteBits(bw, br, lAddress + Address.TamaAddress.TokusyuLv, 4, 2, tama.TokusyuLv);
                    WriteBits(bw, br, lAddress + Address.TamaAddress.Sonzai, 6, 1, tama.Sonzai);
                }

                for (long i = 0, lAddress = 0; i < DataSet.PilotDataSet.GetLength(0); i++, lAddress += 46)
                {
                    PilotData pilot = DataSet.PilotDataSet[i];
                    WriteBits(bw, br, (i / 8) + 39956, (i % 8) + 1, 1, pilot.DT_PilotFlag);
                    WriteBytes(bw, lAddress + 55988, pilot.DT_Code + (pilot.DT_OG2Flag ? 1000 : 0), 2);
                    WriteBytes(bw, lAddress + 55990, pilot.DT_Sonzai, 2);
                    WriteBytes(bw, lAddress + 55994, pilot.DT_Kill, 2);
                    WriteBytes(bw, lAddress + 55998, pilot.DT_Ex, 2);
                    WriteBytes(bw, lAddress + 56000, pilot.DT_PP, 2);
                    WriteBytes(bw, lAddress + 56002, pilot.DT_Kakuto, 2);
                    WriteBytes(bw, lAddress + 56004, pilot.DT_Syageki, 2);
                    WriteBytes(bw, lAddress + 56006, pilot.DT_Meicyu, 2);
                    WriteBytes(bw, lAddress + 56008, pilot.DT_Kaihi, 2);
                    WriteBytes(bw, lAddress + 56010, pilot.DT_Giryo, 2);
                    WriteBytes(bw, lAddress + 56012, pilot.DT_Bougyo, 2);
                    WriteBytes(bw, lAddress + 56014, pilot.DT_Tchikei1, 1);
                    WriteBytes(bw, lAddress + 56015, pilot.DT_Tchikei2, 1);
                    WriteBytes(bw, lAddress + 56016, pilot.DT_Tchikei3, 1);
                    WriteBytes(bw, lAddress + 56017, pilot.DT_Tchikei4, 1);
                    WriteBytes(bw, lAddress + 56020, pilot.DT_Ginou1, 1);
                    WriteBytes(bw, lAddress + 56021, pilot.DT_Ginou2, 1);
                    WriteBytes(bw, lAddress + 56022, pilot.DT_Ginou3, 1);
                    WriteBytes(bw, lAddress + 56023, pilot.DT_Ginou4, 1);
                    WriteBytes(bw, lAddress + 56024, pilot.DT_Ginou5, 1);
                    WriteBytes(bw, lAddress + 56025, pilot.DT_Ginou6, 1);
                    WriteBytes(bw, lAddress + 56026, pilot.DT_GinouLv1, 1);
                    WriteBytes(bw, lAddress + 56027, pilot.DT_GinouLv2, 1);
                    WriteBytes(bw, lAddress + 56028, pilot.DT_GinouLv3, 1);
                    WriteBytes(bw, lAddress + 56029, pilot.DT_GinouLv4, 1);
                    WriteBytes(bw, lAddress + 56030, pilot.DT_GinouLv5, 1);
                    WriteBytes(bw, lAddress + 56031, pilot.DT_GinouLv6, 1);
                    WriteBits(bw, br, lAddress + 56033, 3, 1, pilot.DT_CGFlag ? 1 : 0);
                    // 搭乗ユニット
                    WriteBytes(bw, (i * 2) + 42036, pilot.DT_Unit, 2);
                }

                WriteBytes(bw, 76660, DataSet.Money, 4);
                for (long i = 0; i < DataSet.Parts.GetLength(0); i++)
                {
                    WriteBytes(bw, (i * 2) + 76854, DataSet.Parts[i], 1);
                }
                for (long i = 0; i < DataSet.Sozai.GetLength(0); i++)
                {
                    WriteBytes(bw, (i * 2) + 76980, DataSet.Sozai[i], 1);
                }
                WriteBytes(bw, 77532, DataSet.Jyukurendo, 1);
                WriteBytes(bw, 76656, DataSet.Turn, 2);
                WriteBytes(bw, 76644, DataSet.Scenario1, 1);
                WriteBytes(bw, 76648, DataSet.Scenario2, 1);
                WriteBytes(bw, 76652, DataSet.StoryNo, 1);
                WriteBytes(bw, 76704, DataSet.Clear1, 1);
                WriteBytes(bw, 76708, DataSet.Clear2, 1);
                WriteBytes(bw, 76712, DataSet.Clear3, 1);
                WriteBytes(bw, 76632, DataSet.Mode, 1);
                // 2 は読み込んだ時のまま変更しない
                if (DataSet.AllBGMOff != 2)
                {
                    WriteBytes(bw, 76342, DataSet.AllBGMOff == 1 ? 4 : 0, 1);
                }
                if (DataSet.Special15 != 2)
                {
                    WriteBits(bw, br, 76728, 1, 1, DataSet.Special15);
                    WriteBits(bw, br, 76732, 1, 1, DataSet.Special15);
                }

                bw.Close();
                br.Close();
                fs.Close();
            }
            catch
            {
                return false;
            }

            return SaveDataMask(ScenarioSaveData.WorkFilePath, ScenarioMaskDataFilePath)
                && ScenarioSaveData.SaveWorkFile();
        }

        public bool ScenarioSaveDataFileSaveSearchMode(string filePath)
        {
            return ScenarioSaveDataFileSave(filePath);
        }

        // Little-endian, as ReadBytesString reads with Order 0; negative values in two's complement.
        private static void WriteBytes(BinaryWriter bw, long address, long value, int length)
        {
            ulong mask = (1UL << (length * 8)) - 1;
            BinaryFileHandler.WriterBytesString(bw, address, ((ulong)value & mask).ToString("X" + (length * 2)), 0);
        }

        private static void WriteBits(BinaryWriter bw, BinaryReader br, long address, long startbit, long length, int value)
        {
            BinaryFileHandler.WriterBitsString(bw, br, address, startbit, length, ((byte)value).ToString("X2"), 0);
        }

        /// <summary>
        /// Opens the system data file and shows its collection flags. A flag the file holds as
        /// complete reads as 2.
        /// </summary>
        public bool SystemSaveDataFileOpen(string filePath)
        {
            SystemSaveData.SaveDataFilePath = filePath;
            if (SystemSaveData.CreateWorkFile() == false)
            {
                return false;
            }

            FileStream fs = new FileStream(SystemSaveData.WorkFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            BinaryReader br = new BinaryReader(fs);
            DataSet.RobotComp = ReadSystemFlag(br, Address.SystemDataAddress.RobotComp);
            DataSet.CharacterComp = ReadSystemFlag(br, Address.SystemDataAddress.CharacterComp);
            DataSet.WordComp = ReadSystemFlag(br, Address.SystemDataAddress.WordComp);
            DataSet.SoundComp = ReadSystemFlag(br, Address.SystemDataAddress.SoundComp);
            DataSet.DemoComp = ReadSystemFlag(br, Address.SystemDataAddress.DemoComp);
            DataSet.ScenarioComp = ReadSystemFlag(br, Address.SystemDataAddress.ScenarioComp);
            br.Close();
            fs.Close();

            TopLevelForm.RobotComp.Checked = (DataSet.RobotComp != 0);
            TopLevelForm.CharacterComp.Checked = (DataSet.CharacterComp != 0);
            TopLevelForm.WordComp.Checked = (DataSet.WordComp != 0);
            TopLevelForm.SoundComp.Checked = (DataSet.SoundComp != 0);
            TopLevelForm.DemoComp.Checked = (DataSet.DemoComp != 0);
            TopLevelForm.ScenarioComp.Checked = (DataSet.ScenarioComp != 0);

            SystemFormTitle = GetGameTitle() + " [" + new FileInfo(filePath).Name + "]";
            TopLevelForm.Text = SystemFormTitle;
            return true;
        }

        private static byte ReadSystemFlag(BinaryReader br, long address)
        {
            return (byte)(Convert.ToByte(BinaryFileHandler.ReadBytesString(br, address, 1, 0), 16) != 0 ? 2 : 0);
        }

        public bool SystemSaveDataFileSave(string filePath)
        {
            SystemSaveData.SaveDataFilePath = filePath;
            try
            {
                FileStream fs = new FileStream(SystemSaveData.WorkFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs);
                byte[] flags = { DataSet.RobotComp, DataSet.CharacterComp, DataSet.WordComp, DataSet.SoundComp, DataSet.DemoComp, DataSet.ScenarioComp };
                long[] addresses = { Address.SystemDataAddress.RobotComp, Address.SystemDataAddress.CharacterComp, Address.SystemDataAddress.WordComp,
                                     Address.SystemDataAddress.SoundComp, Address.SystemDataAddress.DemoComp, Address.SystemDataAddress.ScenarioComp };
                for (int i = 0; i < flags.Length; i++)
                {
                    // 2 は読み込んだ時のまま変更しない
                    if (flags[i] != 2)
                    {
                        WriteBytes(bw, addresses[i], flags[i], 1);
                    }
                }
                bw.Close();
                fs.Close();
            }
            catch
            {
                return false;
            }
            return SystemSaveData.SaveWorkFile();
        }

        public bool SystemSaveDataFileSaveSearchMode(string filePath)
        {
            return SystemSaveDataFileSave(filePath);
        }

        public byte IsNumericTextBox(TextBox textBox, byte current, int max, int min)
        {
            return (byte)IsNumericTextBox(textBox, (int)current, max, min);
        }

        public sbyte IsNumericTextBox(TextBox textBox, sbyte current, int max, int min)
        {
            return (sbyte)IsNumericTextBox(textBox, (int)current, max, min);
        }

        public short IsNumericTextBox(TextBox textBox, short current, int max, int min)
        {
            return (short)IsNumericTextBox(textBox, (int)current, max, min);
        }

        /// <summary>
        /// The number typed in textBox when it lies within min..max; otherwise the current value,
        /// which is shown in the box again.
        /// </summary>
        public int IsNumericTextBox(TextBox textBox, int current, int max, int min)
        {
            int value;
            if (int.TryParse(textBox.Text, out value) && value <= max && value >= min)
            {
                return value;
            }
            if (textBox.Text != current.ToString())
            {
                textBox.Text = current.ToString();
            }
            return current;
        }

        /// <summary>
        /// The text of textBox, cut to the characters that fit maxLength bytes in Shift-JIS, the
        /// encoding it is saved in. A cut text is shown in the box again.
        /// </summary>
        public string IsStringLengthTextBox(TextBox textBox, int maxLength)
        {
            string text = textBox.Text;
            while (Encoding.GetEncoding("Shift-JIS").GetByteCount(text) > maxLength)
            {
                text = text.Substring(0, text.Length - 1);
            }
            if (text != textBox.Text)
            {
                textBox.Text = text;
                textBox.SelectionStart = text.Length;
            }
            return text;
        }

        public byte IsNumeric(string text, byte current, byte max, byte min)
        {
            return (byte)IsNumeric(text, (int)current, max, min);
        }

        /// <summary>
        /// The number in text when it is a whole number within min..max, else current.
        /// </summary>
        public int IsNumeric(string text, int current, int max, int min)
        {
            int value;
            if (int.TryParse(text, out value) && value <= max && value >= min)
            {
                return value;
            }
            return current;
        }
    }
}
