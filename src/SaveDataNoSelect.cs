using System;
using System.Windows.Forms;

namespace solvinex
{
	/// <summary>
	/// Picks the save slot that the main editor reads and writes.
	/// </summary>
	public class SaveDataNoSelect : System.Windows.Forms.Form
	{
		// Slots 0 to 4 lie inside the scenario entry with the shipped solvinex.ini: each slot is
		// 6144 bytes further on, and slot 5 would end before the last field.
		public const int SaveDataNoCount = 5;

		public System.Windows.Forms.ListBox SaveDataNoList;
		public System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button CancelButtonControl;

		private void InitializeComponent()
		{
			this.SaveDataNoList = new System.Windows.Forms.ListBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButtonControl = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// SaveDataNoList
			// 
			this.SaveDataNoList.Location = new System.Drawing.Point(12, 12);
			this.SaveDataNoList.Name = "SaveDataNoList";
			this.SaveDataNoList.Size = new System.Drawing.Size(156, 95);
			this.SaveDataNoList.TabIndex = 0;
			this.SaveDataNoList.DoubleClick += new System.EventHandler(this.OKButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(12, 115);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 1;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButtonControl
			// 
			this.CancelButtonControl.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButtonControl.Location = new System.Drawing.Point(93, 115);
			this.CancelButtonControl.Name = "CancelButtonControl";
			this.CancelButtonControl.Size = new System.Drawing.Size(75, 23);
			this.CancelButtonControl.TabIndex = 2;
			this.CancelButtonControl.Text = "キャンセル";
			// 
			// SaveDataNoSelect
			// 
			this.AcceptButton = this.OKButton;
			this.CancelButton = this.CancelButtonControl;
			this.ClientSize = new System.Drawing.Size(180, 150);
			this.Controls.Add(this.SaveDataNoList);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancelButtonControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveDataNoSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データ選択";
			this.Load += new System.EventHandler(this.SaveDataNoSelect_Load);
			this.ResumeLayout(false);
		}

		protected MainForm topLevelForm;

		public MainForm TopLevelForm {
			get {return topLevelForm;}
			set {topLevelForm = value;}
		}

		public SaveDataNoSelect()
		{
			InitializeComponent();
		}

		void SaveDataNoSelect_Load(object sender, EventArgs e)
		{
			for (int i = 0; i < SaveDataNoCount; i++) {
				SaveDataNoList.Items.Add("データ " + (i + 1).ToString());
			}
			// NowSaveDataNo is 0-based, so slot 0 selects the entry shown as データ 1.
			SaveDataNoList.SelectedIndex = (int)topLevelForm.NowSaveDataNo;
		}

		void OKButton_Click(object sender, EventArgs e)
		{
			// A value of -1 means nothing is selected. OK then still closes the dialog but leaves
			// the slot unchanged.
			if (SaveDataNoList.SelectedIndex != -1) {
				topLevelForm.NowSaveDataNo = SaveDataNoList.SelectedIndex;
				topLevelForm.ChengeSaveDataNo();
			}
			DialogResult = DialogResult.OK;
		}
	}
}
