namespace solvinex.dataaccess.savedataaccess
{
    /// <summary>
    /// One unit record of the scenario save data.
    /// </summary>
    public struct UnitData
    {
        public byte DT_UnitFlag;
        public int DT_Code;
        public bool DT_OG2Flag;
        public int[] DT_KansouBuki;
        public byte DT_Parts1;
        public byte DT_Parts2;
        public byte DT_Parts3;
        public byte DT_Parts4;
        public int DT_Sonzai;
        public byte[] DT_Buki;
        public byte[] DT_Tama;
        public byte DT_Full;
        public byte DT_HP;
        public byte DT_EN;
        public byte DT_Undou;
        public byte DT_Soukou;
        public int DT_Pilot1;
        public int DT_Pilot2;
        public int DT_Pilot3;
        public int DT_Pilot4;
        public int DT_Pilot5;
        public int DT_Pilot6;

        public void Initialize()
        {
            this = new UnitData();
            DT_KansouBuki = new int[DataSet.KansouBukiCount];
            DT_Buki = new byte[DataSet.BukiCount];
            DT_Tama = new byte[DataSet.BukiCount];
            // Slots 5 and 6 are not in the save data and stay "none".
            DT_Pilot5 = 65535;
            DT_Pilot6 = 65535;
        }
    }

    /// <summary>
    /// One pilot record of the scenario save data.
    /// </summary>
    public struct PilotData
    {
        public byte DT_PilotFlag;
        public int DT_Code;
        public bool DT_OG2Flag;
        public int DT_Sonzai;
        public int DT_Kill;
        public int DT_Ex;
        public int DT_PP;
        public int DT_Kakuto;
        public int DT_Syageki;
        public int DT_Bougyo;
        public int DT_Giryo;
        public int DT_Kaihi;
        public int DT_Meicyu;
        public byte DT_Ginou1;
        public byte DT_Ginou2;
        public byte DT_Ginou3;
        public byte DT_Ginou4;
        public byte DT_Ginou5;
        public byte DT_Ginou6;
        public byte DT_GinouLv1;
        public byte DT_GinouLv2;
        public byte DT_GinouLv3;
        public byte DT_GinouLv4;
        public byte DT_GinouLv5;
        public byte DT_GinouLv6;
        public byte DT_Tchikei1;
        public byte DT_Tchikei2;
        public byte DT_Tchikei3;
        public byte DT_Tchikei4;
        public bool DT_CGFlag;
        public int DT_Unit;

        public void Initialize()
        {
            this = new PilotData();
        }
    }

    /// <summary>
    /// One armory slot (swap weapon) of the scenario save data.
    /// </summary>
    public struct BukikoData
    {
        public int DT_Code;
        public bool DT_OG2Flag;
        public byte DT_Tama;
        public byte DT_Kaizou;
        public byte DT_SoubiFlag;

        public void Initialize()
        {
            this = new BukikoData();
        }
    }

    /// <summary>
    /// One ammunition record of the scenario save data.
    /// </summary>
    public struct TamaData
    {
        public byte Sozai1;
        public byte Sozai2;
        public byte Sozai3;
        public string Name;
        public short Kougeki;
        public sbyte Syatei;
        public short Meicyu;
        public short Critical;
        public sbyte Tama;
        public sbyte Kiryoku;
        public byte Tchikei1;
        public byte Tchikei2;
        public byte Tchikei3;
        public byte Tchikei4;
        public byte Tokusyu;
        public byte PZokusei;
        public byte Baria;
        public byte TokusyuLv;
        public byte Sonzai;
    }

    /// <summary>
    /// The save data as read from the work file: scenario records and values, and the system
    /// collection flags.
    /// </summary>
    public class DataSet
    {
        // Record counts, fixed by the offsets SaveDataEdit reads.
        public const int UnitCount = 128;
        public const int PilotCount = 192;
        public const int BukikoCount = 256;
        public const int TamaCount = 159;
        public const int PartsCount = 63;
        public const int SozaiCount = 255;
        public const int KansouBukiCount = 18;
        public const int BukiCount = 32;

        public UnitData[] UnitDataSet;
        public PilotData[] PilotDataSet;
        public BukikoData[] BukikoDataSet;
        public TamaData[] TamaDataSet;
        public byte[] Parts;
        public byte[] Sozai;

        public byte Title;
        public int Money;
        public byte Jyukurendo;
        public int Turn;
        public byte Scenario1;
        public byte Scenario2;
        public byte StoryNo;
        public byte AllBGMOff;
        public byte Clear1;
        public byte Clear2;
        public byte Clear3;
        public byte Mode;
        public byte Special15;

        public byte RobotComp;
        public byte CharacterComp;
        public byte WordComp;
        public byte SoundComp;
        public byte DemoComp;
        public byte ScenarioComp;

        // Stored scenario code of each position in the scenario lists. The game's own codes are
        // not known: each position stands for the code of the same number.
        public byte[] ScenarioCodeOG1 = ScenarioCodes();
        public byte[] ScenarioCodeOG2 = ScenarioCodes();
        public byte[] ScenarioCodeOG25 = ScenarioCodes();

        public void Initialize()
        {
            UnitDataSet = new UnitData[UnitCount];
            PilotDataSet = new PilotData[PilotCount];
            BukikoDataSet = new BukikoData[BukikoCount];
            TamaDataSet = new TamaData[TamaCount];
            Parts = new byte[PartsCount];
            Sozai = new byte[SozaiCount];
        }

        private static byte[] ScenarioCodes()
        {
            byte[] codes = new byte[256];
            for (int i = 0; i < codes.Length; i++)
            {
                codes[i] = (byte)i;
            }
            return codes;
        }
    }
}
