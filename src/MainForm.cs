/*
 * Declares one part of the MainForm window class: the fields that hold its Windows Forms controls,
 * three boolean flags, references to a SearchForm and a SaveDataNoSelect, and a Dispose override.
 * None of the fields is assigned here, so each starts as null or false until it is set. Dispose is
 * the only behaviour, and it releases the components container before the Form base class does its
 * own cleanup. Control fields fall into groups by name prefix: the toolbar and its AutoRun_*
 * items, the main and system tab pages, and P1_ to P5_ groups that mix TabControls, Panels, Labels
 * and input controls.
 */
using System.Windows.Forms;

namespace solvinex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Public, so code outside MainForm can read or set it; with no initializer it starts
        /// false.
        /// </summary>
        public bool NowLoading;
        /// <summary>
        /// Public like NowLoading and also starts false; it is declared apart from the searchForm
        /// reference further down.
        /// </summary>
        public bool searchFormShow;
        /// <summary>
        /// Private, so only MainForm members can change it; it starts false because it has no
        /// initializer.
        /// </summary>
        private bool errorFlag;

        /// <summary>
        /// Releases the components container only when disposing is true, which is the explicit
        /// Dispose path; on the finalizer path disposing is false and managed objects must not be
        /// touched. The null check covers a form whose container was never created. base.Dispose
        /// runs in both cases and runs last, so the Form still does its own cleanup after the
        /// container has gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Container released by Dispose above; it stays null unless something assigns it, which is
        /// why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage MainTabPage1;
        private System.Windows.Forms.TabPage MainTabPage3;
        /// <summary>
        /// Toolbar field; the ToolStripButton, ToolStripSplitButton and ToolStripSeparator fields
        /// in this class are item types that a ToolStrip hosts.
        /// </summary>
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton OpenFileButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Panel AboutPanel;
        private System.Windows.Forms.PictureBox AboutIcon;
        private System.Windows.Forms.Label AboutSoftwareName;
        private System.Windows.Forms.Label AboutLine1_2;
        private System.Windows.Forms.Label AboutLine1_1;
        private System.Windows.Forms.Label AboutInfoText;
        private System.Windows.Forms.Panel P1_1;
        private System.Windows.Forms.TabPage P1_Tab_P1;
        private System.Windows.Forms.TabPage P1_Tab_P2;
        private System.Windows.Forms.Panel P1_4;
        private System.Windows.Forms.TabPage SystemTabPage1;
        private System.Windows.Forms.Panel SystemTabPage1_1;
        private System.Windows.Forms.TabPage MainTabPage4;
        private System.Windows.Forms.Panel P4_1;
        private System.Windows.Forms.Label P4_1_MoneyLabel;
        /// <summary>
        /// Public, as is every TextBox, ComboBox, ListBox and CheckBox field in this class, so
        /// other classes can read and change their values directly. Every Panel and TabPage field
        /// is private.
        /// </summary>
        public System.Windows.Forms.TextBox P4_1_Money;
        public System.Windows.Forms.ComboBox P1_UnitNameList;
        public System.Windows.Forms.ListBox P1_UnitList;
        /// <summary>
        /// Label fields named with a Label suffix sit beside the input field of the same base name,
        /// such as P1_1_HP and P1_1_HPLabel. Only the name ties them together, and renaming one
        /// does not rename the other.
        /// </summary>
        private System.Windows.Forms.Label P1_1_HPLabel;
        private System.Windows.Forms.Label P1_1_ENLabel;
        private System.Windows.Forms.Label P1_1_SonzaiLabel;
        private System.Windows.Forms.Label P1_1_UndouLabel;
        private System.Windows.Forms.Label P1_1_SoukouLabel;
        private System.Windows.Forms.TabPage P1_Tab_P3;
        private System.Windows.Forms.Panel P1_5;
        public System.Windows.Forms.TextBox P1_1_EN;
        public System.Windows.Forms.TextBox P1_1_Sonzai;
        public System.Windows.Forms.TextBox P1_1_Undou;
        public System.Windows.Forms.TextBox P1_1_Soukou;
        public System.Windows.Forms.TextBox P1_1_HP;
        public System.Windows.Forms.ComboBox P3_PilotNameList;
        public System.Windows.Forms.ListBox P3_PilotList;
        private System.Windows.Forms.Label P3_Line1_1;
        private System.Windows.Forms.TabControl P3_Tab;
        private System.Windows.Forms.TabPage P3_Tab_P1;
        private System.Windows.Forms.Label P3_Line1_2;
        private System.Windows.Forms.Panel P3_1;
        /// <summary>
        /// The Label of each pair here stays private while the TextBox is public. Outside code can
        /// change the value but not the caption.
        /// </summary>
        public System.Windows.Forms.TextBox P3_1_Kill;
        private System.Windows.Forms.Label P3_1_KillLabel;
        public System.Windows.Forms.TextBox P3_1_Sonzai;
        private System.Windows.Forms.Label P3_1_SonzaiLabel;
        public System.Windows.Forms.TextBox P3_1_PP;
        private System.Windows.Forms.Label P3_1_PPLabel;
        public System.Windows.Forms.TextBox P3_1_Ex;
        private System.Windows.Forms.Label P3_1_ExLabel;
        private System.Windows.Forms.TabPage P3_Tab_P2;
        /// <summary>
        /// The AutoRun_* menu items are not declared in numeric order. Declaration order has no
        /// effect on where an item appears in a menu, so this order gives no menu order.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot03;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot01;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot02;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot03;
        private System.Windows.Forms.TabPage MainTabPage5;
        private System.Windows.Forms.TabPage P3_Tab_P3;
        private System.Windows.Forms.Panel P3_2;
        public System.Windows.Forms.TextBox P3_2_Bougyo;
        private System.Windows.Forms.Label P3_2_BougyoLabel;
        public System.Windows.Forms.TextBox P3_2_Giryo;
        private System.Windows.Forms.Label P3_2_GiryoLabel;
        public System.Windows.Forms.TextBox P3_2_Syageki;
        private System.Windows.Forms.Label P3_2_SyagekiLabel;
        public System.Windows.Forms.TextBox P3_2_Kakuto;
        private System.Windows.Forms.Label P3_2_KakutoLabel;
        public System.Windows.Forms.TextBox P3_2_Meicyu;
        private System.Windows.Forms.Label P3_2_MeicyuLabel;
        public System.Windows.Forms.TextBox P3_2_Kaihi;
        private System.Windows.Forms.Label P3_2_KaihiLabel;
        private System.Windows.Forms.Panel P3_3;
        private System.Windows.Forms.Label P3_4_Tchikei1Label;
        private System.Windows.Forms.Label P3_4_Tchikei4Label;
        private System.Windows.Forms.Label P3_4_Tchikei3Label;
        private System.Windows.Forms.Label P3_4_Tchikei2Label;
        private System.Windows.Forms.TabPage P3_Tab_P4;
        private System.Windows.Forms.Panel P3_4;
        private System.Windows.Forms.Label P4_1_Line2_1;
        private System.Windows.Forms.TabControl P4_1_Tab;
        private System.Windows.Forms.TabPage P4_Tab_P1;
        private System.Windows.Forms.TabPage P4_Tab_P2;
        private System.Windows.Forms.Label P4_1_Line2_2;
        private System.Windows.Forms.Panel P4_2;
        public System.Windows.Forms.TextBox P4_2_PartsCount;
        private System.Windows.Forms.Label P4_2_PartsCountLabel;
        public System.Windows.Forms.ListBox P4_2_PartsList;
        /// <summary>
        /// The field has the same name as its type. The declarations use fully qualified type
        /// names, and inside the class a bare ToolTip in an expression refers to this field.
        /// </summary>
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_MoneyParts1;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_MoneyParts2;
        /// <summary>
        /// P1_1_Full is a ComboBox, although the P1_1_ fields around it are TextBoxes and
        /// CheckBoxes. Code that reads it must use its combo-box members, such as SelectedIndex or
        /// Text, and not treat it as a TextBox.
        /// </summary>
        public System.Windows.Forms.ComboBox P1_1_Full;
        /// <summary>
        /// The four P1_4_Parts ComboBoxes and the six P1_5_Pilot ComboBoxes are numbered fields,
        /// not an array. Code that walks them must name each one.
        /// </summary>
        public System.Windows.Forms.ComboBox P1_4_Parts1;
        public System.Windows.Forms.ComboBox P1_4_Parts4;
        public System.Windows.Forms.ComboBox P1_4_Parts3;
        public System.Windows.Forms.ComboBox P1_4_Parts2;
        public System.Windows.Forms.ComboBox P1_5_Pilot6;
        public System.Windows.Forms.ComboBox P1_5_Pilot5;
        public System.Windows.Forms.ComboBox P1_5_Pilot4;
        public System.Windows.Forms.ComboBox P1_5_Pilot3;
        public System.Windows.Forms.ComboBox P1_5_Pilot2;
        public System.Windows.Forms.ComboBox P1_5_Pilot1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit07;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit04;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit05;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit07;
        private System.Windows.Forms.Label P5_Line1_1;
        private System.Windows.Forms.TabControl P5_Tab;
        private System.Windows.Forms.TabPage P5_Tab_P1;
        private System.Windows.Forms.TabPage P5_Tab_P2;
        private System.Windows.Forms.Label P5_Line1_2;
        private System.Windows.Forms.Panel P5_1;
        public System.Windows.Forms.TextBox P5_1_Turn;
        private System.Windows.Forms.Label P5_1_TurnLabel;
        private System.Windows.Forms.Label P5_1_Scenario1Label;
        public System.Windows.Forms.ComboBox P5_1_Scenario1OG1;
        private System.Windows.Forms.TabPage P1_Tab_P4;
        private System.Windows.Forms.Panel P1_2;
        /// <summary>
        /// ListBox and TextBox pair for the same P1_2_Buki base name, with a separate ComboBox
        /// P1_2_Tama declared much later. Declaration order here says nothing about how they are
        /// laid out.
        /// </summary>
        public System.Windows.Forms.ListBox P1_2_BukiList;
        public System.Windows.Forms.TextBox P1_2_Buki;
        private System.Windows.Forms.Label P1_2_BukiLabel;
        public System.Windows.Forms.CheckBox P1_1_UnitFlag;
        private System.Windows.Forms.Label P1_1_UnitFlagLabel;
        public System.Windows.Forms.CheckBox P1_1_OG2Flag;
        private System.Windows.Forms.Label P1_1_OG2FlagLabel;
        public System.Windows.Forms.CheckBox P3_1_OG2Flag;
        private System.Windows.Forms.Label P3_1_OG2FlagLabel;
        public System.Windows.Forms.CheckBox P3_1_PilotFlag;
        private System.Windows.Forms.Label P3_1_PilotFlagLabel;
        /// <summary>
        /// The six P3_3_Ginou ComboBoxes and six P3_3_GinouLv TextBoxes share the numbers 1 to 6,
        /// but only the level TextBoxes have matching Label fields.
        /// </summary>
        public System.Windows.Forms.TextBox P3_3_GinouLv6;
        private System.Windows.Forms.Label P3_3_GinouLv6Label;
        public System.Windows.Forms.TextBox P3_3_GinouLv5;
        private System.Windows.Forms.Label P3_3_GinouLv5Label;
        public System.Windows.Forms.ComboBox P3_3_Ginou2;
        public System.Windows.Forms.ComboBox P3_3_Ginou1;
        public System.Windows.Forms.TextBox P3_3_GinouLv4;
        private System.Windows.Forms.Label P3_3_GinouLv4Label;
        public System.Windows.Forms.TextBox P3_3_GinouLv3;
        private System.Windows.Forms.Label P3_3_GinouLv3Label;
        public System.Windows.Forms.TextBox P3_3_GinouLv2;
        private System.Windows.Forms.Label P3_3_GinouLv2Label;
        public System.Windows.Forms.TextBox P3_3_GinouLv1;
        private System.Windows.Forms.Label P3_3_GinouLv1Label;
        public System.Windows.Forms.ComboBox P3_3_Ginou6;
        public System.Windows.Forms.ComboBox P3_3_Ginou5;
        public System.Windows.Forms.ComboBox P3_3_Ginou4;
        public System.Windows.Forms.ComboBox P3_3_Ginou3;
        public System.Windows.Forms.TextBox P3_4_Tchikei4;
        public System.Windows.Forms.TextBox P3_4_Tchikei3;
        public System.Windows.Forms.TextBox P3_4_Tchikei2;
        public System.Windows.Forms.TextBox P3_4_Tchikei1;
        public System.Windows.Forms.TextBox P5_1_Jyukurendo;
        private System.Windows.Forms.Label P5_1_JyukurendoLabel;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Pilot06;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_APilot06;
        /// <summary>
        /// Public, like P1_Tab, P2_Tab and SystemTab. P3_Tab, P4_1_Tab and P5_Tab are private, so
        /// only the first four TabControls can be reached from outside the class.
        /// </summary>
        public System.Windows.Forms.TabControl MainTab;
        public System.Windows.Forms.ToolStripButton ReLoadButton;
        public System.Windows.Forms.ToolStripButton SaveButton;
        public System.Windows.Forms.ToolStripButton OpenSearchWindowButton;
        public System.Windows.Forms.ToolStripButton AboutButton;
        /// <summary>
        /// A ToolStripSplitButton raises ButtonClick for its main part and shows its DropDownItems
        /// from the arrow part. Which AutoRun_* menu items sit under each of the five split buttons
        /// is not fixed by these declarations.
        /// </summary>
        public System.Windows.Forms.ToolStripSplitButton AutoRun_Unit;
        public System.Windows.Forms.ToolStripSplitButton AutoRun_AUnit;
        public System.Windows.Forms.ToolStripSplitButton AutoRun_Pilot;
        public System.Windows.Forms.ToolStripSplitButton AutoRun_APilot;
        public System.Windows.Forms.ToolStripButton SystemDataButton;
        public System.Windows.Forms.ToolStripButton AutoRunButton6;
        public System.Windows.Forms.ToolStripButton DataSelectButton;
        public System.Windows.Forms.ToolStripSplitButton AutoRun_MoneyParts;
        private System.Windows.Forms.TabPage P1_Tab_P5;
        /// <summary>
        /// P1_Line1_1, P1_Line1_2, P2_Line1_1 and P2_Line1_2 are the only public Label fields.
        /// Every other Label here is private.
        /// </summary>
        public System.Windows.Forms.Label P1_Line1_2;
        public System.Windows.Forms.Label P1_Line1_1;
        public System.Windows.Forms.TabControl P1_Tab;
        private System.Windows.Forms.Panel P1_3;
        public System.Windows.Forms.ComboBox P1_3_KansoBukiNameList;
        public System.Windows.Forms.ListBox P1_3_KansoBukiList;
        private System.Windows.Forms.TabPage MainTabPage2;
        public System.Windows.Forms.Label P2_Line1_1;
        public System.Windows.Forms.TabControl P2_Tab;
        private System.Windows.Forms.TabPage P2_Tab_P1;
        private System.Windows.Forms.TabPage P2_Tab_P2;
        public System.Windows.Forms.Label P2_Line1_2;
        private System.Windows.Forms.Panel P2_1;
        public System.Windows.Forms.TextBox P2_1_BukiKaizo;
        private System.Windows.Forms.Label P2_1_BukiKaizoLabel;
        public System.Windows.Forms.CheckBox P2_1_OG2Flag;
        private System.Windows.Forms.Label P2_1_OG2FlagLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit08;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit08;
        private System.Windows.Forms.Label P4_1_Line1_1;
        private System.Windows.Forms.Label P4_1_Line1_2;
        private System.Windows.Forms.Label P5_1_Line1_1;
        private System.Windows.Forms.Label P5_1_Line1_2;
        public System.Windows.Forms.ComboBox P5_1_Mode;
        private System.Windows.Forms.Label P5_1_ModeLabel;
        private System.Windows.Forms.Label P5_1_Special15Label;
        public System.Windows.Forms.CheckBox P5_1_Special15;
        private System.Windows.Forms.Label P3_1_CGFlagLabel;
        public System.Windows.Forms.CheckBox P3_1_CGFlag;
        private System.Windows.Forms.Panel P2_3;
        public System.Windows.Forms.TextBox P2_3_SozaiCount;
        private System.Windows.Forms.Label P2_3_SozaiCountLabel;
        public System.Windows.Forms.ListBox P2_3_SozaiList;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit10;
        private System.Windows.Forms.Label P2_1_PilotName;
        private System.Windows.Forms.Label P2_1_UnitName;
        /// <summary>
        /// The P2_1_KansoBukiNameListOG1 and P2_1_KansoBukiNameListOG2 combo boxes are separate
        /// fields with no shared type or array. Code that must treat them alike has to name each
        /// one.
        /// </summary>
        public System.Windows.Forms.ComboBox P2_1_KansoBukiNameListOG1;
        /// <summary>
        /// Its spelling, KansouBuki, differs from the KansoBuki spelling of the P1_3 and P2_1 name
        /// lists. References must match this exact spelling.
        /// </summary>
        public System.Windows.Forms.ListBox P2_1_KansouBukiList;
        private System.Windows.Forms.Panel P2_2;
        public System.Windows.Forms.TextBox P2_2_TamaName;
        public System.Windows.Forms.ListBox P2_2_TamaList;
        private System.Windows.Forms.TabPage P2_Tab_P3;
        private System.Windows.Forms.Panel P2_2_2;
        private System.Windows.Forms.Panel P2_2_1;
        private System.Windows.Forms.TabPage P2_Tab_P4;
        public System.Windows.Forms.CheckBox P2_2_1_Sonzai;
        private System.Windows.Forms.Label P2_2_1_SonzaiLabel;
        public System.Windows.Forms.TextBox P2_2_1_Syatei;
        private System.Windows.Forms.Label P2_2_1_SyateiLabel;
        public System.Windows.Forms.TextBox P2_2_1_Kougeki;
        private System.Windows.Forms.Label P2_2_1_KougekiLabel;
        public System.Windows.Forms.TextBox P2_2_1_Critical;
        private System.Windows.Forms.Label P2_2_1_CriticalLabel;
        public System.Windows.Forms.TextBox P2_2_1_Meicyu;
        private System.Windows.Forms.Label P2_2_1_MeicyuLabel;
        public System.Windows.Forms.TextBox P2_2_1_Tama;
        private System.Windows.Forms.Label P2_2_1_TamaLabel;
        public System.Windows.Forms.TextBox P2_2_2_Tchikei4;
        private System.Windows.Forms.Label P2_2_2_Tchikei4Label;
        public System.Windows.Forms.TextBox P2_2_2_Tchikei3;
        private System.Windows.Forms.Label P2_2_2_Tchikei3Label;
        public System.Windows.Forms.TextBox P2_2_2_Tchikei2;
        private System.Windows.Forms.Label P2_2_2_Tchikei2Label;
        public System.Windows.Forms.TextBox P2_2_2_Tchikei1;
        private System.Windows.Forms.Label P2_2_2_Tchikei1Label;
        public System.Windows.Forms.TextBox P2_2_1_Kiryoku;
        private System.Windows.Forms.Label P2_2_1_KiryokuLabel;
        public System.Windows.Forms.CheckBox P2_2_2_PZokusei;
        private System.Windows.Forms.Label P2_2_2_PZokuseiLabel;
        public System.Windows.Forms.ComboBox P2_2_2_Tokusyu;
        public System.Windows.Forms.TextBox P2_2_2_TokusyuLv;
        private System.Windows.Forms.Label P2_2_2_TokusyuLvLabel;
        public System.Windows.Forms.ComboBox P2_2_2_Baria;
        private System.Windows.Forms.Label P2_2_2_BariaLabel;
        /// <summary>
        /// The three P2_2_1_Sozai ComboBoxes have no Label fields of their own, unlike most P2_2_1
        /// inputs.
        /// </summary>
        public System.Windows.Forms.ComboBox P2_2_1_Sozai3;
        public System.Windows.Forms.ComboBox P2_2_1_Sozai2;
        public System.Windows.Forms.ComboBox P2_2_1_Sozai1;
        private System.Windows.Forms.Label P2_1_Warning;
        public System.Windows.Forms.ComboBox P2_1_Tama;
        public System.Windows.Forms.ComboBox P2_1_KansoBukiNameListOG2;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit09;
        /// <summary>
        /// The scenario ComboBoxes come in pairs, 1 and 2, for each of the OG1, OG2 and OG25
        /// suffixes. That makes six fields that hold a similar kind of choice.
        /// </summary>
        public System.Windows.Forms.ComboBox P5_1_Scenario2OG1;
        private System.Windows.Forms.Label P5_1_Scenario2Label;
        public System.Windows.Forms.TextBox P5_1_StoryNo;
        private System.Windows.Forms.Label P5_1_StoryNoLabel;
        public System.Windows.Forms.ComboBox P5_1_Scenario2OG2;
        public System.Windows.Forms.ComboBox P5_1_Scenario1OG2;
        public System.Windows.Forms.ComboBox P5_1_Scenario2OG25;
        public System.Windows.Forms.ComboBox P5_1_Scenario1OG25;
        public System.Windows.Forms.TabControl SystemTab;
        /// <summary>
        /// Each of the six *Comp CheckBoxes sits beside a private Label of the same base name.
        /// These fields carry no P-number prefix, although most other input fields here do.
        /// </summary>
        public System.Windows.Forms.CheckBox ScenarioComp;
        private System.Windows.Forms.Label ScenarioCompLabel;
        public System.Windows.Forms.CheckBox DemoComp;
        private System.Windows.Forms.Label DemoCompLabel;
        public System.Windows.Forms.CheckBox SoundComp;
        private System.Windows.Forms.Label SoundCompLabel;
        public System.Windows.Forms.CheckBox WordComp;
        private System.Windows.Forms.Label WordCompLabel;
        public System.Windows.Forms.CheckBox CharacterComp;
        private System.Windows.Forms.Label CharacterCompLabel;
        public System.Windows.Forms.CheckBox RobotComp;
        private System.Windows.Forms.Label RobotCompLabel;
        /// <summary>
        /// The three P5_1_Clear TextBoxes are numbered fields with matching Labels. As with the
        /// other numbered groups, index-based code has to map each number to its field by hand.
        /// </summary>
        public System.Windows.Forms.TextBox P5_1_Clear3;
        private System.Windows.Forms.Label P5_1_Clear3Label;
        public System.Windows.Forms.TextBox P5_1_Clear2;
        private System.Windows.Forms.Label P5_1_Clear2Label;
        public System.Windows.Forms.TextBox P5_1_Clear1;
        private System.Windows.Forms.Label P5_1_Clear1Label;
        public System.Windows.Forms.ComboBox P1_2_Tama;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_Unit09;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem AutoRun_AUnit11;
        private System.Windows.Forms.Label P5_1_AllBGMOffLabel;
        public System.Windows.Forms.CheckBox P5_1_AllBGMOff;

        /// <summary>
        /// Public reference that starts null. Code that uses it must check for null or create the
        /// form first, and the searchFormShow flag is a separate field that is not updated by
        /// anything here.
        /// </summary>
        public SearchForm searchForm;
        /// <summary>
        /// Public reference that starts null, like searchForm. Callers must assign it before they
        /// use it.
        /// </summary>
        public SaveDataNoSelect saveDataNoSelect;
    }
}
