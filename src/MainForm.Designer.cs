namespace solvinex
{
    public partial class MainForm
    {
        /// <summary>
        /// Creates the controls, puts each in its container and wires the handlers of the
        /// MainForm files. Positions and sizes are set again in code by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTabPage1 = new System.Windows.Forms.TabPage();
            this.MainTabPage3 = new System.Windows.Forms.TabPage();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.OpenFileButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutPanel = new System.Windows.Forms.Panel();
            this.AboutIcon = new System.Windows.Forms.PictureBox();
            this.AboutSoftwareName = new System.Windows.Forms.Label();
            this.AboutLine1_2 = new System.Windows.Forms.Label();
            this.AboutLine1_1 = new System.Windows.Forms.Label();
            this.AboutInfoText = new System.Windows.Forms.Label();
            this.P1_1 = new System.Windows.Forms.Panel();
            this.P1_Tab_P1 = new System.Windows.Forms.TabPage();
            this.P1_Tab_P2 = new System.Windows.Forms.TabPage();
            this.P1_4 = new System.Windows.Forms.Panel();
            this.SystemTabPage1 = new System.Windows.Forms.TabPage();
            this.SystemTabPage1_1 = new System.Windows.Forms.Panel();
            this.MainTabPage4 = new System.Windows.Forms.TabPage();
            this.P4_1 = new System.Windows.Forms.Panel();
            this.P4_1_MoneyLabel = new System.Windows.Forms.Label();
            this.P4_1_Money = new System.Windows.Forms.TextBox();
            this.P1_UnitNameList = new System.Windows.Forms.ComboBox();
            this.P1_UnitList = new System.Windows.Forms.ListBox();
            this.P1_1_HPLabel = new System.Windows.Forms.Label();
            this.P1_1_ENLabel = new System.Windows.Forms.Label();
            this.P1_1_SonzaiLabel = new System.Windows.Forms.Label();
            this.P1_1_UndouLabel = new System.Windows.Forms.Label();
            this.P1_1_SoukouLabel = new System.Windows.Forms.Label();
            this.P1_Tab_P3 = new System.Windows.Forms.TabPage();
            this.P1_5 = new System.Windows.Forms.Panel();
            this.P1_1_EN = new System.Windows.Forms.TextBox();
            this.P1_1_Sonzai = new System.Windows.Forms.TextBox();
            this.P1_1_Undou = new System.Windows.Forms.TextBox();
            this.P1_1_Soukou = new System.Windows.Forms.TextBox();
            this.P1_1_HP = new System.Windows.Forms.TextBox();
            this.P3_PilotNameList = new System.Windows.Forms.ComboBox();
            this.P3_PilotList = new System.Windows.Forms.ListBox();
            this.P3_Line1_1 = new System.Windows.Forms.Label();
            this.P3_Tab = new System.Windows.Forms.TabControl();
            this.P3_Tab_P1 = new System.Windows.Forms.TabPage();
            this.P3_Line1_2 = new System.Windows.Forms.Label();
            this.P3_1 = new System.Windows.Forms.Panel();
            this.P3_1_Kill = new System.Windows.Forms.TextBox();
            this.P3_1_KillLabel = new System.Windows.Forms.Label();
            this.P3_1_Sonzai = new System.Windows.Forms.TextBox();
            this.P3_1_SonzaiLabel = new System.Windows.Forms.Label();
            this.P3_1_PP = new System.Windows.Forms.TextBox();
            this.P3_1_PPLabel = new System.Windows.Forms.Label();
            this.P3_1_Ex = new System.Windows.Forms.TextBox();
            this.P3_1_ExLabel = new System.Windows.Forms.Label();
            this.P3_Tab_P2 = new System.Windows.Forms.TabPage();
            this.AutoRun_Unit02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Unit03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Unit01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Unit04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Unit05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Pilot01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Pilot02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Pilot03 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot01 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot02 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot03 = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTabPage5 = new System.Windows.Forms.TabPage();
            this.P3_Tab_P3 = new System.Windows.Forms.TabPage();
            this.P3_2 = new System.Windows.Forms.Panel();
            this.P3_2_Bougyo = new System.Windows.Forms.TextBox();
            this.P3_2_BougyoLabel = new System.Windows.Forms.Label();
            this.P3_2_Giryo = new System.Windows.Forms.TextBox();
            this.P3_2_GiryoLabel = new System.Windows.Forms.Label();
            this.P3_2_Syageki = new System.Windows.Forms.TextBox();
            this.P3_2_SyagekiLabel = new System.Windows.Forms.Label();
            this.P3_2_Kakuto = new System.Windows.Forms.TextBox();
            this.P3_2_KakutoLabel = new System.Windows.Forms.Label();
            this.P3_2_Meicyu = new System.Windows.Forms.TextBox();
            this.P3_2_MeicyuLabel = new System.Windows.Forms.Label();
            this.P3_2_Kaihi = new System.Windows.Forms.TextBox();
            this.P3_2_KaihiLabel = new System.Windows.Forms.Label();
            this.P3_3 = new System.Windows.Forms.Panel();
            this.P3_4_Tchikei1Label = new System.Windows.Forms.Label();
            this.P3_4_Tchikei4Label = new System.Windows.Forms.Label();
            this.P3_4_Tchikei3Label = new System.Windows.Forms.Label();
            this.P3_4_Tchikei2Label = new System.Windows.Forms.Label();
            this.P3_Tab_P4 = new System.Windows.Forms.TabPage();
            this.P3_4 = new System.Windows.Forms.Panel();
            this.P4_1_Line2_1 = new System.Windows.Forms.Label();
            this.P4_1_Tab = new System.Windows.Forms.TabControl();
            this.P4_Tab_P1 = new System.Windows.Forms.TabPage();
            this.P4_Tab_P2 = new System.Windows.Forms.TabPage();
            this.P4_1_Line2_2 = new System.Windows.Forms.Label();
            this.P4_2 = new System.Windows.Forms.Panel();
            this.P4_2_PartsCount = new System.Windows.Forms.TextBox();
            this.P4_2_PartsCountLabel = new System.Windows.Forms.Label();
            this.P4_2_PartsList = new System.Windows.Forms.ListBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun_Pilot04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Pilot05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_MoneyParts1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_MoneyParts2 = new System.Windows.Forms.ToolStripMenuItem();
            this.P1_1_Full = new System.Windows.Forms.ComboBox();
            this.P1_4_Parts1 = new System.Windows.Forms.ComboBox();
            this.P1_4_Parts4 = new System.Windows.Forms.ComboBox();
            this.P1_4_Parts3 = new System.Windows.Forms.ComboBox();
            this.P1_4_Parts2 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot6 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot5 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot4 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot3 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot2 = new System.Windows.Forms.ComboBox();
            this.P1_5_Pilot1 = new System.Windows.Forms.ComboBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun_Unit07 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit04 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit05 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_AUnit07 = new System.Windows.Forms.ToolStripMenuItem();
            this.P5_Line1_1 = new System.Windows.Forms.Label();
            this.P5_Tab = new System.Windows.Forms.TabControl();
            this.P5_Tab_P1 = new System.Windows.Forms.TabPage();
            this.P5_Tab_P2 = new System.Windows.Forms.TabPage();
            this.P5_Line1_2 = new System.Windows.Forms.Label();
            this.P5_1 = new System.Windows.Forms.Panel();
            this.P5_1_Turn = new System.Windows.Forms.TextBox();
            this.P5_1_TurnLabel = new System.Windows.Forms.Label();
            this.P5_1_Scenario1Label = new System.Windows.Forms.Label();
            this.P5_1_Scenario1OG1 = new System.Windows.Forms.ComboBox();
            this.P1_Tab_P4 = new System.Windows.Forms.TabPage();
            this.P1_2 = new System.Windows.Forms.Panel();
            this.P1_2_BukiList = new System.Windows.Forms.ListBox();
            this.P1_2_Buki = new System.Windows.Forms.TextBox();
            this.P1_2_BukiLabel = new System.Windows.Forms.Label();
            this.P1_1_UnitFlag = new System.Windows.Forms.CheckBox();
            this.P1_1_UnitFlagLabel = new System.Windows.Forms.Label();
            this.P1_1_OG2Flag = new System.Windows.Forms.CheckBox();
            this.P1_1_OG2FlagLabel = new System.Windows.Forms.Label();
            this.P3_1_OG2Flag = new System.Windows.Forms.CheckBox();
            this.P3_1_OG2FlagLabel = new System.Windows.Forms.Label();
            this.P3_1_PilotFlag = new System.Windows.Forms.CheckBox();
            this.P3_1_PilotFlagLabel = new System.Windows.Forms.Label();
            this.P3_3_GinouLv6 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv6Label = new System.Windows.Forms.Label();
            this.P3_3_GinouLv5 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv5Label = new System.Windows.Forms.Label();
            this.P3_3_Ginou2 = new System.Windows.Forms.ComboBox();
            this.P3_3_Ginou1 = new System.Windows.Forms.ComboBox();
            this.P3_3_GinouLv4 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv4Label = new System.Windows.Forms.Label();
            this.P3_3_GinouLv3 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv3Label = new System.Windows.Forms.Label();
            this.P3_3_GinouLv2 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv2Label = new System.Windows.Forms.Label();
            this.P3_3_GinouLv1 = new System.Windows.Forms.TextBox();
            this.P3_3_GinouLv1Label = new System.Windows.Forms.Label();
            this.P3_3_Ginou6 = new System.Windows.Forms.ComboBox();
            this.P3_3_Ginou5 = new System.Windows.Forms.ComboBox();
            this.P3_3_Ginou4 = new System.Windows.Forms.ComboBox();
            this.P3_3_Ginou3 = new System.Windows.Forms.ComboBox();
            this.P3_4_Tchikei4 = new System.Windows.Forms.TextBox();
            this.P3_4_Tchikei3 = new System.Windows.Forms.TextBox();
            this.P3_4_Tchikei2 = new System.Windows.Forms.TextBox();
            this.P3_4_Tchikei1 = new System.Windows.Forms.TextBox();
            this.P5_1_Jyukurendo = new System.Windows.Forms.TextBox();
            this.P5_1_JyukurendoLabel = new System.Windows.Forms.Label();
            this.AutoRun_Unit06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Pilot06 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_APilot06 = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.ReLoadButton = new System.Windows.Forms.ToolStripButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.OpenSearchWindowButton = new System.Windows.Forms.ToolStripButton();
            this.AboutButton = new System.Windows.Forms.ToolStripButton();
            this.AutoRun_Unit = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun_AUnit = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun_Pilot = new System.Windows.Forms.ToolStripSplitButton();
            this.AutoRun_APilot = new System.Windows.Forms.ToolStripSplitButton();
            this.SystemDataButton = new System.Windows.Forms.ToolStripButton();
            this.AutoRunButton6 = new System.Windows.Forms.ToolStripButton();
            this.DataSelectButton = new System.Windows.Forms.ToolStripButton();
            this.AutoRun_MoneyParts = new System.Windows.Forms.ToolStripSplitButton();
            this.P1_Tab_P5 = new System.Windows.Forms.TabPage();
            this.P1_Line1_2 = new System.Windows.Forms.Label();
            this.P1_Line1_1 = new System.Windows.Forms.Label();
            this.P1_Tab = new System.Windows.Forms.TabControl();
            this.P1_3 = new System.Windows.Forms.Panel();
            this.P1_3_KansoBukiNameList = new System.Windows.Forms.ComboBox();
            this.P1_3_KansoBukiList = new System.Windows.Forms.ListBox();
            this.MainTabPage2 = new System.Windows.Forms.TabPage();
            this.P2_Line1_1 = new System.Windows.Forms.Label();
            this.P2_Tab = new System.Windows.Forms.TabControl();
            this.P2_Tab_P1 = new System.Windows.Forms.TabPage();
            this.P2_Tab_P2 = new System.Windows.Forms.TabPage();
            this.P2_Line1_2 = new System.Windows.Forms.Label();
            this.P2_1 = new System.Windows.Forms.Panel();
            this.P2_1_BukiKaizo = new System.Windows.Forms.TextBox();
            this.P2_1_BukiKaizoLabel = new System.Windows.Forms.Label();
            this.P2_1_OG2Flag = new System.Windows.Forms.CheckBox();
            this.P2_1_OG2FlagLabel = new System.Windows.Forms.Label();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun_AUnit08 = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoRun_Unit08 = new System.Windows.Forms.ToolStripMenuItem();
            this.P4_1_Line1_1 = new System.Windows.Forms.Label();
            this.P4_1_Line1_2 = new System.Windows.Forms.Label();
            this.P5_1_Line1_1 = new System.Windows.Forms.Label();
            this.P5_1_Line1_2 = new System.Windows.Forms.Label();
            this.P5_1_Mode = new System.Windows.Forms.ComboBox();
            this.P5_1_ModeLabel = new System.Windows.Forms.Label();
            this.P5_1_Special15Label = new System.Windows.Forms.Label();
            this.P5_1_Special15 = new System.Windows.Forms.CheckBox();
            this.P3_1_CGFlagLabel = new System.Windows.Forms.Label();
            this.P3_1_CGFlag = new System.Windows.Forms.CheckBox();
            this.P2_3 = new System.Windows.Forms.Panel();
            this.P2_3_SozaiCount = new System.Windows.Forms.TextBox();
            this.P2_3_SozaiCountLabel = new System.Windows.Forms.Label();
            this.P2_3_SozaiList = new System.Windows.Forms.ListBox();
            this.AutoRun_AUnit10 = new System.Windows.Forms.ToolStripMenuItem();
            this.P2_1_PilotName = new System.Windows.Forms.Label();
            this.P2_1_UnitName = new System.Windows.Forms.Label();
            this.P2_1_KansoBukiNameListOG1 = new System.Windows.Forms.ComboBox();
            this.P2_1_KansouBukiList = new System.Windows.Forms.ListBox();
            this.P2_2 = new System.Windows.Forms.Panel();
            this.P2_2_TamaName = new System.Windows.Forms.TextBox();
            this.P2_2_TamaList = new System.Windows.Forms.ListBox();
            this.P2_Tab_P3 = new System.Windows.Forms.TabPage();
            this.P2_2_2 = new System.Windows.Forms.Panel();
            this.P2_2_1 = new System.Windows.Forms.Panel();
            this.P2_Tab_P4 = new System.Windows.Forms.TabPage();
            this.P2_2_1_Sonzai = new System.Windows.Forms.CheckBox();
            this.P2_2_1_SonzaiLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Syatei = new System.Windows.Forms.TextBox();
            this.P2_2_1_SyateiLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Kougeki = new System.Windows.Forms.TextBox();
            this.P2_2_1_KougekiLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Critical = new System.Windows.Forms.TextBox();
            this.P2_2_1_CriticalLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Meicyu = new System.Windows.Forms.TextBox();
            this.P2_2_1_MeicyuLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Tama = new System.Windows.Forms.TextBox();
            this.P2_2_1_TamaLabel = new System.Windows.Forms.Label();
            this.P2_2_2_Tchikei4 = new System.Windows.Forms.TextBox();
            this.P2_2_2_Tchikei4Label = new System.Windows.Forms.Label();
            this.P2_2_2_Tchikei3 = new System.Windows.Forms.TextBox();
            this.P2_2_2_Tchikei3Label = new System.Windows.Forms.Label();
            this.P2_2_2_Tchikei2 = new System.Windows.Forms.TextBox();
            this.P2_2_2_Tchikei2Label = new System.Windows.Forms.Label();
            this.P2_2_2_Tchikei1 = new System.Windows.Forms.TextBox();
            this.P2_2_2_Tchikei1Label = new System.Windows.Forms.Label();
            this.P2_2_1_Kiryoku = new System.Windows.Forms.TextBox();
            this.P2_2_1_KiryokuLabel = new System.Windows.Forms.Label();
            this.P2_2_2_PZokusei = new System.Windows.Forms.CheckBox();
            this.P2_2_2_PZokuseiLabel = new System.Windows.Forms.Label();
            this.P2_2_2_Tokusyu = new System.Windows.Forms.ComboBox();
            this.P2_2_2_TokusyuLv = new System.Windows.Forms.TextBox();
            this.P2_2_2_TokusyuLvLabel = new System.Windows.Forms.Label();
            this.P2_2_2_Baria = new System.Windows.Forms.ComboBox();
            this.P2_2_2_BariaLabel = new System.Windows.Forms.Label();
            this.P2_2_1_Sozai3 = new System.Windows.Forms.ComboBox();
            this.P2_2_1_Sozai2 = new System.Windows.Forms.ComboBox();
            this.P2_2_1_Sozai1 = new System.Windows.Forms.ComboBox();
            this.P2_1_Warning = new System.Windows.Forms.Label();
            this.P2_1_Tama = new System.Windows.Forms.ComboBox();
            this.P2_1_KansoBukiNameListOG2 = new System.Windows.Forms.ComboBox();
            this.AutoRun_AUnit09 = new System.Windows.Forms.ToolStripMenuItem();
            this.P5_1_Scenario2OG1 = new System.Windows.Forms.ComboBox();
            this.P5_1_Scenario2Label = new System.Windows.Forms.Label();
            this.P5_1_StoryNo = new System.Windows.Forms.TextBox();
            this.P5_1_StoryNoLabel = new System.Windows.Forms.Label();
            this.P5_1_Scenario2OG2 = new System.Windows.Forms.ComboBox();
            this.P5_1_Scenario1OG2 = new System.Windows.Forms.ComboBox();
            this.P5_1_Scenario2OG25 = new System.Windows.Forms.ComboBox();
            this.P5_1_Scenario1OG25 = new System.Windows.Forms.ComboBox();
            this.SystemTab = new System.Windows.Forms.TabControl();
            this.ScenarioComp = new System.Windows.Forms.CheckBox();
            this.ScenarioCompLabel = new System.Windows.Forms.Label();
            this.DemoComp = new System.Windows.Forms.CheckBox();
            this.DemoCompLabel = new System.Windows.Forms.Label();
            this.SoundComp = new System.Windows.Forms.CheckBox();
            this.SoundCompLabel = new System.Windows.Forms.Label();
            this.WordComp = new System.Windows.Forms.CheckBox();
            this.WordCompLabel = new System.Windows.Forms.Label();
            this.CharacterComp = new System.Windows.Forms.CheckBox();
            this.CharacterCompLabel = new System.Windows.Forms.Label();
            this.RobotComp = new System.Windows.Forms.CheckBox();
            this.RobotCompLabel = new System.Windows.Forms.Label();
            this.P5_1_Clear3 = new System.Windows.Forms.TextBox();
            this.P5_1_Clear3Label = new System.Windows.Forms.Label();
            this.P5_1_Clear2 = new System.Windows.Forms.TextBox();
            this.P5_1_Clear2Label = new System.Windows.Forms.Label();
            this.P5_1_Clear1 = new System.Windows.Forms.TextBox();
            this.P5_1_Clear1Label = new System.Windows.Forms.Label();
            this.P1_2_Tama = new System.Windows.Forms.ComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun_Unit09 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoRun_AUnit11 = new System.Windows.Forms.ToolStripMenuItem();
            this.P5_1_AllBGMOffLabel = new System.Windows.Forms.Label();
            this.P5_1_AllBGMOff = new System.Windows.Forms.CheckBox();
            this.MainToolStrip.SuspendLayout();
            this.MainTabPage1.SuspendLayout();
            this.MainTabPage3.SuspendLayout();
            this.AboutPanel.SuspendLayout();
            this.P1_1.SuspendLayout();
            this.P1_Tab_P1.SuspendLayout();
            this.P1_Tab_P2.SuspendLayout();
            this.P1_4.SuspendLayout();
            this.SystemTabPage1.SuspendLayout();
            this.SystemTabPage1_1.SuspendLayout();
            this.MainTabPage4.SuspendLayout();
            this.P4_1.SuspendLayout();
            this.P1_Tab_P3.SuspendLayout();
            this.P1_5.SuspendLayout();
            this.P3_Tab.SuspendLayout();
            this.P3_Tab_P1.SuspendLayout();
            this.P3_1.SuspendLayout();
            this.P3_Tab_P2.SuspendLayout();
            this.MainTabPage5.SuspendLayout();
            this.P3_Tab_P3.SuspendLayout();
            this.P3_2.SuspendLayout();
            this.P3_3.SuspendLayout();
            this.P3_Tab_P4.SuspendLayout();
            this.P3_4.SuspendLayout();
            this.P4_1_Tab.SuspendLayout();
            this.P4_Tab_P1.SuspendLayout();
            this.P4_Tab_P2.SuspendLayout();
            this.P4_2.SuspendLayout();
            this.P5_Tab.SuspendLayout();
            this.P5_Tab_P1.SuspendLayout();
            this.P5_Tab_P2.SuspendLayout();
            this.P5_1.SuspendLayout();
            this.P1_Tab_P4.SuspendLayout();
            this.P1_2.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.P1_Tab_P5.SuspendLayout();
            this.P1_Tab.SuspendLayout();
            this.P1_3.SuspendLayout();
            this.MainTabPage2.SuspendLayout();
            this.P2_Tab.SuspendLayout();
            this.P2_Tab_P1.SuspendLayout();
            this.P2_Tab_P2.SuspendLayout();
            this.P2_1.SuspendLayout();
            this.P2_3.SuspendLayout();
            this.P2_2.SuspendLayout();
            this.P2_Tab_P3.SuspendLayout();
            this.P2_2_2.SuspendLayout();
            this.P2_2_1.SuspendLayout();
            this.P2_Tab_P4.SuspendLayout();
            this.SystemTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.OpenFileButton,
                this.toolStripSeparator4,
                this.ReLoadButton,
                this.DataSelectButton,
                this.SaveButton,
                this.toolStripSeparator5,
                this.OpenSearchWindowButton,
                this.toolStripSeparator6,
                this.AutoRun_Unit,
                this.AutoRun_AUnit,
                this.AutoRun_Pilot,
                this.AutoRun_APilot,
                this.AutoRun_MoneyParts,
                this.AutoRunButton6,
                this.toolStripSeparator7,
                this.SystemDataButton,
                this.toolStripSeparator1,
                this.AboutButton});
            this.MainToolStrip.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(350, 25);
            this.MainToolStrip.TabIndex = 0;
            // 
            // OpenFileButton
            // 
            this.OpenFileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OpenFileButton.Name = "OpenFileButton";
            this.OpenFileButton.Text = "打開";
            this.OpenFileButton.Click += new System.EventHandler(this.OpenFileButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // ReLoadButton
            // 
            this.ReLoadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ReLoadButton.Enabled = false;
            this.ReLoadButton.Name = "ReLoadButton";
            this.ReLoadButton.Text = "重讀";
            this.ReLoadButton.Click += new System.EventHandler(this.ReLoadButton_Click);
            // 
            // DataSelectButton
            // 
            this.DataSelectButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DataSelectButton.Enabled = false;
            this.DataSelectButton.Name = "DataSelectButton";
            this.DataSelectButton.Text = "選択";
            this.DataSelectButton.Click += new System.EventHandler(this.DataSelectButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveButton.Enabled = false;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Text = "保存";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // OpenSearchWindowButton
            // 
            this.OpenSearchWindowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OpenSearchWindowButton.Enabled = false;
            this.OpenSearchWindowButton.Name = "OpenSearchWindowButton";
            this.OpenSearchWindowButton.Text = "搜索";
            this.OpenSearchWindowButton.Click += new System.EventHandler(this.OpenSearchWindowButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // AutoRun_Unit
            // 
            this.AutoRun_Unit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.AutoRun_Unit01,
                this.AutoRun_Unit02,
                this.AutoRun_Unit03,
                this.AutoRun_Unit04,
                this.AutoRun_Unit05,
                this.AutoRun_Unit06,
                this.AutoRun_Unit07,
                this.toolStripSeparator2,
                this.AutoRun_Unit08,
                this.toolStripSeparator8,
                this.AutoRun_Unit09});
            this.AutoRun_Unit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRun_Unit.Enabled = false;
            this.AutoRun_Unit.Name = "AutoRun_Unit";
            this.AutoRun_Unit.Text = "机体";
            this.AutoRun_Unit.ButtonClick += new System.EventHandler(this.AutoRun_Unit_ButtonClick);
            // 
            // AutoRun_Unit01
            // 
            this.AutoRun_Unit01.Name = "AutoRun_Unit01";
            this.AutoRun_Unit01.Text = "HP";
            this.AutoRun_Unit01.Click += new System.EventHandler(this.AutoRun_Unit01_Click);
            // 
            // AutoRun_Unit02
            // 
            this.AutoRun_Unit02.Name = "AutoRun_Unit02";
            this.AutoRun_Unit02.Text = "EN";
            this.AutoRun_Unit02.Click += new System.EventHandler(this.AutoRun_Unit02_Click);
            // 
            // AutoRun_Unit03
            // 
            this.AutoRun_Unit03.Name = "AutoRun_Unit03";
            this.AutoRun_Unit03.Text = "装甲";
            this.AutoRun_Unit03.Click += new System.EventHandler(this.AutoRun_Unit03_Click);
            // 
            // AutoRun_Unit04
            // 
            this.AutoRun_Unit04.Name = "AutoRun_Unit04";
            this.AutoRun_Unit04.Text = "運動性";
            this.AutoRun_Unit04.Click += new System.EventHandler(this.AutoRun_Unit04_Click);
            // 
            // AutoRun_Unit05
            // 
            this.AutoRun_Unit05.Name = "AutoRun_Unit05";
            this.AutoRun_Unit05.Text = "附加能力";
            this.AutoRun_Unit05.Click += new System.EventHandler(this.AutoRun_Unit05_Click);
            // 
            // AutoRun_Unit06
            // 
            this.AutoRun_Unit06.Name = "AutoRun_Unit06";
            this.AutoRun_Unit06.Text = "固定武器";
            this.AutoRun_Unit06.Click += new System.EventHandler(this.AutoRun_Unit06_Click);
            // 
            // AutoRun_Unit07
            // 
            this.AutoRun_Unit07.Name = "AutoRun_Unit07";
            this.AutoRun_Unit07.Text = "装備強化芯片";
            this.AutoRun_Unit07.Click += new System.EventHandler(this.AutoRun_Unit07_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // AutoRun_Unit08
            // 
            this.AutoRun_Unit08.Name = "AutoRun_Unit08";
            this.AutoRun_Unit08.Text = "換装武器";
            this.AutoRun_Unit08.Click += new System.EventHandler(this.AutoRun_Unit08_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // AutoRun_Unit09
            // 
            this.AutoRun_Unit09.Name = "AutoRun_Unit09";
            this.AutoRun_Unit09.Text = "弾を全武器に";
            this.AutoRun_Unit09.Click += new System.EventHandler(this.AutoRun_Unit09_Click);
            // 
            // AutoRun_AUnit
            // 
            this.AutoRun_AUnit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.AutoRun_AUnit01,
                this.AutoRun_AUnit02,
                this.AutoRun_AUnit03,
                this.AutoRun_AUnit04,
                this.AutoRun_AUnit05,
                this.AutoRun_AUnit06,
                this.AutoRun_AUnit07,
                this.toolStripSeparator3,
                this.AutoRun_AUnit08,
                this.AutoRun_AUnit09,
                this.AutoRun_AUnit10,
                this.toolStripSeparator9,
                this.AutoRun_AUnit11});
            this.AutoRun_AUnit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRun_AUnit.Enabled = false;
            this.AutoRun_AUnit.Name = "AutoRun_AUnit";
            this.AutoRun_AUnit.Text = "全机体";
            this.AutoRun_AUnit.ButtonClick += new System.EventHandler(this.AutoRun_AUnit_ButtonClick);
            // 
            // AutoRun_AUnit01
            // 
            this.AutoRun_AUnit01.Name = "AutoRun_AUnit01";
            this.AutoRun_AUnit01.Text = "HP";
            this.AutoRun_AUnit01.Click += new System.EventHandler(this.AutoRun_AUnit01_Click);
            // 
            // AutoRun_AUnit02
            // 
            this.AutoRun_AUnit02.Name = "AutoRun_AUnit02";
            this.AutoRun_AUnit02.Text = "EN";
            this.AutoRun_AUnit02.Click += new System.EventHandler(this.AutoRun_AUnit02_Click);
            // 
            // AutoRun_AUnit03
            // 
            this.AutoRun_AUnit03.Name = "AutoRun_AUnit03";
            this.AutoRun_AUnit03.Text = "装甲";
            this.AutoRun_AUnit03.Click += new System.EventHandler(this.AutoRun_AUnit03_Click);
            // 
            // AutoRun_AUnit04
            // 
            this.AutoRun_AUnit04.Name = "AutoRun_AUnit04";
            this.AutoRun_AUnit04.Text = "運動性";
            this.AutoRun_AUnit04.Click += new System.EventHandler(this.AutoRun_AUnit04_Click);
            // 
            // AutoRun_AUnit05
            // 
            this.AutoRun_AUnit05.Name = "AutoRun_AUnit05";
            this.AutoRun_AUnit05.Text = "附加能力";
            this.AutoRun_AUnit05.Click += new System.EventHandler(this.AutoRun_AUnit05_Click);
            // 
            // AutoRun_AUnit06
            // 
            this.AutoRun_AUnit06.Name = "AutoRun_AUnit06";
            this.AutoRun_AUnit06.Text = "固定武器";
            this.AutoRun_AUnit06.Click += new System.EventHandler(this.AutoRun_AUnit06_Click);
            // 
            // AutoRun_AUnit07
            // 
            this.AutoRun_AUnit07.Name = "AutoRun_AUnit07";
            this.AutoRun_AUnit07.Text = "装備強化芯片";
            this.AutoRun_AUnit07.Click += new System.EventHandler(this.AutoRun_AUnit07_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // AutoRun_AUnit08
            // 
            this.AutoRun_AUnit08.Name = "AutoRun_AUnit08";
            this.AutoRun_AUnit08.Text = "全換装武器";
            this.AutoRun_AUnit08.Click += new System.EventHandler(this.AutoRun_AUnit08_Click);
            // 
            // AutoRun_AUnit09
            // 
            this.AutoRun_AUnit09.Name = "AutoRun_AUnit09";
            this.AutoRun_AUnit09.Text = "弾を全換装武器に";
            this.AutoRun_AUnit09.Click += new System.EventHandler(this.AutoRun_AUnit09_Click);
            // 
            // AutoRun_AUnit10
            // 
            this.AutoRun_AUnit10.Name = "AutoRun_AUnit10";
            this.AutoRun_AUnit10.Text = "特殊弾素材";
            this.AutoRun_AUnit10.Click += new System.EventHandler(this.AutoRun_AUnit10_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // AutoRun_AUnit11
            // 
            this.AutoRun_AUnit11.Name = "AutoRun_AUnit11";
            this.AutoRun_AUnit11.Text = "弾を全机体に";
            this.AutoRun_AUnit11.Click += new System.EventHandler(this.AutoRun_AUnit11_Click);
            // 
            // AutoRun_Pilot
            // 
            this.AutoRun_Pilot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.AutoRun_Pilot01,
                this.AutoRun_Pilot02,
                this.AutoRun_Pilot03,
                this.toolStripSeparator11,
                this.AutoRun_Pilot04,
                this.AutoRun_Pilot05,
                this.AutoRun_Pilot06});
            this.AutoRun_Pilot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRun_Pilot.Enabled = false;
            this.AutoRun_Pilot.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.AutoRun_Pilot.Name = "AutoRun_Pilot";
            this.AutoRun_Pilot.Text = "机師";
            this.AutoRun_Pilot.ButtonClick += new System.EventHandler(this.AutoRun_Pilot_ButtonClick);
            // 
            // AutoRun_Pilot01
            // 
            this.AutoRun_Pilot01.Name = "AutoRun_Pilot01";
            this.AutoRun_Pilot01.Text = "経験値";
            this.AutoRun_Pilot01.Click += new System.EventHandler(this.AutoRun_Pilot01_Click);
            // 
            // AutoRun_Pilot02
            // 
            this.AutoRun_Pilot02.Name = "AutoRun_Pilot02";
            this.AutoRun_Pilot02.Text = "PP";
            this.AutoRun_Pilot02.Click += new System.EventHandler(this.AutoRun_Pilot02_Click);
            // 
            // AutoRun_Pilot03
            // 
            this.AutoRun_Pilot03.Name = "AutoRun_Pilot03";
            this.AutoRun_Pilot03.Text = "撃墜数";
            this.AutoRun_Pilot03.Click += new System.EventHandler(this.AutoRun_Pilot03_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // AutoRun_Pilot04
            // 
            this.AutoRun_Pilot04.Name = "AutoRun_Pilot04";
            this.AutoRun_Pilot04.Text = "能力";
            this.AutoRun_Pilot04.Click += new System.EventHandler(this.AutoRun_Pilot04_Click);
            // 
            // AutoRun_Pilot05
            // 
            this.AutoRun_Pilot05.Name = "AutoRun_Pilot05";
            this.AutoRun_Pilot05.Text = "特殊技能";
            this.AutoRun_Pilot05.Click += new System.EventHandler(this.AutoRun_Pilot05_Click);
            // 
            // AutoRun_Pilot06
            // 
            this.AutoRun_Pilot06.Name = "AutoRun_Pilot06";
            this.AutoRun_Pilot06.Text = "地形適応";
            this.AutoRun_Pilot06.Click += new System.EventHandler(this.AutoRun_Pilot06_Click);
            // 
            // AutoRun_APilot
            // 
            this.AutoRun_APilot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.AutoRun_APilot01,
                this.AutoRun_APilot02,
                this.AutoRun_APilot03,
                this.toolStripSeparator12,
                this.AutoRun_APilot04,
                this.AutoRun_APilot05,
                this.AutoRun_APilot06});
            this.AutoRun_APilot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRun_APilot.Enabled = false;
            this.AutoRun_APilot.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.AutoRun_APilot.Name = "AutoRun_APilot";
            this.AutoRun_APilot.Text = "全机師";
            this.AutoRun_APilot.ButtonClick += new System.EventHandler(this.AutoRun_APilot_ButtonClick);
            // 
            // AutoRun_APilot01
            // 
            this.AutoRun_APilot01.Name = "AutoRun_APilot01";
            this.AutoRun_APilot01.Text = "経験値";
            this.AutoRun_APilot01.Click += new System.EventHandler(this.AutoRun_APilot01_Click);
            // 
            // AutoRun_APilot02
            // 
            this.AutoRun_APilot02.Name = "AutoRun_APilot02";
            this.AutoRun_APilot02.Text = "PP";
            this.AutoRun_APilot02.Click += new System.EventHandler(this.AutoRun_APilot02_Click);
            // 
            // AutoRun_APilot03
            // 
            this.AutoRun_APilot03.Name = "AutoRun_APilot03";
            this.AutoRun_APilot03.Text = "撃墜数";
            this.AutoRun_APilot03.Click += new System.EventHandler(this.AutoRun_APilot03_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // AutoRun_APilot04
            // 
            this.AutoRun_APilot04.Name = "AutoRun_APilot04";
            this.AutoRun_APilot04.Text = "能力";
            this.AutoRun_APilot04.Click += new System.EventHandler(this.AutoRun_APilot04_Click);
            // 
            // AutoRun_APilot05
            // 
            this.AutoRun_APilot05.Name = "AutoRun_APilot05";
            this.AutoRun_APilot05.Text = "特殊技能";
            this.AutoRun_APilot05.Click += new System.EventHandler(this.AutoRun_APilot05_Click);
            // 
            // AutoRun_APilot06
            // 
            this.AutoRun_APilot06.Name = "AutoRun_APilot06";
            this.AutoRun_APilot06.Text = "地形適応";
            this.AutoRun_APilot06.Click += new System.EventHandler(this.AutoRun_APilot06_Click);
            // 
            // AutoRun_MoneyParts
            // 
            this.AutoRun_MoneyParts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.AutoRun_MoneyParts1,
                this.AutoRun_MoneyParts2});
            this.AutoRun_MoneyParts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRun_MoneyParts.Enabled = false;
            this.AutoRun_MoneyParts.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.AutoRun_MoneyParts.Name = "AutoRun_MoneyParts";
            this.AutoRun_MoneyParts.Text = "資金";
            this.AutoRun_MoneyParts.ButtonClick += new System.EventHandler(this.AutoRun_MoneyParts_ButtonClick);
            // 
            // AutoRun_MoneyParts1
            // 
            this.AutoRun_MoneyParts1.Name = "AutoRun_MoneyParts1";
            this.AutoRun_MoneyParts1.Text = "資金";
            this.AutoRun_MoneyParts1.Click += new System.EventHandler(this.AutoRun_MoneyParts1_Click);
            // 
            // AutoRun_MoneyParts2
            // 
            this.AutoRun_MoneyParts2.Name = "AutoRun_MoneyParts2";
            this.AutoRun_MoneyParts2.Text = "強化芯片";
            this.AutoRun_MoneyParts2.Click += new System.EventHandler(this.AutoRun_MoneyParts2_Click);
            // 
            // AutoRunButton6
            // 
            this.AutoRunButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoRunButton6.Enabled = false;
            this.AutoRunButton6.Visible = false;
            this.AutoRunButton6.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.AutoRunButton6.Name = "AutoRunButton6";
            this.AutoRunButton6.Text = "AutoRun";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            // 
            // SystemDataButton
            // 
            this.SystemDataButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SystemDataButton.CheckOnClick = true;
            this.SystemDataButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.SystemDataButton.Name = "SystemDataButton";
            this.SystemDataButton.Text = "系統設置修改\0\0\0";
            this.SystemDataButton.Click += new System.EventHandler(this.SystemDataButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            // 
            // AboutButton
            // 
            this.AboutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AboutButton.CheckOnClick = true;
            this.AboutButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Text = "關於";
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // AboutPanel
            // 
            this.AboutPanel.Controls.Add(this.AboutIcon);
            this.AboutPanel.Controls.Add(this.AboutSoftwareName);
            this.AboutPanel.Controls.Add(this.AboutLine1_1);
            this.AboutPanel.Controls.Add(this.AboutLine1_2);
            this.AboutPanel.Controls.Add(this.AboutInfoText);
            this.AboutPanel.Location = new System.Drawing.Point(0, 0);
            this.AboutPanel.Name = "AboutPanel";
            this.AboutPanel.Size = new System.Drawing.Size(342, 299);
            this.AboutPanel.TabIndex = 0;
            this.AboutPanel.Visible = false;
            // 
            // AboutIcon
            // 
            this.AboutIcon.Name = "AboutIcon";
            this.AboutIcon.Size = new System.Drawing.Size(32, 32);
            this.AboutIcon.TabStop = false;
            // 
            // AboutSoftwareName
            // 
            this.AboutSoftwareName.AutoSize = true;
            this.AboutSoftwareName.Name = "AboutSoftwareName";
            this.AboutSoftwareName.TabIndex = 1;
            this.AboutSoftwareName.Text = "";
            // 
            // AboutLine1_1
            // 
            this.AboutLine1_1.AutoSize = true;
            this.AboutLine1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.AboutLine1_1.Name = "AboutLine1_1";
            this.AboutLine1_1.TabIndex = 2;
            this.AboutLine1_1.Text = "";
            // 
            // AboutLine1_2
            // 
            this.AboutLine1_2.AutoSize = true;
            this.AboutLine1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AboutLine1_2.Name = "AboutLine1_2";
            this.AboutLine1_2.TabIndex = 3;
            this.AboutLine1_2.Text = "";
            // 
            // AboutInfoText
            // 
            this.AboutInfoText.AutoSize = true;
            this.AboutInfoText.Name = "AboutInfoText";
            this.AboutInfoText.TabIndex = 4;
            this.AboutInfoText.Text = "";
            // 
            // MainTab
            // 
            this.MainTab.Controls.Add(this.MainTabPage1);
            this.MainTab.Controls.Add(this.MainTabPage2);
            this.MainTab.Controls.Add(this.MainTabPage3);
            this.MainTab.Controls.Add(this.MainTabPage4);
            this.MainTab.Controls.Add(this.MainTabPage5);
            this.MainTab.Location = new System.Drawing.Point(0, 25);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(350, 325);
            this.MainTab.TabIndex = 1;
            this.MainTab.SelectedIndexChanged += new System.EventHandler(this.MainTab_SelectedIndexChanged);
            // 
            // MainTabPage1
            // 
            this.MainTabPage1.Controls.Add(this.P1_Tab);
            this.MainTabPage1.Controls.Add(this.P1_Line1_1);
            this.MainTabPage1.Controls.Add(this.P1_Line1_2);
            this.MainTabPage1.Controls.Add(this.P1_UnitNameList);
            this.MainTabPage1.Controls.Add(this.P1_UnitList);
            this.MainTabPage1.Controls.Add(this.P1_1);
            this.MainTabPage1.Controls.Add(this.P1_2);
            this.MainTabPage1.Controls.Add(this.P1_3);
            this.MainTabPage1.Controls.Add(this.P1_4);
            this.MainTabPage1.Controls.Add(this.P1_5);
            this.MainTabPage1.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage1.Name = "MainTabPage1";
            this.MainTabPage1.Size = new System.Drawing.Size(342, 299);
            this.MainTabPage1.TabIndex = 0;
            this.MainTabPage1.Text = "机体";
            this.MainTabPage1.UseVisualStyleBackColor = true;
            // 
            // P1_Tab
            // 
            this.P1_Tab.Controls.Add(this.P1_Tab_P1);
            this.P1_Tab.Controls.Add(this.P1_Tab_P2);
            this.P1_Tab.Controls.Add(this.P1_Tab_P3);
            this.P1_Tab.Controls.Add(this.P1_Tab_P4);
            this.P1_Tab.Controls.Add(this.P1_Tab_P5);
            this.P1_Tab.Multiline = true;
            this.P1_Tab.Location = new System.Drawing.Point(0, 0);
            this.P1_Tab.Name = "P1_Tab";
            this.P1_Tab.SelectedIndex = 0;
            this.P1_Tab.Size = new System.Drawing.Size(342, 22);
            this.P1_Tab.TabIndex = 0;
            this.P1_Tab.SelectedIndexChanged += new System.EventHandler(this.P1_Tab_SelectedIndexChanged);
            // 
            // P1_Tab_P1
            // 
            this.P1_Tab_P1.Location = new System.Drawing.Point(4, 22);
            this.P1_Tab_P1.Name = "P1_Tab_P1";
            this.P1_Tab_P1.Size = new System.Drawing.Size(342, 299);
            this.P1_Tab_P1.TabIndex = 0;
            this.P1_Tab_P1.Text = "基本";
            this.P1_Tab_P1.UseVisualStyleBackColor = true;
            // 
            // P1_Tab_P2
            // 
            this.P1_Tab_P2.Location = new System.Drawing.Point(4, 22);
            this.P1_Tab_P2.Name = "P1_Tab_P2";
            this.P1_Tab_P2.Size = new System.Drawing.Size(342, 299);
            this.P1_Tab_P2.TabIndex = 1;
            this.P1_Tab_P2.Text = "固定武器";
            this.P1_Tab_P2.UseVisualStyleBackColor = true;
            // 
            // P1_Tab_P3
            // 
            this.P1_Tab_P3.Location = new System.Drawing.Point(4, 22);
            this.P1_Tab_P3.Name = "P1_Tab_P3";
            this.P1_Tab_P3.Size = new System.Drawing.Size(342, 299);
            this.P1_Tab_P3.TabIndex = 2;
            this.P1_Tab_P3.Text = "換装武器";
            this.P1_Tab_P3.UseVisualStyleBackColor = true;
            // 
            // P1_Tab_P4
            // 
            this.P1_Tab_P4.Location = new System.Drawing.Point(4, 22);
            this.P1_Tab_P4.Name = "P1_Tab_P4";
            this.P1_Tab_P4.Size = new System.Drawing.Size(342, 299);
            this.P1_Tab_P4.TabIndex = 3;
            this.P1_Tab_P4.Text = "芯片";
            this.P1_Tab_P4.UseVisualStyleBackColor = true;
            // 
            // P1_Tab_P5
            // 
            this.P1_Tab_P5.Location = new System.Drawing.Point(4, 22);
            this.P1_Tab_P5.Name = "P1_Tab_P5";
            this.P1_Tab_P5.Size = new System.Drawing.Size(342, 299);
            this.P1_Tab_P5.TabIndex = 4;
            this.P1_Tab_P5.Text = "机師";
            this.P1_Tab_P5.UseVisualStyleBackColor = true;
            // 
            // P1_Line1_1
            // 
            this.P1_Line1_1.AutoSize = true;
            this.P1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P1_Line1_1.Name = "P1_Line1_1";
            this.P1_Line1_1.TabIndex = 1;
            this.P1_Line1_1.Text = "";
            // 
            // P1_Line1_2
            // 
            this.P1_Line1_2.AutoSize = true;
            this.P1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P1_Line1_2.Name = "P1_Line1_2";
            this.P1_Line1_2.TabIndex = 2;
            this.P1_Line1_2.Text = "";
            // 
            // P1_UnitNameList
            // 
            this.P1_UnitNameList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_UnitNameList.Name = "P1_UnitNameList";
            this.P1_UnitNameList.Size = new System.Drawing.Size(120, 20);
            this.P1_UnitNameList.TabIndex = 3;
            this.P1_UnitNameList.SelectedIndexChanged += new System.EventHandler(this.P1_UnitNameList_SelectedIndexChanged);
            // 
            // P1_UnitList
            // 
            this.P1_UnitList.Name = "P1_UnitList";
            this.P1_UnitList.Size = new System.Drawing.Size(120, 16);
            this.P1_UnitList.TabIndex = 4;
            this.P1_UnitList.SelectedIndexChanged += new System.EventHandler(this.P1_UnitList_SelectedIndexChanged);
            // 
            // P1_1
            // 
            this.P1_1.Controls.Add(this.P1_1_HPLabel);
            this.P1_1.Controls.Add(this.P1_1_HP);
            this.P1_1.Controls.Add(this.P1_1_ENLabel);
            this.P1_1.Controls.Add(this.P1_1_EN);
            this.P1_1.Controls.Add(this.P1_1_SoukouLabel);
            this.P1_1.Controls.Add(this.P1_1_Soukou);
            this.P1_1.Controls.Add(this.P1_1_UndouLabel);
            this.P1_1.Controls.Add(this.P1_1_Undou);
            this.P1_1.Controls.Add(this.P1_1_Full);
            this.P1_1.Controls.Add(this.P1_1_SonzaiLabel);
            this.P1_1.Controls.Add(this.P1_1_Sonzai);
            this.P1_1.Controls.Add(this.P1_1_UnitFlagLabel);
            this.P1_1.Controls.Add(this.P1_1_UnitFlag);
            this.P1_1.Controls.Add(this.P1_1_OG2FlagLabel);
            this.P1_1.Controls.Add(this.P1_1_OG2Flag);
            this.P1_1.Location = new System.Drawing.Point(0, 0);
            this.P1_1.Name = "P1_1";
            this.P1_1.Size = new System.Drawing.Size(342, 299);
            this.P1_1.TabIndex = 5;
            // 
            // P1_1_HPLabel
            // 
            this.P1_1_HPLabel.AutoSize = true;
            this.P1_1_HPLabel.Name = "P1_1_HPLabel";
            this.P1_1_HPLabel.TabIndex = 0;
            this.P1_1_HPLabel.Text = "HP";
            // 
            // P1_1_HP
            // 
            this.P1_1_HP.Name = "P1_1_HP";
            this.P1_1_HP.Size = new System.Drawing.Size(60, 19);
            this.P1_1_HP.TabIndex = 1;
            this.P1_1_HP.TextChanged += new System.EventHandler(this.P1_1_HP_TextChanged);
            // 
            // P1_1_ENLabel
            // 
            this.P1_1_ENLabel.AutoSize = true;
            this.P1_1_ENLabel.Name = "P1_1_ENLabel";
            this.P1_1_ENLabel.TabIndex = 2;
            this.P1_1_ENLabel.Text = "EN";
            // 
            // P1_1_EN
            // 
            this.P1_1_EN.Name = "P1_1_EN";
            this.P1_1_EN.Size = new System.Drawing.Size(60, 19);
            this.P1_1_EN.TabIndex = 3;
            this.P1_1_EN.TextChanged += new System.EventHandler(this.P1_1_EN_TextChanged);
            // 
            // P1_1_SoukouLabel
            // 
            this.P1_1_SoukouLabel.AutoSize = true;
            this.P1_1_SoukouLabel.Name = "P1_1_SoukouLabel";
            this.P1_1_SoukouLabel.TabIndex = 4;
            this.P1_1_SoukouLabel.Text = "装甲";
            // 
            // P1_1_Soukou
            // 
            this.P1_1_Soukou.Name = "P1_1_Soukou";
            this.P1_1_Soukou.Size = new System.Drawing.Size(60, 19);
            this.P1_1_Soukou.TabIndex = 5;
            this.P1_1_Soukou.TextChanged += new System.EventHandler(this.P1_1_Soukou_TextChanged);
            // 
            // P1_1_UndouLabel
            // 
            this.P1_1_UndouLabel.AutoSize = true;
            this.P1_1_UndouLabel.Name = "P1_1_UndouLabel";
            this.P1_1_UndouLabel.TabIndex = 6;
            this.P1_1_UndouLabel.Text = "運動性";
            // 
            // P1_1_Undou
            // 
            this.P1_1_Undou.Name = "P1_1_Undou";
            this.P1_1_Undou.Size = new System.Drawing.Size(60, 19);
            this.P1_1_Undou.TabIndex = 7;
            this.P1_1_Undou.TextChanged += new System.EventHandler(this.P1_1_Undou_TextChanged);
            // 
            // P1_1_Full
            // 
            this.P1_1_Full.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_1_Full.Name = "P1_1_Full";
            this.P1_1_Full.Size = new System.Drawing.Size(120, 20);
            this.P1_1_Full.TabIndex = 8;
            this.P1_1_Full.SelectedIndexChanged += new System.EventHandler(this.P1_1_Full_SelectedIndexChanged);
            // 
            // P1_1_SonzaiLabel
            // 
            this.P1_1_SonzaiLabel.AutoSize = true;
            this.P1_1_SonzaiLabel.Name = "P1_1_SonzaiLabel";
            this.P1_1_SonzaiLabel.TabIndex = 9;
            this.P1_1_SonzaiLabel.Text = "存在";
            // 
            // P1_1_Sonzai
            // 
            this.P1_1_Sonzai.Name = "P1_1_Sonzai";
            this.P1_1_Sonzai.Size = new System.Drawing.Size(60, 19);
            this.P1_1_Sonzai.TabIndex = 10;
            this.P1_1_Sonzai.TextChanged += new System.EventHandler(this.P1_1_Sonzai_TextChanged);
            // 
            // P1_1_UnitFlagLabel
            // 
            this.P1_1_UnitFlagLabel.AutoSize = true;
            this.P1_1_UnitFlagLabel.Name = "P1_1_UnitFlagLabel";
            this.P1_1_UnitFlagLabel.TabIndex = 11;
            this.P1_1_UnitFlagLabel.Text = "使用可能";
            // 
            // P1_1_UnitFlag
            // 
            this.P1_1_UnitFlag.AutoSize = true;
            this.P1_1_UnitFlag.Name = "P1_1_UnitFlag";
            this.P1_1_UnitFlag.Size = new System.Drawing.Size(15, 14);
            this.P1_1_UnitFlag.TabIndex = 12;
            this.P1_1_UnitFlag.UseVisualStyleBackColor = true;
            this.P1_1_UnitFlag.CheckedChanged += new System.EventHandler(this.P1_1_UnitFlag_CheckedChanged);
            // 
            // P1_1_OG2FlagLabel
            // 
            this.P1_1_OG2FlagLabel.AutoSize = true;
            this.P1_1_OG2FlagLabel.Name = "P1_1_OG2FlagLabel";
            this.P1_1_OG2FlagLabel.TabIndex = 13;
            this.P1_1_OG2FlagLabel.Text = "OG2";
            // 
            // P1_1_OG2Flag
            // 
            this.P1_1_OG2Flag.AutoSize = true;
            this.P1_1_OG2Flag.Name = "P1_1_OG2Flag";
            this.P1_1_OG2Flag.Size = new System.Drawing.Size(15, 14);
            this.P1_1_OG2Flag.TabIndex = 14;
            this.P1_1_OG2Flag.UseVisualStyleBackColor = true;
            this.P1_1_OG2Flag.CheckedChanged += new System.EventHandler(this.P1_1_OG2Flag_CheckedChanged);
            // 
            // P1_2
            // 
            this.P1_2.Controls.Add(this.P1_2_BukiLabel);
            this.P1_2.Controls.Add(this.P1_2_Buki);
            this.P1_2.Controls.Add(this.P1_2_Tama);
            this.P1_2.Controls.Add(this.P1_2_BukiList);
            this.P1_2.Location = new System.Drawing.Point(0, 0);
            this.P1_2.Name = "P1_2";
            this.P1_2.Size = new System.Drawing.Size(342, 299);
            this.P1_2.TabIndex = 6;
            // 
            // P1_2_BukiLabel
            // 
            this.P1_2_BukiLabel.AutoSize = true;
            this.P1_2_BukiLabel.Name = "P1_2_BukiLabel";
            this.P1_2_BukiLabel.TabIndex = 0;
            this.P1_2_BukiLabel.Text = "固定武器";
            // 
            // P1_2_Buki
            // 
            this.P1_2_Buki.Name = "P1_2_Buki";
            this.P1_2_Buki.Size = new System.Drawing.Size(60, 19);
            this.P1_2_Buki.TabIndex = 1;
            this.P1_2_Buki.TextChanged += new System.EventHandler(this.P1_2_Buki_TextChanged);
            // 
            // P1_2_Tama
            // 
            this.P1_2_Tama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_2_Tama.Name = "P1_2_Tama";
            this.P1_2_Tama.Size = new System.Drawing.Size(120, 20);
            this.P1_2_Tama.TabIndex = 2;
            this.P1_2_Tama.SelectedIndexChanged += new System.EventHandler(this.P1_2_Tama_SelectedIndexChanged);
            // 
            // P1_2_BukiList
            // 
            this.P1_2_BukiList.Name = "P1_2_BukiList";
            this.P1_2_BukiList.Size = new System.Drawing.Size(120, 16);
            this.P1_2_BukiList.TabIndex = 3;
            this.P1_2_BukiList.SelectedIndexChanged += new System.EventHandler(this.P1_2_BukiList_SelectedIndexChanged);
            // 
            // P1_3
            // 
            this.P1_3.Controls.Add(this.P1_3_KansoBukiNameList);
            this.P1_3.Controls.Add(this.P1_3_KansoBukiList);
            this.P1_3.Location = new System.Drawing.Point(0, 0);
            this.P1_3.Name = "P1_3";
            this.P1_3.Size = new System.Drawing.Size(342, 299);
            this.P1_3.TabIndex = 7;
            // 
            // P1_3_KansoBukiNameList
            // 
            this.P1_3_KansoBukiNameList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_3_KansoBukiNameList.Name = "P1_3_KansoBukiNameList";
            this.P1_3_KansoBukiNameList.Size = new System.Drawing.Size(120, 20);
            this.P1_3_KansoBukiNameList.TabIndex = 0;
            this.P1_3_KansoBukiNameList.SelectedIndexChanged += new System.EventHandler(this.P1_3_KansoBukiNameList_SelectedIndexChanged);
            // 
            // P1_3_KansoBukiList
            // 
            this.P1_3_KansoBukiList.Name = "P1_3_KansoBukiList";
            this.P1_3_KansoBukiList.Size = new System.Drawing.Size(120, 16);
            this.P1_3_KansoBukiList.TabIndex = 1;
            this.P1_3_KansoBukiList.SelectedIndexChanged += new System.EventHandler(this.P1_3_KansoBukiList_SelectedIndexChanged);
            // 
            // P1_4
            // 
            this.P1_4.Controls.Add(this.P1_4_Parts1);
            this.P1_4.Controls.Add(this.P1_4_Parts2);
            this.P1_4.Controls.Add(this.P1_4_Parts3);
            this.P1_4.Controls.Add(this.P1_4_Parts4);
            this.P1_4.Location = new System.Drawing.Point(0, 0);
            this.P1_4.Name = "P1_4";
            this.P1_4.Size = new System.Drawing.Size(342, 299);
            this.P1_4.TabIndex = 8;
            // 
            // P1_4_Parts1
            // 
            this.P1_4_Parts1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_4_Parts1.Name = "P1_4_Parts1";
            this.P1_4_Parts1.Size = new System.Drawing.Size(120, 20);
            this.P1_4_Parts1.TabIndex = 0;
            this.P1_4_Parts1.SelectedIndexChanged += new System.EventHandler(this.P1_4_Parts1_SelectedIndexChanged);
            // 
            // P1_4_Parts2
            // 
            this.P1_4_Parts2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_4_Parts2.Name = "P1_4_Parts2";
            this.P1_4_Parts2.Size = new System.Drawing.Size(120, 20);
            this.P1_4_Parts2.TabIndex = 1;
            this.P1_4_Parts2.SelectedIndexChanged += new System.EventHandler(this.P1_4_Parts2_SelectedIndexChanged);
            // 
            // P1_4_Parts3
            // 
            this.P1_4_Parts3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_4_Parts3.Name = "P1_4_Parts3";
            this.P1_4_Parts3.Size = new System.Drawing.Size(120, 20);
            this.P1_4_Parts3.TabIndex = 2;
            this.P1_4_Parts3.SelectedIndexChanged += new System.EventHandler(this.P1_4_Parts3_SelectedIndexChanged);
            // 
            // P1_4_Parts4
            // 
            this.P1_4_Parts4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_4_Parts4.Name = "P1_4_Parts4";
            this.P1_4_Parts4.Size = new System.Drawing.Size(120, 20);
            this.P1_4_Parts4.TabIndex = 3;
            this.P1_4_Parts4.SelectedIndexChanged += new System.EventHandler(this.P1_4_Parts4_SelectedIndexChanged);
            // 
            // P1_5
            // 
            this.P1_5.Controls.Add(this.P1_5_Pilot1);
            this.P1_5.Controls.Add(this.P1_5_Pilot2);
            this.P1_5.Controls.Add(this.P1_5_Pilot3);
            this.P1_5.Controls.Add(this.P1_5_Pilot4);
            this.P1_5.Controls.Add(this.P1_5_Pilot5);
            this.P1_5.Controls.Add(this.P1_5_Pilot6);
            this.P1_5.Location = new System.Drawing.Point(0, 0);
            this.P1_5.Name = "P1_5";
            this.P1_5.Size = new System.Drawing.Size(342, 299);
            this.P1_5.TabIndex = 9;
            // 
            // P1_5_Pilot1
            // 
            this.P1_5_Pilot1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot1.Name = "P1_5_Pilot1";
            this.P1_5_Pilot1.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot1.TabIndex = 0;
            this.P1_5_Pilot1.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot1_SelectedIndexChanged);
            // 
            // P1_5_Pilot2
            // 
            this.P1_5_Pilot2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot2.Name = "P1_5_Pilot2";
            this.P1_5_Pilot2.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot2.TabIndex = 1;
            this.P1_5_Pilot2.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot2_SelectedIndexChanged);
            // 
            // P1_5_Pilot3
            // 
            this.P1_5_Pilot3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot3.Name = "P1_5_Pilot3";
            this.P1_5_Pilot3.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot3.TabIndex = 2;
            this.P1_5_Pilot3.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot3_SelectedIndexChanged);
            // 
            // P1_5_Pilot4
            // 
            this.P1_5_Pilot4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot4.Name = "P1_5_Pilot4";
            this.P1_5_Pilot4.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot4.TabIndex = 3;
            this.P1_5_Pilot4.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot4_SelectedIndexChanged);
            // 
            // P1_5_Pilot5
            // 
            this.P1_5_Pilot5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot5.Name = "P1_5_Pilot5";
            this.P1_5_Pilot5.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot5.TabIndex = 4;
            this.P1_5_Pilot5.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot5_SelectedIndexChanged);
            // 
            // P1_5_Pilot6
            // 
            this.P1_5_Pilot6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P1_5_Pilot6.Name = "P1_5_Pilot6";
            this.P1_5_Pilot6.Size = new System.Drawing.Size(120, 20);
            this.P1_5_Pilot6.TabIndex = 5;
            this.P1_5_Pilot6.SelectedIndexChanged += new System.EventHandler(this.P1_5_Pilot6_SelectedIndexChanged);
            // 
            // MainTabPage2
            // 
            this.MainTabPage2.Controls.Add(this.P2_Tab);
            this.MainTabPage2.Controls.Add(this.P2_Line1_1);
            this.MainTabPage2.Controls.Add(this.P2_Line1_2);
            this.MainTabPage2.Controls.Add(this.P2_1);
            this.MainTabPage2.Controls.Add(this.P2_2);
            this.MainTabPage2.Controls.Add(this.P2_3);
            this.MainTabPage2.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage2.Name = "MainTabPage2";
            this.MainTabPage2.Size = new System.Drawing.Size(342, 299);
            this.MainTabPage2.TabIndex = 1;
            this.MainTabPage2.Text = "換装武器";
            this.MainTabPage2.UseVisualStyleBackColor = true;
            // 
            // P2_Tab
            // 
            this.P2_Tab.Controls.Add(this.P2_Tab_P1);
            this.P2_Tab.Controls.Add(this.P2_Tab_P2);
            this.P2_Tab.Controls.Add(this.P2_Tab_P3);
            this.P2_Tab.Controls.Add(this.P2_Tab_P4);
            this.P2_Tab.Multiline = true;
            this.P2_Tab.Location = new System.Drawing.Point(0, 0);
            this.P2_Tab.Name = "P2_Tab";
            this.P2_Tab.SelectedIndex = 0;
            this.P2_Tab.Size = new System.Drawing.Size(342, 22);
            this.P2_Tab.TabIndex = 0;
            this.P2_Tab.SelectedIndexChanged += new System.EventHandler(this.P2_Tab_SelectedIndexChanged);
            // 
            // P2_Tab_P1
            // 
            this.P2_Tab_P1.Location = new System.Drawing.Point(4, 22);
            this.P2_Tab_P1.Name = "P2_Tab_P1";
            this.P2_Tab_P1.Size = new System.Drawing.Size(342, 299);
            this.P2_Tab_P1.TabIndex = 0;
            this.P2_Tab_P1.Text = "換装武器";
            this.P2_Tab_P1.UseVisualStyleBackColor = true;
            // 
            // P2_Tab_P2
            // 
            this.P2_Tab_P2.Location = new System.Drawing.Point(4, 22);
            this.P2_Tab_P2.Name = "P2_Tab_P2";
            this.P2_Tab_P2.Size = new System.Drawing.Size(342, 299);
            this.P2_Tab_P2.TabIndex = 1;
            this.P2_Tab_P2.Text = "弾1";
            this.P2_Tab_P2.UseVisualStyleBackColor = true;
            // 
            // P2_Tab_P3
            // 
            this.P2_Tab_P3.Location = new System.Drawing.Point(4, 22);
            this.P2_Tab_P3.Name = "P2_Tab_P3";
            this.P2_Tab_P3.Size = new System.Drawing.Size(342, 299);
            this.P2_Tab_P3.TabIndex = 2;
            this.P2_Tab_P3.Text = "弾2";
            this.P2_Tab_P3.UseVisualStyleBackColor = true;
            // 
            // P2_Tab_P4
            // 
            this.P2_Tab_P4.Location = new System.Drawing.Point(4, 22);
            this.P2_Tab_P4.Name = "P2_Tab_P4";
            this.P2_Tab_P4.Size = new System.Drawing.Size(342, 299);
            this.P2_Tab_P4.TabIndex = 3;
            this.P2_Tab_P4.Text = "素材";
            this.P2_Tab_P4.UseVisualStyleBackColor = true;
            // 
            // P2_Line1_1
            // 
            this.P2_Line1_1.AutoSize = true;
            this.P2_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P2_Line1_1.Name = "P2_Line1_1";
            this.P2_Line1_1.TabIndex = 1;
            this.P2_Line1_1.Text = "";
            // 
            // P2_Line1_2
            // 
            this.P2_Line1_2.AutoSize = true;
            this.P2_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P2_Line1_2.Name = "P2_Line1_2";
            this.P2_Line1_2.TabIndex = 2;
            this.P2_Line1_2.Text = "";
            // 
            // P2_1
            // 
            this.P2_1.Controls.Add(this.P2_1_KansoBukiNameListOG1);
            this.P2_1.Controls.Add(this.P2_1_KansoBukiNameListOG2);
            this.P2_1.Controls.Add(this.P2_1_KansouBukiList);
            this.P2_1.Controls.Add(this.P2_1_UnitName);
            this.P2_1.Controls.Add(this.P2_1_PilotName);
            this.P2_1.Controls.Add(this.P2_1_BukiKaizoLabel);
            this.P2_1.Controls.Add(this.P2_1_BukiKaizo);
            this.P2_1.Controls.Add(this.P2_1_Tama);
            this.P2_1.Controls.Add(this.P2_1_OG2FlagLabel);
            this.P2_1.Controls.Add(this.P2_1_OG2Flag);
            this.P2_1.Controls.Add(this.P2_1_Warning);
            this.P2_1.Location = new System.Drawing.Point(0, 0);
            this.P2_1.Name = "P2_1";
            this.P2_1.Size = new System.Drawing.Size(342, 299);
            this.P2_1.TabIndex = 3;
            // 
            // P2_1_KansoBukiNameListOG1
            // 
            this.P2_1_KansoBukiNameListOG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_1_KansoBukiNameListOG1.Name = "P2_1_KansoBukiNameListOG1";
            this.P2_1_KansoBukiNameListOG1.Size = new System.Drawing.Size(120, 20);
            this.P2_1_KansoBukiNameListOG1.TabIndex = 0;
            this.P2_1_KansoBukiNameListOG1.SelectedIndexChanged += new System.EventHandler(this.P2_1_KansoBukiNameListOG1_SelectedIndexChanged);
            // 
            // P2_1_KansoBukiNameListOG2
            // 
            this.P2_1_KansoBukiNameListOG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_1_KansoBukiNameListOG2.Name = "P2_1_KansoBukiNameListOG2";
            this.P2_1_KansoBukiNameListOG2.Size = new System.Drawing.Size(120, 20);
            this.P2_1_KansoBukiNameListOG2.TabIndex = 1;
            this.P2_1_KansoBukiNameListOG2.SelectedIndexChanged += new System.EventHandler(this.P2_1_KansoBukiNameListOG2_SelectedIndexChanged);
            // 
            // P2_1_KansouBukiList
            // 
            this.P2_1_KansouBukiList.Name = "P2_1_KansouBukiList";
            this.P2_1_KansouBukiList.Size = new System.Drawing.Size(120, 16);
            this.P2_1_KansouBukiList.TabIndex = 2;
            this.P2_1_KansouBukiList.SelectedIndexChanged += new System.EventHandler(this.P2_1_KansouBukiList_SelectedIndexChanged);
            // 
            // P2_1_UnitName
            // 
            this.P2_1_UnitName.AutoSize = true;
            this.P2_1_UnitName.Name = "P2_1_UnitName";
            this.P2_1_UnitName.TabIndex = 3;
            this.P2_1_UnitName.Text = "";
            // 
            // P2_1_PilotName
            // 
            this.P2_1_PilotName.AutoSize = true;
            this.P2_1_PilotName.Name = "P2_1_PilotName";
            this.P2_1_PilotName.TabIndex = 4;
            this.P2_1_PilotName.Text = "";
            // 
            // P2_1_BukiKaizoLabel
            // 
            this.P2_1_BukiKaizoLabel.AutoSize = true;
            this.P2_1_BukiKaizoLabel.Name = "P2_1_BukiKaizoLabel";
            this.P2_1_BukiKaizoLabel.TabIndex = 5;
            this.P2_1_BukiKaizoLabel.Text = "改造";
            // 
            // P2_1_BukiKaizo
            // 
            this.P2_1_BukiKaizo.Name = "P2_1_BukiKaizo";
            this.P2_1_BukiKaizo.Size = new System.Drawing.Size(60, 19);
            this.P2_1_BukiKaizo.TabIndex = 6;
            this.P2_1_BukiKaizo.TextChanged += new System.EventHandler(this.P2_1_BukiKaizo_TextChanged);
            // 
            // P2_1_Tama
            // 
            this.P2_1_Tama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_1_Tama.Name = "P2_1_Tama";
            this.P2_1_Tama.Size = new System.Drawing.Size(120, 20);
            this.P2_1_Tama.TabIndex = 7;
            this.P2_1_Tama.SelectedIndexChanged += new System.EventHandler(this.P2_1_Tama_SelectedIndexChanged);
            // 
            // P2_1_OG2FlagLabel
            // 
            this.P2_1_OG2FlagLabel.AutoSize = true;
            this.P2_1_OG2FlagLabel.Name = "P2_1_OG2FlagLabel";
            this.P2_1_OG2FlagLabel.TabIndex = 8;
            this.P2_1_OG2FlagLabel.Text = "OG2";
            // 
            // P2_1_OG2Flag
            // 
            this.P2_1_OG2Flag.AutoSize = true;
            this.P2_1_OG2Flag.Name = "P2_1_OG2Flag";
            this.P2_1_OG2Flag.Size = new System.Drawing.Size(15, 14);
            this.P2_1_OG2Flag.TabIndex = 9;
            this.P2_1_OG2Flag.UseVisualStyleBackColor = true;
            this.P2_1_OG2Flag.CheckedChanged += new System.EventHandler(this.P2_1_OG2Flag_CheckedChanged);
            // 
            // P2_1_Warning
            // 
            this.P2_1_Warning.AutoSize = true;
            this.P2_1_Warning.Name = "P2_1_Warning";
            this.P2_1_Warning.TabIndex = 10;
            this.P2_1_Warning.Text = "";
            // 
            // P2_2
            // 
            this.P2_2.Controls.Add(this.P2_2_TamaName);
            this.P2_2.Controls.Add(this.P2_2_TamaList);
            this.P2_2.Controls.Add(this.P2_2_1);
            this.P2_2.Controls.Add(this.P2_2_2);
            this.P2_2.Location = new System.Drawing.Point(0, 0);
            this.P2_2.Name = "P2_2";
            this.P2_2.Size = new System.Drawing.Size(342, 299);
            this.P2_2.TabIndex = 4;
            // 
            // P2_2_TamaName
            // 
            this.P2_2_TamaName.Name = "P2_2_TamaName";
            this.P2_2_TamaName.Size = new System.Drawing.Size(60, 19);
            this.P2_2_TamaName.TabIndex = 0;
            this.P2_2_TamaName.TextChanged += new System.EventHandler(this.P2_2_TamaName_TextChanged);
            // 
            // P2_2_TamaList
            // 
            this.P2_2_TamaList.Name = "P2_2_TamaList";
            this.P2_2_TamaList.Size = new System.Drawing.Size(120, 16);
            this.P2_2_TamaList.TabIndex = 1;
            this.P2_2_TamaList.SelectedIndexChanged += new System.EventHandler(this.P2_2_TamaList_SelectedIndexChanged);
            // 
            // P2_2_1
            // 
            this.P2_2_1.Controls.Add(this.P2_2_1_SonzaiLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Sonzai);
            this.P2_2_1.Controls.Add(this.P2_2_1_Sozai1);
            this.P2_2_1.Controls.Add(this.P2_2_1_Sozai2);
            this.P2_2_1.Controls.Add(this.P2_2_1_Sozai3);
            this.P2_2_1.Controls.Add(this.P2_2_1_KougekiLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Kougeki);
            this.P2_2_1.Controls.Add(this.P2_2_1_SyateiLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Syatei);
            this.P2_2_1.Controls.Add(this.P2_2_1_MeicyuLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Meicyu);
            this.P2_2_1.Controls.Add(this.P2_2_1_CriticalLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Critical);
            this.P2_2_1.Controls.Add(this.P2_2_1_TamaLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Tama);
            this.P2_2_1.Controls.Add(this.P2_2_1_KiryokuLabel);
            this.P2_2_1.Controls.Add(this.P2_2_1_Kiryoku);
            this.P2_2_1.Location = new System.Drawing.Point(0, 0);
            this.P2_2_1.Name = "P2_2_1";
            this.P2_2_1.Size = new System.Drawing.Size(342, 299);
            this.P2_2_1.TabIndex = 2;
            // 
            // P2_2_1_SonzaiLabel
            // 
            this.P2_2_1_SonzaiLabel.AutoSize = true;
            this.P2_2_1_SonzaiLabel.Name = "P2_2_1_SonzaiLabel";
            this.P2_2_1_SonzaiLabel.TabIndex = 0;
            this.P2_2_1_SonzaiLabel.Text = "存在";
            // 
            // P2_2_1_Sonzai
            // 
            this.P2_2_1_Sonzai.AutoSize = true;
            this.P2_2_1_Sonzai.Name = "P2_2_1_Sonzai";
            this.P2_2_1_Sonzai.Size = new System.Drawing.Size(15, 14);
            this.P2_2_1_Sonzai.TabIndex = 1;
            this.P2_2_1_Sonzai.UseVisualStyleBackColor = true;
            this.P2_2_1_Sonzai.CheckedChanged += new System.EventHandler(this.P2_2_1_Sonzai_CheckedChanged);
            // 
            // P2_2_1_Sozai1
            // 
            this.P2_2_1_Sozai1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_2_1_Sozai1.Name = "P2_2_1_Sozai1";
            this.P2_2_1_Sozai1.Size = new System.Drawing.Size(120, 20);
            this.P2_2_1_Sozai1.TabIndex = 2;
            this.P2_2_1_Sozai1.SelectedIndexChanged += new System.EventHandler(this.P2_2_1_Sozai1_SelectedIndexChanged);
            // 
            // P2_2_1_Sozai2
            // 
            this.P2_2_1_Sozai2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_2_1_Sozai2.Name = "P2_2_1_Sozai2";
            this.P2_2_1_Sozai2.Size = new System.Drawing.Size(120, 20);
            this.P2_2_1_Sozai2.TabIndex = 3;
            this.P2_2_1_Sozai2.SelectedIndexChanged += new System.EventHandler(this.P2_2_1_Sozai2_SelectedIndexChanged);
            // 
            // P2_2_1_Sozai3
            // 
            this.P2_2_1_Sozai3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_2_1_Sozai3.Name = "P2_2_1_Sozai3";
            this.P2_2_1_Sozai3.Size = new System.Drawing.Size(120, 20);
            this.P2_2_1_Sozai3.TabIndex = 4;
            this.P2_2_1_Sozai3.SelectedIndexChanged += new System.EventHandler(this.P2_2_1_Sozai3_SelectedIndexChanged);
            // 
            // P2_2_1_KougekiLabel
            // 
            this.P2_2_1_KougekiLabel.AutoSize = true;
            this.P2_2_1_KougekiLabel.Name = "P2_2_1_KougekiLabel";
            this.P2_2_1_KougekiLabel.TabIndex = 5;
            this.P2_2_1_KougekiLabel.Text = "攻撃力";
            // 
            // P2_2_1_Kougeki
            // 
            this.P2_2_1_Kougeki.Name = "P2_2_1_Kougeki";
            this.P2_2_1_Kougeki.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Kougeki.TabIndex = 6;
            this.P2_2_1_Kougeki.TextChanged += new System.EventHandler(this.P2_2_1_Kougeki_TextChanged);
            // 
            // P2_2_1_SyateiLabel
            // 
            this.P2_2_1_SyateiLabel.AutoSize = true;
            this.P2_2_1_SyateiLabel.Name = "P2_2_1_SyateiLabel";
            this.P2_2_1_SyateiLabel.TabIndex = 7;
            this.P2_2_1_SyateiLabel.Text = "射程";
            // 
            // P2_2_1_Syatei
            // 
            this.P2_2_1_Syatei.Name = "P2_2_1_Syatei";
            this.P2_2_1_Syatei.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Syatei.TabIndex = 8;
            this.P2_2_1_Syatei.TextChanged += new System.EventHandler(this.P2_2_1_Syatei_TextChanged);
            // 
            // P2_2_1_MeicyuLabel
            // 
            this.P2_2_1_MeicyuLabel.AutoSize = true;
            this.P2_2_1_MeicyuLabel.Name = "P2_2_1_MeicyuLabel";
            this.P2_2_1_MeicyuLabel.TabIndex = 9;
            this.P2_2_1_MeicyuLabel.Text = "命中";
            // 
            // P2_2_1_Meicyu
            // 
            this.P2_2_1_Meicyu.Name = "P2_2_1_Meicyu";
            this.P2_2_1_Meicyu.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Meicyu.TabIndex = 10;
            this.P2_2_1_Meicyu.TextChanged += new System.EventHandler(this.P2_2_1_Meicyu_TextChanged);
            // 
            // P2_2_1_CriticalLabel
            // 
            this.P2_2_1_CriticalLabel.AutoSize = true;
            this.P2_2_1_CriticalLabel.Name = "P2_2_1_CriticalLabel";
            this.P2_2_1_CriticalLabel.TabIndex = 11;
            this.P2_2_1_CriticalLabel.Text = "CT率";
            // 
            // P2_2_1_Critical
            // 
            this.P2_2_1_Critical.Name = "P2_2_1_Critical";
            this.P2_2_1_Critical.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Critical.TabIndex = 12;
            this.P2_2_1_Critical.TextChanged += new System.EventHandler(this.P2_2_1_Critical_TextChanged);
            // 
            // P2_2_1_TamaLabel
            // 
            this.P2_2_1_TamaLabel.AutoSize = true;
            this.P2_2_1_TamaLabel.Name = "P2_2_1_TamaLabel";
            this.P2_2_1_TamaLabel.TabIndex = 13;
            this.P2_2_1_TamaLabel.Text = "弾数";
            // 
            // P2_2_1_Tama
            // 
            this.P2_2_1_Tama.Name = "P2_2_1_Tama";
            this.P2_2_1_Tama.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Tama.TabIndex = 14;
            this.P2_2_1_Tama.TextChanged += new System.EventHandler(this.P2_2_1_Tama_TextChanged);
            // 
            // P2_2_1_KiryokuLabel
            // 
            this.P2_2_1_KiryokuLabel.AutoSize = true;
            this.P2_2_1_KiryokuLabel.Name = "P2_2_1_KiryokuLabel";
            this.P2_2_1_KiryokuLabel.TabIndex = 15;
            this.P2_2_1_KiryokuLabel.Text = "気力";
            // 
            // P2_2_1_Kiryoku
            // 
            this.P2_2_1_Kiryoku.Name = "P2_2_1_Kiryoku";
            this.P2_2_1_Kiryoku.Size = new System.Drawing.Size(60, 19);
            this.P2_2_1_Kiryoku.TabIndex = 16;
            this.P2_2_1_Kiryoku.TextChanged += new System.EventHandler(this.P2_2_1_Kiryoku_TextChanged);
            // 
            // P2_2_2
            // 
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei1Label);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei1);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei2Label);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei2);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei3Label);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei3);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei4Label);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tchikei4);
            this.P2_2_2.Controls.Add(this.P2_2_2_Tokusyu);
            this.P2_2_2.Controls.Add(this.P2_2_2_TokusyuLvLabel);
            this.P2_2_2.Controls.Add(this.P2_2_2_TokusyuLv);
            this.P2_2_2.Controls.Add(this.P2_2_2_PZokuseiLabel);
            this.P2_2_2.Controls.Add(this.P2_2_2_PZokusei);
            this.P2_2_2.Controls.Add(this.P2_2_2_BariaLabel);
            this.P2_2_2.Controls.Add(this.P2_2_2_Baria);
            this.P2_2_2.Location = new System.Drawing.Point(0, 0);
            this.P2_2_2.Name = "P2_2_2";
            this.P2_2_2.Size = new System.Drawing.Size(342, 299);
            this.P2_2_2.TabIndex = 3;
            // 
            // P2_2_2_Tchikei1Label
            // 
            this.P2_2_2_Tchikei1Label.AutoSize = true;
            this.P2_2_2_Tchikei1Label.Name = "P2_2_2_Tchikei1Label";
            this.P2_2_2_Tchikei1Label.TabIndex = 0;
            this.P2_2_2_Tchikei1Label.Text = "地形適応[空]";
            // 
            // P2_2_2_Tchikei1
            // 
            this.P2_2_2_Tchikei1.Name = "P2_2_2_Tchikei1";
            this.P2_2_2_Tchikei1.Size = new System.Drawing.Size(60, 19);
            this.P2_2_2_Tchikei1.TabIndex = 1;
            this.P2_2_2_Tchikei1.TextChanged += new System.EventHandler(this.P2_2_2_Tchikei1_TextChanged);
            // 
            // P2_2_2_Tchikei2Label
            // 
            this.P2_2_2_Tchikei2Label.AutoSize = true;
            this.P2_2_2_Tchikei2Label.Name = "P2_2_2_Tchikei2Label";
            this.P2_2_2_Tchikei2Label.TabIndex = 2;
            this.P2_2_2_Tchikei2Label.Text = "地形適応[陸]";
            // 
            // P2_2_2_Tchikei2
            // 
            this.P2_2_2_Tchikei2.Name = "P2_2_2_Tchikei2";
            this.P2_2_2_Tchikei2.Size = new System.Drawing.Size(60, 19);
            this.P2_2_2_Tchikei2.TabIndex = 3;
            this.P2_2_2_Tchikei2.TextChanged += new System.EventHandler(this.P2_2_2_Tchikei2_TextChanged);
            // 
            // P2_2_2_Tchikei3Label
            // 
            this.P2_2_2_Tchikei3Label.AutoSize = true;
            this.P2_2_2_Tchikei3Label.Name = "P2_2_2_Tchikei3Label";
            this.P2_2_2_Tchikei3Label.TabIndex = 4;
            this.P2_2_2_Tchikei3Label.Text = "地形適応[海]";
            // 
            // P2_2_2_Tchikei3
            // 
            this.P2_2_2_Tchikei3.Name = "P2_2_2_Tchikei3";
            this.P2_2_2_Tchikei3.Size = new System.Drawing.Size(60, 19);
            this.P2_2_2_Tchikei3.TabIndex = 5;
            this.P2_2_2_Tchikei3.TextChanged += new System.EventHandler(this.P2_2_2_Tchikei3_TextChanged);
            // 
            // P2_2_2_Tchikei4Label
            // 
            this.P2_2_2_Tchikei4Label.AutoSize = true;
            this.P2_2_2_Tchikei4Label.Name = "P2_2_2_Tchikei4Label";
            this.P2_2_2_Tchikei4Label.TabIndex = 6;
            this.P2_2_2_Tchikei4Label.Text = "地形適応[宇]";
            // 
            // P2_2_2_Tchikei4
            // 
            this.P2_2_2_Tchikei4.Name = "P2_2_2_Tchikei4";
            this.P2_2_2_Tchikei4.Size = new System.Drawing.Size(60, 19);
            this.P2_2_2_Tchikei4.TabIndex = 7;
            this.P2_2_2_Tchikei4.TextChanged += new System.EventHandler(this.P2_2_2_Tchikei4_TextChanged);
            // 
            // P2_2_2_Tokusyu
            // 
            this.P2_2_2_Tokusyu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_2_2_Tokusyu.Name = "P2_2_2_Tokusyu";
            this.P2_2_2_Tokusyu.Size = new System.Drawing.Size(120, 20);
            this.P2_2_2_Tokusyu.TabIndex = 8;
            this.P2_2_2_Tokusyu.SelectedIndexChanged += new System.EventHandler(this.P2_2_2_Tokusyu_SelectedIndexChanged);
            // 
            // P2_2_2_TokusyuLvLabel
            // 
            this.P2_2_2_TokusyuLvLabel.AutoSize = true;
            this.P2_2_2_TokusyuLvLabel.Name = "P2_2_2_TokusyuLvLabel";
            this.P2_2_2_TokusyuLvLabel.TabIndex = 9;
            this.P2_2_2_TokusyuLvLabel.Text = "特殊効果Lv";
            // 
            // P2_2_2_TokusyuLv
            // 
            this.P2_2_2_TokusyuLv.Name = "P2_2_2_TokusyuLv";
            this.P2_2_2_TokusyuLv.Size = new System.Drawing.Size(60, 19);
            this.P2_2_2_TokusyuLv.TabIndex = 10;
            this.P2_2_2_TokusyuLv.TextChanged += new System.EventHandler(this.P2_2_2_TokusyuLv_TextChanged);
            // 
            // P2_2_2_PZokuseiLabel
            // 
            this.P2_2_2_PZokuseiLabel.AutoSize = true;
            this.P2_2_2_PZokuseiLabel.Name = "P2_2_2_PZokuseiLabel";
            this.P2_2_2_PZokuseiLabel.TabIndex = 11;
            this.P2_2_2_PZokuseiLabel.Text = "P属性";
            // 
            // P2_2_2_PZokusei
            // 
            this.P2_2_2_PZokusei.AutoSize = true;
            this.P2_2_2_PZokusei.Name = "P2_2_2_PZokusei";
            this.P2_2_2_PZokusei.Size = new System.Drawing.Size(15, 14);
            this.P2_2_2_PZokusei.TabIndex = 12;
            this.P2_2_2_PZokusei.UseVisualStyleBackColor = true;
            this.P2_2_2_PZokusei.CheckedChanged += new System.EventHandler(this.P2_2_2_PZokusei_CheckedChanged);
            // 
            // P2_2_2_BariaLabel
            // 
            this.P2_2_2_BariaLabel.AutoSize = true;
            this.P2_2_2_BariaLabel.Name = "P2_2_2_BariaLabel";
            this.P2_2_2_BariaLabel.TabIndex = 13;
            this.P2_2_2_BariaLabel.Text = "バリア";
            // 
            // P2_2_2_Baria
            // 
            this.P2_2_2_Baria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P2_2_2_Baria.Name = "P2_2_2_Baria";
            this.P2_2_2_Baria.Size = new System.Drawing.Size(120, 20);
            this.P2_2_2_Baria.TabIndex = 14;
            this.P2_2_2_Baria.SelectedIndexChanged += new System.EventHandler(this.P2_2_2_Baria_SelectedIndexChanged);
            // 
            // P2_3
            // 
            this.P2_3.Controls.Add(this.P2_3_SozaiList);
            this.P2_3.Controls.Add(this.P2_3_SozaiCountLabel);
            this.P2_3.Controls.Add(this.P2_3_SozaiCount);
            this.P2_3.Location = new System.Drawing.Point(0, 0);
            this.P2_3.Name = "P2_3";
            this.P2_3.Size = new System.Drawing.Size(342, 299);
            this.P2_3.TabIndex = 5;
            // 
            // P2_3_SozaiList
            // 
            this.P2_3_SozaiList.Name = "P2_3_SozaiList";
            this.P2_3_SozaiList.Size = new System.Drawing.Size(120, 16);
            this.P2_3_SozaiList.TabIndex = 0;
            this.P2_3_SozaiList.SelectedIndexChanged += new System.EventHandler(this.P2_3_SozaiList_SelectedIndexChanged);
            // 
            // P2_3_SozaiCountLabel
            // 
            this.P2_3_SozaiCountLabel.AutoSize = true;
            this.P2_3_SozaiCountLabel.Name = "P2_3_SozaiCountLabel";
            this.P2_3_SozaiCountLabel.TabIndex = 1;
            this.P2_3_SozaiCountLabel.Text = "所持数";
            // 
            // P2_3_SozaiCount
            // 
            this.P2_3_SozaiCount.Name = "P2_3_SozaiCount";
            this.P2_3_SozaiCount.Size = new System.Drawing.Size(60, 19);
            this.P2_3_SozaiCount.TabIndex = 2;
            this.P2_3_SozaiCount.TextChanged += new System.EventHandler(this.P2_3_SozaiCount_TextChanged);
            // 
            // MainTabPage3
            // 
            this.MainTabPage3.Controls.Add(this.P3_Tab);
            this.MainTabPage3.Controls.Add(this.P3_Line1_1);
            this.MainTabPage3.Controls.Add(this.P3_Line1_2);
            this.MainTabPage3.Controls.Add(this.P3_PilotNameList);
            this.MainTabPage3.Controls.Add(this.P3_PilotList);
            this.MainTabPage3.Controls.Add(this.P3_1);
            this.MainTabPage3.Controls.Add(this.P3_2);
            this.MainTabPage3.Controls.Add(this.P3_3);
            this.MainTabPage3.Controls.Add(this.P3_4);
            this.MainTabPage3.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage3.Name = "MainTabPage3";
            this.MainTabPage3.Size = new System.Drawing.Size(342, 299);
            this.MainTabPage3.TabIndex = 2;
            this.MainTabPage3.Text = "机師";
            this.MainTabPage3.UseVisualStyleBackColor = true;
            // 
            // P3_Tab
            // 
            this.P3_Tab.Controls.Add(this.P3_Tab_P1);
            this.P3_Tab.Controls.Add(this.P3_Tab_P2);
            this.P3_Tab.Controls.Add(this.P3_Tab_P3);
            this.P3_Tab.Controls.Add(this.P3_Tab_P4);
            this.P3_Tab.Multiline = true;
            this.P3_Tab.Location = new System.Drawing.Point(0, 0);
            this.P3_Tab.Name = "P3_Tab";
            this.P3_Tab.SelectedIndex = 0;
            this.P3_Tab.Size = new System.Drawing.Size(342, 22);
            this.P3_Tab.TabIndex = 0;
            this.P3_Tab.SelectedIndexChanged += new System.EventHandler(this.P3_Tab_SelectedIndexChanged);
            // 
            // P3_Tab_P1
            // 
            this.P3_Tab_P1.Location = new System.Drawing.Point(4, 22);
            this.P3_Tab_P1.Name = "P3_Tab_P1";
            this.P3_Tab_P1.Size = new System.Drawing.Size(342, 299);
            this.P3_Tab_P1.TabIndex = 0;
            this.P3_Tab_P1.Text = "基本";
            this.P3_Tab_P1.UseVisualStyleBackColor = true;
            // 
            // P3_Tab_P2
            // 
            this.P3_Tab_P2.Location = new System.Drawing.Point(4, 22);
            this.P3_Tab_P2.Name = "P3_Tab_P2";
            this.P3_Tab_P2.Size = new System.Drawing.Size(342, 299);
            this.P3_Tab_P2.TabIndex = 1;
            this.P3_Tab_P2.Text = "能力";
            this.P3_Tab_P2.UseVisualStyleBackColor = true;
            // 
            // P3_Tab_P3
            // 
            this.P3_Tab_P3.Location = new System.Drawing.Point(4, 22);
            this.P3_Tab_P3.Name = "P3_Tab_P3";
            this.P3_Tab_P3.Size = new System.Drawing.Size(342, 299);
            this.P3_Tab_P3.TabIndex = 2;
            this.P3_Tab_P3.Text = "技能";
            this.P3_Tab_P3.UseVisualStyleBackColor = true;
            // 
            // P3_Tab_P4
            // 
            this.P3_Tab_P4.Location = new System.Drawing.Point(4, 22);
            this.P3_Tab_P4.Name = "P3_Tab_P4";
            this.P3_Tab_P4.Size = new System.Drawing.Size(342, 299);
            this.P3_Tab_P4.TabIndex = 3;
            this.P3_Tab_P4.Text = "地形";
            this.P3_Tab_P4.UseVisualStyleBackColor = true;
            // 
            // P3_Line1_1
            // 
            this.P3_Line1_1.AutoSize = true;
            this.P3_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P3_Line1_1.Name = "P3_Line1_1";
            this.P3_Line1_1.TabIndex = 1;
            this.P3_Line1_1.Text = "";
            // 
            // P3_Line1_2
            // 
            this.P3_Line1_2.AutoSize = true;
            this.P3_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P3_Line1_2.Name = "P3_Line1_2";
            this.P3_Line1_2.TabIndex = 2;
            this.P3_Line1_2.Text = "";
            // 
            // P3_PilotNameList
            // 
            this.P3_PilotNameList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_PilotNameList.Name = "P3_PilotNameList";
            this.P3_PilotNameList.Size = new System.Drawing.Size(120, 20);
            this.P3_PilotNameList.TabIndex = 3;
            this.P3_PilotNameList.SelectedIndexChanged += new System.EventHandler(this.P3_PilotNameList_SelectedIndexChanged);
            // 
            // P3_PilotList
            // 
            this.P3_PilotList.Name = "P3_PilotList";
            this.P3_PilotList.Size = new System.Drawing.Size(120, 16);
            this.P3_PilotList.TabIndex = 4;
            this.P3_PilotList.SelectedIndexChanged += new System.EventHandler(this.P3_PilotList_SelectedIndexChanged);
            // 
            // P3_1
            // 
            this.P3_1.Controls.Add(this.P3_1_ExLabel);
            this.P3_1.Controls.Add(this.P3_1_Ex);
            this.P3_1.Controls.Add(this.P3_1_PPLabel);
            this.P3_1.Controls.Add(this.P3_1_PP);
            this.P3_1.Controls.Add(this.P3_1_KillLabel);
            this.P3_1.Controls.Add(this.P3_1_Kill);
            this.P3_1.Controls.Add(this.P3_1_SonzaiLabel);
            this.P3_1.Controls.Add(this.P3_1_Sonzai);
            this.P3_1.Controls.Add(this.P3_1_PilotFlagLabel);
            this.P3_1.Controls.Add(this.P3_1_PilotFlag);
            this.P3_1.Controls.Add(this.P3_1_OG2FlagLabel);
            this.P3_1.Controls.Add(this.P3_1_OG2Flag);
            this.P3_1.Controls.Add(this.P3_1_CGFlagLabel);
            this.P3_1.Controls.Add(this.P3_1_CGFlag);
            this.P3_1.Location = new System.Drawing.Point(0, 0);
            this.P3_1.Name = "P3_1";
            this.P3_1.Size = new System.Drawing.Size(342, 299);
            this.P3_1.TabIndex = 5;
            // 
            // P3_1_ExLabel
            // 
            this.P3_1_ExLabel.AutoSize = true;
            this.P3_1_ExLabel.Name = "P3_1_ExLabel";
            this.P3_1_ExLabel.TabIndex = 0;
            this.P3_1_ExLabel.Text = "経験値";
            // 
            // P3_1_Ex
            // 
            this.P3_1_Ex.Name = "P3_1_Ex";
            this.P3_1_Ex.Size = new System.Drawing.Size(60, 19);
            this.P3_1_Ex.TabIndex = 1;
            this.P3_1_Ex.TextChanged += new System.EventHandler(this.P3_1_Ex_TextChanged);
            // 
            // P3_1_PPLabel
            // 
            this.P3_1_PPLabel.AutoSize = true;
            this.P3_1_PPLabel.Name = "P3_1_PPLabel";
            this.P3_1_PPLabel.TabIndex = 2;
            this.P3_1_PPLabel.Text = "PP";
            // 
            // P3_1_PP
            // 
            this.P3_1_PP.Name = "P3_1_PP";
            this.P3_1_PP.Size = new System.Drawing.Size(60, 19);
            this.P3_1_PP.TabIndex = 3;
            this.P3_1_PP.TextChanged += new System.EventHandler(this.P3_1_PP_TextChanged);
            // 
            // P3_1_KillLabel
            // 
            this.P3_1_KillLabel.AutoSize = true;
            this.P3_1_KillLabel.Name = "P3_1_KillLabel";
            this.P3_1_KillLabel.TabIndex = 4;
            this.P3_1_KillLabel.Text = "撃墜数";
            // 
            // P3_1_Kill
            // 
            this.P3_1_Kill.Name = "P3_1_Kill";
            this.P3_1_Kill.Size = new System.Drawing.Size(60, 19);
            this.P3_1_Kill.TabIndex = 5;
            this.P3_1_Kill.TextChanged += new System.EventHandler(this.P3_1_Kill_TextChanged);
            // 
            // P3_1_SonzaiLabel
            // 
            this.P3_1_SonzaiLabel.AutoSize = true;
            this.P3_1_SonzaiLabel.Name = "P3_1_SonzaiLabel";
            this.P3_1_SonzaiLabel.TabIndex = 6;
            this.P3_1_SonzaiLabel.Text = "存在";
            // 
            // P3_1_Sonzai
            // 
            this.P3_1_Sonzai.Name = "P3_1_Sonzai";
            this.P3_1_Sonzai.Size = new System.Drawing.Size(60, 19);
            this.P3_1_Sonzai.TabIndex = 7;
            this.P3_1_Sonzai.TextChanged += new System.EventHandler(this.P3_1_Sonzai_TextChanged);
            // 
            // P3_1_PilotFlagLabel
            // 
            this.P3_1_PilotFlagLabel.AutoSize = true;
            this.P3_1_PilotFlagLabel.Name = "P3_1_PilotFlagLabel";
            this.P3_1_PilotFlagLabel.TabIndex = 8;
            this.P3_1_PilotFlagLabel.Text = "使用可能";
            // 
            // P3_1_PilotFlag
            // 
            this.P3_1_PilotFlag.AutoSize = true;
            this.P3_1_PilotFlag.Name = "P3_1_PilotFlag";
            this.P3_1_PilotFlag.Size = new System.Drawing.Size(15, 14);
            this.P3_1_PilotFlag.TabIndex = 9;
            this.P3_1_PilotFlag.UseVisualStyleBackColor = true;
            this.P3_1_PilotFlag.CheckedChanged += new System.EventHandler(this.P3_1_PilotFlag_CheckedChanged);
            // 
            // P3_1_OG2FlagLabel
            // 
            this.P3_1_OG2FlagLabel.AutoSize = true;
            this.P3_1_OG2FlagLabel.Name = "P3_1_OG2FlagLabel";
            this.P3_1_OG2FlagLabel.TabIndex = 10;
            this.P3_1_OG2FlagLabel.Text = "OG2";
            // 
            // P3_1_OG2Flag
            // 
            this.P3_1_OG2Flag.AutoSize = true;
            this.P3_1_OG2Flag.Name = "P3_1_OG2Flag";
            this.P3_1_OG2Flag.Size = new System.Drawing.Size(15, 14);
            this.P3_1_OG2Flag.TabIndex = 11;
            this.P3_1_OG2Flag.UseVisualStyleBackColor = true;
            this.P3_1_OG2Flag.CheckedChanged += new System.EventHandler(this.P3_1_OG2Flag_CheckedChanged);
            // 
            // P3_1_CGFlagLabel
            // 
            this.P3_1_CGFlagLabel.AutoSize = true;
            this.P3_1_CGFlagLabel.Name = "P3_1_CGFlagLabel";
            this.P3_1_CGFlagLabel.TabIndex = 12;
            this.P3_1_CGFlagLabel.Text = "CG";
            // 
            // P3_1_CGFlag
            // 
            this.P3_1_CGFlag.AutoSize = true;
            this.P3_1_CGFlag.Name = "P3_1_CGFlag";
            this.P3_1_CGFlag.Size = new System.Drawing.Size(15, 14);
            this.P3_1_CGFlag.TabIndex = 13;
            this.P3_1_CGFlag.UseVisualStyleBackColor = true;
            this.P3_1_CGFlag.CheckedChanged += new System.EventHandler(this.P3_1_CGFlag_CheckedChanged);
            // 
            // P3_2
            // 
            this.P3_2.Controls.Add(this.P3_2_KakutoLabel);
            this.P3_2.Controls.Add(this.P3_2_Kakuto);
            this.P3_2.Controls.Add(this.P3_2_SyagekiLabel);
            this.P3_2.Controls.Add(this.P3_2_Syageki);
            this.P3_2.Controls.Add(this.P3_2_BougyoLabel);
            this.P3_2.Controls.Add(this.P3_2_Bougyo);
            this.P3_2.Controls.Add(this.P3_2_GiryoLabel);
            this.P3_2.Controls.Add(this.P3_2_Giryo);
            this.P3_2.Controls.Add(this.P3_2_KaihiLabel);
            this.P3_2.Controls.Add(this.P3_2_Kaihi);
            this.P3_2.Controls.Add(this.P3_2_MeicyuLabel);
            this.P3_2.Controls.Add(this.P3_2_Meicyu);
            this.P3_2.Location = new System.Drawing.Point(0, 0);
            this.P3_2.Name = "P3_2";
            this.P3_2.Size = new System.Drawing.Size(342, 299);
            this.P3_2.TabIndex = 6;
            // 
            // P3_2_KakutoLabel
            // 
            this.P3_2_KakutoLabel.AutoSize = true;
            this.P3_2_KakutoLabel.Name = "P3_2_KakutoLabel";
            this.P3_2_KakutoLabel.TabIndex = 0;
            this.P3_2_KakutoLabel.Text = "格闘";
            // 
            // P3_2_Kakuto
            // 
            this.P3_2_Kakuto.Name = "P3_2_Kakuto";
            this.P3_2_Kakuto.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Kakuto.TabIndex = 1;
            this.P3_2_Kakuto.TextChanged += new System.EventHandler(this.P3_2_Kakuto_TextChanged);
            // 
            // P3_2_SyagekiLabel
            // 
            this.P3_2_SyagekiLabel.AutoSize = true;
            this.P3_2_SyagekiLabel.Name = "P3_2_SyagekiLabel";
            this.P3_2_SyagekiLabel.TabIndex = 2;
            this.P3_2_SyagekiLabel.Text = "射撃";
            // 
            // P3_2_Syageki
            // 
            this.P3_2_Syageki.Name = "P3_2_Syageki";
            this.P3_2_Syageki.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Syageki.TabIndex = 3;
            this.P3_2_Syageki.TextChanged += new System.EventHandler(this.P3_2_Syageki_TextChanged);
            // 
            // P3_2_BougyoLabel
            // 
            this.P3_2_BougyoLabel.AutoSize = true;
            this.P3_2_BougyoLabel.Name = "P3_2_BougyoLabel";
            this.P3_2_BougyoLabel.TabIndex = 4;
            this.P3_2_BougyoLabel.Text = "防御";
            // 
            // P3_2_Bougyo
            // 
            this.P3_2_Bougyo.Name = "P3_2_Bougyo";
            this.P3_2_Bougyo.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Bougyo.TabIndex = 5;
            this.P3_2_Bougyo.TextChanged += new System.EventHandler(this.P3_2_Bougyo_TextChanged);
            // 
            // P3_2_GiryoLabel
            // 
            this.P3_2_GiryoLabel.AutoSize = true;
            this.P3_2_GiryoLabel.Name = "P3_2_GiryoLabel";
            this.P3_2_GiryoLabel.TabIndex = 6;
            this.P3_2_GiryoLabel.Text = "技量";
            // 
            // P3_2_Giryo
            // 
            this.P3_2_Giryo.Name = "P3_2_Giryo";
            this.P3_2_Giryo.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Giryo.TabIndex = 7;
            this.P3_2_Giryo.TextChanged += new System.EventHandler(this.P3_2_Giryo_TextChanged);
            // 
            // P3_2_KaihiLabel
            // 
            this.P3_2_KaihiLabel.AutoSize = true;
            this.P3_2_KaihiLabel.Name = "P3_2_KaihiLabel";
            this.P3_2_KaihiLabel.TabIndex = 8;
            this.P3_2_KaihiLabel.Text = "回避";
            // 
            // P3_2_Kaihi
            // 
            this.P3_2_Kaihi.Name = "P3_2_Kaihi";
            this.P3_2_Kaihi.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Kaihi.TabIndex = 9;
            this.P3_2_Kaihi.TextChanged += new System.EventHandler(this.P3_2_Kaihi_TextChanged);
            // 
            // P3_2_MeicyuLabel
            // 
            this.P3_2_MeicyuLabel.AutoSize = true;
            this.P3_2_MeicyuLabel.Name = "P3_2_MeicyuLabel";
            this.P3_2_MeicyuLabel.TabIndex = 10;
            this.P3_2_MeicyuLabel.Text = "命中";
            // 
            // P3_2_Meicyu
            // 
            this.P3_2_Meicyu.Name = "P3_2_Meicyu";
            this.P3_2_Meicyu.Size = new System.Drawing.Size(60, 19);
            this.P3_2_Meicyu.TabIndex = 11;
            this.P3_2_Meicyu.TextChanged += new System.EventHandler(this.P3_2_Meicyu_TextChanged);
            // 
            // P3_3
            // 
            this.P3_3.Controls.Add(this.P3_3_Ginou1);
            this.P3_3.Controls.Add(this.P3_3_GinouLv1Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv1);
            this.P3_3.Controls.Add(this.P3_3_Ginou2);
            this.P3_3.Controls.Add(this.P3_3_GinouLv2Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv2);
            this.P3_3.Controls.Add(this.P3_3_Ginou3);
            this.P3_3.Controls.Add(this.P3_3_GinouLv3Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv3);
            this.P3_3.Controls.Add(this.P3_3_Ginou4);
            this.P3_3.Controls.Add(this.P3_3_GinouLv4Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv4);
            this.P3_3.Controls.Add(this.P3_3_Ginou5);
            this.P3_3.Controls.Add(this.P3_3_GinouLv5Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv5);
            this.P3_3.Controls.Add(this.P3_3_Ginou6);
            this.P3_3.Controls.Add(this.P3_3_GinouLv6Label);
            this.P3_3.Controls.Add(this.P3_3_GinouLv6);
            this.P3_3.Location = new System.Drawing.Point(0, 0);
            this.P3_3.Name = "P3_3";
            this.P3_3.Size = new System.Drawing.Size(342, 299);
            this.P3_3.TabIndex = 7;
            // 
            // P3_3_Ginou1
            // 
            this.P3_3_Ginou1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou1.Name = "P3_3_Ginou1";
            this.P3_3_Ginou1.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou1.TabIndex = 0;
            this.P3_3_Ginou1.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou1_SelectedIndexChanged);
            // 
            // P3_3_GinouLv1Label
            // 
            this.P3_3_GinouLv1Label.AutoSize = true;
            this.P3_3_GinouLv1Label.Name = "P3_3_GinouLv1Label";
            this.P3_3_GinouLv1Label.TabIndex = 1;
            this.P3_3_GinouLv1Label.Text = "技能Lv1";
            // 
            // P3_3_GinouLv1
            // 
            this.P3_3_GinouLv1.Name = "P3_3_GinouLv1";
            this.P3_3_GinouLv1.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv1.TabIndex = 2;
            this.P3_3_GinouLv1.TextChanged += new System.EventHandler(this.P3_3_GinouLv1_TextChanged);
            // 
            // P3_3_Ginou2
            // 
            this.P3_3_Ginou2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou2.Name = "P3_3_Ginou2";
            this.P3_3_Ginou2.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou2.TabIndex = 3;
            this.P3_3_Ginou2.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou2_SelectedIndexChanged);
            // 
            // P3_3_GinouLv2Label
            // 
            this.P3_3_GinouLv2Label.AutoSize = true;
            this.P3_3_GinouLv2Label.Name = "P3_3_GinouLv2Label";
            this.P3_3_GinouLv2Label.TabIndex = 4;
            this.P3_3_GinouLv2Label.Text = "技能Lv2";
            // 
            // P3_3_GinouLv2
            // 
            this.P3_3_GinouLv2.Name = "P3_3_GinouLv2";
            this.P3_3_GinouLv2.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv2.TabIndex = 5;
            this.P3_3_GinouLv2.TextChanged += new System.EventHandler(this.P3_3_GinouLv2_TextChanged);
            // 
            // P3_3_Ginou3
            // 
            this.P3_3_Ginou3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou3.Name = "P3_3_Ginou3";
            this.P3_3_Ginou3.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou3.TabIndex = 6;
            this.P3_3_Ginou3.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou3_SelectedIndexChanged);
            // 
            // P3_3_GinouLv3Label
            // 
            this.P3_3_GinouLv3Label.AutoSize = true;
            this.P3_3_GinouLv3Label.Name = "P3_3_GinouLv3Label";
            this.P3_3_GinouLv3Label.TabIndex = 7;
            this.P3_3_GinouLv3Label.Text = "技能Lv3";
            // 
            // P3_3_GinouLv3
            // 
            this.P3_3_GinouLv3.Name = "P3_3_GinouLv3";
            this.P3_3_GinouLv3.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv3.TabIndex = 8;
            this.P3_3_GinouLv3.TextChanged += new System.EventHandler(this.P3_3_GinouLv3_TextChanged);
            // 
            // P3_3_Ginou4
            // 
            this.P3_3_Ginou4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou4.Name = "P3_3_Ginou4";
            this.P3_3_Ginou4.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou4.TabIndex = 9;
            this.P3_3_Ginou4.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou4_SelectedIndexChanged);
            // 
            // P3_3_GinouLv4Label
            // 
            this.P3_3_GinouLv4Label.AutoSize = true;
            this.P3_3_GinouLv4Label.Name = "P3_3_GinouLv4Label";
            this.P3_3_GinouLv4Label.TabIndex = 10;
            this.P3_3_GinouLv4Label.Text = "技能Lv4";
            // 
            // P3_3_GinouLv4
            // 
            this.P3_3_GinouLv4.Name = "P3_3_GinouLv4";
            this.P3_3_GinouLv4.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv4.TabIndex = 11;
            this.P3_3_GinouLv4.TextChanged += new System.EventHandler(this.P3_3_GinouLv4_TextChanged);
            // 
            // P3_3_Ginou5
            // 
            this.P3_3_Ginou5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou5.Name = "P3_3_Ginou5";
            this.P3_3_Ginou5.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou5.TabIndex = 12;
            this.P3_3_Ginou5.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou5_SelectedIndexChanged);
            // 
            // P3_3_GinouLv5Label
            // 
            this.P3_3_GinouLv5Label.AutoSize = true;
            this.P3_3_GinouLv5Label.Name = "P3_3_GinouLv5Label";
            this.P3_3_GinouLv5Label.TabIndex = 13;
            this.P3_3_GinouLv5Label.Text = "技能Lv5";
            // 
            // P3_3_GinouLv5
            // 
            this.P3_3_GinouLv5.Name = "P3_3_GinouLv5";
            this.P3_3_GinouLv5.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv5.TabIndex = 14;
            this.P3_3_GinouLv5.TextChanged += new System.EventHandler(this.P3_3_GinouLv5_TextChanged);
            // 
            // P3_3_Ginou6
            // 
            this.P3_3_Ginou6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P3_3_Ginou6.Name = "P3_3_Ginou6";
            this.P3_3_Ginou6.Size = new System.Drawing.Size(120, 20);
            this.P3_3_Ginou6.TabIndex = 15;
            this.P3_3_Ginou6.SelectedIndexChanged += new System.EventHandler(this.P3_3_Ginou6_SelectedIndexChanged);
            // 
            // P3_3_GinouLv6Label
            // 
            this.P3_3_GinouLv6Label.AutoSize = true;
            this.P3_3_GinouLv6Label.Name = "P3_3_GinouLv6Label";
            this.P3_3_GinouLv6Label.TabIndex = 16;
            this.P3_3_GinouLv6Label.Text = "技能Lv6";
            // 
            // P3_3_GinouLv6
            // 
            this.P3_3_GinouLv6.Name = "P3_3_GinouLv6";
            this.P3_3_GinouLv6.Size = new System.Drawing.Size(60, 19);
            this.P3_3_GinouLv6.TabIndex = 17;
            this.P3_3_GinouLv6.TextChanged += new System.EventHandler(this.P3_3_GinouLv6_TextChanged);
            // 
            // P3_4
            // 
            this.P3_4.Controls.Add(this.P3_4_Tchikei1Label);
            this.P3_4.Controls.Add(this.P3_4_Tchikei1);
            this.P3_4.Controls.Add(this.P3_4_Tchikei2Label);
            this.P3_4.Controls.Add(this.P3_4_Tchikei2);
            this.P3_4.Controls.Add(this.P3_4_Tchikei3Label);
            this.P3_4.Controls.Add(this.P3_4_Tchikei3);
            this.P3_4.Controls.Add(this.P3_4_Tchikei4Label);
            this.P3_4.Controls.Add(this.P3_4_Tchikei4);
            this.P3_4.Location = new System.Drawing.Point(0, 0);
            this.P3_4.Name = "P3_4";
            this.P3_4.Size = new System.Drawing.Size(342, 299);
            this.P3_4.TabIndex = 8;
            // 
            // P3_4_Tchikei1Label
            // 
            this.P3_4_Tchikei1Label.AutoSize = true;
            this.P3_4_Tchikei1Label.Name = "P3_4_Tchikei1Label";
            this.P3_4_Tchikei1Label.TabIndex = 0;
            this.P3_4_Tchikei1Label.Text = "地形適応[空]";
            // 
            // P3_4_Tchikei1
            // 
            this.P3_4_Tchikei1.Name = "P3_4_Tchikei1";
            this.P3_4_Tchikei1.Size = new System.Drawing.Size(60, 19);
            this.P3_4_Tchikei1.TabIndex = 1;
            this.P3_4_Tchikei1.TextChanged += new System.EventHandler(this.P3_4_Tchikei1_TextChanged);
            // 
            // P3_4_Tchikei2Label
            // 
            this.P3_4_Tchikei2Label.AutoSize = true;
            this.P3_4_Tchikei2Label.Name = "P3_4_Tchikei2Label";
            this.P3_4_Tchikei2Label.TabIndex = 2;
            this.P3_4_Tchikei2Label.Text = "地形適応[陸]";
            // 
            // P3_4_Tchikei2
            // 
            this.P3_4_Tchikei2.Name = "P3_4_Tchikei2";
            this.P3_4_Tchikei2.Size = new System.Drawing.Size(60, 19);
            this.P3_4_Tchikei2.TabIndex = 3;
            this.P3_4_Tchikei2.TextChanged += new System.EventHandler(this.P3_4_Tchikei2_TextChanged);
            // 
            // P3_4_Tchikei3Label
            // 
            this.P3_4_Tchikei3Label.AutoSize = true;
            this.P3_4_Tchikei3Label.Name = "P3_4_Tchikei3Label";
            this.P3_4_Tchikei3Label.TabIndex = 4;
            this.P3_4_Tchikei3Label.Text = "地形適応[海]";
            // 
            // P3_4_Tchikei3
            // 
            this.P3_4_Tchikei3.Name = "P3_4_Tchikei3";
            this.P3_4_Tchikei3.Size = new System.Drawing.Size(60, 19);
            this.P3_4_Tchikei3.TabIndex = 5;
            this.P3_4_Tchikei3.TextChanged += new System.EventHandler(this.P3_4_Tchikei3_TextChanged);
            // 
            // P3_4_Tchikei4Label
            // 
            this.P3_4_Tchikei4Label.AutoSize = true;
            this.P3_4_Tchikei4Label.Name = "P3_4_Tchikei4Label";
            this.P3_4_Tchikei4Label.TabIndex = 6;
            this.P3_4_Tchikei4Label.Text = "地形適応[宇]";
            // 
            // P3_4_Tchikei4
            // 
            this.P3_4_Tchikei4.Name = "P3_4_Tchikei4";
            this.P3_4_Tchikei4.Size = new System.Drawing.Size(60, 19);
            this.P3_4_Tchikei4.TabIndex = 7;
            this.P3_4_Tchikei4.TextChanged += new System.EventHandler(this.P3_4_Tchikei4_TextChanged);
            // 
            // MainTabPage4
            // 
            this.MainTabPage4.Controls.Add(this.P4_1_Tab);
            this.MainTabPage4.Controls.Add(this.P4_1_Line2_1);
            this.MainTabPage4.Controls.Add(this.P4_1_Line2_2);
            this.MainTabPage4.Controls.Add(this.P4_2);
            this.MainTabPage4.Controls.Add(this.P4_1);
            this.MainTabPage4.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage4.Name = "MainTabPage4";
            this.MainTabPage4.Size = new System.Drawing.Size(342, 299);
            this.MainTabPage4.TabIndex = 3;
            this.MainTabPage4.Text = "資金/芯片";
            this.MainTabPage4.UseVisualStyleBackColor = true;
            // 
            // P4_1_Tab
            // 
            this.P4_1_Tab.Controls.Add(this.P4_Tab_P1);
            this.P4_1_Tab.Controls.Add(this.P4_Tab_P2);
            this.P4_1_Tab.Multiline = true;
            this.P4_1_Tab.Location = new System.Drawing.Point(0, 0);
            this.P4_1_Tab.Name = "P4_1_Tab";
            this.P4_1_Tab.SelectedIndex = 0;
            this.P4_1_Tab.Size = new System.Drawing.Size(342, 22);
            this.P4_1_Tab.TabIndex = 0;
            this.P4_1_Tab.SelectedIndexChanged += new System.EventHandler(this.P4_1_Tab_SelectedIndexChanged);
            // 
            // P4_Tab_P1
            // 
            this.P4_Tab_P1.Location = new System.Drawing.Point(4, 22);
            this.P4_Tab_P1.Name = "P4_Tab_P1";
            this.P4_Tab_P1.Size = new System.Drawing.Size(342, 299);
            this.P4_Tab_P1.TabIndex = 0;
            this.P4_Tab_P1.Text = "芯片";
            this.P4_Tab_P1.UseVisualStyleBackColor = true;
            // 
            // P4_Tab_P2
            // 
            this.P4_Tab_P2.Location = new System.Drawing.Point(4, 22);
            this.P4_Tab_P2.Name = "P4_Tab_P2";
            this.P4_Tab_P2.Size = new System.Drawing.Size(342, 299);
            this.P4_Tab_P2.TabIndex = 1;
            this.P4_Tab_P2.Text = "芯片";
            this.P4_Tab_P2.UseVisualStyleBackColor = true;
            // 
            // P4_1_Line2_1
            // 
            this.P4_1_Line2_1.AutoSize = true;
            this.P4_1_Line2_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P4_1_Line2_1.Name = "P4_1_Line2_1";
            this.P4_1_Line2_1.TabIndex = 1;
            this.P4_1_Line2_1.Text = "";
            // 
            // P4_1_Line2_2
            // 
            this.P4_1_Line2_2.AutoSize = true;
            this.P4_1_Line2_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P4_1_Line2_2.Name = "P4_1_Line2_2";
            this.P4_1_Line2_2.TabIndex = 2;
            this.P4_1_Line2_2.Text = "";
            // 
            // P4_2
            // 
            this.P4_2.Controls.Add(this.P4_2_PartsList);
            this.P4_2.Controls.Add(this.P4_2_PartsCountLabel);
            this.P4_2.Controls.Add(this.P4_2_PartsCount);
            this.P4_2.Location = new System.Drawing.Point(0, 0);
            this.P4_2.Name = "P4_2";
            this.P4_2.Size = new System.Drawing.Size(342, 299);
            this.P4_2.TabIndex = 3;
            // 
            // P4_2_PartsList
            // 
            this.P4_2_PartsList.Name = "P4_2_PartsList";
            this.P4_2_PartsList.Size = new System.Drawing.Size(120, 16);
            this.P4_2_PartsList.TabIndex = 0;
            this.P4_2_PartsList.SelectedIndexChanged += new System.EventHandler(this.P4_2_PartsList_SelectedIndexChanged);
            // 
            // P4_2_PartsCountLabel
            // 
            this.P4_2_PartsCountLabel.AutoSize = true;
            this.P4_2_PartsCountLabel.Name = "P4_2_PartsCountLabel";
            this.P4_2_PartsCountLabel.TabIndex = 1;
            this.P4_2_PartsCountLabel.Text = "所持数";
            // 
            // P4_2_PartsCount
            // 
            this.P4_2_PartsCount.Name = "P4_2_PartsCount";
            this.P4_2_PartsCount.Size = new System.Drawing.Size(60, 19);
            this.P4_2_PartsCount.TabIndex = 2;
            this.P4_2_PartsCount.TextChanged += new System.EventHandler(this.P4_2_PartsCount_TextChanged);
            // 
            // P4_1
            // 
            this.P4_1.Controls.Add(this.P4_1_MoneyLabel);
            this.P4_1.Controls.Add(this.P4_1_Money);
            this.P4_1.Controls.Add(this.P4_1_Line1_1);
            this.P4_1.Controls.Add(this.P4_1_Line1_2);
            this.P4_1.Location = new System.Drawing.Point(0, 0);
            this.P4_1.Name = "P4_1";
            this.P4_1.Size = new System.Drawing.Size(342, 299);
            this.P4_1.TabIndex = 4;
            // 
            // P4_1_MoneyLabel
            // 
            this.P4_1_MoneyLabel.AutoSize = true;
            this.P4_1_MoneyLabel.Name = "P4_1_MoneyLabel";
            this.P4_1_MoneyLabel.TabIndex = 0;
            this.P4_1_MoneyLabel.Text = "資金";
            // 
            // P4_1_Money
            // 
            this.P4_1_Money.Name = "P4_1_Money";
            this.P4_1_Money.Size = new System.Drawing.Size(60, 19);
            this.P4_1_Money.TabIndex = 1;
            this.P4_1_Money.TextChanged += new System.EventHandler(this.P4_1_Money_TextChanged);
            // 
            // P4_1_Line1_1
            // 
            this.P4_1_Line1_1.AutoSize = true;
            this.P4_1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P4_1_Line1_1.Name = "P4_1_Line1_1";
            this.P4_1_Line1_1.TabIndex = 2;
            this.P4_1_Line1_1.Text = "";
            // 
            // P4_1_Line1_2
            // 
            this.P4_1_Line1_2.AutoSize = true;
            this.P4_1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P4_1_Line1_2.Name = "P4_1_Line1_2";
            this.P4_1_Line1_2.TabIndex = 3;
            this.P4_1_Line1_2.Text = "";
            // 
            // MainTabPage5
            // 
            this.MainTabPage5.Controls.Add(this.P5_Tab);
            this.MainTabPage5.Controls.Add(this.P5_Line1_1);
            this.MainTabPage5.Controls.Add(this.P5_Line1_2);
            this.MainTabPage5.Controls.Add(this.P5_1);
            this.MainTabPage5.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage5.Name = "MainTabPage5";
            this.MainTabPage5.Size = new System.Drawing.Size(342, 299);
            this.MainTabPage5.TabIndex = 4;
            this.MainTabPage5.Text = "シナリオ";
            this.MainTabPage5.UseVisualStyleBackColor = true;
            // 
            // P5_Tab
            // 
            this.P5_Tab.Controls.Add(this.P5_Tab_P1);
            this.P5_Tab.Controls.Add(this.P5_Tab_P2);
            this.P5_Tab.Multiline = true;
            this.P5_Tab.Location = new System.Drawing.Point(0, 0);
            this.P5_Tab.Name = "P5_Tab";
            this.P5_Tab.SelectedIndex = 0;
            this.P5_Tab.Size = new System.Drawing.Size(342, 22);
            this.P5_Tab.TabIndex = 0;
            this.P5_Tab.SelectedIndexChanged += new System.EventHandler(this.P5_Tab_SelectedIndexChanged);
            // 
            // P5_Tab_P1
            // 
            this.P5_Tab_P1.Location = new System.Drawing.Point(4, 22);
            this.P5_Tab_P1.Name = "P5_Tab_P1";
            this.P5_Tab_P1.Size = new System.Drawing.Size(342, 299);
            this.P5_Tab_P1.TabIndex = 0;
            this.P5_Tab_P1.Text = "シナリオ";
            this.P5_Tab_P1.UseVisualStyleBackColor = true;
            // 
            // P5_Tab_P2
            // 
            this.P5_Tab_P2.Location = new System.Drawing.Point(4, 22);
            this.P5_Tab_P2.Name = "P5_Tab_P2";
            this.P5_Tab_P2.Size = new System.Drawing.Size(342, 299);
            this.P5_Tab_P2.TabIndex = 1;
            this.P5_Tab_P2.Text = "シナリオ";
            this.P5_Tab_P2.UseVisualStyleBackColor = true;
            // 
            // P5_Line1_1
            // 
            this.P5_Line1_1.AutoSize = true;
            this.P5_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P5_Line1_1.Name = "P5_Line1_1";
            this.P5_Line1_1.TabIndex = 1;
            this.P5_Line1_1.Text = "";
            // 
            // P5_Line1_2
            // 
            this.P5_Line1_2.AutoSize = true;
            this.P5_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P5_Line1_2.Name = "P5_Line1_2";
            this.P5_Line1_2.TabIndex = 2;
            this.P5_Line1_2.Text = "";
            // 
            // P5_1
            // 
            this.P5_1.Controls.Add(this.P5_1_JyukurendoLabel);
            this.P5_1.Controls.Add(this.P5_1_Jyukurendo);
            this.P5_1.Controls.Add(this.P5_1_TurnLabel);
            this.P5_1.Controls.Add(this.P5_1_Turn);
            this.P5_1.Controls.Add(this.P5_1_Scenario1Label);
            this.P5_1.Controls.Add(this.P5_1_Scenario1OG1);
            this.P5_1.Controls.Add(this.P5_1_Scenario1OG2);
            this.P5_1.Controls.Add(this.P5_1_Scenario1OG25);
            this.P5_1.Controls.Add(this.P5_1_Scenario2Label);
            this.P5_1.Controls.Add(this.P5_1_Scenario2OG1);
            this.P5_1.Controls.Add(this.P5_1_Scenario2OG2);
            this.P5_1.Controls.Add(this.P5_1_Scenario2OG25);
            this.P5_1.Controls.Add(this.P5_1_StoryNoLabel);
            this.P5_1.Controls.Add(this.P5_1_StoryNo);
            this.P5_1.Controls.Add(this.P5_1_AllBGMOffLabel);
            this.P5_1.Controls.Add(this.P5_1_AllBGMOff);
            this.P5_1.Controls.Add(this.P5_1_Line1_1);
            this.P5_1.Controls.Add(this.P5_1_Line1_2);
            this.P5_1.Controls.Add(this.P5_1_Clear1Label);
            this.P5_1.Controls.Add(this.P5_1_Clear1);
            this.P5_1.Controls.Add(this.P5_1_Clear2Label);
            this.P5_1.Controls.Add(this.P5_1_Clear2);
            this.P5_1.Controls.Add(this.P5_1_Clear3Label);
            this.P5_1.Controls.Add(this.P5_1_Clear3);
            this.P5_1.Controls.Add(this.P5_1_ModeLabel);
            this.P5_1.Controls.Add(this.P5_1_Mode);
            this.P5_1.Controls.Add(this.P5_1_Special15Label);
            this.P5_1.Controls.Add(this.P5_1_Special15);
            this.P5_1.Location = new System.Drawing.Point(0, 0);
            this.P5_1.Name = "P5_1";
            this.P5_1.Size = new System.Drawing.Size(342, 299);
            this.P5_1.TabIndex = 3;
            // 
            // P5_1_JyukurendoLabel
            // 
            this.P5_1_JyukurendoLabel.AutoSize = true;
            this.P5_1_JyukurendoLabel.Name = "P5_1_JyukurendoLabel";
            this.P5_1_JyukurendoLabel.TabIndex = 0;
            this.P5_1_JyukurendoLabel.Text = "熟練度";
            // 
            // P5_1_Jyukurendo
            // 
            this.P5_1_Jyukurendo.Name = "P5_1_Jyukurendo";
            this.P5_1_Jyukurendo.Size = new System.Drawing.Size(60, 19);
            this.P5_1_Jyukurendo.TabIndex = 1;
            this.P5_1_Jyukurendo.TextChanged += new System.EventHandler(this.P5_1_Jyukurendo_TextChanged);
            // 
            // P5_1_TurnLabel
            // 
            this.P5_1_TurnLabel.AutoSize = true;
            this.P5_1_TurnLabel.Name = "P5_1_TurnLabel";
            this.P5_1_TurnLabel.TabIndex = 2;
            this.P5_1_TurnLabel.Text = "ターン数";
            // 
            // P5_1_Turn
            // 
            this.P5_1_Turn.Name = "P5_1_Turn";
            this.P5_1_Turn.Size = new System.Drawing.Size(60, 19);
            this.P5_1_Turn.TabIndex = 3;
            this.P5_1_Turn.TextChanged += new System.EventHandler(this.P5_1_Turn_TextChanged);
            // 
            // P5_1_Scenario1Label
            // 
            this.P5_1_Scenario1Label.AutoSize = true;
            this.P5_1_Scenario1Label.Name = "P5_1_Scenario1Label";
            this.P5_1_Scenario1Label.TabIndex = 4;
            this.P5_1_Scenario1Label.Text = "シナリオ1";
            // 
            // P5_1_Scenario1OG1
            // 
            this.P5_1_Scenario1OG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario1OG1.Name = "P5_1_Scenario1OG1";
            this.P5_1_Scenario1OG1.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario1OG1.TabIndex = 5;
            this.P5_1_Scenario1OG1.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario1OG1_SelectedIndexChanged);
            // 
            // P5_1_Scenario1OG2
            // 
            this.P5_1_Scenario1OG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario1OG2.Name = "P5_1_Scenario1OG2";
            this.P5_1_Scenario1OG2.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario1OG2.TabIndex = 6;
            this.P5_1_Scenario1OG2.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario1OG2_SelectedIndexChanged);
            // 
            // P5_1_Scenario1OG25
            // 
            this.P5_1_Scenario1OG25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario1OG25.Name = "P5_1_Scenario1OG25";
            this.P5_1_Scenario1OG25.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario1OG25.TabIndex = 7;
            this.P5_1_Scenario1OG25.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario1OG25_SelectedIndexChanged);
            // 
            // P5_1_Scenario2Label
            // 
            this.P5_1_Scenario2Label.AutoSize = true;
            this.P5_1_Scenario2Label.Name = "P5_1_Scenario2Label";
            this.P5_1_Scenario2Label.TabIndex = 8;
            this.P5_1_Scenario2Label.Text = "シナリオ2";
            // 
            // P5_1_Scenario2OG1
            // 
            this.P5_1_Scenario2OG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario2OG1.Name = "P5_1_Scenario2OG1";
            this.P5_1_Scenario2OG1.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario2OG1.TabIndex = 9;
            this.P5_1_Scenario2OG1.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario2OG1_SelectedIndexChanged);
            // 
            // P5_1_Scenario2OG2
            // 
            this.P5_1_Scenario2OG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario2OG2.Name = "P5_1_Scenario2OG2";
            this.P5_1_Scenario2OG2.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario2OG2.TabIndex = 10;
            this.P5_1_Scenario2OG2.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario2OG2_SelectedIndexChanged);
            // 
            // P5_1_Scenario2OG25
            // 
            this.P5_1_Scenario2OG25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Scenario2OG25.Name = "P5_1_Scenario2OG25";
            this.P5_1_Scenario2OG25.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Scenario2OG25.TabIndex = 11;
            this.P5_1_Scenario2OG25.SelectedIndexChanged += new System.EventHandler(this.P5_1_Scenario2OG25_SelectedIndexChanged);
            // 
            // P5_1_StoryNoLabel
            // 
            this.P5_1_StoryNoLabel.AutoSize = true;
            this.P5_1_StoryNoLabel.Name = "P5_1_StoryNoLabel";
            this.P5_1_StoryNoLabel.TabIndex = 12;
            this.P5_1_StoryNoLabel.Text = "ストーリー";
            // 
            // P5_1_StoryNo
            // 
            this.P5_1_StoryNo.Name = "P5_1_StoryNo";
            this.P5_1_StoryNo.Size = new System.Drawing.Size(60, 19);
            this.P5_1_StoryNo.TabIndex = 13;
            this.P5_1_StoryNo.TextChanged += new System.EventHandler(this.P5_1_StoryNo_TextChanged);
            // 
            // P5_1_AllBGMOffLabel
            // 
            this.P5_1_AllBGMOffLabel.AutoSize = true;
            this.P5_1_AllBGMOffLabel.Name = "P5_1_AllBGMOffLabel";
            this.P5_1_AllBGMOffLabel.TabIndex = 14;
            this.P5_1_AllBGMOffLabel.Text = "BGMオフ";
            // 
            // P5_1_AllBGMOff
            // 
            this.P5_1_AllBGMOff.AutoSize = true;
            this.P5_1_AllBGMOff.Name = "P5_1_AllBGMOff";
            this.P5_1_AllBGMOff.Size = new System.Drawing.Size(15, 14);
            this.P5_1_AllBGMOff.TabIndex = 15;
            this.P5_1_AllBGMOff.UseVisualStyleBackColor = true;
            this.P5_1_AllBGMOff.CheckedChanged += new System.EventHandler(this.P5_1_AllBGMOff_CheckedChanged);
            // 
            // P5_1_Line1_1
            // 
            this.P5_1_Line1_1.AutoSize = true;
            this.P5_1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.P5_1_Line1_1.Name = "P5_1_Line1_1";
            this.P5_1_Line1_1.TabIndex = 16;
            this.P5_1_Line1_1.Text = "";
            // 
            // P5_1_Line1_2
            // 
            this.P5_1_Line1_2.AutoSize = true;
            this.P5_1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.P5_1_Line1_2.Name = "P5_1_Line1_2";
            this.P5_1_Line1_2.TabIndex = 17;
            this.P5_1_Line1_2.Text = "";
            // 
            // P5_1_Clear1Label
            // 
            this.P5_1_Clear1Label.AutoSize = true;
            this.P5_1_Clear1Label.Name = "P5_1_Clear1Label";
            this.P5_1_Clear1Label.TabIndex = 18;
            this.P5_1_Clear1Label.Text = "クリア回数1";
            // 
            // P5_1_Clear1
            // 
            this.P5_1_Clear1.Name = "P5_1_Clear1";
            this.P5_1_Clear1.Size = new System.Drawing.Size(60, 19);
            this.P5_1_Clear1.TabIndex = 19;
            this.P5_1_Clear1.TextChanged += new System.EventHandler(this.P5_1_Clear1_TextChanged);
            // 
            // P5_1_Clear2Label
            // 
            this.P5_1_Clear2Label.AutoSize = true;
            this.P5_1_Clear2Label.Name = "P5_1_Clear2Label";
            this.P5_1_Clear2Label.TabIndex = 20;
            this.P5_1_Clear2Label.Text = "クリア回数2";
            // 
            // P5_1_Clear2
            // 
            this.P5_1_Clear2.Name = "P5_1_Clear2";
            this.P5_1_Clear2.Size = new System.Drawing.Size(60, 19);
            this.P5_1_Clear2.TabIndex = 21;
            this.P5_1_Clear2.TextChanged += new System.EventHandler(this.P5_1_Clear2_TextChanged);
            // 
            // P5_1_Clear3Label
            // 
            this.P5_1_Clear3Label.AutoSize = true;
            this.P5_1_Clear3Label.Name = "P5_1_Clear3Label";
            this.P5_1_Clear3Label.TabIndex = 22;
            this.P5_1_Clear3Label.Text = "クリア回数3";
            // 
            // P5_1_Clear3
            // 
            this.P5_1_Clear3.Name = "P5_1_Clear3";
            this.P5_1_Clear3.Size = new System.Drawing.Size(60, 19);
            this.P5_1_Clear3.TabIndex = 23;
            this.P5_1_Clear3.TextChanged += new System.EventHandler(this.P5_1_Clear3_TextChanged);
            // 
            // P5_1_ModeLabel
            // 
            this.P5_1_ModeLabel.AutoSize = true;
            this.P5_1_ModeLabel.Name = "P5_1_ModeLabel";
            this.P5_1_ModeLabel.TabIndex = 24;
            this.P5_1_ModeLabel.Text = "難易度";
            // 
            // P5_1_Mode
            // 
            this.P5_1_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.P5_1_Mode.Name = "P5_1_Mode";
            this.P5_1_Mode.Size = new System.Drawing.Size(120, 20);
            this.P5_1_Mode.TabIndex = 25;
            this.P5_1_Mode.SelectedIndexChanged += new System.EventHandler(this.P5_1_Mode_SelectedIndexChanged);
            // 
            // P5_1_Special15Label
            // 
            this.P5_1_Special15Label.AutoSize = true;
            this.P5_1_Special15Label.Name = "P5_1_Special15Label";
            this.P5_1_Special15Label.TabIndex = 26;
            this.P5_1_Special15Label.Text = "特殊シナリオ";
            // 
            // P5_1_Special15
            // 
            this.P5_1_Special15.AutoSize = true;
            this.P5_1_Special15.Name = "P5_1_Special15";
            this.P5_1_Special15.Size = new System.Drawing.Size(15, 14);
            this.P5_1_Special15.TabIndex = 27;
            this.P5_1_Special15.UseVisualStyleBackColor = true;
            this.P5_1_Special15.CheckedChanged += new System.EventHandler(this.P5_1_Special15_CheckedChanged);
            // 
            // SystemTab
            // 
            this.SystemTab.Controls.Add(this.SystemTabPage1);
            this.SystemTab.Location = new System.Drawing.Point(0, 25);
            this.SystemTab.Name = "SystemTab";
            this.SystemTab.SelectedIndex = 0;
            this.SystemTab.Size = new System.Drawing.Size(350, 325);
            this.SystemTab.TabIndex = 2;
            this.SystemTab.Visible = false;
            // 
            // SystemTabPage1
            // 
            this.SystemTabPage1.Controls.Add(this.SystemTabPage1_1);
            this.SystemTabPage1.Location = new System.Drawing.Point(4, 22);
            this.SystemTabPage1.Name = "SystemTabPage1";
            this.SystemTabPage1.Size = new System.Drawing.Size(342, 299);
            this.SystemTabPage1.TabIndex = 0;
            this.SystemTabPage1.Text = "系統";
            this.SystemTabPage1.UseVisualStyleBackColor = true;
            // 
            // SystemTabPage1_1
            // 
            this.SystemTabPage1_1.Controls.Add(this.RobotCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.RobotComp);
            this.SystemTabPage1_1.Controls.Add(this.CharacterCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.CharacterComp);
            this.SystemTabPage1_1.Controls.Add(this.WordCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.WordComp);
            this.SystemTabPage1_1.Controls.Add(this.SoundCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.SoundComp);
            this.SystemTabPage1_1.Controls.Add(this.DemoCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.DemoComp);
            this.SystemTabPage1_1.Controls.Add(this.ScenarioCompLabel);
            this.SystemTabPage1_1.Controls.Add(this.ScenarioComp);
            this.SystemTabPage1_1.Location = new System.Drawing.Point(0, 0);
            this.SystemTabPage1_1.Name = "SystemTabPage1_1";
            this.SystemTabPage1_1.Size = new System.Drawing.Size(342, 299);
            this.SystemTabPage1_1.TabIndex = 0;
            // 
            // RobotCompLabel
            // 
            this.RobotCompLabel.AutoSize = true;
            this.RobotCompLabel.Name = "RobotCompLabel";
            this.RobotCompLabel.TabIndex = 0;
            this.RobotCompLabel.Text = "ロボット大図鑑";
            // 
            // RobotComp
            // 
            this.RobotComp.AutoSize = true;
            this.RobotComp.Name = "RobotComp";
            this.RobotComp.Size = new System.Drawing.Size(15, 14);
            this.RobotComp.TabIndex = 1;
            this.RobotComp.UseVisualStyleBackColor = true;
            this.RobotComp.CheckedChanged += new System.EventHandler(this.RobotComp_CheckedChanged);
            // 
            // CharacterCompLabel
            // 
            this.CharacterCompLabel.AutoSize = true;
            this.CharacterCompLabel.Name = "CharacterCompLabel";
            this.CharacterCompLabel.TabIndex = 2;
            this.CharacterCompLabel.Text = "キャラクター大図鑑";
            // 
            // CharacterComp
            // 
            this.CharacterComp.AutoSize = true;
            this.CharacterComp.Name = "CharacterComp";
            this.CharacterComp.Size = new System.Drawing.Size(15, 14);
            this.CharacterComp.TabIndex = 3;
            this.CharacterComp.UseVisualStyleBackColor = true;
            this.CharacterComp.CheckedChanged += new System.EventHandler(this.CharacterComp_CheckedChanged);
            // 
            // WordCompLabel
            // 
            this.WordCompLabel.AutoSize = true;
            this.WordCompLabel.Name = "WordCompLabel";
            this.WordCompLabel.TabIndex = 4;
            this.WordCompLabel.Text = "ワード大図鑑";
            // 
            // WordComp
            // 
            this.WordComp.AutoSize = true;
            this.WordComp.Name = "WordComp";
            this.WordComp.Size = new System.Drawing.Size(15, 14);
            this.WordComp.TabIndex = 5;
            this.WordComp.UseVisualStyleBackColor = true;
            this.WordComp.CheckedChanged += new System.EventHandler(this.WordComp_CheckedChanged);
            // 
            // SoundCompLabel
            // 
            this.SoundCompLabel.AutoSize = true;
            this.SoundCompLabel.Name = "SoundCompLabel";
            this.SoundCompLabel.TabIndex = 6;
            this.SoundCompLabel.Text = "サウンド集";
            // 
            // SoundComp
            // 
            this.SoundComp.AutoSize = true;
            this.SoundComp.Name = "SoundComp";
            this.SoundComp.Size = new System.Drawing.Size(15, 14);
            this.SoundComp.TabIndex = 7;
            this.SoundComp.UseVisualStyleBackColor = true;
            this.SoundComp.CheckedChanged += new System.EventHandler(this.SoundComp_CheckedChanged);
            // 
            // DemoCompLabel
            // 
            this.DemoCompLabel.AutoSize = true;
            this.DemoCompLabel.Name = "DemoCompLabel";
            this.DemoCompLabel.TabIndex = 8;
            this.DemoCompLabel.Text = "デモ集";
            // 
            // DemoComp
            // 
            this.DemoComp.AutoSize = true;
            this.DemoComp.Name = "DemoComp";
            this.DemoComp.Size = new System.Drawing.Size(15, 14);
            this.DemoComp.TabIndex = 9;
            this.DemoComp.UseVisualStyleBackColor = true;
            this.DemoComp.CheckedChanged += new System.EventHandler(this.DemoComp_CheckedChanged);
            // 
            // ScenarioCompLabel
            // 
            this.ScenarioCompLabel.AutoSize = true;
            this.ScenarioCompLabel.Name = "ScenarioCompLabel";
            this.ScenarioCompLabel.TabIndex = 10;
            this.ScenarioCompLabel.Text = "シナリオ小図鑑";
            // 
            // ScenarioComp
            // 
            this.ScenarioComp.AutoSize = true;
            this.ScenarioComp.Name = "ScenarioComp";
            this.ScenarioComp.Size = new System.Drawing.Size(15, 14);
            this.ScenarioComp.TabIndex = 11;
            this.ScenarioComp.UseVisualStyleBackColor = true;
            this.ScenarioComp.CheckedChanged += new System.EventHandler(this.ScenarioComp_CheckedChanged);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 350);
            this.Controls.Add(this.AboutPanel);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.SystemTab);
            this.Controls.Add(this.MainToolStrip);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.MainTabPage1.ResumeLayout(false);
            this.MainTabPage1.PerformLayout();
            this.MainTabPage3.ResumeLayout(false);
            this.MainTabPage3.PerformLayout();
            this.AboutPanel.ResumeLayout(false);
            this.AboutPanel.PerformLayout();
            this.P1_1.ResumeLayout(false);
            this.P1_1.PerformLayout();
            this.P1_Tab_P1.ResumeLayout(false);
            this.P1_Tab_P1.PerformLayout();
            this.P1_Tab_P2.ResumeLayout(false);
            this.P1_Tab_P2.PerformLayout();
            this.P1_4.ResumeLayout(false);
            this.P1_4.PerformLayout();
            this.SystemTabPage1.ResumeLayout(false);
            this.SystemTabPage1.PerformLayout();
            this.SystemTabPage1_1.ResumeLayout(false);
            this.SystemTabPage1_1.PerformLayout();
            this.MainTabPage4.ResumeLayout(false);
            this.MainTabPage4.PerformLayout();
            this.P4_1.ResumeLayout(false);
            this.P4_1.PerformLayout();
            this.P1_Tab_P3.ResumeLayout(false);
            this.P1_Tab_P3.PerformLayout();
            this.P1_5.ResumeLayout(false);
            this.P1_5.PerformLayout();
            this.P3_Tab.ResumeLayout(false);
            this.P3_Tab_P1.ResumeLayout(false);
            this.P3_Tab_P1.PerformLayout();
            this.P3_1.ResumeLayout(false);
            this.P3_1.PerformLayout();
            this.P3_Tab_P2.ResumeLayout(false);
            this.P3_Tab_P2.PerformLayout();
            this.MainTabPage5.ResumeLayout(false);
            this.MainTabPage5.PerformLayout();
            this.P3_Tab_P3.ResumeLayout(false);
            this.P3_Tab_P3.PerformLayout();
            this.P3_2.ResumeLayout(false);
            this.P3_2.PerformLayout();
            this.P3_3.ResumeLayout(false);
            this.P3_3.PerformLayout();
            this.P3_Tab_P4.ResumeLayout(false);
            this.P3_Tab_P4.PerformLayout();
            this.P3_4.ResumeLayout(false);
            this.P3_4.PerformLayout();
            this.P4_1_Tab.ResumeLayout(false);
            this.P4_Tab_P1.ResumeLayout(false);
            this.P4_Tab_P1.PerformLayout();
            this.P4_Tab_P2.ResumeLayout(false);
            this.P4_Tab_P2.PerformLayout();
            this.P4_2.ResumeLayout(false);
            this.P4_2.PerformLayout();
            this.P5_Tab.ResumeLayout(false);
            this.P5_Tab_P1.ResumeLayout(false);
            this.P5_Tab_P1.PerformLayout();
            this.P5_Tab_P2.ResumeLayout(false);
            this.P5_Tab_P2.PerformLayout();
            this.P5_1.ResumeLayout(false);
            this.P5_1.PerformLayout();
            this.P1_Tab_P4.ResumeLayout(false);
            this.P1_Tab_P4.PerformLayout();
            this.P1_2.ResumeLayout(false);
            this.P1_2.PerformLayout();
            this.MainTab.ResumeLayout(false);
            this.P1_Tab_P5.ResumeLayout(false);
            this.P1_Tab_P5.PerformLayout();
            this.P1_Tab.ResumeLayout(false);
            this.P1_3.ResumeLayout(false);
            this.P1_3.PerformLayout();
            this.MainTabPage2.ResumeLayout(false);
            this.MainTabPage2.PerformLayout();
            this.P2_Tab.ResumeLayout(false);
            this.P2_Tab_P1.ResumeLayout(false);
            this.P2_Tab_P1.PerformLayout();
            this.P2_Tab_P2.ResumeLayout(false);
            this.P2_Tab_P2.PerformLayout();
            this.P2_1.ResumeLayout(false);
            this.P2_1.PerformLayout();
            this.P2_3.ResumeLayout(false);
            this.P2_3.PerformLayout();
            this.P2_2.ResumeLayout(false);
            this.P2_2.PerformLayout();
            this.P2_Tab_P3.ResumeLayout(false);
            this.P2_Tab_P3.PerformLayout();
            this.P2_2_2.ResumeLayout(false);
            this.P2_2_2.PerformLayout();
            this.P2_2_1.ResumeLayout(false);
            this.P2_2_1.PerformLayout();
            this.P2_Tab_P4.ResumeLayout(false);
            this.P2_Tab_P4.PerformLayout();
            this.SystemTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
