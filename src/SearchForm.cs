/*
 * A tool window that sits beside a MainForm and mirrors four of its name lists onto four tabs, one
 * of which holds two lists. The caller must set TopLevelForm before the form loads. Load sizes the
 * window to match the main form, places it just to the right, lays out every tab from the first
 * tab's geometry and then fills the lists through SetList. The search button and Enter in each key
 * box run a wrap-around substring search. Double-click or the change button copies the selected
 * index back to the main form's matching list. Moving this window drags the main form along, and
 * closing it clears the main form's flags.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace solvinex
{
	public class SearchForm : System.Windows.Forms.Form
	{
		#region Designer Code
		
		/// <summary>
		/// Holds designer-created components; Dispose releases them only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripButton SearchButton;
		private System.Windows.Forms.TabPage SearchTabPage1;
		private System.Windows.Forms.TabPage SearchTabPage2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.TabPage SearchTabPage3;
		private System.Windows.Forms.TabPage SearchTabPage4;
		public System.Windows.Forms.TabControl SearchTab;
		public System.Windows.Forms.ListBox P1_UnitNameList;
		private System.Windows.Forms.Label P1_Line1_1;
		private System.Windows.Forms.Label P1_Line1_2;
		public System.Windows.Forms.ToolStrip SearchToolStrip;
		public System.Windows.Forms.ListBox P2_KansoBukiNameList;
		private System.Windows.Forms.Label P2_Line1_1;
		private System.Windows.Forms.Label P2_Line1_2;
		public System.Windows.Forms.ListBox P3_KansoBukiNameListOG1;
		private System.Windows.Forms.Label P3_Line1_1;
		private System.Windows.Forms.Label P3_Line1_2;
		public System.Windows.Forms.ListBox P4_PilotNameList;
		private System.Windows.Forms.Label P4_Line1_1;
		private System.Windows.Forms.Label P4_Line1_2;
		public System.Windows.Forms.Button P1_UnitChengeButton;
		public System.Windows.Forms.TextBox P1_UnitNameSearchKey;
		public System.Windows.Forms.TextBox P2_KansoBukiNameSearchKey;
		public System.Windows.Forms.Button P2_KansouBukiChengeButton;
		public System.Windows.Forms.TextBox P3_KansoBukiNameSearchKey;
		public System.Windows.Forms.Button P3_KansoBukiChengeButton;
		public System.Windows.Forms.TextBox P4_PilotNameSearchKey;
		public System.Windows.Forms.Button P4_PilotChengeButton;
		/// <summary>
		/// Second list on the weapon tab; Load places it exactly over P3_KansoBukiNameListOG1, and
		/// the handlers use it only when that first list is not visible.
		/// </summary>
		public System.Windows.Forms.ListBox P3_KansoBukiNameListOG2;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer with disposing false.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForm));
			this.SearchToolStrip = new System.Windows.Forms.ToolStrip();
			this.SearchButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SearchTab = new System.Windows.Forms.TabControl();
			this.SearchTabPage1 = new System.Windows.Forms.TabPage();
			this.P1_UnitNameSearchKey = new System.Windows.Forms.TextBox();
			this.P1_UnitChengeButton = new System.Windows.Forms.Button();
			this.P1_UnitNameList = new System.Windows.Forms.ListBox();
			this.P1_Line1_1 = new System.Windows.Forms.Label();
			this.P1_Line1_2 = new System.Windows.Forms.Label();
			this.SearchTabPage2 = new System.Windows.Forms.TabPage();
			this.P2_KansoBukiNameSearchKey = new System.Windows.Forms.TextBox();
			this.P2_KansouBukiChengeButton = new System.Windows.Forms.Button();
			this.P2_KansoBukiNameList = new System.Windows.Forms.ListBox();
			this.P2_Line1_1 = new System.Windows.Forms.Label();
			this.P2_Line1_2 = new System.Windows.Forms.Label();
			this.SearchTabPage3 = new System.Windows.Forms.TabPage();
			this.P3_KansoBukiNameSearchKey = new System.Windows.Forms.TextBox();
			this.P3_KansoBukiChengeButton = new System.Windows.Forms.Button();
			this.P3_KansoBukiNameListOG1 = new System.Windows.Forms.ListBox();
			this.P3_Line1_1 = new System.Windows.Forms.Label();
			this.P3_Line1_2 = new System.Windows.Forms.Label();
			this.SearchTabPage4 = new System.Windows.Forms.TabPage();
			this.P4_PilotNameSearchKey = new System.Windows.Forms.TextBox();
			this.P4_PilotChengeButton = new System.Windows.Forms.Button();
			this.P4_PilotNameList = new System.Windows.Forms.ListBox();
			this.P4_Line1_1 = new System.Windows.Forms.Label();
			this.P4_Line1_2 = new System.Windows.Forms.Label();
			this.P3_KansoBukiNameListOG2 = new System.Windows.Forms.ListBox();
			this.SearchToolStrip.SuspendLayout();
			this.SearchTab.SuspendLayout();
			this.SearchTabPage1.SuspendLayout();
			this.SearchTabPage2.SuspendLayout();
			this.SearchTabPage3.SuspendLayout();
			this.SearchTabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// SearchToolStrip
			// 
			this.SearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.SearchButton,
									this.toolStripSeparator1});
			this.SearchToolStrip.Location = new System.Drawing.Point(0, 0);
			this.SearchToolStrip.Name = "SearchToolStrip";
			this.SearchToolStrip.Size = new System.Drawing.Size(551, 25);
			this.SearchToolStrip.TabIndex = 0;
			this.SearchToolStrip.Text = "toolStrip1";
			// 
			// SearchButton
			// 
			this.SearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchButton.Image")));
			this.SearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(33, 22);
			this.SearchButton.Text = "搜索";
			this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// SearchTab
			// 
			this.SearchTab.Controls.Add(this.SearchTabPage1);
			this.SearchTab.Controls.Add(this.SearchTabPage2);
			this.SearchTab.Controls.Add(this.SearchTabPage3);
			this.SearchTab.Controls.Add(this.SearchTabPage4);
			this.SearchTab.Location = new System.Drawing.Point(12, 28);
			this.SearchTab.Name = "SearchTab";
			this.SearchTab.SelectedIndex = 0;
			this.SearchTab.Size = new System.Drawing.Size(517, 347);
			this.SearchTab.TabIndex = 0;
			// 
			// SearchTabPage1
			// 
			this.SearchTabPage1.Controls.Add(this.P1_UnitNameSearchKey);
			this.SearchTabPage1.Controls.Add(this.P1_UnitChengeButton);
			this.SearchTabPage1.Controls.Add(this.P1_UnitNameList);
			this.SearchTabPage1.Controls.Add(this.P1_Line1_1);
			this.SearchTabPage1.Controls.Add(this.P1_Line1_2);
			this.SearchTabPage1.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage1.Name = "SearchTabPage1";
			this.SearchTabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.SearchTabPage1.Size = new System.Drawing.Size(509, 322);
			this.SearchTabPage1.TabIndex = 0;
			this.SearchTabPage1.Text = "机体     ";
			this.SearchTabPage1.UseVisualStyleBackColor = true;
			// 
			// P1_UnitNameSearchKey
			// 
			this.P1_UnitNameSearchKey.Location = new System.Drawing.Point(107, 6);
			this.P1_UnitNameSearchKey.Name = "P1_UnitNameSearchKey";
			this.P1_UnitNameSearchKey.Size = new System.Drawing.Size(57, 19);
			this.P1_UnitNameSearchKey.TabIndex = 0;
			this.P1_UnitNameSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P1_UnitNameSearchKey_KeyDown);
			// 
			// P1_UnitChengeButton
			// 
			this.P1_UnitChengeButton.AutoSize = true;
			this.P1_UnitChengeButton.Location = new System.Drawing.Point(12, 69);
			this.P1_UnitChengeButton.Name = "P1_UnitChengeButton";
			this.P1_UnitChengeButton.Size = new System.Drawing.Size(75, 22);
			this.P1_UnitChengeButton.TabIndex = 2;
			this.P1_UnitChengeButton.Text = "変更/追加";
			this.P1_UnitChengeButton.UseVisualStyleBackColor = true;
			this.P1_UnitChengeButton.Click += new System.EventHandler(this.P1_UnitChengeButton_Click);
			// 
			// P1_UnitNameList
			// 
			this.P1_UnitNameList.FormattingEnabled = true;
			this.P1_UnitNameList.ItemHeight = 12;
			this.P1_UnitNameList.Location = new System.Drawing.Point(6, 6);
			this.P1_UnitNameList.Name = "P1_UnitNameList";
			this.P1_UnitNameList.Size = new System.Drawing.Size(83, 16);
			this.P1_UnitNameList.TabIndex = 1;
			this.P1_UnitNameList.DoubleClick += new System.EventHandler(this.P1_UnitNameList_DoubleClick);
			// 
			// P1_Line1_1
			// 
			this.P1_Line1_1.AutoSize = true;
			this.P1_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P1_Line1_1.Location = new System.Drawing.Point(11, 29);
			this.P1_Line1_1.Name = "P1_Line1_1";
			this.P1_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P1_Line1_1.TabIndex = 7;
			this.P1_Line1_1.Text = "label1";
			// 
			// P1_Line1_2
			// 
			this.P1_Line1_2.AutoSize = true;
			this.P1_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P1_Line1_2.Location = new System.Drawing.Point(11, 46);
			this.P1_Line1_2.Name = "P1_Line1_2";
			this.P1_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P1_Line1_2.TabIndex = 8;
			this.P1_Line1_2.Text = "label1";
			// 
			// SearchTabPage2
			// 
			this.SearchTabPage2.Controls.Add(this.P2_KansoBukiNameSearchKey);
			this.SearchTabPage2.Controls.Add(this.P2_KansouBukiChengeButton);
			this.SearchTabPage2.Controls.Add(this.P2_KansoBukiNameList);
			this.SearchTabPage2.Controls.Add(this.P2_Line1_1);
			this.SearchTabPage2.Controls.Add(this.P2_Line1_2);
			this.SearchTabPage2.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage2.Name = "SearchTabPage2";
			this.SearchTabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.SearchTabPage2.Size = new System.Drawing.Size(509, 322);
			this.SearchTabPage2.TabIndex = 1;
			this.SearchTabPage2.Text = "換装武器";
			this.SearchTabPage2.UseVisualStyleBackColor = true;
			// 
			// P2_KansoBukiNameSearchKey
			// 
			this.P2_KansoBukiNameSearchKey.Location = new System.Drawing.Point(107, 6);
			this.P2_KansoBukiNameSearchKey.Name = "P2_KansoBukiNameSearchKey";
			this.P2_KansoBukiNameSearchKey.Size = new System.Drawing.Size(57, 19);
			this.P2_KansoBukiNameSearchKey.TabIndex = 0;
			this.P2_KansoBukiNameSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P2_KansoBukiNameSearchKey_KeyDown);
			// 
			// P2_KansouBukiChengeButton
			// 
			this.P2_KansouBukiChengeButton.AutoSize = true;
			this.P2_KansouBukiChengeButton.Location = new System.Drawing.Point(12, 69);
			this.P2_KansouBukiChengeButton.Name = "P2_KansouBukiChengeButton";
			this.P2_KansouBukiChengeButton.Size = new System.Drawing.Size(75, 22);
			this.P2_KansouBukiChengeButton.TabIndex = 2;
			this.P2_KansouBukiChengeButton.Text = "換装";
			this.P2_KansouBukiChengeButton.UseVisualStyleBackColor = true;
			this.P2_KansouBukiChengeButton.Click += new System.EventHandler(this.P2_KansouBukiChengeButton_Click);
			// 
			// P2_KansoBukiNameList
			// 
			this.P2_KansoBukiNameList.FormattingEnabled = true;
			this.P2_KansoBukiNameList.ItemHeight = 12;
			this.P2_KansoBukiNameList.Location = new System.Drawing.Point(6, 6);
			this.P2_KansoBukiNameList.Name = "P2_KansoBukiNameList";
			this.P2_KansoBukiNameList.Size = new System.Drawing.Size(83, 16);
			this.P2_KansoBukiNameList.TabIndex = 1;
			this.P2_KansoBukiNameList.DoubleClick += new System.EventHandler(this.P2_KansoBukiNameList_DoubleClick);
			// 
			// P2_Line1_1
			// 
			this.P2_Line1_1.AutoSize = true;
			this.P2_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P2_Line1_1.Location = new System.Drawing.Point(11, 29);
			this.P2_Line1_1.Name = "P2_Line1_1";
			this.P2_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P2_Line1_1.TabIndex = 12;
			this.P2_Line1_1.Text = "label1";
			// 
			// P2_Line1_2
			// 
			this.P2_Line1_2.AutoSize = true;
			this.P2_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P2_Line1_2.Location = new System.Drawing.Point(11, 46);
			this.P2_Line1_2.Name = "P2_Line1_2";
			this.P2_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P2_Line1_2.TabIndex = 13;
			this.P2_Line1_2.Text = "label1";
			// 
			// SearchTabPage3
			// 
			this.SearchTabPage3.Controls.Add(this.P3_KansoBukiNameListOG2);
			this.SearchTabPage3.Controls.Add(this.P3_KansoBukiNameSearchKey);
			this.SearchTabPage3.Controls.Add(this.P3_KansoBukiChengeButton);
			this.SearchTabPage3.Controls.Add(this.P3_KansoBukiNameListOG1);
			this.SearchTabPage3.Controls.Add(this.P3_Line1_1);
			this.SearchTabPage3.Controls.Add(this.P3_Line1_2);
			this.SearchTabPage3.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage3.Name = "SearchTabPage3";
			this.SearchTabPage3.Size = new System.Drawing.Size(509, 322);
			this.SearchTabPage3.TabIndex = 2;
			this.SearchTabPage3.Text = "武器庫";
			this.SearchTabPage3.UseVisualStyleBackColor = true;
			// 
			// P3_KansoBukiNameSearchKey
			// 
			this.P3_KansoBukiNameSearchKey.Location = new System.Drawing.Point(104, 3);
			this.P3_KansoBukiNameSearchKey.Name = "P3_KansoBukiNameSearchKey";
			this.P3_KansoBukiNameSearchKey.Size = new System.Drawing.Size(57, 19);
			this.P3_KansoBukiNameSearchKey.TabIndex = 0;
			this.P3_KansoBukiNameSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P3_KansoBukiNameSearchKey_KeyDown);
			// 
			// P3_KansoBukiChengeButton
			// 
			this.P3_KansoBukiChengeButton.AutoSize = true;
			this.P3_KansoBukiChengeButton.Location = new System.Drawing.Point(9, 66);
			this.P3_KansoBukiChengeButton.Name = "P3_KansoBukiChengeButton";
			this.P3_KansoBukiChengeButton.Size = new System.Drawing.Size(75, 22);
			this.P3_KansoBukiChengeButton.TabIndex = 2;
			this.P3_KansoBukiChengeButton.Text = "変更/追加";
			this.P3_KansoBukiChengeButton.UseVisualStyleBackColor = true;
			this.P3_KansoBukiChengeButton.Click += new System.EventHandler(this.P3_KansoBukiChengeButton_Click);
			// 
			// P3_KansoBukiNameListOG1
			// 
			this.P3_KansoBukiNameListOG1.FormattingEnabled = true;
			this.P3_KansoBukiNameListOG1.ItemHeight = 12;
			this.P3_KansoBukiNameListOG1.Location = new System.Drawing.Point(3, 3);
			this.P3_KansoBukiNameListOG1.Name = "P3_KansoBukiNameListOG1";
			this.P3_KansoBukiNameListOG1.Size = new System.Drawing.Size(83, 16);
			this.P3_KansoBukiNameListOG1.TabIndex = 1;
			this.P3_KansoBukiNameListOG1.DoubleClick += new System.EventHandler(this.P3_KansoBukiNameListOG1_DoubleClick);
			// 
			// P3_Line1_1
			// 
			this.P3_Line1_1.AutoSize = true;
			this.P3_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P3_Line1_1.Location = new System.Drawing.Point(8, 26);
			this.P3_Line1_1.Name = "P3_Line1_1";
			this.P3_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P3_Line1_1.TabIndex = 17;
			this.P3_Line1_1.Text = "label1";
			// 
			// P3_Line1_2
			// 
			this.P3_Line1_2.AutoSize = true;
			this.P3_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P3_Line1_2.Location = new System.Drawing.Point(8, 43);
			this.P3_Line1_2.Name = "P3_Line1_2";
			this.P3_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P3_Line1_2.TabIndex = 18;
			this.P3_Line1_2.Text = "label1";
			// 
			// SearchTabPage4
			// 
			this.SearchTabPage4.Controls.Add(this.P4_PilotNameSearchKey);
			this.SearchTabPage4.Controls.Add(this.P4_PilotChengeButton);
			this.SearchTabPage4.Controls.Add(this.P4_PilotNameList);
			this.SearchTabPage4.Controls.Add(this.P4_Line1_1);
			this.SearchTabPage4.Controls.Add(this.P4_Line1_2);
			this.SearchTabPage4.Location = new System.Drawing.Point(4, 21);
			this.SearchTabPage4.Name = "SearchTabPage4";
			this.SearchTabPage4.Size = new System.Drawing.Size(509, 322);
			this.SearchTabPage4.TabIndex = 3;
			this.SearchTabPage4.Text = "机師    ";
			this.SearchTabPage4.UseVisualStyleBackColor = true;
			// 
			// P4_PilotNameSearchKey
			// 
			this.P4_PilotNameSearchKey.Location = new System.Drawing.Point(104, 3);
			this.P4_PilotNameSearchKey.Name = "P4_PilotNameSearchKey";
			this.P4_PilotNameSearchKey.Size = new System.Drawing.Size(57, 19);
			this.P4_PilotNameSearchKey.TabIndex = 0;
			this.P4_PilotNameSearchKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P4_PilotNameSearchKey_KeyDown);
			// 
			// P4_PilotChengeButton
			// 
			this.P4_PilotChengeButton.AutoSize = true;
			this.P4_PilotChengeButton.Location = new System.Drawing.Point(9, 66);
			this.P4_PilotChengeButton.Name = "P4_PilotChengeButton";
			this.P4_PilotChengeButton.Size = new System.Drawing.Size(75, 22);
			this.P4_PilotChengeButton.TabIndex = 2;
			this.P4_PilotChengeButton.Text = "変更/追加";
			this.P4_PilotChengeButton.UseVisualStyleBackColor = true;
			this.P4_PilotChengeButton.Click += new System.EventHandler(this.P4_PilotChengeButton_Click);
			// 
			// P4_PilotNameList
			// 
			this.P4_PilotNameList.FormattingEnabled = true;
			this.P4_PilotNameList.ItemHeight = 12;
			this.P4_PilotNameList.Location = new System.Drawing.Point(3, 3);
			this.P4_PilotNameList.Name = "P4_PilotNameList";
			this.P4_PilotNameList.Size = new System.Drawing.Size(83, 16);
			this.P4_PilotNameList.TabIndex = 1;
			this.P4_PilotNameList.DoubleClick += new System.EventHandler(this.P4_PilotNameList_DoubleClick);
			// 
			// P4_Line1_1
			// 
			this.P4_Line1_1.AutoSize = true;
			this.P4_Line1_1.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.P4_Line1_1.Location = new System.Drawing.Point(8, 26);
			this.P4_Line1_1.Name = "P4_Line1_1";
			this.P4_Line1_1.Size = new System.Drawing.Size(41, 12);
			this.P4_Line1_1.TabIndex = 22;
			this.P4_Line1_1.Text = "label1";
			// 
			// P4_Line1_2
			// 
			this.P4_Line1_2.AutoSize = true;
			this.P4_Line1_2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.P4_Line1_2.Location = new System.Drawing.Point(8, 43);
			this.P4_Line1_2.Name = "P4_Line1_2";
			this.P4_Line1_2.Size = new System.Drawing.Size(41, 12);
			this.P4_Line1_2.TabIndex = 23;
			this.P4_Line1_2.Text = "label1";
			// 
			// P3_KansoBukiNameListOG2
			// 
			this.P3_KansoBukiNameListOG2.FormattingEnabled = true;
			this.P3_KansoBukiNameListOG2.ItemHeight = 12;
			this.P3_KansoBukiNameListOG2.Location = new System.Drawing.Point(104, 43);
			this.P3_KansoBukiNameListOG2.Name = "P3_KansoBukiNameListOG2";
			this.P3_KansoBukiNameListOG2.Size = new System.Drawing.Size(83, 16);
			this.P3_KansoBukiNameListOG2.TabIndex = 19;
			this.P3_KansoBukiNameListOG2.DoubleClick += new System.EventHandler(this.P3_KansoBukiNameListOG2_DoubleClick);
			// 
			// SearchForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(551, 500);
			this.Controls.Add(this.SearchTab);
			this.Controls.Add(this.SearchToolStrip);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchForm";
			this.ShowInTaskbar = false;
			this.Text = "SearchForm";
			this.TopMost = true;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchForm_FormClosed);
			this.Move += new System.EventHandler(this.SearchForm_Move);
			this.Load += new System.EventHandler(this.SearchForm_Load);
			this.SearchToolStrip.ResumeLayout(false);
			this.SearchToolStrip.PerformLayout();
			this.SearchTab.ResumeLayout(false);
			this.SearchTabPage1.ResumeLayout(false);
			this.SearchTabPage1.PerformLayout();
			this.SearchTabPage2.ResumeLayout(false);
			this.SearchTabPage2.PerformLayout();
			this.SearchTabPage3.ResumeLayout(false);
			this.SearchTabPage3.PerformLayout();
			this.SearchTabPage4.ResumeLayout(false);
			this.SearchTabPage4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		#region Protect Veriavle
		
		/// <summary>
		/// The main form whose lists are copied and whose selections are driven; every handler and
		/// SetList dereference it, so it must be non-null before Load runs.
		/// </summary>
		protected MainForm topLevelForm;
		
		#endregion
		
		/// <summary>
		/// Wraps the same field that SetList and the handlers read directly, so setting either is
		/// enough.
		/// </summary>
		public MainForm TopLevelForm {
			get {return topLevelForm;}
			set {topLevelForm = value;}
		}

		/// <summary>
		/// Rebuilds each local list from the ToString text of the matching main-form list, in the
		/// same order, so index i here names item i there; the double-click and change handlers
		/// rely on this one-to-one index match.
		/// </summary>
		public void SetList() {

			P1_UnitNameList.Items.Clear();
			for (int i = 0; i < topLevelForm.P1_UnitNameList.Items.Count; i++) {
				P1_UnitNameList.Items.Add(topLevelForm.P1_UnitNameList.Items[i].ToString());
			}
			// Selects the first copied entry; this expects the source list to hold at least one
			// item, since setting index 0 on an empty ListBox throws ArgumentOutOfRangeException.
			// The same holds for each list below.
			P1_UnitNameList.SelectedIndex=0;

			P2_KansoBukiNameList.Items.Clear();
			for (int i = 0; i < topLevelForm.P1_3_KansoBukiNameList.Items.Count; i++) {
				P2_KansoBukiNameList.Items.Add(topLevelForm.P1_3_KansoBukiNameList.Items[i].ToString());
			}
			P2_KansoBukiNameList.SelectedIndex=0;

			P3_KansoBukiNameListOG1.Items.Clear();
			for (int i = 0; i < topLevelForm.P2_1_KansoBukiNameListOG1.Items.Count; i++) {
				P3_KansoBukiNameListOG1.Items.Add(topLevelForm.P2_1_KansoBukiNameListOG1.Items[i].ToString());
			}
			P3_KansoBukiNameListOG1.SelectedIndex=0;
			
			// Fills the second weapon list from the main form's second list, separately from the
			// first, so both can be searched.
			P3_KansoBukiNameListOG2.Items.Clear();
			for (int i = 0; i < topLevelForm.P2_1_KansoBukiNameListOG2.Items.Count; i++) {
				P3_KansoBukiNameListOG2.Items.Add(topLevelForm.P2_1_KansoBukiNameListOG2.Items[i].ToString());
			}
			P3_KansoBukiNameListOG2.SelectedIndex=0;
			
			P4_PilotNameList.Items.Clear();
			for (int i = 0; i < topLevelForm.P3_PilotNameList.Items.Count; i++) {
				P4_PilotNameList.Items.Add(topLevelForm.P3_PilotNameList.Items[i].ToString());
			}
			P4_PilotNameList.SelectedIndex=0;
		}
		
		public SearchForm()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}

		/// <summary>
		/// Copies the main form's size and docks this window against its right edge at the same
		/// top; for example, a main form at Left 100 with Width 400 puts this window at Left 500.
		/// </summary>
		void SearchForm_Load(object sender, System.EventArgs e)
		{
			
			this.Text = TopLevelForm.GetGameTitle + " - Search Window";
			this.Height = TopLevelForm.Height;
			this.Width  = TopLevelForm.Width;
			this.Left   = TopLevelForm.Left + TopLevelForm.Width;
			this.Top    = TopLevelForm.Top;

			SearchTab.Left   = 0;
			// The tab control fills the whole client area below the tool strip.
			SearchTab.Top    = SearchToolStrip.Height;
			SearchTab.Height = ClientSize.Height - SearchToolStrip.Height;
			SearchTab.Width  = ClientSize.Width;
			
			P1_UnitNameSearchKey.Left   = 0;
			P1_UnitNameSearchKey.Top    = 0;
			// The key box height is taken from the main form's list, not from this form's own
			// controls.
			P1_UnitNameSearchKey.Height = topLevelForm.P1_UnitNameList.Height;
			P1_UnitNameSearchKey.Width  = SearchTab.TabPages[0].ClientSize.Width;
			
			P1_UnitNameList.Left   = 0;
			P1_UnitNameList.Top    = P1_UnitNameSearchKey.Top + P1_UnitNameSearchKey.Height;
			// Keeps the border overhead (Height minus ClientSize.Height) and makes the client area
			// 20 times its designed height; for example, Height 16 with a client height of 12
			// gives 16 - 12 + 240 = 244.
			P1_UnitNameList.Height = P1_UnitNameList.Height - P1_UnitNameList.ClientSize.Height + P1_UnitNameList.ClientSize.Height * 20;
			P1_UnitNameList.Width  = P1_UnitNameSearchKey.Width;

			// Both labels are emptied and fixed in size so they show only their back colors; the
			// second sits one pixel below the first, which draws a two-tone line that copies the
			// main form's line position and size.
			P1_Line1_1.Text      = "";
			P1_Line1_1.AutoSize  = false;
			P1_Line1_1.Left      = topLevelForm.P1_Line1_1.Left;
			P1_Line1_1.Top       = topLevelForm.P1_Line1_1.Top;
			P1_Line1_1.Height    = topLevelForm.P1_Line1_1.Height;
			P1_Line1_1.Width     = topLevelForm.P1_Line1_1.Width;
			P1_Line1_2.Text      = "";
			P1_Line1_2.AutoSize  = false;
			P1_Line1_2.Left      = P1_Line1_1.Left;
			P1_Line1_2.Top       = P1_Line1_1.Top + 1;
			P1_Line1_2.Height    = P1_Line1_1.Height;
			P1_Line1_2.Width     = P1_Line1_1.Width;

			// Right-aligns the change button on the tab page, and copies its vertical position and
			// height from the main form's P1_Tab.
			P1_UnitChengeButton.Left = SearchTab.TabPages[0].ClientSize.Width - P1_UnitChengeButton.Width;
			P1_UnitChengeButton.Top  = topLevelForm.P1_Tab.Top;
			P1_UnitChengeButton.Height  = topLevelForm.P1_Tab.Height;
			
			// Every other tab copies the first tab's already-computed geometry, so the first-tab
			// block must run before these lines.
			P2_KansoBukiNameSearchKey.Left   = P1_UnitNameSearchKey.Left;
			P2_KansoBukiNameSearchKey.Top    = P1_UnitNameSearchKey.Top;
			P2_KansoBukiNameSearchKey.Height = P1_UnitNameSearchKey.Height;
			P2_KansoBukiNameSearchKey.Width  = P1_UnitNameSearchKey.Width;
			
			P2_KansoBukiNameList.Left   = P1_UnitNameList.Left;
			P2_KansoBukiNameList.Top    = P1_UnitNameList.Top;
			P2_KansoBukiNameList.Height    = P1_UnitNameList.Height;
			P2_KansoBukiNameList.Width  = P1_UnitNameList.Width;

			P2_Line1_1.Text      = "";
			P2_Line1_1.AutoSize  = false;
			P2_Line1_1.Left      = P1_Line1_1.Left;
			P2_Line1_1.Top       = P1_Line1_1.Top;
			P2_Line1_1.Height    = P1_Line1_1.Height;
			P2_Line1_1.Width     = P1_Line1_1.Width;
			P2_Line1_2.Text      = "";
			P2_Line1_2.AutoSize  = false;
			P2_Line1_2.Left      = P2_Line1_1.Left;
			P2_Line1_2.Top       = P2_Line1_1.Top + 1;
			P2_Line1_2.Height    = P2_Line1_1.Height;
			P2_Line1_2.Width     = P2_Line1_1.Width;

			P2_KansouBukiChengeButton.Left = P1_UnitChengeButton.Left;
			P2_KansouBukiChengeButton.Top  = P1_UnitChengeButton.Top;
			P2_KansouBukiChengeButton.Height  = P1_UnitChengeButton.Height;
			
			P3_KansoBukiNameSearchKey.Left   = P1_UnitNameSearchKey.Left;
			P3_KansoBukiNameSearchKey.Top    = P1_UnitNameSearchKey.Top;
			P3_KansoBukiNameSearchKey.Height = P1_UnitNameSearchKey.Height;
			P3_KansoBukiNameSearchKey.Width  = P1_UnitNameSearchKey.Width;
			
			P3_KansoBukiNameListOG1.Left   = P1_UnitNameList.Left;
			P3_KansoBukiNameListOG1.Top    = P1_UnitNameList.Top;
			P3_KansoBukiNameListOG1.Height = P1_UnitNameList.Height;
			P3_KansoBukiNameListOG1.Width  = P1_UnitNameList.Width;
			
			// Placed at the same spot as the first weapon list, so the two overlap, and only the
			// visibility test in the handlers decides which list is used.
			P3_KansoBukiNameListOG2.Left   = P1_UnitNameList.Left;
			P3_KansoBukiNameListOG2.Top    = P1_UnitNameList.Top;
			P3_KansoBukiNameListOG2.Height = P1_UnitNameList.Height;
			P3_KansoBukiNameListOG2.Width  = P1_UnitNameList.Width;

			P3_Line1_1.Text      = "";
			P3_Line1_1.AutoSize  = false;
			P3_Line1_1.Left      = P1_Line1_1.Left;
			P3_Line1_1.Top       = P1_Line1_1.Top;
			P3_Line1_1.Height    = P1_Line1_1.Height;
			P3_Line1_1.Width     = P1_Line1_1.Width;
			P3_Line1_2.Text      = "";
			P3_Line1_2.AutoSize  = false;
			P3_Line1_2.Left      = P3_Line1_1.Left;
			P3_Line1_2.Top       = P3_Line1_1.Top + 1;
			P3_Line1_2.Height    = P3_Line1_1.Height;
			P3_Line1_2.Width     = P3_Line1_1.Width;

			P3_KansoBukiChengeButton.Left = P1_UnitChengeButton.Left;
			P3_KansoBukiChengeButton.Top  = P1_UnitChengeButton.Top;
			P3_KansoBukiChengeButton.Height  = P1_UnitChengeButton.Height;
			
			P4_PilotNameSearchKey.Left   = P1_UnitNameSearchKey.Left;
			P4_PilotNameSearchKey.Top    = P1_UnitNameSearchKey.Top;
			P4_PilotNameSearchKey.Height = P1_UnitNameSearchKey.Height;
			P4_PilotNameSearchKey.Width  = P1_UnitNameSearchKey.Width;
			
			P4_PilotNameList.Left   = P1_UnitNameList.Left;
			P4_PilotNameList.Top    = P1_UnitNameList.Top;
			P4_PilotNameList.Height = P1_UnitNameList.Height;
			P4_PilotNameList.Width  = P1_UnitNameList.Width;

			P4_Line1_1.Text      = "";
			P4_Line1_1.AutoSize  = false;
			P4_Line1_1.Left      = P1_Line1_1.Left;
			P4_Line1_1.Top       = P1_Line1_1.Top;
			P4_Line1_1.Height    = P1_Line1_1.Height;
			P4_Line1_1.Width     = P1_Line1_1.Width;
			P4_Line1_2.Text      = "";
			P4_Line1_2.AutoSize  = false;
			P4_Line1_2.Left      = P4_Line1_1.Left;
			P4_Line1_2.Top       = P4_Line1_1.Top + 1;
			P4_Line1_2.Height    = P4_Line1_1.Height;
			P4_Line1_2.Width     = P4_Line1_1.Width;

			P4_PilotChengeButton.Left = P1_UnitChengeButton.Left;
			P4_PilotChengeButton.Top  = P1_UnitChengeButton.Top;
			P4_PilotChengeButton.Height  = P1_UnitChengeButton.Height;
			
			// Runs last, after all layout is done, to fill the lists.
			SetList();
		}
		
		/// <summary>
		/// Moves the main form back to 0 if it has been pushed past the left screen edge, since
		/// Move can set a negative Left. It then clears TopMost and SearchFormShow, and Move checks
		/// that flag.
		/// </summary>
		void SearchForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (TopLevelForm.Left < 0) {
				TopLevelForm.Left = 0;
			}
			TopLevelForm.TopMost = false;
			TopLevelForm.SearchFormShow = false;
		}
		/// <summary>
		/// Keeps the main form attached on the left while this window moves. This happens only
		/// while SearchFormShow is set and the active window's title equals this form's title,
		/// which limits it to moves of this window. For example, moving to Left 500 with a main
		/// Width of 400 sets the main Left to 100.
		/// </summary>
		void SearchForm_Move(object sender, System.EventArgs e)
		{
			if (TopLevelForm.SearchFormShow) {
				if (System.Windows.Forms.Form.ActiveForm != null) {
					if (System.Windows.Forms.Form.ActiveForm.Text == this.Text) {
						TopLevelForm.Left = this.Left - TopLevelForm.Width;
						TopLevelForm.Top  = this.Top;
					}
				}
			}
		}
		
		/// <summary>
		/// Runs the search on the selected tab's list. It scans forward from the item after the
		/// selection to the end, then wraps from 0 up to the item before the selection, and selects
		/// the first item whose text contains the key. For example, with 5 items, index 3 selected
		/// and matches at 1 and 4, it picks 4; pressed again, the forward range is empty and the
		/// wrap finds 1.
		/// </summary>
		void SearchButton_Click(object sender, System.EventArgs e)
		{
			switch (SearchTab.SelectedIndex)
			{
				case 0:
					// With no selection (-1) the forward scan starts at 0 and the wrap loop does
					// not run. The selected item itself is never tested, so a key that matches
					// only that item leaves the selection unchanged.
					if (P1_UnitNameList.SelectedIndex+1 < P1_UnitNameList.Items.Count) {
						for (int i = P1_UnitNameList.SelectedIndex+1; i < P1_UnitNameList.Items.Count; i++) {
							// IndexOf(string) is an ordinal-insensitive, case-sensitive,
							// culture-aware match. An empty key matches every item, so each press
							// simply steps to the next item.
							if (P1_UnitNameList.Items[i].ToString().IndexOf(P1_UnitNameSearchKey.Text) != -1) {
								P1_UnitNameList.SelectedIndex = i;
								return;
							}
						}
					}

					for (int i = 0; i < P1_UnitNameList.SelectedIndex; i++) {
						if (P1_UnitNameList.Items[i].ToString().IndexOf(P1_UnitNameSearchKey.Text) != -1) {
							P1_UnitNameList.SelectedIndex = i;
							return;
						}
					}
					break;
				case 1:
					if (P2_KansoBukiNameList.SelectedIndex+1 < P2_KansoBukiNameList.Items.Count) {
						for (int i = P2_KansoBukiNameList.SelectedIndex+1; i < P2_KansoBukiNameList.Items.Count; i++) {
							if (P2_KansoBukiNameList.Items[i].ToString().IndexOf(P2_KansoBukiNameSearchKey.Text) != -1) {
								P2_KansoBukiNameList.SelectedIndex = i;
								return;
							}
						}
					}

					for (int i = 0; i < P2_KansoBukiNameList.SelectedIndex; i++) {
						if (P2_KansoBukiNameList.Items[i].ToString().IndexOf(P2_KansoBukiNameSearchKey.Text) != -1) {
							P2_KansoBukiNameList.SelectedIndex = i;
							return;
						}
					}
					break;
				case 2:
					// Searches the first weapon list while it is visible and the second one
					// otherwise, matching the choice made by the change button.
					if (P3_KansoBukiNameListOG1.Visible) {
						if (P3_KansoBukiNameListOG1.SelectedIndex+1 < P3_KansoBukiNameListOG1.Items.Count) {
							for (int i = P3_KansoBukiNameListOG1.SelectedIndex+1; i < P3_KansoBukiNameListOG1.Items.Count; i++) {
								if (P3_KansoBukiNameListOG1.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
									P3_KansoBukiNameListOG1.SelectedIndex = i;
									return;
								}
							}
						}

						for (int i = 0; i < P3_KansoBukiNameListOG1.SelectedIndex; i++) {
							if (P3_KansoBukiNameListOG1.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
								P3_KansoBukiNameListOG1.SelectedIndex = i;
								return;
							}
						}
					} else {
						if (P3_KansoBukiNameListOG2.SelectedIndex+1 < P3_KansoBukiNameListOG2.Items.Count) {
							for (int i = P3_KansoBukiNameListOG2.SelectedIndex+1; i < P3_KansoBukiNameListOG2.Items.Count; i++) {
								if (P3_KansoBukiNameListOG2.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
									P3_KansoBukiNameListOG2.SelectedIndex = i;
									return;
								}
							}
						}

						for (int i = 0; i < P3_KansoBukiNameListOG2.SelectedIndex; i++) {
							if (P3_KansoBukiNameListOG2.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
								P3_KansoBukiNameListOG2.SelectedIndex = i;
								return;
							}
						}
					}
					break;
				case 3:
					if (P4_PilotNameList.SelectedIndex+1 < P4_PilotNameList.Items.Count) {
						for (int i = P4_PilotNameList.SelectedIndex+1; i < P4_PilotNameList.Items.Count; i++) {
							if (P4_PilotNameList.Items[i].ToString().IndexOf(P4_PilotNameSearchKey.Text) != -1) {
								P4_PilotNameList.SelectedIndex = i;
								return;
							}
						}
					}
					
					for (int i = 0; i < P4_PilotNameList.SelectedIndex; i++) {
						if (P4_PilotNameList.Items[i].ToString().IndexOf(P4_PilotNameSearchKey.Text) != -1) {
							P4_PilotNameList.SelectedIndex = i;
							return;
						}
					}
					break;
				// No tab beyond the fourth exists, so nothing happens here.
				default:
					break;
			}
		}
		
		/// <summary>
		/// Enter in the key box runs the same wrap-around search as the toolbar button for this
		/// tab; other keys are ignored.
		/// </summary>
		void P1_UnitNameSearchKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
					if (P1_UnitNameList.SelectedIndex+1 < P1_UnitNameList.Items.Count) {
						for (int i = P1_UnitNameList.SelectedIndex+1; i < P1_UnitNameList.Items.Count; i++) {
							if (P1_UnitNameList.Items[i].ToString().IndexOf(P1_UnitNameSearchKey.Text) != -1) {
								P1_UnitNameList.SelectedIndex = i;
								return;
							}
						}
					}

					for (int i = 0; i < P1_UnitNameList.SelectedIndex; i++) {
						if (P1_UnitNameList.Items[i].ToString().IndexOf(P1_UnitNameSearchKey.Text) != -1) {
							P1_UnitNameList.SelectedIndex = i;
							return;
						}
					}
			}
		}
		/// <summary>
		/// Selects the same position in the main form's list. The indices line up only while that
		/// list is unchanged since the last SetList.
		/// </summary>
		void P1_UnitNameList_DoubleClick(object sender, System.EventArgs e)
		{
			topLevelForm.P1_UnitNameList.SelectedIndex = P1_UnitNameList.SelectedIndex;
		}
		/// <summary>
		/// Does the same as the double-click on the list.
		/// </summary>
		void P1_UnitChengeButton_Click(object sender, System.EventArgs e)
		{
			topLevelForm.P1_UnitNameList.SelectedIndex = P1_UnitNameList.SelectedIndex;
		}
		
		/// <summary>
		/// Enter runs the wrap-around search on the swap-weapon list.
		/// </summary>
		void P2_KansoBukiNameSearchKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
					if (P2_KansoBukiNameList.SelectedIndex+1 < P2_KansoBukiNameList.Items.Count) {
						for (int i = P2_KansoBukiNameList.SelectedIndex+1; i < P2_KansoBukiNameList.Items.Count; i++) {
							if (P2_KansoBukiNameList.Items[i].ToString().IndexOf(P2_KansoBukiNameSearchKey.Text) != -1) {
								P2_KansoBukiNameList.SelectedIndex = i;
								return;
							}
						}
					}

					for (int i = 0; i < P2_KansoBukiNameList.SelectedIndex; i++) {
						if (P2_KansoBukiNameList.Items[i].ToString().IndexOf(P2_KansoBukiNameSearchKey.Text) != -1) {
							P2_KansoBukiNameList.SelectedIndex = i;
							return;
						}
					}
			}
		}
		void P2_KansoBukiNameList_DoubleClick(object sender, System.EventArgs e)
		{
			topLevelForm.P1_3_KansoBukiNameList.SelectedIndex = P2_KansoBukiNameList.SelectedIndex;
		}
		void P2_KansouBukiChengeButton_Click(object sender, System.EventArgs e)
		{
			topLevelForm.P1_3_KansoBukiNameList.SelectedIndex = P2_KansoBukiNameList.SelectedIndex;
		}
		
		
		/// <summary>
		/// Enter searches whichever weapon list is visible, following the same rule as the toolbar
		/// search on this tab.
		/// </summary>
		void P3_KansoBukiNameSearchKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				if (P3_KansoBukiNameListOG1.Visible) {
					if (P3_KansoBukiNameListOG1.SelectedIndex+1 < P3_KansoBukiNameListOG1.Items.Count) {
						for (int i = P3_KansoBukiNameListOG1.SelectedIndex+1; i < P3_KansoBukiNameListOG1.Items.Count; i++) {
							if (P3_KansoBukiNameListOG1.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
								P3_KansoBukiNameListOG1.SelectedIndex = i;
								return;
							}
						}
					}
					
					for (int i = 0; i < P3_KansoBukiNameListOG1.SelectedIndex; i++) {
						if (P3_KansoBukiNameListOG1.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
							P3_KansoBukiNameListOG1.SelectedIndex = i;
							return;
						}
					}
				} else {
					if (P3_KansoBukiNameListOG2.SelectedIndex+1 < P3_KansoBukiNameListOG2.Items.Count) {
						for (int i = P3_KansoBukiNameListOG2.SelectedIndex+1; i < P3_KansoBukiNameListOG2.Items.Count; i++) {
							if (P3_KansoBukiNameListOG2.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
								P3_KansoBukiNameListOG2.SelectedIndex = i;
								return;
							}
						}
					}
					
					for (int i = 0; i < P3_KansoBukiNameListOG2.SelectedIndex; i++) {
						if (P3_KansoBukiNameListOG2.Items[i].ToString().IndexOf(P3_KansoBukiNameSearchKey.Text) != -1) {
							P3_KansoBukiNameListOG2.SelectedIndex = i;
							return;
						}
					}
				}
			}
		}
		/// <summary>
		/// Each weapon list writes back only to its own counterpart in the main form.
		/// </summary>
		void P3_KansoBukiNameListOG1_DoubleClick(object sender, System.EventArgs e)
		{
			topLevelForm.P2_1_KansoBukiNameListOG1.SelectedIndex = P3_KansoBukiNameListOG1.SelectedIndex;
		}
		void P3_KansoBukiNameListOG2_DoubleClick(object sender, System.EventArgs e)
		{
			topLevelForm.P2_1_KansoBukiNameListOG2.SelectedIndex = P3_KansoBukiNameListOG2.SelectedIndex;
		}
		/// <summary>
		/// Writes the index of whichever weapon list is visible into the matching main-form list.
		/// </summary>
		void P3_KansoBukiChengeButton_Click(object sender, System.EventArgs e)
		{
			if (P3_KansoBukiNameListOG1.Visible) {
				topLevelForm.P2_1_KansoBukiNameListOG1.SelectedIndex = P3_KansoBukiNameListOG1.SelectedIndex;
			} else {
				topLevelForm.P2_1_KansoBukiNameListOG2.SelectedIndex = P3_KansoBukiNameListOG2.SelectedIndex;
			}
		}
		
		/// <summary>
		/// Enter runs the wrap-around search on the pilot list.
		/// </summary>
		void P4_PilotNameSearchKey_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				if (P4_PilotNameList.SelectedIndex+1 < P4_PilotNameList.Items.Count) {
					for (int i = P4_PilotNameList.SelectedIndex+1; i < P4_PilotNameList.Items.Count; i++) {
						if (P4_PilotNameList.Items[i].ToString().IndexOf(P4_PilotNameSearchKey.Text) != -1) {
							P4_PilotNameList.SelectedIndex = i;
							return;
						}
					}
				}
				
				for (int i = 0; i < P4_PilotNameList.SelectedIndex; i++) {
					if (P4_PilotNameList.Items[i].ToString().IndexOf(P4_PilotNameSearchKey.Text) != -1) {
						P4_PilotNameList.SelectedIndex = i;
						return;
					}
				}
			}
		}
		/// <summary>
		/// Copies the pilot selection by index into the main form's pilot list.
		/// </summary>
		void P4_PilotNameList_DoubleClick(object sender, System.EventArgs e)
		{
			topLevelForm.P3_PilotNameList.SelectedIndex = P4_PilotNameList.SelectedIndex;
		}
		void P4_PilotChengeButton_Click(object sender, System.EventArgs e)
		{
			topLevelForm.P3_PilotNameList.SelectedIndex = P4_PilotNameList.SelectedIndex;
		}
	}
}
