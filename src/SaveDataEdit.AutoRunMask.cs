using System.IO;
using System.Windows.Forms;

namespace solvinex
{
    internal partial class SaveDataEdit
    {
        /// <summary>
        /// Applies one preset from autorun.ini beside the program to the data in DataSet. Flag
        /// picks the preset, and Index picks the unit, pilot or armory entry it targets. A Flag
        /// with no matching case changes nothing. A value is written only when its ini key returns
        /// a non-empty string, so a missing key leaves the current data as it is.
        /// </summary>
        public void Autrun(int Flag, int Index)
        {
            string FilePath;
            FilePath = Application.StartupPath;
            string Temp = "";
            string Temp2 = "";
            byte Value;
            int Value2;

            // StartupPath normally has no trailing backslash, so one is added before the file
            // name. The check stops a path that already ends in one from getting a second.
            if (FilePath.Substring(FilePath.Length - 1, 1) != @"\")
            {
                FilePath = FilePath + @"\";
            }
            FilePath = FilePath + @"autorun.ini";

            switch (Flag)
            {
                case 0:
                    // Each section name is built with trailing (char)0 characters, and the full
                    // string is passed to every lookup. Keep these characters when adding keys, so
                    // that every case reads the same section.
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "HP");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_HP, (byte)15, (byte)0);
                        DataSet.UnitDataSet[Index].DT_HP = Value;
                    }
                    break;
                case 1:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "EN");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_EN, (byte)15, (byte)0);
                        DataSet.UnitDataSet[Index].DT_EN = Value;
                    }
                    break;
                case 2:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "装甲");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Soukou, (byte)15, (byte)0);
                        DataSet.UnitDataSet[Index].DT_Soukou = Value;
                    }
                    break;
                case 3:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "運動性");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Undou, (byte)15, (byte)0);
                        DataSet.UnitDataSet[Index].DT_Undou = Value;
                    }
                    break;
                case 4:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "附加能力");
                    if (Temp != "")
                    {
                        // The limit is one below the list's item count. The cast to byte wraps, so
                        // an empty list would give a limit of 255.
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Full, (byte)(TopLevelForm.P1_1_Full.Items.Count - 1), (byte)0);
                        // The last list entry is stored as 255 instead of its index. With 10
                        // items, values 0 to 8 are stored as they are and 9 is stored as 255.
                        if (Value < TopLevelForm.P1_1_Full.Items.Count - 1)
                        {
                            DataSet.UnitDataSet[Index].DT_Full = Value;
                        }
                        else
                        {
                            DataSet.UnitDataSet[Index].DT_Full = 255;
                        }
                    }
                    break;
                case 5:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "固定武器");
                    if (Temp != "")
                    {
                        // One ini value is applied to every fixed weapon of the unit.
                        for (int i = 0; i < DataSet.UnitDataSet[Index].DT_Buki.GetLength(0); i++)
                        {
                            Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Buki[i], (byte)15, (byte)0);
                            DataSet.UnitDataSet[Index].DT_Buki[i] = Value;
                        }
                    }
                    break;
                case 6:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "装備強化芯片1" + (char)0);
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Parts1, (byte)(TopLevelForm.P1_4_Parts1.Items.Count - 1), (byte)0);
                        DataSet.UnitDataSet[Index].DT_Parts1 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "装備強化芯片2" + (char)0);
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Parts2, (byte)(TopLevelForm.P1_4_Parts2.Items.Count - 1), (byte)0);
                        DataSet.UnitDataSet[Index].DT_Parts2 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "装備強化芯片3" + (char)0);
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Parts3, (byte)(TopLevelForm.P1_4_Parts3.Items.Count - 1), (byte)0);
                        DataSet.UnitDataSet[Index].DT_Parts3 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机体" + (char)0 + (char)0, "装備強化芯片4" + (char)0);
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.UnitDataSet[Index].DT_Parts4, (byte)(TopLevelForm.P1_4_Parts4.Items.Count - 1), (byte)0);
                        DataSet.UnitDataSet[Index].DT_Parts4 = Value;
                    }
                    break;
                case 7:
                    // Copies the ammo of the weapon selected in P1_2_BukiList to every weapon of
                    // this unit. With no selection, SelectedIndex is -1 and the array access
                    // throws.
                    Value = DataSet.UnitDataSet[Index].DT_Tama[TopLevelForm.P1_2_BukiList.SelectedIndex];
                    for (int i = 0; i < DataSet.UnitDataSet[Index].DT_Tama.GetLength(0); i++)
                    {
                        DataSet.UnitDataSet[Index].DT_Tama[i] = Value;
                    }
                    break;
                case 8:
                    // Unlike the other cases, this reads the unit selected in P1_UnitList instead
                    // of Index. It copies that unit's selected weapon ammo to every weapon of
                    // every unit whose DT_UnitFlag is 1.
                    Value = DataSet.UnitDataSet[TopLevelForm.P1_UnitList.SelectedIndex].DT_Tama[TopLevelForm.P1_2_BukiList.SelectedIndex];
                    for (int i = 0; i < DataSet.UnitDataSet.GetLength(0); i++)
                    {
                        if (DataSet.UnitDataSet[i].DT_UnitFlag == 1)
                        {
                            for (int k = 0; k < DataSet.UnitDataSet[i].DT_Tama.GetLength(0); k++)
                            {
                                DataSet.UnitDataSet[i].DT_Tama[k] = Value;
                            }
                        }
                    }
                    break;
                case 10:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "経験値");
                    if (Temp != "")
                    {
                        // Pilot values are int, so these limits are passed without the byte casts
                        // used for units.
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Ex, 49000, 0);
                        DataSet.PilotDataSet[Index].DT_Ex = Value2;
                    }
                    break;
                case 11:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "PP");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_PP, 9999, 0);
                        DataSet.PilotDataSet[Index].DT_PP = Value2;
                    }
                    break;
                case 12:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "撃墜数");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Kill, 999, 0);
                        DataSet.PilotDataSet[Index].DT_Kill = Value2;
                    }
                    break;
                case 13:
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "格闘");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Kakuto, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Kakuto = Value2;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "射撃");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Syageki, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Syageki = Value2;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "防御");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Bougyo, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Bougyo = Value2;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "技量");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Giryo, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Giryo = Value2;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "回避");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Kaihi, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Kaihi = Value2;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "命中");
                    if (Temp != "")
                    {
                        Value2 = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Meicyu, 400, 0);
                        DataSet.PilotDataSet[Index].DT_Meicyu = Value2;
                    }
                    break;
                case 14:
                    // Skill entries 1 to 6 are read in order, and each goes into the first slot
                    // whose skill is 0, which counts as empty. Slots already in use are never
                    // overwritten, and once all six are taken the remaining entries are dropped.
                    // An entry read as 0 leaves its slot empty, so the next entry lands in the
                    // same slot.
                    for (int i = 1; i < 7; i++)
                    {
                        Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "特殊技能" + i.ToString());
                        Temp2 = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "特殊技能Lv" + i.ToString());
                        if (Temp != "")
                        {
                            Value = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Ginou1, (byte)(TopLevelForm.P3_3_Ginou1.Items.Count - 1), (byte)0);
                            if (DataSet.PilotDataSet[Index].DT_Ginou1 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou1 = Value;
                                if (Temp != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv1, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv1 = Value;
                                }
                            }
                            else if (DataSet.PilotDataSet[Index].DT_Ginou2 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou2 = Value;
                                if (Temp2 != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv2, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv2 = Value;
                                }
                            }
                            else if (DataSet.PilotDataSet[Index].DT_Ginou3 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou3 = Value;
                                if (Temp2 != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv3, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv3 = Value;
                                }
                            }
                            else if (DataSet.PilotDataSet[Index].DT_Ginou4 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou4 = Value;
                                if (Temp2 != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv4, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv4 = Value;
                                }
                            }
                            else if (DataSet.PilotDataSet[Index].DT_Ginou5 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou5 = Value;
                                if (Temp2 != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv5, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv5 = Value;
                                }
                            }
                            else if (DataSet.PilotDataSet[Index].DT_Ginou6 == 0)
                            {
                                DataSet.PilotDataSet[Index].DT_Ginou6 = Value;
                                if (Temp2 != "")
                                {
                                    Value = IsNumeric(Temp2, DataSet.PilotDataSet[Index].DT_GinouLv6, (byte)13, (byte)0);
                                    DataSet.PilotDataSet[Index].DT_GinouLv6 = Value;
                                }
                                // Filling the sixth slot ends the method, because no empty slot
                                // can remain.
                                return;
                            }
                        }
                    }
                    break;
                case 15:
                    // Each of the four terrain keys takes a value from 0 to 5.
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "地形適応[空]");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Tchikei1, (byte)5, (byte)0);
                        DataSet.PilotDataSet[Index].DT_Tchikei1 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "地形適応[陸]");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Tchikei2, (byte)5, (byte)0);
                        DataSet.PilotDataSet[Index].DT_Tchikei2 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "地形適応[海]");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Tchikei3, (byte)5, (byte)0);
                        DataSet.PilotDataSet[Index].DT_Tchikei3 = Value;
                    }
                    Temp = IniFileHandler.GetKeyString(FilePath, "机師" + (char)0 + (char)0 + (char)0, "地形適応[宇]");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.PilotDataSet[Index].DT_Tchikei4, (byte)5, (byte)0);
                        DataSet.PilotDataSet[Index].DT_Tchikei4 = Value;
                    }
                    break;
                case 20:
                    Temp = IniFileHandler.GetKeyString(FilePath, "資金/芯片" + (char)0, "資金");
                    if (Temp != "")
                    {
                        // DataSet.Money is only read here. The result goes into the P4_1_Money
                        // text box.
                        Value2 = IsNumeric(Temp, DataSet.Money, 99999999, 0);
                        TopLevelForm.P4_1_Money.Text = Value2.ToString();
                    }
                    break;
                case 21:
                    Temp = IniFileHandler.GetKeyString(FilePath, "資金/芯片" + (char)0, "強化芯片" + (char)0);
                    if (Temp != "")
                    {
                        // One ini value is set for every chip count in DataSet.Parts.
                        for (int i = 0; i < DataSet.Parts.GetLength(0); i++)
                        {
                            Value = IsNumeric(Temp, DataSet.Parts[i], (byte)99, (byte)0);
                            DataSet.Parts[i] = Value;
                        }
                    }
                    break;
                case 30:
                    Temp = IniFileHandler.GetKeyString(FilePath, "武器庫", "換装武器");
                    if (Temp != "")
                    {
                        Value = IsNumeric(Temp, DataSet.BukikoDataSet[Index].DT_Kaizou, (byte)15, (byte)0);
                        DataSet.BukikoDataSet[Index].DT_Kaizou = Value;
                    }
                    break;
                case 31:
                    // Copies the ammo of the armory entry at Index to every entry whose DT_Code is
                    // not 0. Entries with code 0 are skipped.
                    Value = DataSet.BukikoDataSet[Index].DT_Tama;
                    for (int i = 0; i < DataSet.BukikoDataSet.GetLength(0); i++)
                    {
                        if (DataSet.BukikoDataSet[i].DT_Code != 0)
                        {
                            DataSet.BukikoDataSet[i].DT_Tama = Value;
                        }
                    }
                    break;
                case 32:
                    Temp = IniFileHandler.GetKeyString(FilePath, "武器庫", "特殊弾素材");
                    if (Temp != "")
                    {
                        for (int i = 0; i < DataSet.Sozai.GetLength(0); i++)
                        {
                            Value = IsNumeric(Temp, DataSet.Sozai[i], (byte)99, (byte)0);
                            DataSet.Sozai[i] = Value;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 掩码操作
        /// </summary>
        public bool SaveDataMask(string filePath, string maskFilePath)
        {
            // XORs the save file in place with the mask file, byte by byte. XOR undoes itself, so
            // the same call both encodes and decodes: 0x5A ^ 0x3C = 0x66, and 0x66 ^ 0x3C = 0x5A.
            // Returns false without touching anything when either file is missing, and true after
            // writing.
            bool RetValue = false;

            if(!File.Exists(filePath))
            {
                return RetValue;
            }
            if(!File.Exists(maskFilePath))
            {
                return RetValue;
            }

            FileStream fileStream1 = new FileStream(maskFilePath, FileMode.Open,
                FileAccess.Read, FileShare.ReadWrite);
            BinaryReader fileReader1 = new BinaryReader(fileStream1);

            FileStream fileStream2 = new FileStream(filePath, FileMode.Open,
                FileAccess.ReadWrite, FileShare.ReadWrite);
            BinaryReader fileReader2 = new BinaryReader(fileStream2);
            BinaryWriter fileWriter = new BinaryWriter(fileStream2);

            // Both buffers are sized from the mask file. Only the first mask-length bytes of the
            // save file are combined and written back, and any bytes after that are left as they
            // are.
            byte[] Buffer1 = new byte[fileStream1.Length];
            byte[] Buffer2 = new byte[fileStream1.Length];
            Buffer1 = BinaryFileHandler.ReadBytes(fileReader1, 0, Buffer1.Length);
            Buffer2 = BinaryFileHandler.ReadBytes(fileReader2, 0, Buffer2.Length);

            for (long i = 0; i < Buffer1.Length; i++)
            {
                Buffer2[i] = (byte)(Buffer2[i] ^ Buffer1[i]);
            }

            // Writing from offset 0 on the same stream overwrites the save file itself, and no
            // copy of the old contents is kept.
            BinaryFileHandler.WriterBytes(fileWriter, 0, Buffer2);

            fileReader1.Close();
            fileStream1.Close();
            fileReader2.Close();
            fileWriter.Close();
            fileStream2.Close();
            RetValue = true;
            return RetValue;
        }
    }
}
