/*
 * Sets up the main window of a save-data editor in its constructor. It sizes the form, then lays
 * out every tab page and its controls in code, placing each control from the size or position of
 * one placed just before it. Because of this chaining, moving a block or reordering lines changes
 * where later controls land. Along the way it fills the sysDataEnable flags and hands the form to
 * the shared SaveDataEdit instance before calling SetList. It ends by loading the ini file and
 * checking that the mask file exists; either failure shows a message box and sets errorFlag
 * without stopping construction.
 */
using System.Windows.Forms;
using System.IO;

namespace solvinex
{
    public partial class MainForm : Form
    {
        // セーブデータの編集を司るクラスのインスタンス
        private SaveDataEdit SaveDataEdit = new SaveDataEdit();

        // 条件付きで有効化可能なコントロールの状態
        private bool[] sysDataEnable = new bool[15];
        // パーツ修正の条件付きコントロールをプレイヤーフラグに関連付けて制御する変数
        private bool[] dataEnable = new bool[15];
        // 作者情報の制御に使用する変数
        private bool[] aboutEnable = new bool[15];
        /// <summary>
        /// Runs once when the window is created. All layout is pixel arithmetic on sizes that
        /// already exist when it runs, so it depends on the designer code having built every
        /// control first.
        /// </summary>
        public MainForm()
        {
            // Must stay first: every later line reads Width, Height, ClientSize or Padding of
            // controls that InitializeComponent creates.
            InitializeComponent();

            // アプリケーションに関わる定義(その1)
            this.SaveDataEdit.ScenarioFormTitle = this.SaveDataEdit.GetGameTitle();
            // Both title properties get the same GetGameTitle result; only the scenario one
            // becomes the caption below.
            this.SaveDataEdit.SystemFormTitle = this.SaveDataEdit.GetGameTitle();
            // The window caption follows ScenarioFormTitle, so changing SystemFormTitle alone does
            // not change what the title bar shows.
            this.Text = this.SaveDataEdit.ScenarioFormTitle;

            // フォームのサイズを指定
            this.Height = 480;
            // 480 by 640 is only a starting size; the two lines below subtract the client area it
            // produces, leaving just the frame and title bar, and add 350.
            this.Width = 640;

            // ClientSizeを利用してフォームの枠やタイトルバーの大きさを考慮した場合のサイズにする
            this.Height = this.Height - ClientSize.Height + 350;
            // Example: if a 640-wide form has a 624-wide client area, the frame takes 16, so Width
            // becomes 16 + 350 = 366 and the client area is exactly 350 wide; Height works the
            // same way, so the client area ends up 350 by 350.
            this.Width = this.Width - ClientSize.Width + 350;

            // フォームを開く場所を画面の中心に設定する
            StartPosition = FormStartPosition.CenterScreen;

            // タブ領域のサイズを変更
            MainTab.Left = 0;
            // MainTab starts right under the tool strip and takes the rest of the client area;
            // with a 25-pixel strip and a 350-high client area it is 325 high.
            MainTab.Top = (MainToolStrip.Height);
            MainTab.Height = ClientSize.Height - MainToolStrip.Height;
            MainTab.Width = ClientSize.Width;
            // MainTab starts disabled; nothing in this constructor turns it back on.
            MainTab.Enabled = false;
            // DisplayRectangle and RowCount below need each TabControl's handle, which Windows creates when they are read and Mono does not.
            foreach (TabControl tab in new TabControl[] { MainTab, P1_Tab, P2_Tab, P3_Tab, P4_1_Tab, P5_Tab }) { System.IntPtr handle = tab.Handle; }
            // よくデータを弄るようであれば実行ファイルの形式ではなくプロジェクト扱いにして
            // TabControlをドラッグアンドドロップ等で修正してしまうのが楽かも。(その際はDesigner.csも修正しておきましょう)

            // サブタブ領域のサイズを変更
            // SYSDATA
            SystemTab.Left = MainTab.Left; // 親タブコントロールと合わせる
            // SystemTab takes exactly MainTab's rectangle, so the two tab controls overlap on the
            // same area.
            SystemTab.Top = MainTab.Top; // 親タブコントロールと合わせる
            SystemTab.Height = MainTab.Height;
            SystemTab.Width = MainTab.Width;
            // Like MainTab, SystemTab starts disabled and is not enabled anywhere in this
            // constructor.
            SystemTab.Enabled = false;

            // 有効化状態の初期化
            sysDataEnable[0] = true; // Pは最初から有効化
            // Of the 15 entries, only index 0 and index 11 start true; every other index starts
            // false.
            sysDataEnable[1] = false; // セーブデータ読み込み前に条件付き有効化コントロールに触らせないように最初は無効化
            sysDataEnable[2] = false; 
            sysDataEnable[3] = false; 
            sysDataEnable[4] = false; 
            sysDataEnable[5] = false; 
            sysDataEnable[6] = false; 
            sysDataEnable[7] = false; 
            sysDataEnable[8] = false; 
            sysDataEnable[9] = false; 
            sysDataEnable[10] = false; 
            sysDataEnable[11] = true; // LayoutPanel1は最初から有効化(RをPと兼用するため)
            sysDataEnable[12] = false;
            sysDataEnable[13] = false;
            sysDataEnable[14] = false;

            // タイトルタブのコントロールを調整
            AboutPanel.Left = MainTab.DisplayRectangle.Left;
            // DisplayRectangle is relative to MainTab, so adding MainTab.Top converts it to form
            // coordinates and puts AboutPanel over the page area, below the tab buttons.
            AboutPanel.Top = MainTab.Top + MainTab.DisplayRectangle.Top;
            AboutPanel.Height = MainTab.TabPages[0].Height;
            AboutPanel.Width = MainTab.TabPages[0].Width;
            // ABOUT 表示
            AboutIcon.Left = AboutIcon.Width / 2 ;
            // The icon sits half its own size in from the panel's top-left corner; a 32-pixel icon
            // lands at 16, 16.
            AboutIcon.Top = AboutIcon.Height / 2;

            // The name text has two lines: the title from GetGameTitle, then a fixed credit line
            // padded with trailing spaces.
            AboutSoftwareName.Text = this.SaveDataEdit.GetGameTitle() + " \n"
                + "A9VG Example Translator 漢化          ";
            
            // The name starts half an icon width to the right of the icon; with a 32-pixel icon at
            // 16 that is 16 + 32 + 16 = 64.
            AboutSoftwareName.Left = AboutIcon.Left + AboutIcon.Width + AboutIcon.Width / 2;
            // This centres the name text vertically on the icon: a 26-pixel label beside a
            // 32-pixel icon at 16 gets Top 16 + (32 - 26) / 2 = 19.
            AboutSoftwareName.Top = AboutIcon.Top + (AboutIcon.Height - AboutSoftwareName.Height) / 2;
            
            // Text is cleared and AutoSize turned off so the label can shrink to a bare 1-pixel
            // strip used as a rule line.
            AboutLine1_1.Text = "";
            AboutLine1_1.AutoSize = false;
            AboutLine1_1.Left = 0;
            // The rule goes half an icon height below the icon; with the icon at 16 and 32 high,
            // that is 16 + 32 + 16 = 64.
            AboutLine1_1.Top = AboutIcon.Top + AboutIcon.Height + AboutIcon.Height / 2;
            // An even Top is moved up by one, so 64 becomes 63 and the paired line below lands on
            // 64; Top always ends up odd.
            if (AboutLine1_1.Top % 2 == 0)
            {
                AboutLine1_1.Top--; // 偶数ならば奇数に合わせる
            }
            // One pixel high and as wide as the panel, so it reads as a full-width horizontal
            // line.
            AboutLine1_1.Height = 1;
            AboutLine1_1.Width = AboutPanel.Width;

            AboutLine1_2.Text = "";
            // AutoSize has to be off here too, or the label would resize itself to fit its text
            // and the 1-pixel height would not hold.
            AboutLine1_2.AutoSize = false;
            AboutLine1_2.Left = AboutLine1_1.Left;
            // The second strip sits directly under the first, so the two 1-pixel labels together
            // form a double line; the same pairing is repeated for every _Line*_1 and _Line*_2
            // pair below.
            AboutLine1_2.Top = AboutLine1_1.Top + 1;
            AboutLine1_2.Height = AboutLine1_1.Height;
            AboutLine1_2.Width = AboutLine1_1.Width;

            AboutInfoText.Left = AboutIcon.Left;
            // The info text starts two icon heights below the icon's top, clear of the double
            // line: with the icon at 16 and 32 high, Top is 80.
            AboutInfoText.Top = AboutIcon.Top + AboutIcon.Height * 2;
            AboutInfoText.Text = "Copyright (C) Example Author\n"
                + "Microsoft Visual C# 2005 Express Edition\n\n"
                + "免責声明                  \n"
                + "作者対使用此修改器造成的后果不負任何責任    \n"
                + "請先保存好原始存档        ";
            //以下 Form.csに在った物 PとR かかれているUI関係をコントロールする
            this.SaveDataEdit.TopLevelForm = this;
            // 私用リストの初期化
            this.SaveDataEdit.SetList();
            // Pの設定
            P1_Tab.Height = MainTab.DisplayRectangle.Top + P1_Tab.Padding.Y;
            // The Height just set is MainTab's header height plus Padding.Y, so this strip shows
            // only its row of tab buttons; the width starts at the full page width before the loop
            // narrows it.
            P1_Tab.Width = MainTabPage1.Width;
            // 1行に収まるようにTabControlの幅を変更
            int i = MainTabPage1.Width;
            // Shrinks the strip one pixel at a time, refreshing each time so RowCount is
            // recomputed, and stops at the first width where the buttons wrap onto a second row.
            // If they fit on one row down to 201 and wrap at 200, the loop ends with Width 200.
            while(P1_Tab.RowCount < 2)
            {
                P1_Tab.Width = i;
                P1_Tab.Refresh();
                i--;
            }

            //TabをｊSYSDATAのカンマンドボタンのように調整
            P1_Tab.Width = P1_Tab.Width + P1_Tab.Padding.X + 1;
            // Right-aligns the button strip: its right edge meets the page's right edge.
            P1_Tab.Left = MainTabPage1.Width - P1_Tab.Width; // 右寄せにする 
            // Bottom-aligns it as well, so the tab buttons sit in the page's lower-right corner.
            P1_Tab.Top = MainTabPage1.Height - P1_Tab.Height; // 下寄せにする

            P1_Line1_1.Text = "";
            P1_Line1_1.AutoSize = false;
            P1_Line1_1.Left = 0;
            // The double separator line sits two Padding.Y steps above the strip, spanning the
            // full page width.
            P1_Line1_1.Top = P1_Tab.Top - P1_Tab.Padding.Y * 2;
            P1_Line1_1.Height = 1;
            P1_Line1_1.Width = MainTabPage1.Width;

            P1_Line1_2.Text = "";
            P1_Line1_2.AutoSize = false;
            P1_Line1_2.Left = P1_Line1_1.Left;
            P1_Line1_2.Top = P1_Line1_1.Top + 1;
            P1_Line1_2.Height = P1_Line1_1.Height;
            P1_Line1_2.Width = P1_Line1_1.Width;

            P1_UnitNameList.Left = 0;
            P1_UnitNameList.Top = 0;
            // The name list takes the left half of the page less a 2-pixel gap: a 350-wide page
            // gives (350 - 2) / 2 = 174.
            P1_UnitNameList.Width = (MainTabPage1.Width - 2) / 2;

            P1_UnitList.Left = 0;
            P1_UnitList.Top = P1_UnitNameList.Top + P1_UnitNameList.Height;
            // Keeps the list's border once and multiplies its client height by 20. Example: Height
            // 20 with ClientSize.Height 16 gives 4 + 16 * 20 = 324.
            P1_UnitList.Height = P1_UnitList.Height - P1_UnitList.ClientSize.Height + P1_UnitList.ClientSize.Height * 20;
            P1_UnitList.Width = P1_UnitNameList.Width;

            // TAB 1 
            P1_1.Left = 0;
            P1_1.Top = 0;
            // P1_1 fills the whole client area of MainTabPage1; P1_2 to P1_5 copy this rectangle
            // below, so they all stack on top of each other.
            P1_1.Width = MainTabPage1.ClientSize.Width;
            P1_1.Height = MainTabPage1.ClientSize.Height;
            // Only P1_1 starts visible; P1_2 to P1_5 are hidden when they are placed below.
            P1_1.Visible = true;

            // Starts the right-hand label column just past the page's midpoint: with a 350-wide
            // client area, 175 + 2 = 177.
            P1_1_HPLabel.Left = P1_1.ClientSize.Width / 2 + 2;
            P1_1_HPLabel.Top = 0;

            // Input boxes are a quarter of the width less 2 and sit against the right edge: 350 /
            // 4 - 2 = 85 wide, so Left is 350 - 85 = 265.
            P1_1_HP.Width = P1_1.ClientSize.Width / 4 - 2;
            P1_1_HP.Left = P1_1.ClientSize.Width - P1_1_HP.Width;
            P1_1_HP.Top = P1_1_HPLabel.Top;

            P1_1_ENLabel.Left = P1_1_HPLabel.Left;
            // Every label goes one row below the input of the row above, using that input's Height
            // as the row step; the pattern repeats down the column.
            P1_1_ENLabel.Top = P1_1_HP.Top + P1_1_HP.Height;

            P1_1_EN.Width = P1_1_HP.Width;
            P1_1_EN.Left = P1_1_HP.Left;
            P1_1_EN.Top = P1_1_ENLabel.Top;

            P1_1_SoukouLabel.Left = P1_1_HPLabel.Left;
            P1_1_SoukouLabel.Top = P1_1_EN.Top + P1_1_EN.Height;

            P1_1_Soukou.Width = P1_1_HP.Width;
            P1_1_Soukou.Left = P1_1_HP.Left;
            P1_1_Soukou.Top = P1_1_SoukouLabel.Top;

            P1_1_UndouLabel.Left = P1_1_HPLabel.Left;
            P1_1_UndouLabel.Top = P1_1_Soukou.Top + P1_1_Soukou.Height;

            P1_1_Undou.Width = P1_1_HP.Width;
            P1_1_Undou.Left = P1_1_HP.Left;
            P1_1_Undou.Top = P1_1_UndouLabel.Top;

            P1_1_Full.Left = P1_1_HPLabel.Left;
            // The Full control starts in the label column and runs to the right edge: from 177 on
            // a 350-wide area it is 173 wide.
            P1_1_Full.Width = P1_1.ClientSize.Width - P1_1_Full.Left;
            P1_1_Full.Top = P1_1_Undou.Top + P1_1_Undou.Height;

            P1_1_SonzaiLabel.Left = P1_1_HPLabel.Left;
            P1_1_SonzaiLabel.Top = P1_1_Full.Top + P1_1_Full.Height;

            P1_1_Sonzai.Width = P1_1_HP.Width;
            P1_1_Sonzai.Left = P1_1_HP.Left;
            P1_1_Sonzai.Top = P1_1_SonzaiLabel.Top;

            P1_1_UnitFlagLabel.Left = P1_1_HPLabel.Left;
            P1_1_UnitFlagLabel.Top = P1_1_Sonzai.Top + P1_1_Sonzai.Height;

            // The flag is placed from its own width: Left is the client width minus (Width - 2),
            // so a 15-wide box on 350 gets Left 337 and its right edge at 352.
            P1_1_UnitFlag.Left = P1_1.ClientSize.Width - (P1_1_UnitFlag.Width - 2);
            P1_1_UnitFlag.Top = P1_1_UnitFlagLabel.Top;

            P1_1_OG2FlagLabel.Left = P1_1_HPLabel.Left;
            // The row step below the flag uses P1_1_HP.Height, not the flag's own height, so this
            // row keeps the same spacing as the text-box rows above.
            P1_1_OG2FlagLabel.Top = P1_1_UnitFlag.Top + P1_1_HP.Height;

            P1_1_OG2Flag.Left = P1_1.ClientSize.Width - (P1_1_OG2Flag.Width - 2);
            P1_1_OG2Flag.Top = P1_1_OG2FlagLabel.Top;

            // TAB 2
            P1_2.Left = P1_1.Left;
            // P1_2 gets P1_1's rectangle but starts hidden; the same applies to P1_3, P1_4 and
            // P1_5.
            P1_2.Top = P1_1.Top;
            P1_2.Width = P1_1.Width;
            P1_2.Height = P1_1.Height;
            P1_2.Visible = false;

            // The other P1 panels reuse P1_1's label and input columns, so their first rows line
            // up exactly with the first row of P1_1.
            P1_2_BukiLabel.Left = P1_1_HPLabel.Left;
            P1_2_BukiLabel.Top = P1_1_HPLabel.Top;

            P1_2_Buki.Width = P1_1_HP.Width;
            P1_2_Buki.Left = P1_1_HP.Left;
            P1_2_Buki.Top = P1_1_HP.Top;

            P1_2_Tama.Left = P1_2_BukiLabel.Left;
            P1_2_Tama.Top = P1_2_Buki.Top + P1_2_Buki.Height;
            // P1_2_Tama starts in the label column and runs to P1_2's right edge.
            P1_2_Tama.Width = P1_2.ClientSize.Width - P1_2_Tama.Left;

            P1_2_BukiList.Left = P1_2_BukiLabel.Left;
            P1_2_BukiList.Top = P1_2_Tama.Top + P1_2_Tama.Height;
            // Same border-plus-rows arithmetic as the unit list, but with 18 rows of client height
            // instead of 20.
            P1_2_BukiList.Height = P1_2_BukiList.Height - P1_2_BukiList.ClientSize.Height + P1_2_BukiList.ClientSize.Height * 18;
            P1_2_BukiList.Width = P1_2.ClientSize.Width - P1_2_BukiList.Left;

            // TAB 3
            P1_3.Left = P1_1.Left;
            P1_3.Top = P1_1.Top;
            P1_3.Width = P1_1.Width;
            P1_3.Height = P1_1.Height;
            P1_3.Visible = false;

            P1_3_KansoBukiNameList.Left = P1_1_HPLabel.Left;
            P1_3_KansoBukiNameList.Top = P1_1_HPLabel.Top;
            // The name list spans from the label column to the right edge, so it takes the right
            // half of the panel.
            P1_3_KansoBukiNameList.Width = P1_3.ClientSize.Width - P1_3_KansoBukiNameList.Left;

            P1_3_KansoBukiList.Left = P1_3_KansoBukiNameList.Left;
            P1_3_KansoBukiList.Top = P1_3_KansoBukiNameList.Top + P1_3_KansoBukiNameList.Height;
            // 18 rows tall, with the border kept once; its width matches the name list above it.
            P1_3_KansoBukiList.Height = P1_3_KansoBukiList.Height - P1_3_KansoBukiList.ClientSize.Height + P1_3_KansoBukiList.ClientSize.Height * 18;
            P1_3_KansoBukiList.Width = P1_3_KansoBukiNameList.Width;

            // TAB 4
            P1_4.Left = P1_1.Left;
            P1_4.Top = P1_1.Top;
            P1_4.Width = P1_1.Width;
            P1_4.Height = P1_1.Height;
            P1_4.Visible = false;

            P1_4_Parts1.Left = P1_1_HPLabel.Left;
            P1_4_Parts1.Top = P1_1_HPLabel.Top;
            // The four Parts controls stack down the right half, all as wide as the first.
            P1_4_Parts1.Width = P1_4.ClientSize.Width - P1_4_Parts1.Left;

            P1_4_Parts2.Left = P1_4_Parts1.Left;
            // Each Parts control starts where the one above it ends, with no gap.
            P1_4_Parts2.Top = P1_4_Parts1.Top + P1_4_Parts1.Height;
            P1_4_Parts2.Width = P1_4_Parts1.Width;

            P1_4_Parts3.Left = P1_4_Parts1.Left;
            P1_4_Parts3.Top = P1_4_Parts2.Top + P1_4_Parts2.Height;
            P1_4_Parts3.Width = P1_4_Parts1.Width;

            P1_4_Parts4.Left = P1_4_Parts1.Left;
            P1_4_Parts4.Top = P1_4_Parts3.Top + P1_4_Parts3.Height;
            P1_4_Parts4.Width = P1_4_Parts1.Width;

            // TAB 5
            P1_5.Left = P1_1.Left;
            P1_5.Top = P1_1.Top;
            P1_5.Width = P1_1.Width;
            P1_5.Height = P1_1.Height;
            P1_5.Visible = false;

            // Six Pilot controls stack down the right half in the same way as the Parts controls,
            // starting at P1_1's first row.
            P1_5_Pilot1.Left = P1_1_HPLabel.Left;
            P1_5_Pilot1.Top = P1_1_HPLabel.Top;
            P1_5_Pilot1.Width = P1_5.ClientSize.Width - P1_5_Pilot1.Left;

            P1_5_Pilot2.Left = P1_5_Pilot1.Left;
            P1_5_Pilot2.Top = P1_5_Pilot1.Top + P1_5_Pilot1.Height;
            P1_5_Pilot2.Width = P1_5_Pilot1.Width;

            P1_5_Pilot3.Left = P1_5_Pilot1.Left;
            P1_5_Pilot3.Top = P1_5_Pilot2.Top + P1_5_Pilot2.Height;
            P1_5_Pilot3.Width = P1_5_Pilot1.Width;

            P1_5_Pilot4.Left = P1_5_Pilot1.Left;
            P1_5_Pilot4.Top = P1_5_Pilot3.Top + P1_5_Pilot3.Height;
            P1_5_Pilot4.Width = P1_5_Pilot1.Width;

            P1_5_Pilot5.Left = P1_5_Pilot1.Left;
            P1_5_Pilot5.Top = P1_5_Pilot4.Top + P1_5_Pilot4.Height;
            P1_5_Pilot5.Width = P1_5_Pilot1.Width;

            P1_5_Pilot6.Left = P1_5_Pilot1.Left;
            P1_5_Pilot6.Top = P1_5_Pilot5.Top + P1_5_Pilot5.Height;
            P1_5_Pilot6.Width = P1_5_Pilot1.Width;
            //以下 R 
            // Pの設定
            P2_Tab.Height = MainTab.DisplayRectangle.Top + P2_Tab.Padding.Y;
            // The P2 strip is sized and placed by the same steps as P1_Tab: header height plus
            // Padding.Y, start at full page width, narrow until the buttons wrap.
            P2_Tab.Width = MainTabPage1.Width;
            // 1行に収まるようにTabControlの幅を変更
            int j = MainTabPage1.Width;
            // Same loop as P1_Tab, with j as the trial width.
            while (P2_Tab.RowCount < 2)
            {
                P2_Tab.Width = j;
                P2_Tab.Refresh();
                j--;
            }
            //TabをｊSYSDATAのカンマンドボタンのように調整
            P2_Tab.Width = P2_Tab.Width + P2_Tab.Padding.X + 1;
            // Right-aligned and bottom-aligned like P1_Tab, after the same Padding.X + 1 widening.
            P2_Tab.Left = MainTabPage1.Width - P2_Tab.Width; // 右寄せにする 
            P2_Tab.Top = MainTabPage1.Height - P2_Tab.Height; // 下寄せにする

            P2_Line1_1.Text = "";
            P2_Line1_1.AutoSize = false;
            P2_Line1_1.Left = 0;
            // This double line sits two Padding.Y steps above the P2 strip.
            P2_Line1_1.Top = P2_Tab.Top - P2_Tab.Padding.Y * 2;
            P2_Line1_1.Height = 1;
            P2_Line1_1.Width = MainTabPage1.Width;

            P2_Line1_2.Text = "";
            P2_Line1_2.AutoSize = false;
            P2_Line1_2.Left = P2_Line1_1.Left;
            P2_Line1_2.Top = P2_Line1_1.Top + 1;
            P2_Line1_2.Height = P2_Line1_1.Height;
            P2_Line1_2.Width = P2_Line1_1.Width;

            // TAB 1
            P2_1.Left = 0;
            // P2_1 fills MainTabPage1's client area and starts visible.
            P2_1.Top = 0;
            P2_1.Width = MainTabPage1.ClientSize.Width;
            P2_1.Height = MainTabPage1.ClientSize.Height;
            P2_1.Visible = true;

            P2_1_KansoBukiNameListOG1.Left = 0;
            P2_1_KansoBukiNameListOG1.Top = 0;
            // Same left-half width rule as the P1 name list, computed from P2_1's own client
            // width.
            P2_1_KansoBukiNameListOG1.Width = (P2_1.ClientSize.Width - 2) / 2;

            // The OG2 name list takes exactly the OG1 list's rectangle, so the two overlap and
            // whichever is visible covers the other.
            P2_1_KansoBukiNameListOG2.Left = P2_1_KansoBukiNameListOG1.Left;
            P2_1_KansoBukiNameListOG2.Top = P2_1_KansoBukiNameListOG1.Top;
            P2_1_KansoBukiNameListOG2.Width = P2_1_KansoBukiNameListOG1.Width;

            P2_1_KansouBukiList.Left = 0;
            P2_1_KansouBukiList.Top = P2_1_KansoBukiNameListOG1.Top + P2_1_KansoBukiNameListOG1.Height;
            // 20 client rows tall, starting right under the OG1 name list.
            P2_1_KansouBukiList.Height = P2_1_KansouBukiList.Height - P2_1_KansouBukiList.ClientSize.Height + P2_1_KansouBukiList.ClientSize.Height * 20;
            P2_1_KansouBukiList.Width = P2_1_KansoBukiNameListOG1.Width;

            // Right-hand column starts at half the width plus 2, the same rule as on P1_1.
            P2_1_UnitName.Left = P2_1.ClientSize.Width / 2 + 2;
            // Centres the label vertically in a row as high as P2_1_BukiKaizo: a 20-high box and
            // 12-high label give (20 - 12) / 2 = 4. Only BukiKaizo's height is read here, and that
            // is not changed later, so using it before BukiKaizo is placed is fine.
            P2_1_UnitName.Top = (P2_1_BukiKaizo.Height - P2_1_UnitName.Height) / 2;

            P2_1_PilotName.Left = P2_1_UnitName.Left;
            // Each row below steps by P2_1_BukiKaizo.Height, so these labels keep the same offset
            // from the row grid.
            P2_1_PilotName.Top = P2_1_UnitName.Top + P2_1_BukiKaizo.Height;

            P2_1_BukiKaizoLabel.Left = P2_1_UnitName.Left;
            P2_1_BukiKaizoLabel.Top = P2_1_PilotName.Top + P2_1_BukiKaizo.Height;

            // Quarter width less 2, against the right edge, as on P1_1.
            P2_1_BukiKaizo.Width = P2_1.ClientSize.Width / 4 - 2;
            P2_1_BukiKaizo.Left = P2_1.ClientSize.Width - P2_1_BukiKaizo.Width;
            P2_1_BukiKaizo.Top = P2_1_BukiKaizoLabel.Top;

            P2_1_Tama.Left = P2_1_UnitName.Left;
            P2_1_Tama.Top = P2_1_BukiKaizo.Top + P2_1_BukiKaizo.Height;
            P2_1_Tama.Width = P2_1.ClientSize.Width - P2_1_Tama.Left;

            P2_1_OG2FlagLabel.Left = P2_1_UnitName.Left;
            P2_1_OG2FlagLabel.Top = P2_1_Tama.Top + P2_1_Tama.Height;

            // Placed by the same Width - 2 rule as the P1 flags.
            P2_1_OG2Flag.Left = P2_1.ClientSize.Width - (P2_1_OG2Flag.Width - 2);
            P2_1_OG2Flag.Top = P2_1_OG2FlagLabel.Top;

            P2_1_Warning.Left = P2_1_UnitName.Left;
            P2_1_Warning.Top = P2_1_OG2Flag.Top + P2_1_BukiKaizo.Height;
            // The warning label fills everything below the OG2 flag row down to the bottom and out
            // to the right edge.
            P2_1_Warning.Height = P2_1.ClientSize.Height - P2_1_Warning.Top;
            P2_1_Warning.Width = P2_1.ClientSize.Width - P2_1_Warning.Left;
            // Starts empty; nothing in this constructor fills it in.
            P2_1_Warning.Text = "";

            // TAB 2
            P2_2.Left = 0;
            P2_2.Top = 0;
            P2_2.Width = MainTabPage1.ClientSize.Width;
            P2_2.Height = MainTabPage1.ClientSize.Height;
            P2_2.Visible = false;

            P2_2_TamaName.Left = 0;
            P2_2_TamaName.Top = 0;
            // TamaName copies the OG1 name list's height so the lists on P2_1 and P2_2 start at
            // the same Top.
            P2_2_TamaName.Height = P2_1_KansoBukiNameListOG1.Height;
            P2_2_TamaName.Width = (P2_1.ClientSize.Width - 2) / 2;

            P2_2_TamaList.Left = 0;
            P2_2_TamaList.Top = P2_2_TamaName.Top + P2_2_TamaName.Height;
            // 20 client rows tall, starting under TamaName.
            P2_2_TamaList.Height = P2_2_TamaList.Height - P2_2_TamaList.ClientSize.Height + P2_2_TamaList.ClientSize.Height * 20;
            P2_2_TamaList.Width = P2_2_TamaName.Width;

            // TAB 2-1
            P2_2_1.Left = 0;
            P2_2_1.Top = 0;
            P2_2_1.Width = MainTabPage1.ClientSize.Width;
            P2_2_1.Height = MainTabPage1.ClientSize.Height;
            // P2_2_1 starts visible, while P2_2_2 and P2_3 below start hidden.
            P2_2_1.Visible = true;

            // Same column rules as P1_1: labels from half the width plus 2, inputs a quarter wide
            // against the right edge.
            P2_2_1_SonzaiLabel.Left = P2_2_1.ClientSize.Width / 2 + 2;
            P2_2_1_SonzaiLabel.Top = 0;

            // Same Width - 2 rule as the other flag controls.
            P2_2_1_Sonzai.Left = P2_2_1.ClientSize.Width - (P2_2_1_Sonzai.Width - 2);
            P2_2_1_Sonzai.Top = P2_2_1_SonzaiLabel.Top;

            P2_2_1_Sozai1.Left = P2_2_1_SonzaiLabel.Left;
            // The row step comes from P2_2_1_Kougeki.Height. That is only the designer height, so
            // it is already valid even though Kougeki is placed further down.
            P2_2_1_Sozai1.Top = P2_2_1_Sonzai.Top + P2_2_1_Kougeki.Height;
            P2_2_1_Sozai1.Width = P2_2_1.ClientSize.Width - P2_2_1_Sozai1.Left;

            P2_2_1_Sozai2.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_Sozai2.Top = P2_2_1_Sozai1.Top + P2_2_1_Sozai1.Height;
            P2_2_1_Sozai2.Width = P2_2_1_Sozai1.Width;

            P2_2_1_Sozai3.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_Sozai3.Top = P2_2_1_Sozai2.Top + P2_2_1_Sozai2.Height;
            P2_2_1_Sozai3.Width = P2_2_1_Sozai1.Width;

            P2_2_1_KougekiLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_KougekiLabel.Top = P2_2_1_Sozai3.Top + P2_2_1_Sozai3.Height;

            // Kougeki sets the input width and left edge that the rest of P2_2_1's inputs copy.
            P2_2_1_Kougeki.Width = P2_2_1.ClientSize.Width / 4 - 2;
            P2_2_1_Kougeki.Left = P2_2_1.ClientSize.Width - P2_2_1_Kougeki.Width;
            P2_2_1_Kougeki.Top = P2_2_1_KougekiLabel.Top;

            P2_2_1_SyateiLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_SyateiLabel.Top = P2_2_1_Kougeki.Top + P2_2_1_Kougeki.Height;

            P2_2_1_Syatei.Width = P2_2_1_Kougeki.Width;
            P2_2_1_Syatei.Left = P2_2_1_Kougeki.Left;
            P2_2_1_Syatei.Top = P2_2_1_SyateiLabel.Top;

            P2_2_1_MeicyuLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_MeicyuLabel.Top = P2_2_1_Syatei.Top + P2_2_1_Syatei.Height;

            P2_2_1_Meicyu.Width = P2_2_1_Kougeki.Width;
            P2_2_1_Meicyu.Left = P2_2_1_Kougeki.Left;
            P2_2_1_Meicyu.Top = P2_2_1_MeicyuLabel.Top;

            P2_2_1_CriticalLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_CriticalLabel.Top = P2_2_1_Meicyu.Top + P2_2_1_Meicyu.Height;

            P2_2_1_Critical.Width = P2_2_1_Kougeki.Width;
            P2_2_1_Critical.Left = P2_2_1_Kougeki.Left;
            P2_2_1_Critical.Top = P2_2_1_CriticalLabel.Top;

            P2_2_1_TamaLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_TamaLabel.Top = P2_2_1_Critical.Top + P2_2_1_Critical.Height;

            P2_2_1_Tama.Width = P2_2_1_Kougeki.Width;
            P2_2_1_Tama.Left = P2_2_1_Kougeki.Left;
            P2_2_1_Tama.Top = P2_2_1_TamaLabel.Top;

            P2_2_1_KiryokuLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_1_KiryokuLabel.Top = P2_2_1_Tama.Top + P2_2_1_Tama.Height;

            P2_2_1_Kiryoku.Width = P2_2_1_Kougeki.Width;
            P2_2_1_Kiryoku.Left = P2_2_1_Kougeki.Left;
            P2_2_1_Kiryoku.Top = P2_2_1_KiryokuLabel.Top;

            // TAB 2-2
            P2_2_2.Left = 0;
            P2_2_2.Top = 0;
            P2_2_2.Width = MainTabPage1.ClientSize.Width;
            P2_2_2.Height = MainTabPage1.ClientSize.Height;
            // P2_2_2 takes the same rectangle as P2_2_1 but starts hidden.
            P2_2_2.Visible = false;

            // The P2_2_2 rows reuse P2_2_1's label and input columns, so both panels line up.
            P2_2_2_Tchikei1Label.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_Tchikei1Label.Top = P2_2_1_SonzaiLabel.Top;

            P2_2_2_Tchikei1.Width = P2_2_1_Kougeki.Width;
            P2_2_2_Tchikei1.Left = P2_2_1_Kougeki.Left;
            P2_2_2_Tchikei1.Top = P2_2_2_Tchikei1Label.Top;

            P2_2_2_Tchikei2Label.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_Tchikei2Label.Top = P2_2_2_Tchikei1.Top + P2_2_2_Tchikei1.Height;

            P2_2_2_Tchikei2.Width = P2_2_1_Kougeki.Width;
            P2_2_2_Tchikei2.Left = P2_2_1_Kougeki.Left;
            P2_2_2_Tchikei2.Top = P2_2_2_Tchikei2Label.Top;

            P2_2_2_Tchikei3Label.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_Tchikei3Label.Top = P2_2_2_Tchikei2.Top + P2_2_2_Tchikei2.Height;

            P2_2_2_Tchikei3.Width = P2_2_1_Kougeki.Width;
            P2_2_2_Tchikei3.Left = P2_2_1_Kougeki.Left;
            P2_2_2_Tchikei3.Top = P2_2_2_Tchikei3Label.Top;

            P2_2_2_Tchikei4Label.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_Tchikei4Label.Top = P2_2_2_Tchikei3.Top + P2_2_2_Tchikei3.Height;

            P2_2_2_Tchikei4.Width = P2_2_1_Kougeki.Width;
            P2_2_2_Tchikei4.Left = P2_2_1_Kougeki.Left;
            P2_2_2_Tchikei4.Top = P2_2_2_Tchikei4Label.Top;

            P2_2_2_Tokusyu.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_Tokusyu.Top = P2_2_2_Tchikei4.Top + P2_2_2_Tchikei4.Height;
            // Tokusyu spans from the label column to P2_2_2's right edge.
            P2_2_2_Tokusyu.Width = P2_2_2.ClientSize.Width - P2_2_2_Tokusyu.Left;

            P2_2_2_TokusyuLvLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_TokusyuLvLabel.Top = P2_2_2_Tokusyu.Top + P2_2_2_Tokusyu.Height;

            // Computed from P2_2_2's own client width, which gives the same result as Kougeki's
            // width because both panels share one size.
            P2_2_2_TokusyuLv.Width = P2_2_2.ClientSize.Width / 4 - 2;
            P2_2_2_TokusyuLv.Left = P2_2_2.ClientSize.Width - P2_2_2_TokusyuLv.Width;
            P2_2_2_TokusyuLv.Top = P2_2_2_TokusyuLvLabel.Top;

            P2_2_2_PZokuseiLabel.Left = P2_2_1_SonzaiLabel.Left;
            P2_2_2_PZokuseiLabel.Top = P2_2_2_TokusyuLv.Top + P2_2_2_TokusyuLv.Height;

            // Same Width - 2 rule as the other flags.
            P2_2_2_PZokusei.Left = P2_2_2.ClientSize.Width - (P2_2_2_PZokusei.Width - 2);
            P2_2_2_PZokusei.Top = P2_2_2_PZokuseiLabel.Top;

            P2_2_2_BariaLabel.Left = P2_2_1_SonzaiLabel.Left;
            // Steps by TokusyuLv.Height below the flag row, keeping text-box row spacing, like the
            // P1_1 flag rows.
            P2_2_2_BariaLabel.Top = P2_2_2_PZokusei.Top + P2_2_2_TokusyuLv.Height;

            P2_2_2_Baria.Width = P2_2_1_Kougeki.Width;
            P2_2_2_Baria.Left = P2_2_1_Kougeki.Left;
            P2_2_2_Baria.Top = P2_2_2_BariaLabel.Top;

            // TAB 2-3
            P2_3.Left = 0;
            P2_3.Top = 0;
            P2_3.Width = MainTabPage1.ClientSize.Width;
            P2_3.Height = MainTabPage1.ClientSize.Height;
            // P2_3 fills the page and starts hidden.
            P2_3.Visible = false;

            P2_3_SozaiList.Left = 0;
            P2_3_SozaiList.Top = 0;
            // 22 client rows tall, starting at the panel's top edge.
            P2_3_SozaiList.Height = P2_3_SozaiList.Height - P2_3_SozaiList.ClientSize.Height + P2_3_SozaiList.ClientSize.Height * 22;
            // Uses P2_3.Width rather than ClientSize.Width, unlike the other half-width lists.
            P2_3_SozaiList.Width = (P2_3.Width - 2) / 2;

            P2_3_SozaiCountLabel.Left = P2_3.ClientSize.Width / 2 + 2;
            P2_3_SozaiCountLabel.Top = 0;

            // The count box takes its width from P2_1_BukiKaizo, so it lines up with the P2_1
            // input column.
            P2_3_SozaiCount.Width = P2_1_BukiKaizo.Width;
            P2_3_SozaiCount.Left = P2_3.ClientSize.Width - P2_3_SozaiCount.Width;
            P2_3_SozaiCount.Top = P2_3_SozaiCountLabel.Top;
            // 以下 P & R

            // 以下SP
            P3_Tab.Height = MainTab.DisplayRectangle.Top + P3_Tab.Padding.Y;
            // The P3 strip repeats the P1 steps: header height plus Padding.Y, start at full page
            // width.
            P3_Tab.Width = MainTabPage1.Width;

            // 1行に収まるようにTabControlの幅を変更
            int k = MainTabPage1.Width;
            // Same narrowing loop, with k as the trial width.
            while (P3_Tab.RowCount < 2)
            {
                P3_Tab.Width = k;
                P3_Tab.Refresh();
                k--;
            }

            //TabをｊSYSDATAのカンマンドボタンのように調整
            P3_Tab.Width = P3_Tab.Width + P3_Tab.Padding.X + 1;
            // Widened by Padding.X + 1 just above, then right-aligned and bottom-aligned like the
            // P1 strip.
            P3_Tab.Left = MainTabPage1.Width - P3_Tab.Width; // 右寄せにする 
            P3_Tab.Top = MainTabPage1.Height - P3_Tab.Height; // 下寄せにする

            P3_Line1_1.Text = "";
            P3_Line1_1.AutoSize = false;
            P3_Line1_1.Left = 0;
            // This double line sits two Padding.Y steps above the P3 strip.
            P3_Line1_1.Top = P3_Tab.Top - P3_Tab.Padding.Y * 2;
            P3_Line1_1.Height = 1;
            P3_Line1_1.Width = MainTabPage1.Width;

            P3_Line1_2.Text = "";
            P3_Line1_2.AutoSize = false;
            P3_Line1_2.Left = P3_Line1_1.Left;
            P3_Line1_2.Top = P3_Line1_1.Top + 1;
            P3_Line1_2.Height = P3_Line1_1.Height;
            P3_Line1_2.Width = P3_Line1_1.Width;

            P3_PilotNameList.Left = 0;
            P3_PilotNameList.Top = 0;
            // Left-half width less a 2-pixel gap, as for the P1 name list.
            P3_PilotNameList.Width = (MainTabPage1.Width - 2) / 2;

            P3_PilotList.Left = 0;
            P3_PilotList.Top = P3_PilotNameList.Top + P3_PilotNameList.Height;
            // 20 client rows tall with the border kept once.
            P3_PilotList.Height = P3_PilotList.Height - P3_PilotList.ClientSize.Height + P3_PilotList.ClientSize.Height * 20;
            P3_PilotList.Width = P3_PilotNameList.Width;

            P3_1.Left = 0;
            P3_1.Top = 0;
            P3_1.Width = MainTabPage1.ClientSize.Width;
            P3_1.Height = MainTabPage1.ClientSize.Height;
            // P3_1 fills the page and starts visible; P3_2 to P3_4 copy its rectangle and start
            // hidden.
            P3_1.Visible = true;

            // Same column rules as P1_1, computed from P3_1's client width.
            P3_1_ExLabel.Left = P3_1.ClientSize.Width / 2 + 2;
            P3_1_ExLabel.Top = 0;

            P3_1_Ex.Width = P3_1.ClientSize.Width / 4 - 2;
            P3_1_Ex.Left = P3_1.ClientSize.Width - P3_1_Ex.Width;
            P3_1_Ex.Top = P3_1_ExLabel.Top;

            P3_1_PPLabel.Left = P3_1_ExLabel.Left;
            P3_1_PPLabel.Top = P3_1_Ex.Top + P3_1_Ex.Height;

            P3_1_PP.Width = P3_1_Ex.Width;
            P3_1_PP.Left = P3_1_Ex.Left;
            P3_1_PP.Top = P3_1_PPLabel.Top;

            P3_1_KillLabel.Left = P3_1_ExLabel.Left;
            P3_1_KillLabel.Top = P3_1_PP.Top + P3_1_PP.Height;

            P3_1_Kill.Width = P3_1_Ex.Width;
            P3_1_Kill.Left = P3_1_Ex.Left;
            P3_1_Kill.Top = P3_1_KillLabel.Top;

            P3_1_SonzaiLabel.Left = P3_1_ExLabel.Left;
            P3_1_SonzaiLabel.Top = P3_1_Kill.Top + P3_1_Kill.Height;

            P3_1_Sonzai.Width = P3_1_Ex.Width;
            P3_1_Sonzai.Left = P3_1_Ex.Left;
            P3_1_Sonzai.Top = P3_1_SonzaiLabel.Top;

            P3_1_PilotFlagLabel.Left = P3_1_ExLabel.Left;
            P3_1_PilotFlagLabel.Top = P3_1_Sonzai.Top + P3_1_Sonzai.Height;

            P3_1_PilotFlag.Left = P3_1.ClientSize.Width - (P3_1_PilotFlag.Width - 2);
            P3_1_PilotFlag.Top = P3_1_PilotFlagLabel.Top;

            P3_1_OG2FlagLabel.Left = P3_1_ExLabel.Left;
            // The flag rows step by P3_1_Ex.Height, not the flag's height, so they keep the
            // text-box row spacing.
            P3_1_OG2FlagLabel.Top = P3_1_PilotFlag.Top + P3_1_Ex.Height;

            P3_1_OG2Flag.Left = P3_1.ClientSize.Width - (P3_1_OG2Flag.Width - 2);
            P3_1_OG2Flag.Top = P3_1_OG2FlagLabel.Top;

            P3_1_CGFlagLabel.Left = P3_1_ExLabel.Left;
            P3_1_CGFlagLabel.Top = P3_1_OG2Flag.Top + P3_1_Ex.Height;

            // CGFlag borrows OG2Flag's Left instead of recomputing it, so the two flags line up
            // exactly.
            P3_1_CGFlag.Left = P3_1_OG2Flag.Left;
            P3_1_CGFlag.Top = P3_1_CGFlagLabel.Top;

            // TAB 2
            P3_2.Left = P3_1.Left;
            P3_2.Top = P3_1.Top;
            P3_2.Width = P3_1.Width;
            P3_2.Height = P3_1.Height;
            // P3_2 has P3_1's rectangle but starts hidden.
            P3_2.Visible = false;

            // P3_2 recomputes the columns from its own client width, which matches P3_1 because
            // the sizes are copied.
            P3_2_KakutoLabel.Left = P3_2.ClientSize.Width / 2 + 2;
            P3_2_KakutoLabel.Top = 0;

            P3_2_Kakuto.Width = P3_2.ClientSize.Width / 4 - 2;
            P3_2_Kakuto.Left = P3_2.ClientSize.Width - P3_2_Kakuto.Width;
            P3_2_Kakuto.Top = P3_2_KakutoLabel.Top;

            P3_2_SyagekiLabel.Left = P3_2_KakutoLabel.Left;
            P3_2_SyagekiLabel.Top = P3_2_Kakuto.Top + P3_2_Kakuto.Height;

            P3_2_Syageki.Left = P3_2_Kakuto.Left;
            P3_2_Syageki.Top = P3_2_SyagekiLabel.Top;
            P3_2_Syageki.Width = P3_2_Kakuto.Width;

            P3_2_BougyoLabel.Left = P3_2_KakutoLabel.Left;
            P3_2_BougyoLabel.Top = P3_2_Syageki.Top + P3_2_Syageki.Height;

            P3_2_Bougyo.Left = P3_2_Kakuto.Left;
            P3_2_Bougyo.Top = P3_2_BougyoLabel.Top;
            P3_2_Bougyo.Width = P3_2_Kakuto.Width;

            P3_2_GiryoLabel.Left = P3_2_KakutoLabel.Left;
            P3_2_GiryoLabel.Top = P3_2_Bougyo.Top + P3_2_Bougyo.Height;

            P3_2_Giryo.Left = P3_2_Kakuto.Left;
            P3_2_Giryo.Top = P3_2_GiryoLabel.Top;
            P3_2_Giryo.Width = P3_2_Kakuto.Width;

            P3_2_KaihiLabel.Left = P3_2_KakutoLabel.Left;
            P3_2_KaihiLabel.Top = P3_2_Giryo.Top + P3_2_Giryo.Height;

            P3_2_Kaihi.Left = P3_2_Kakuto.Left;
            P3_2_Kaihi.Top = P3_2_KaihiLabel.Top;
            P3_2_Kaihi.Width = P3_2_Kakuto.Width;

            P3_2_MeicyuLabel.Left = P3_2_KakutoLabel.Left;
            P3_2_MeicyuLabel.Top = P3_2_Kaihi.Top + P3_2_Kaihi.Height;

            P3_2_Meicyu.Left = P3_2_Kakuto.Left;
            P3_2_Meicyu.Top = P3_2_MeicyuLabel.Top;
            P3_2_Meicyu.Width = P3_2_Kakuto.Width;

            // TAB 3
            P3_3.Left = P3_1.Left;
            P3_3.Top = P3_1.Top;
            P3_3.Width = P3_1.Width;
            P3_3.Height = P3_1.Height;
            P3_3.Visible = false;

            // Each Ginou control takes its own row in the right half, from the label column to the
            // right edge.
            P3_3_Ginou1.Left = P3_3.ClientSize.Width / 2 + 2;
            P3_3_Ginou1.Width = P3_3.ClientSize.Width - P3_3_Ginou1.Left;
            P3_3_Ginou1.Top = 0;

            P3_3_GinouLv1Label.Left = P3_3_Ginou1.Left;
            // Each Lv label sits one row below its Ginou control, so the rows go Ginou, Lv, Ginou,
            // Lv down the panel.
            P3_3_GinouLv1Label.Top = P3_3_Ginou1.Top + P3_3_Ginou1.Height;

            // Taken from P3_2's client width; P3_2 and P3_3 have the same size, so this matches
            // the other inputs.
            P3_3_GinouLv1.Width = P3_2.ClientSize.Width / 4      - 2;
            P3_3_GinouLv1.Left = P3_2.ClientSize.Width - P3_3_GinouLv1.Width;
            P3_3_GinouLv1.Top = P3_3_GinouLv1Label.Top;

            P3_3_Ginou2.Left = P3_3_Ginou1.Left;
            P3_3_Ginou2.Width = P3_3_Ginou1.Width;
            // The next Ginou starts under the Lv input of the pair above it.
            P3_3_Ginou2.Top = P3_3_GinouLv1.Top + P3_3_GinouLv1.Height;

            P3_3_GinouLv2Label.Left = P3_3_Ginou1.Left;
            P3_3_GinouLv2Label.Top = P3_3_Ginou2.Top + P3_3_Ginou2.Height;

            P3_3_GinouLv2.Width = P3_3_GinouLv1.Width;
            P3_3_GinouLv2.Left = P3_3_GinouLv1.Left;
            P3_3_GinouLv2.Top = P3_3_Ginou2.Top + P3_3_Ginou2.Height;

            P3_3_Ginou3.Left = P3_3_Ginou1.Left;
            P3_3_Ginou3.Width = P3_3_Ginou1.Width;
            P3_3_Ginou3.Top = P3_3_GinouLv2.Top + P3_3_GinouLv2.Height;

            P3_3_GinouLv3Label.Left = P3_3_Ginou1.Left;
            P3_3_GinouLv3Label.Top = P3_3_Ginou3.Top + P3_3_Ginou3.Height;

            // From here on the Lv inputs borrow P3_2_Kakuto's width and left edge, which works out
            // the same as the first two rows.
            P3_3_GinouLv3.Width = P3_2_Kakuto.Width;
            P3_3_GinouLv3.Left = P3_2_Kakuto.Left;
            P3_3_GinouLv3.Top = P3_3_GinouLv3Label.Top;

            P3_3_Ginou4.Left = P3_3_Ginou1.Left;
            P3_3_Ginou4.Width = P3_3_Ginou1.Width;
            P3_3_Ginou4.Top = P3_3_GinouLv3.Top + P3_3_GinouLv3.Height;

            P3_3_GinouLv4Label.Left = P3_3_Ginou1.Left;
            P3_3_GinouLv4Label.Top = P3_3_Ginou4.Top + P3_3_Ginou4.Height;

            P3_3_GinouLv4.Width = P3_2_Kakuto.Width;
            P3_3_GinouLv4.Left = P3_2_Kakuto.Left;
            P3_3_GinouLv4.Top = P3_3_GinouLv4Label.Top;

            P3_3_Ginou5.Left = P3_3_Ginou1.Left;
            P3_3_Ginou5.Width = P3_3_Ginou1.Width;
            P3_3_Ginou5.Top = P3_3_GinouLv4.Top + P3_3_GinouLv4.Height;

            P3_3_GinouLv5Label.Left = P3_3_Ginou1.Left;
            P3_3_GinouLv5Label.Top = P3_3_Ginou5.Top + P3_3_Ginou5.Height;

            P3_3_GinouLv5.Width = P3_2_Kakuto.Width;
            P3_3_GinouLv5.Left = P3_2_Kakuto.Left;
            P3_3_GinouLv5.Top = P3_3_GinouLv5Label.Top;

            P3_3_Ginou6.Left = P3_3_Ginou1.Left;
            P3_3_Ginou6.Width = P3_3_Ginou1.Width;
            P3_3_Ginou6.Top = P3_3_GinouLv5.Top + P3_3_GinouLv5.Height;

            P3_3_GinouLv6Label.Left = P3_3_Ginou1.Left;
            P3_3_GinouLv6Label.Top = P3_3_Ginou6.Top + P3_3_Ginou6.Height;

            P3_3_GinouLv6.Width = P3_2_Kakuto.Width;
            P3_3_GinouLv6.Left = P3_2_Kakuto.Left;
            P3_3_GinouLv6.Top = P3_3_GinouLv6Label.Top;

            // TAB 4
            P3_4.Left = P3_1.Left;
            P3_4.Top = P3_1.Top;
            P3_4.Width = P3_1.Width;
            P3_4.Height = P3_1.Height;
            // P3_4 starts hidden, with the same rectangle as P3_1.
            P3_4.Visible = false;

            // Same column rules, computed from P3_4's own width.
            P3_4_Tchikei1Label.Left = P3_4.ClientSize.Width / 2 + 2;
            P3_4_Tchikei1Label.Top = 0;

            P3_4_Tchikei1.Width = P3_4.ClientSize.Width / 4 - 2;
            P3_4_Tchikei1.Left = P3_4.ClientSize.Width - P3_4_Tchikei1.Width;
            P3_4_Tchikei1.Top = P3_4_Tchikei1Label.Top;

            P3_4_Tchikei2Label.Left = P3_4_Tchikei1Label.Left;
            P3_4_Tchikei2Label.Top = P3_4_Tchikei1.Top + P3_4_Tchikei1.Height;

            P3_4_Tchikei2.Width = P3_4_Tchikei1.Width;
            P3_4_Tchikei2.Left = P3_4_Tchikei1.Left;
            P3_4_Tchikei2.Top = P3_4_Tchikei2Label.Top;

            P3_4_Tchikei3Label.Left = P3_4_Tchikei1Label.Left;
            P3_4_Tchikei3Label.Top = P3_4_Tchikei2.Top + P3_4_Tchikei2.Height;

            P3_4_Tchikei3.Width = P3_4_Tchikei1.Width;
            P3_4_Tchikei3.Left = P3_4_Tchikei1.Left;
            P3_4_Tchikei3.Top = P3_4_Tchikei3Label.Top;

            P3_4_Tchikei4Label.Left = P3_4_Tchikei1Label.Left;
            P3_4_Tchikei4Label.Top = P3_4_Tchikei3.Top + P3_4_Tchikei3.Height;

            P3_4_Tchikei4.Width = P3_4_Tchikei1.Width;
            P3_4_Tchikei4.Left = P3_4_Tchikei1.Left;
            P3_4_Tchikei4.Top = P3_4_Tchikei4Label.Top;

            // 以下SR
            P4_1_Tab.Height = MainTab.DisplayRectangle.Top + P4_1_Tab.Padding.Y;
            // The P4_1 strip starts at full page width; it still holds two pages at this point,
            // which the halving below relies on.
            P4_1_Tab.Width = MainTabPage1.Width;

            // 1行に収まるようにTabControlの幅を変更
            int l = MainTabPage1.Width;
            // Same narrowing loop, with l as the trial width.
            while (P4_1_Tab.RowCount < 2)
            {
                P4_1_Tab.Width = l;
                P4_1_Tab.Refresh();
                l--;
            }
            // The width is measured with two pages and then halved, which leaves room for one. If
            // the loop ended at 180 with Padding.X of 6, this gives (180 + 6 + 1) / 2 = 93, using
            // integer division.
            P4_1_Tab.Width = (P4_1_Tab.Width + P4_1_Tab.Padding.X + 1) / 2;
            P4_1_Tab.Left = MainTabPage1.Width - P4_1_Tab.Width; // 右寄せにする 
            // Bottom-aligned; the line above right-aligns it using the halved width.
            P4_1_Tab.Top = MainTabPage1.Height - P4_1_Tab.Height; // 下寄せにする
            // Index 1 is the second page because the strip still had two pages when it was
            // measured above.
            P4_1_Tab.TabPages.Remove(P4_1_Tab.TabPages[1]); // タブが2枚見えてしまうので1枚削除。windows xpなら不要
            P4_1_Line2_1.AutoSize = false;
            P4_1_Line2_1.Text = "";
            P4_1_Line2_1.Left = 0;
            // This double line sits two Padding.Y steps above the P4_1 strip.
            P4_1_Line2_1.Top = P4_1_Tab.Top - P4_1_Tab.Padding.Y * 2;
            P4_1_Line2_1.Height = 1;
            P4_1_Line2_1.Width = MainTabPage1.Width;

            P4_1_Line2_2.AutoSize = false;
            P4_1_Line2_2.Text = "";
            P4_1_Line2_2.Left = P4_1_Line2_1.Left;
            P4_1_Line2_2.Top = P4_1_Line2_1.Top + 1;
            P4_1_Line2_2.Height = P4_1_Line2_1.Height;
            P4_1_Line2_2.Width = P4_1_Line2_1.Width;

            P4_1.Left = 0;
            P4_1.Top = 0;
            P4_1.Width = MainTabPage1.ClientSize.Width;
            P4_1.Height = MainTabPage1.ClientSize.Height;
            // P4_1 fills the page and starts visible.
            P4_1.Visible = true;

            // This page's labels start at the left edge rather than at mid-width.
            P4_1_MoneyLabel.Left = 0;
            P4_1_MoneyLabel.Top = 0;

            // Quarter-width input against the right edge, the same rule as the other pages.
            P4_1_Money.Width = P4_1.ClientSize.Width / 4 - 2;
            P4_1_Money.Left = P4_1.ClientSize.Width - P4_1_Money.Width;
            P4_1_Money.Top = P4_1_MoneyLabel.Top;

            P4_1_Line1_1.AutoSize = false;
            P4_1_Line1_1.Text = "";
            P4_1_Line1_1.Left = 0;
            // The double line goes one and a half rows below the money row: with a 20-high box at
            // 0, Top is 30.
            P4_1_Line1_1.Top = P4_1_Money.Top + P4_1_Money.Height + P4_1_Money.Height / 2;
            P4_1_Line1_1.Height = 1;
            P4_1_Line1_1.Width = P4_1.Width;

            P4_1_Line1_2.AutoSize = false;
            P4_1_Line1_2.Text = "";
            P4_1_Line1_2.Left = P4_1_Line1_1.Left;
            P4_1_Line1_2.Top = P4_1_Line1_1.Top + 1;
            P4_1_Line1_2.Height = P4_1_Line1_1.Height;
            P4_1_Line1_2.Width = P4_1_Line1_1.Width;

            // TAB 4-2
            P4_2.Left = 0;
            // P4_2 starts two money rows down, below the double line: with a 20-high box at 0 that
            // is 40, and its height takes what remains of the page.
            P4_2.Top = P4_1_Money.Top + P4_1_Money.Height * 2;
            P4_2.Width = MainTabPage1.ClientSize.Width;
            // With a 350-high client area and Top 40, P4_2 is 310 high.
            P4_2.Height = MainTabPage1.ClientSize.Height - P4_2.Top;
            P4_2.Visible = true;

            P4_2_PartsList.Left = 0;
            P4_2_PartsList.Top = 0;
            // 18 client rows tall with the border kept once.
            P4_2_PartsList.Height = P4_2_PartsList.Height - P4_2_PartsList.ClientSize.Height + P4_2_PartsList.ClientSize.Height * 18;
            // Half of P4_2's outer width less a 2-pixel gap.
            P4_2_PartsList.Width = (P4_2.Width - 2) / 2;

            P4_2_PartsCountLabel.Left = P4_2.ClientSize.Width / 2 + 2;
            P4_2_PartsCountLabel.Top = 0;

            // PartsCount copies P4_1_Money's width, so both inputs share one column.
            P4_2_PartsCount.Width = P4_1_Money.Width;
            P4_2_PartsCount.Left = P4_2.ClientSize.Width - P4_2_PartsCount.Width;
            P4_2_PartsCount.Top = P4_2_PartsCountLabel.Top;

            // 以下 SY
            P5_Tab.Height = MainTab.DisplayRectangle.Top + P5_Tab.Padding.Y;
            // The P5 strip is set up like P4_1's, but the loop below starts from MainTabPage5's
            // width.
            P5_Tab.Width = MainTabPage1.Width;

            // 1行に収まるようにTabControlの幅を変更
            int m = MainTabPage5.Width;
            // Same narrowing loop, with m as the trial width.
            while (P5_Tab.RowCount < 2)
            {
                P5_Tab.Width = m;
                P5_Tab.Refresh();
                m--;
            }
            // Halved the same way as P4_1_Tab, because one of its two pages is removed right
            // after.
            P5_Tab.Width = (P5_Tab.Width + P5_Tab.Padding.X + 1) / 2;
            P5_Tab.Left = MainTabPage5.Width - P5_Tab.Width; // 右寄せにする 
            P5_Tab.Top = MainTabPage5.Height - P5_Tab.Height; // 下寄せにする
            // Index 1 is the second page because this runs after the width is measured.
            P5_Tab.TabPages.Remove(P5_Tab.TabPages[1]); // タブが2枚見えてしまうので1枚削除。windows xpなら不要

            P5_Line1_1.Text = "";
            P5_Line1_1.AutoSize = false;
            P5_Line1_1.Left = 0;
            P5_Line1_1.Top = P5_Tab.Top - P5_Tab.Padding.Y * 2;
            P5_Line1_1.Height = 1;
            // This double line spans MainTabPage5's width, two Padding.Y steps above the strip.
            P5_Line1_1.Width = MainTabPage5.Width;

            P5_Line1_2.Text = "";
            P5_Line1_2.AutoSize = false;
            P5_Line1_2.Left = P5_Line1_1.Left;
            P5_Line1_2.Top = P5_Line1_1.Top + 1;
            P5_Line1_2.Height = P5_Line1_1.Height;
            P5_Line1_2.Width = P5_Line1_1.Width;

            // TAB 1
            P5_1.Left = 0;
            P5_1.Top = 0;
            // P5_1 fills MainTabPage5 and starts visible.
            P5_1.Width = MainTabPage5.ClientSize.Width;
            P5_1.Height = MainTabPage5.ClientSize.Height;
            P5_1.Visible = true;

            // Labels on this page start at the left edge.
            P5_1_JyukurendoLabel.Left = 0;
            P5_1_JyukurendoLabel.Top = 0;

            // Quarter width less 2, against the right edge.
            P5_1_Jyukurendo.Width = P5_1.ClientSize.Width / 4 - 2;
            P5_1_Jyukurendo.Left = P5_1.ClientSize.Width - P5_1_Jyukurendo.Width;
            P5_1_Jyukurendo.Top = P5_1_JyukurendoLabel.Top;

            P5_1_TurnLabel.Left = P5_1_JyukurendoLabel.Left;
            P5_1_TurnLabel.Top = P5_1_Jyukurendo.Top + P5_1_Jyukurendo.Height;

            P5_1_Turn.Width = P5_1_Jyukurendo.Width;
            P5_1_Turn.Left = P5_1_Jyukurendo.Left;
            P5_1_Turn.Top = P5_1_TurnLabel.Top;

            P5_1_Scenario1Label.Left = P5_1_TurnLabel.Left;
            P5_1_Scenario1Label.Top = P5_1_Turn.Top + P5_1_Turn.Height;

            // Scenario inputs are three times as wide as the Turn input, and still right-aligned.
            P5_1_Scenario1OG1.Width = P5_1_Turn.Width * 3;
            P5_1_Scenario1OG1.Left = P5_1.ClientSize.Width - P5_1_Scenario1OG1.Width;
            P5_1_Scenario1OG1.Top = P5_1_Scenario1Label.Top;

            // The OG2 and OG25 controls take the OG1 control's exact rectangle, so all three
            // overlap in one row.
            P5_1_Scenario1OG2.Width = P5_1_Scenario1OG1.Width;
            P5_1_Scenario1OG2.Left = P5_1_Scenario1OG1.Left;
            P5_1_Scenario1OG2.Top = P5_1_Scenario1OG1.Top;

            P5_1_Scenario1OG25.Width = P5_1_Scenario1OG1.Width;
            P5_1_Scenario1OG25.Left = P5_1_Scenario1OG1.Left;
            P5_1_Scenario1OG25.Top = P5_1_Scenario1OG1.Top;

            P5_1_Scenario2Label.Left = P5_1_TurnLabel.Left;
            // The second scenario row starts under the first, stepping by the OG1 control's
            // height.
            P5_1_Scenario2Label.Top = P5_1_Scenario1OG1.Top + P5_1_Scenario1OG1.Height;

            P5_1_Scenario2OG1.Width = P5_1_Scenario1OG1.Width;
            P5_1_Scenario2OG1.Left = P5_1_Scenario1OG1.Left;
            P5_1_Scenario2OG1.Top = P5_1_Scenario2Label.Top;

            P5_1_Scenario2OG2.Width = P5_1_Scenario2OG1.Width;
            P5_1_Scenario2OG2.Left = P5_1_Scenario2OG1.Left;
            P5_1_Scenario2OG2.Top = P5_1_Scenario2OG1.Top;

            P5_1_Scenario2OG25.Width = P5_1_Scenario2OG1.Width;
            P5_1_Scenario2OG25.Left = P5_1_Scenario2OG1.Left;
            P5_1_Scenario2OG25.Top = P5_1_Scenario2OG1.Top;

            P5_1_StoryNoLabel.Left = P5_1_JyukurendoLabel.Left;
            P5_1_StoryNoLabel.Top = P5_1_Scenario2OG1.Top + P5_1_Scenario2OG1.Height;

            P5_1_StoryNo.Width = P5_1_Jyukurendo.Width;
            P5_1_StoryNo.Left = P5_1_Jyukurendo.Left;
            P5_1_StoryNo.Top = P5_1_StoryNoLabel.Top;

            P5_1_AllBGMOffLabel.Left = P5_1_TurnLabel.Left;
            P5_1_AllBGMOffLabel.Top = P5_1_StoryNo.Top + P5_1_StoryNo.Height;

            // Placed with the same Width - 2 rule as the flag controls elsewhere.
            P5_1_AllBGMOff.Left = P5_1.ClientSize.Width - (P5_1_AllBGMOff.Width - 2);
            P5_1_AllBGMOff.Top = P5_1_AllBGMOffLabel.Top;

            P5_1_Line1_1.AutoSize = false;
            P5_1_Line1_1.Text = "";
            P5_1_Line1_1.Left = 0;
            // The double line sits one and a half Turn rows below the AllBGMOff row.
            P5_1_Line1_1.Top = P5_1_AllBGMOffLabel.Top + P5_1_Turn.Height + P5_1_Turn.Height / 2;
            P5_1_Line1_1.Height = 1;
            P5_1_Line1_1.Width = P5_1.Width;

            P5_1_Line1_2.AutoSize = false;
            P5_1_Line1_2.Text = "";
            P5_1_Line1_2.Left = P5_1_Line1_1.Left;
            P5_1_Line1_2.Top = P5_1_Line1_1.Top + 1;
            P5_1_Line1_2.Height = P5_1_Line1_1.Height;
            P5_1_Line1_2.Width = P5_1_Line1_1.Width;

            P5_1_Clear1Label.Left = P5_1_JyukurendoLabel.Left;
            // The next label skips two Turn rows below AllBGMOff to get past the double line.
            P5_1_Clear1Label.Top = P5_1_AllBGMOff.Top + P5_1_Turn.Height * 2;

            P5_1_Clear1.Width = P5_1_Jyukurendo.Width;
            P5_1_Clear1.Left = P5_1_Jyukurendo.Left;
            P5_1_Clear1.Top = P5_1_Clear1Label.Top;

            P5_1_Clear2Label.Left = P5_1_JyukurendoLabel.Left;
            P5_1_Clear2Label.Top = P5_1_Clear1.Top + P5_1_Clear1.Height;

            P5_1_Clear2.Width = P5_1_Jyukurendo.Width;
            P5_1_Clear2.Left = P5_1_Jyukurendo.Left;
            P5_1_Clear2.Top = P5_1_Clear2Label.Top;

            P5_1_Clear3Label.Left = P5_1_JyukurendoLabel.Left;
            P5_1_Clear3Label.Top = P5_1_Clear2.Top + P5_1_Clear2.Height;

            P5_1_Clear3.Width = P5_1_Jyukurendo.Width;
            P5_1_Clear3.Left = P5_1_Jyukurendo.Left;
            P5_1_Clear3.Top = P5_1_Clear3Label.Top;

            P5_1_ModeLabel.Left = P5_1_JyukurendoLabel.Left;
            P5_1_ModeLabel.Top = P5_1_Clear3.Top + P5_1_Clear3.Height;

            P5_1_Mode.Width = P5_1_Jyukurendo.Width;
            P5_1_Mode.Left = P5_1_Jyukurendo.Left;
            P5_1_Mode.Top = P5_1_ModeLabel.Top;

            P5_1_Special15Label.Left = P5_1_TurnLabel.Left;
            P5_1_Special15Label.Top = P5_1_Mode.Top + P5_1_Mode.Height;

            // Same Width - 2 rule as the other flags.
            P5_1_Special15.Left = P5_1.ClientSize.Width - (P5_1_Special15.Width - 2);
            P5_1_Special15.Top = P5_1_Special15Label.Top;

            // システムタブ
            // TAB 1
            this.SystemTabPage1_1.Left = 0;
            // Placed at the origin with MainTabPage1's client size and set visible.
            this.SystemTabPage1_1.Top = 0;
            this.SystemTabPage1_1.Width = MainTabPage1.ClientSize.Width;
            this.SystemTabPage1_1.Height = MainTabPage1.ClientSize.Height;
            this.SystemTabPage1_1.Visible = true;

            RobotCompLabel.Left = 0;
            RobotCompLabel.Top = 0;

            // Same Width - 2 rule as the other flags, from the system page's client width.
            RobotComp.Left = this.SystemTabPage1_1.ClientSize.Width - (RobotComp.Width - 2);
            RobotComp.Top = RobotCompLabel.Top;

            CharacterCompLabel.Left = RobotCompLabel.Left;
            // Each row on the system page steps by P1_1_HP.Height, so its spacing matches the P1_1
            // text-box rows.
            CharacterCompLabel.Top = RobotComp.Top + P1_1_HP.Height;

            CharacterComp.Left = RobotComp.Left;
            CharacterComp.Top = CharacterCompLabel.Top;

            WordCompLabel.Left = RobotCompLabel.Left;
            WordCompLabel.Top = CharacterComp.Top + P1_1_HP.Height;

            WordComp.Left = RobotComp.Left;
            WordComp.Top = WordCompLabel.Top;

            SoundCompLabel.Left = RobotCompLabel.Left;
            SoundCompLabel.Top = WordComp.Top + P1_1_HP.Height;

            SoundComp.Left = RobotComp.Left;
            SoundComp.Top = SoundCompLabel.Top;

            DemoCompLabel.Left = RobotCompLabel.Left;
            DemoCompLabel.Top = SoundComp.Top + P1_1_HP.Height;

            DemoComp.Left = RobotComp.Left;
            DemoComp.Top = DemoCompLabel.Top;

            ScenarioCompLabel.Left = RobotCompLabel.Left;
            ScenarioCompLabel.Top = DemoComp.Top + P1_1_HP.Height;

            ScenarioComp.Left = RobotComp.Left;
            ScenarioComp.Top = ScenarioCompLabel.Top;


            // アプリケーションに関わる定義(その2)

            // iniファイルを読み込む
            if (!(this.SaveDataEdit.LoadIniFile()))
            {
                // A false return from LoadIniFile only shows this message and sets errorFlag;
                // construction goes on, and the mask file is still checked below.
                MessageBox.Show("設定ファイルの読み込みに失敗しました。",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // errorFlag is set here and in the mask check below; neither sets it back to
                // false.
                errorFlag = true;
            }
            // マスクファイルの読み込みが正しく行われたかチェック
            if (!File.Exists(this.SaveDataEdit.ScenarioMaskDataFilePath))
            {
                // The mask path is read only after LoadIniFile has returned, whatever it returned;
                // if the file is missing, a message is shown.
                MessageBox.Show("マスクファイルの読み込みに失敗しました。",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Both failures set the same errorFlag, so it does not tell which of the two
                // checks failed.
                errorFlag = true;
            }
        }
    }
}
