using System;
using System.IO;

namespace solvinex
{
    partial class SaveDataEdit
    {
        /// <summary>
        /// ファイルを指定し、シナリオ進捗状況のデータ取得を行うメソッド
        /// </summary>
        /// <param name="filePath">
        /// 指定ファイルパス
        /// </param>
        /// <returns>
        /// true ： 正常時、false ： エラー時
        /// </returns>
        public bool ScenarioSaveDataFileOpen(string filePath)
        {
            // rt stays false on every early return and becomes true only after the title has been
            // set.
            bool rt = false;
            // 読み込みデータ一時保存文字列
            string sSaveData = "";
            // 起動アドレス
            long lAddress;

            // セーブデータのファイルパスをフォームクラスから受け取る
            ScenarioSaveData.SaveDataFilePath = filePath;
            // 選択中のセーブデータ番号の位置が、設定された開始位置に来るようにデータを配置する
            ScenarioSaveData.WorkFileDataStartAddress = scenarioDataStartAddress - NowSaveDataNoStart;

            // 操作用のワークファイルを作成
            if (ScenarioSaveData.CreateWorkFile() == false)
            {
                // SaveDataFilePath has already been replaced at this point. A failed work-file
                // copy therefore leaves it set to the new path while DataSet keeps whatever it
                // held before.
                return rt;
            }

            // マスク定義ファイルの値を元に、シナリオ進捗状況ファイルをマスクする。
            if (SaveDataMask(ScenarioSaveData.WorkFilePath, ScenarioMaskDataFilePath) == false)
            {
                // Every read below goes to the masked working copy, not to filePath itself.
                return rt;
            }

            // シナリオ進捗状況ワークファイルをオープン
            FileStream fs = new FileStream(ScenarioSaveData.WorkFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            BinaryReader br = new BinaryReader(fs);

            // 構造体のデータ領域を、配列一個一個毎に全て事前に新たに確保しなおしておき、
            // 設定値を一個も格納しない配列情報は新規作成時のままブランク（初期値）で保持する必要がある。
            // ループ文で該当配列情報に直接「new 構造体」としても、なぜかできないため、
            // 事前に Initialize() が必要となるので注意する。
            DataSet.Initialize();

            // 初期設定値の取得
            sSaveData = BinaryFileHandler.ReadBytesString(br, 72708, 1, 0);
            // Every read returns hexadecimal text, which is why each value is parsed with base 16.
            DataSet.Title = Convert.ToByte(sSaveData, 16);

            // 配置先（味方）ユニット情報
            lAddress = 0;
            // Each unit record is 106 bytes long and starts at 42420 + 106 * i, and the field
            // offsets below are relative to that start. Ban flags are packed eight units per byte
            // with 1-based bit positions, so unit 10 reads byte 39941 at position 3.
            for (long i = 0; i < DataSet.UnitDataSet.GetLength(0); i++)
            {
                DataSet.UnitDataSet[i].Initialize();
                // ルート時の使用禁止可否フラグ（ビット指定）
                sSaveData = BinaryFileHandler.ReadBitsString(br, (i / 8) + 39940, (i % 8) + 1, 1);
                DataSet.UnitDataSet[i].DT_UnitFlag = Convert.ToByte(sSaveData, 16);
                // ユニット/機体データナンバー（機体コード＋機体バージョン）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Code, 2, 0);
                DataSet.UnitDataSet[i].DT_Code = (int)Convert.ToInt64(sSaveData, 16);
                // 1000以上は OG2 フラグを立て、1000を差し引いた値をコードとする
                if (DataSet.UnitDataSet[i].DT_Code >= 1000)
                {
                    // The OG2 flag is only ever set to true here and never cleared in this loop,
                    // so codes below 1000 rely on the Initialize call at the top of the loop for
                    // their flag value. A stored 1023 gives the flag set and code 23.
                    DataSet.UnitDataSet[i].DT_OG2Flag = true;
                    DataSet.UnitDataSet[i].DT_Code = DataSet.UnitDataSet[i].DT_Code - 1000;
                }
                // 換装武器
                for (long j = 0; j < DataSet.UnitDataSet[i].DT_KansouBuki.GetLength(0); j++)
                {
                    sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_KansouBuki + (j * 2), 2, 0);
                    DataSet.UnitDataSet[i].DT_KansouBuki[j] = (int)Convert.ToInt64(sSaveData, 16);
                }
                // リファインパーツ（１～４）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Parts1, 1, 0);
                DataSet.UnitDataSet[i].DT_Parts1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Parts2, 1, 0);
                DataSet.UnitDataSet[i].DT_Parts2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Parts3, 1, 0);
                DataSet.UnitDataSet[i].DT_Parts3 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Parts4, 1, 0);
                DataSet.UnitDataSet[i].DT_Parts4 = Convert.ToByte(sSaveData, 16);
                // 存在フラグ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Sonzai, 2, 0);
                DataSet.UnitDataSet[i].DT_Sonzai = (int)Convert.ToInt64(sSaveData, 16);

                // 武器データ（４ビット）
                for (long j = 0; j < DataSet.UnitDataSet[i].DT_Buki.GetLength(0); j++)
                {
                    // Weapon values are 4 bits wide, packed two per byte from 42467, starting at
                    // bit 1 or bit 5. Weapon 5 reads byte 42469 at bit 5.
                    sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.UnitDataAddress.DT_Buki + (j / 2), ((j % 2) * 4) + 1, 4);
                    DataSet.UnitDataSet[i].DT_Buki[j] = Convert.ToByte(sSaveData, 16);
                }
                // 搭載弾数（バイト）
                for (long j = 0; j < DataSet.UnitDataSet[i].DT_Tama.GetLength(0); j++)
                {
                    sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Tama + j, 1, 0);
                    DataSet.UnitDataSet[i].DT_Tama[j] = Convert.ToByte(sSaveData, 16);
                }
                // 補給フルフラグ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Full, 1, 0);
                DataSet.UnitDataSet[i].DT_Full = Convert.ToByte(sSaveData, 16);
                // HP改造フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.UnitDataAddress.DT_HP, 1, 4);
                DataSet.UnitDataSet[i].DT_HP = Convert.ToByte(sSaveData, 16);
                // EN改造フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.UnitDataAddress.DT_EN, 5, 4);
                DataSet.UnitDataSet[i].DT_EN = Convert.ToByte(sSaveData, 16);
                // 運動性改造フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.UnitDataAddress.DT_Undou, 1, 4);
                DataSet.UnitDataSet[i].DT_Undou = Convert.ToByte(sSaveData, 16);
                // 装甲改造フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.UnitDataAddress.DT_Soukou, 5, 4);
                DataSet.UnitDataSet[i].DT_Soukou = Convert.ToByte(sSaveData, 16);
                
                lAddress = lAddress + 106;
            }

            // 武器庫データ情報
            lAddress = 0;
            // Armory entries are 4 bytes each, starting at 64820, so entry i starts at 64820 + 4 *
            // i.
            for (long i = 0; i < DataSet.BukikoDataSet.GetLength(0); i++)
            {
                DataSet.BukikoDataSet[i].Initialize();

                // 武器コードデータ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 64820, 2, 0);
                DataSet.BukikoDataSet[i].DT_Code = (int)Convert.ToInt64(sSaveData, 16);
                // 2000以上は OG2 フラグを立て、2000を差し引いた値をコードとする
                if (DataSet.BukikoDataSet[i].DT_Code >= 2000)
                {
                    // Weapons use 2000 as the threshold, not the 1000 used for units and pilots. A
                    // stored 2015 gives the flag set and code 15, while 1500 stays 1500 with no
                    // flag.
                    DataSet.BukikoDataSet[i].DT_OG2Flag = true;
                    DataSet.BukikoDataSet[i].DT_Code = DataSet.BukikoDataSet[i].DT_Code - 2000;
                }
                // 搭載弾数データ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 64822, 1, 0);
                // Only one byte is read, so the byte cast cannot lose digits.
                DataSet.BukikoDataSet[i].DT_Tama = (byte)Convert.ToInt64(sSaveData, 16);
                // 武器改造フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + 64823, 1, 4);
                // Byte 64823 holds the upgrade level in 4 bits from position 1 and the equip flag
                // in the single bit at position 5.
                DataSet.BukikoDataSet[i].DT_Kaizou = Convert.ToByte(sSaveData, 16);
                // 装備フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + 64823, 5, 1);
                DataSet.BukikoDataSet[i].DT_SoubiFlag = Convert.ToByte(sSaveData, 16);

                lAddress = lAddress + 4;
            }

            // 弾データ情報
            lAddress = 0;
            for (long i = 0; i < DataSet.TamaDataSet.GetLength(0); i++)
            {
                // 素材（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Sozai1, 1, 0);
                DataSet.TamaDataSet[i].Sozai1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Sozai2, 1, 0);
                DataSet.TamaDataSet[i].Sozai2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Sozai3, 1, 0);
                DataSet.TamaDataSet[i].Sozai3 = Convert.ToByte(sSaveData, 16);
                // 武器名称（文字列）
                sSaveData = BinaryFileHandler.ReadString(br, lAddress + Address.TamaAddress.Name);
                DataSet.TamaDataSet[i].Name = sSaveData;
                // 攻撃力（２バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Kougeki, 2, 0);
                // Convert.ToInt16 and Convert.ToSByte with base 16 read the hex as two's
                // complement. So "FFFF" gives -1 here and "FF" gives -1 for the one-byte signed
                // fields, while the Int64 path used elsewhere turns "FFFF" into 65535.
                DataSet.TamaDataSet[i].Kougeki = Convert.ToInt16(sSaveData, 16);
                // 射程（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Syatei, 1, 0);
                DataSet.TamaDataSet[i].Syatei = Convert.ToSByte(sSaveData, 16);
                // 命中（２バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Meicyu, 2, 0);
                DataSet.TamaDataSet[i].Meicyu = Convert.ToInt16(sSaveData, 16);
                // クリティカル率（２バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Critical, 2, 0);
                DataSet.TamaDataSet[i].Critical = Convert.ToInt16(sSaveData, 16);
                // 弾数（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tama, 1, 0);
                DataSet.TamaDataSet[i].Tama = Convert.ToSByte(sSaveData, 16);
                // 気力増減（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Kiryoku, 1, 0);
                DataSet.TamaDataSet[i].Kiryoku = Convert.ToSByte(sSaveData, 16);
                // 適正（陸・海・空・宇）（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tchikei1, 1, 0);
                DataSet.TamaDataSet[i].Tchikei1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tchikei2, 1, 0);
                DataSet.TamaDataSet[i].Tchikei2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tchikei3, 1, 0);
                DataSet.TamaDataSet[i].Tchikei3 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tchikei4, 1, 0);
                DataSet.TamaDataSet[i].Tchikei4 = Convert.ToByte(sSaveData, 16);
                // 特殊能力（バイト）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.TamaAddress.Tokusyu, 1, 0);
                DataSet.TamaDataSet[i].Tokusyu = Convert.ToByte(sSaveData, 16);
                // 属性（ビット列）
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.TamaAddress.PZokusei, 1, 1);
                // Byte 65886 packs four fields: this one at bit 1, barrier in bits 2 to 3, ability
                // level in bits 4 to 5, and existence at bit 6.
                DataSet.TamaDataSet[i].PZokusei = Convert.ToByte(sSaveData, 16);
                // バリア属性
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.TamaAddress.Baria, 2, 2);
                DataSet.TamaDataSet[i].Baria = Convert.ToByte(sSaveData, 16);
                // 特殊能力のレベル
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.TamaAddress.TokusyuLv, 4, 2);
                DataSet.TamaDataSet[i].TokusyuLv = Convert.ToByte(sSaveData, 16);
                // 存在フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + Address.TamaAddress.Sonzai, 6, 1);
                DataSet.TamaDataSet[i].Sonzai = Convert.ToByte(sSaveData, 16);

                // Records are 43 bytes long, starting at 65844. The name begins 4 bytes into the
                // record and attack 28 bytes in, which leaves 24 bytes between them for the name.
                lAddress = lAddress + 43;
            }

            // パイロットデータ情報
            lAddress = 0;
            // Pilot records are 46 bytes apart, starting at 55988, so pilot i starts at 55988 + 46
            // * i. Their ban flags start at byte 39956, only 16 bytes after the unit ban flags at
            // 39940. The unit flag bytes can therefore hold at most 16 * 8 = 128 units before they
            // reach the pilot flags.
            for (long i = 0; i < DataSet.PilotDataSet.GetLength(0); i++)
            {
                DataSet.PilotDataSet[i].Initialize();
                // ルート時の使用禁止可否フラグ（ビット指定）
                sSaveData = BinaryFileHandler.ReadBitsString(br, (i / 8) + 39956, (i % 8) + 1, 1);
                DataSet.PilotDataSet[i].DT_PilotFlag = Convert.ToByte(sSaveData, 16);
                // パイロットコード
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 55988, 2, 0);
                DataSet.PilotDataSet[i].DT_Code = (int)Convert.ToInt64(sSaveData, 16);
                // 1000以上は OG2 フラグを立て、1000を差し引いた値をコードとする
                if (DataSet.PilotDataSet[i].DT_Code >= 1000)
                {
                    DataSet.PilotDataSet[i].DT_OG2Flag = true;
                    DataSet.PilotDataSet[i].DT_Code = DataSet.PilotDataSet[i].DT_Code - 1000;
                }
                // 存在フラグ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 55990, 2, 0);
                DataSet.PilotDataSet[i].DT_Sonzai = (int)Convert.ToInt64(sSaveData, 16);
                // 撃墜数
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 55994, 2, 0);
                DataSet.PilotDataSet[i].DT_Kill = (int)Convert.ToInt64(sSaveData, 16);
                // 経験値
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 55998, 2, 0);
                DataSet.PilotDataSet[i].DT_Ex = (int)Convert.ToInt64(sSaveData, 16);
                // 修得ポイント
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56000, 2, 0);
                DataSet.PilotDataSet[i].DT_PP = (int)Convert.ToInt64(sSaveData, 16);
                // 格闘力
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56002, 2, 0);
                DataSet.PilotDataSet[i].DT_Kakuto = (int)Convert.ToInt64(sSaveData, 16);
                // 射撃力
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56004, 2, 0);
                DataSet.PilotDataSet[i].DT_Syageki = (int)Convert.ToInt64(sSaveData, 16);
                // 防御力
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56012, 2, 0);
                // These stats are read by absolute offset, so the order of the statements does not
                // matter. In the file the order runs hit 56006, evasion 56008, skill 56010,
                // defense 56012.
                DataSet.PilotDataSet[i].DT_Bougyo = (int)Convert.ToInt64(sSaveData, 16);
                // 技量
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56010, 2, 0);
                DataSet.PilotDataSet[i].DT_Giryo = (int)Convert.ToInt64(sSaveData, 16);
                // 回避力
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56008, 2, 0);
                DataSet.PilotDataSet[i].DT_Kaihi = (int)Convert.ToInt64(sSaveData, 16);
                // 命中力
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56006, 2, 0);
                DataSet.PilotDataSet[i].DT_Meicyu = (int)Convert.ToInt64(sSaveData, 16);
                // 技能取得フラグ
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56020, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56021, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56022, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou3 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56023, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou4 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56024, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou5 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56025, 1, 0);
                DataSet.PilotDataSet[i].DT_Ginou6 = Convert.ToByte(sSaveData, 16);
                // 技能レベル
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56026, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56027, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56028, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv3 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56029, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv4 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56030, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv5 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56031, 1, 0);
                DataSet.PilotDataSet[i].DT_GinouLv6 = Convert.ToByte(sSaveData, 16);
                // 陸海空宇の適正
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56014, 1, 0);
                DataSet.PilotDataSet[i].DT_Tchikei1 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56015, 1, 0);
                DataSet.PilotDataSet[i].DT_Tchikei2 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56016, 1, 0);
                DataSet.PilotDataSet[i].DT_Tchikei3 = Convert.ToByte(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 56017, 1, 0);
                DataSet.PilotDataSet[i].DT_Tchikei4 = Convert.ToByte(sSaveData, 16);
                // CGフラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, lAddress + 56033, 3, 1);
                // The CG flag is true only when the bit at position 3 of byte 56033 is 1.
                if (Convert.ToByte(sSaveData, 16) == 1)
                {
                    DataSet.PilotDataSet[i].DT_CGFlag = true;
                }
                else
                {
                    DataSet.PilotDataSet[i].DT_CGFlag = false;
                }
                
                lAddress = lAddress + 46;
            }

            // 使用している機体のパイロットの搭乗情報
            lAddress = 0;
            // The crew table uses 16 bytes per unit, starting at 39988, with the four pilot IDs 4
            // bytes apart. Unit 2 therefore reads 40020, 40024, 40028 and 40032, and the bytes in
            // between are never read.
            for (long i = 0; i < DataSet.UnitDataSet.GetLength(0); i++)
            {
                // パイロットＩＤアドレス（１～４）
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Pilot1, 2, 0);
                DataSet.UnitDataSet[i].DT_Pilot1 = (int)Convert.ToInt64(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Pilot2, 2, 0);
                DataSet.UnitDataSet[i].DT_Pilot2 = (int)Convert.ToInt64(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Pilot3, 2, 0);
                DataSet.UnitDataSet[i].DT_Pilot3 = (int)Convert.ToInt64(sSaveData, 16);
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + Address.UnitDataAddress.DT_Pilot4, 2, 0);
                DataSet.UnitDataSet[i].DT_Pilot4 = (int)Convert.ToInt64(sSaveData, 16);

                lAddress = lAddress + 16;
            }

            // 使用パイロットの機体搭乗情報
            lAddress = 0;
            // This is the reverse table: one 2-byte unit ID per pilot, starting at 42036, so pilot
            // i is at 42036 + 2 * i.
            for (long i = 0; i < DataSet.PilotDataSet.GetLength(0); i++)
            {
                // パイロット搭乗ユニットＩＤアドレス
                sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 42036, 2, 0);
                DataSet.PilotDataSet[i].DT_Unit = (int)Convert.ToInt64(sSaveData, 16);
                
                lAddress = lAddress + 2;
            }

            // 所持金の情報
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76660, 4, 0);
            // The four-byte value is parsed as Int64 and then cast to int. In an unchecked context
            // "80000000" (2147483648) becomes -2147483648.
            DataSet.Money = (int)Convert.ToInt64(sSaveData, 16);

            // リファインパーツの保持数情報
            lAddress = 0;
            for (long i = 0; i < DataSet.Parts.GetLength(0); i++)
            {
	            // Counts are one byte in each 2-byte slot, starting at 76854. Part 3 reads 76860,
	            // and the second byte of each pair is skipped.
	            sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 76854, 1, 0);
                DataSet.Parts[i] = Convert.ToByte(sSaveData, 16);

                lAddress = lAddress + 2;
            }
            lAddress = 0;
            for (long i = 0; i < DataSet.Sozai.GetLength(0); i++)
            {
	            // Materials use the same 2-byte stride, starting at 76980.
	            sSaveData = BinaryFileHandler.ReadBytesString(br, lAddress + 76980, 1, 0);
                DataSet.Sozai[i] = Convert.ToByte(sSaveData, 16);

                lAddress = lAddress + 2;
            }
            // 熟練度の情報
            sSaveData = BinaryFileHandler.ReadBytesString(br, 77532, 1, 0);
            DataSet.Jyukurendo = Convert.ToByte(sSaveData, 16);
            // ターン数の情報
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76656, 2, 0);
            DataSet.Turn = (int)Convert.ToInt64(sSaveData, 16);
            
            // シナリオ進捗状況＋制御の情報
            // シナリオ進捗地点
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76644, 1, 0);
            DataSet.Scenario1 = Convert.ToByte(sSaveData, 16);
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76648, 1, 0);
            DataSet.Scenario2 = Convert.ToByte(sSaveData, 16);
            // ストーリーフラグ
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76652, 1, 0);
            DataSet.StoryNo = Convert.ToByte(sSaveData, 16);
            // ＢＧＭ をオフフラグ
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76342, 1, 0);
            // This compares the raw hex text, so only exactly "04" sets the flag. The value stored
            // is 2, not 4, and any other byte gives 0.
            if (sSaveData == "04")
            {
                DataSet.AllBGMOff = 2;
            }
            else
            {
                DataSet.AllBGMOff = 0;
            }
            // シナリオクリアフラグ
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76704, 1, 0);
            DataSet.Clear1 = Convert.ToByte(sSaveData, 16);
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76708, 1, 0);
            DataSet.Clear2 = Convert.ToByte(sSaveData, 16);
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76712, 1, 0);
            DataSet.Clear3 = Convert.ToByte(sSaveData, 16);
            // 解放・ステータス編成モードフラグ
            sSaveData = BinaryFileHandler.ReadBytesString(br, 76632, 1, 0);
            DataSet.Mode = Convert.ToByte(sSaveData, 16);
            // 特殊シナリオフラグ
            DataSet.Special15 = 0; // 初期化
	        // 真・特殊シナリオ２－５フラグ
            sSaveData = BinaryFileHandler.ReadBitsString(br, 76728, 1, 1);
            // Special15 becomes 2 only when both bits are 1. The 3-13 bit is read only after the
            // 2-5 bit is set; otherwise the reset to 0 stands.
            if (Convert.ToByte(sSaveData, 16) == 1)
            {
                // 真・特殊シナリオ３－１３フラグ
                sSaveData = BinaryFileHandler.ReadBitsString(br, 76732, 1, 1);
                if (Convert.ToByte(sSaveData, 16) == 1)
                {
                    DataSet.Special15 = 2;
                }
            }
    
            // 全情報取得終了場所
            br.Close();
            fs.Close();

            // 編集モードに関しない処理を実行、ファイル解析中心
            if (SearchMode == false)
            {
                // シナリオ進捗状況の再描画（処理に失敗していた場合はここで終了する）
                if (ScenarioViewData() == false)
                {
                    // Returning false here leaves DataSet already filled and the window title
                    // unchanged.
                    return rt;
                }
            }

            // タイトルバー部変更
            FileInfo fi = new FileInfo(filePath);
            ScenarioFormTitle = GetGameTitle() + " [" + fi.Name + "]";
            // Search mode skips the redraw but still updates the title. fi.Name carries no
            // directory, so the title ends in the bare file name in brackets.
            TopLevelForm.Text = ScenarioFormTitle;

            rt = true;
            return rt;
        }
    }
}
