using System;

namespace solvinex
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		//--------------------------------------------------------------------
		private void P1_Tab_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Exactly one of the five panels is visible, matching the selected tab index. Adding a
			// tab needs a new case here and a new false assignment in every other case.
			switch(P1_Tab.SelectedIndex)
			{
				case 0:
					P1_1.Visible=true;
					P1_2.Visible=false;
					P1_3.Visible=false;
					P1_4.Visible=false;
					P1_5.Visible=false;
				break;
				
				case 1:
					P1_1.Visible=false;
					P1_2.Visible=true;
					P1_3.Visible=false;
					P1_4.Visible=false;
					P1_5.Visible=false;
				break;
				
				case 2:
					P1_1.Visible=false;
					P1_2.Visible=false;
					P1_3.Visible=true;
					P1_4.Visible=false;
					P1_5.Visible=false;
				break;
				
				case 3:
					P1_1.Visible=false;
					P1_2.Visible=false;
					P1_3.Visible=false;
					P1_4.Visible=true;
					P1_5.Visible=false;
				break;
				
				case 4:
					P1_1.Visible=false;
					P1_2.Visible=false;
					P1_3.Visible=false;
					P1_4.Visible=false;
					P1_5.Visible=true;
				break;
			}
			SearchWindowControl();
		}

		
		/// <summary>
		/// Reloads every control from the selected unit's record. The other handlers force a full
		/// refresh by setting SelectedIndex to -1 and back, and the -1 pass returns at the guard
		/// below.
		/// </summary>
		private void P1_UnitList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1)
			{
				return;
			}
			
			this.ToolTip.SetToolTip(this.P1_UnitList,this.P1_UnitList.Items[this.P1_UnitList.SelectedIndex].ToString());
			
			// Controls are editable only when DT_UnitFlag is 1. P1_1_UnitFlag stays enabled in
			// both branches so the unit can be switched back on.
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_UnitFlag==1)
			{
				this.P1_UnitNameList.Enabled=true;
				this.P1_1_HPLabel.Enabled=true;
				this.P1_1_HP.Enabled=true;
				this.P1_1_ENLabel.Enabled=true;
				this.P1_1_EN.Enabled=true;
				this.P1_1_SoukouLabel.Enabled=true;
				this.P1_1_Soukou.Enabled=true;
				this.P1_1_UndouLabel.Enabled=true;
				this.P1_1_Undou.Enabled=true;
				this.P1_1_Full.Enabled=true;
				this.P1_1_SonzaiLabel.Enabled=true;
				this.P1_1_Sonzai.Enabled=true;
				this.P1_1_OG2FlagLabel.Enabled=true;
				this.P1_1_OG2Flag.Enabled=true;
				this.P1_2.Enabled=true;
				this.P1_3.Enabled=true;
				this.P1_4.Enabled=true;
				this.P1_5.Enabled=true;
			}
			else
			{
				this.P1_UnitNameList.Enabled=false;
				this.P1_1_HPLabel.Enabled=false;
				this.P1_1_HP.Enabled=false;
				this.P1_1_ENLabel.Enabled=false;
				this.P1_1_EN.Enabled=false;
				this.P1_1_SoukouLabel.Enabled=false;
				this.P1_1_Soukou.Enabled=false;
				this.P1_1_UndouLabel.Enabled=false;
				this.P1_1_Undou.Enabled=false;
				this.P1_1_Full.Enabled=false;
				this.P1_1_SonzaiLabel.Enabled=false;
				this.P1_1_Sonzai.Enabled=false;
				this.P1_1_OG2FlagLabel.Enabled=false;
				this.P1_1_OG2Flag.Enabled=false;
				this.P1_2.Enabled=false;
				this.P1_3.Enabled=false;
				this.P1_4.Enabled=false;
				this.P1_5.Enabled=false;
			}
			//--------------------------------------------------------------
			SearchWindowControl();
			//--------------------------------------------------------------
			this.P1_UnitNameList.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Code;
			this.P1_1_HP.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_HP.ToString();
			this.P1_1_EN.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_EN.ToString();
			this.P1_1_Soukou.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Soukou.ToString();
			this.P1_1_Undou.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Undou.ToString();
			// A stored 255 means "none" and shows as the last entry in P1_1_Full. Any other value
			// is used directly as the item index.
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Full!=255)
			{
				this.P1_1_Full.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Full;
			}
			else
			{
				this.P1_1_Full.SelectedIndex=this.P1_1_Full.Items.Count-1;
			}	
			this.P1_1_Sonzai.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Sonzai.ToString();
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_UnitFlag==1)
			{
				this.P1_1_UnitFlag.Checked=true;
			}
			else
			{
				this.P1_1_UnitFlag.Checked=false;
			}
			this.P1_1_OG2Flag.Checked=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_OG2Flag;
			//--------------------------------------------------------------
			this.P1_2_BukiList.SelectedIndex=-1;
			this.P1_2_BukiList.SelectedIndex=0;
			//--------------------------------------------------------------
			this.P1_3_KansoBukiList.Items.Clear();
			// Rebuilds the list with one row per DT_KansouBuki slot. An empty slot (65535) shows
			// the last entry of the name list.
			for(int Loop=0;Loop<this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki.GetLength(0);Loop++)
			{
				if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[Loop]!=65535)
				{
					this.P1_3_KansoBukiList.Items.Add(this.P1_3_KansoBukiNameList.Items[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[Loop]].ToString());
				}
				else
				{
					this.P1_3_KansoBukiList.Items.Add(this.P1_3_KansoBukiNameList.Items[this.P1_3_KansoBukiNameList.Items.Count-1].ToString());
				}
			}
			this.P1_3_KansoBukiList.SelectedIndex=-1;
			this.P1_3_KansoBukiList.SelectedIndex=0;
			//--------------------------------------------------------------
			this.P1_4_Parts1.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts1;
			this.P1_4_Parts2.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts2;
			this.P1_4_Parts3.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts3;
			this.P1_4_Parts4.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts4;		
			//--------------------------------------------------------------			
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1!=65535)
			{
				this.P1_5_Pilot1.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1;
			}
			else
			{
				this.P1_5_Pilot1.SelectedIndex=this.P1_5_Pilot1.Items.Count-1;
			}
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2!=65535)
			{
				this.P1_5_Pilot2.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2;
			}
			else
			{
				this.P1_5_Pilot2.SelectedIndex=this.P1_5_Pilot2.Items.Count-1;
			}
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3!=65535)
			{
				this.P1_5_Pilot3.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3;
			}
			else
			{
				this.P1_5_Pilot3.SelectedIndex=this.P1_5_Pilot3.Items.Count-1;
			}
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4!=65535)
			{
				this.P1_5_Pilot4.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4;
			}
			else
			{
				this.P1_5_Pilot4.SelectedIndex=this.P1_5_Pilot4.Items.Count-1;
			}
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot5!=65535)
			{
				this.P1_5_Pilot5.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot5;
			}
			else
			{
				this.P1_5_Pilot5.SelectedIndex=this.P1_5_Pilot5.Items.Count-1;
			}
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot6!=65535)
			{
				this.P1_5_Pilot6.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot6;
			}
			else
			{
				this.P1_5_Pilot6.SelectedIndex=this.P1_5_Pilot6.Items.Count-1;
			}
		}

		/// <summary>
		/// DT_Code is the index into P1_UnitNameList. Replacing the item relabels the unit list row
		/// in place without changing which row is selected.
		/// </summary>
		private void P1_UnitNameList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_UnitNameList.SelectedIndex==-1)
			{
				return;
			}
			
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Code=this.P1_UnitNameList.SelectedIndex;
			this.P1_UnitList.Items[P1_UnitList.SelectedIndex]=this.P1_UnitNameList.Items[this.P1_UnitNameList.SelectedIndex];
		}

		private void P1_1_HP_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_HP=this.SaveDataEdit.IsNumericTextBox(
				this.P1_1_HP,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_HP,15,0
				);
		}

		private void P1_1_EN_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_EN=this.SaveDataEdit.IsNumericTextBox(
				this.P1_1_EN,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_EN,15,0
				);
		}

		private void P1_1_Soukou_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Soukou=this.SaveDataEdit.IsNumericTextBox(
				this.P1_1_Soukou,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Soukou,15,0
				);
		}

		private void P1_1_Undou_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Undou=this.SaveDataEdit.IsNumericTextBox(
				this.P1_1_Undou,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Undou,15,0
				);
		}

		/// <summary>
		/// The last entry stands for 0xFF. Other indices are stored as a byte, so index 3 stores 3.
		/// </summary>
		private void P1_1_Full_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_1_Full.SelectedIndex==-1)
			{
				return;
			}
			
			if(this.P1_1_Full.SelectedIndex!=this.P1_1_Full.Items.Count-1)
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Full=
					(byte)this.P1_1_Full.SelectedIndex;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Full=
					0xff;
			}
		}

		private void P1_1_Sonzai_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Sonzai=this.SaveDataEdit.IsNumericTextBox(
				this.P1_1_Sonzai,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Sonzai,65535,0
				);
		}

		/// <summary>
		/// Re-selecting the current unit runs P1_UnitList_SelectedIndexChanged again, which enables
		/// or disables the controls to match the new flag.
		/// </summary>
		private void P1_1_UnitFlag_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.P1_1_UnitFlag.Checked==true)
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_UnitFlag=1;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_UnitFlag=0;
			}
			
			int TempIndex;
			TempIndex=this.P1_UnitList.SelectedIndex;
			
			this.P1_UnitList.SelectedIndex=-1;
			this.P1_UnitList.SelectedIndex=TempIndex;
		}

		private void P1_1_OG2Flag_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_OG2Flag=
				this.P1_1_OG2Flag.Checked;
		}

		private void P1_2_BukiList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_2_BukiList.SelectedIndex==-1)
			{
				return;
			}
			
			this.P1_2_Buki.Text=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Buki[this.P1_2_BukiList.SelectedIndex].ToString();
			
			// DT_Tama uses 255 for the last combo entry, like DT_Full.
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Tama[this.P1_2_BukiList.SelectedIndex]!=255)
			{
				this.P1_2_Tama.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Tama[this.P1_2_BukiList.SelectedIndex];
			}
			else
			{
				this.P1_2_Tama.SelectedIndex=this.P1_2_Tama.Items.Count-1;		
			}
		}

		private void P1_2_Buki_TextChanged(object sender, System.EventArgs e)
		{
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Buki[this.P1_2_BukiList.SelectedIndex]=
				this.SaveDataEdit.IsNumericTextBox(
				P1_2_Buki,
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Buki[this.P1_2_BukiList.SelectedIndex],15,0);
		}

		private void P1_2_Tama_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.NowLoading==true || this.P1_UnitList.SelectedIndex==-1 || this.P1_2_BukiList.SelectedIndex==-1 || this.P1_2_Tama.SelectedIndex==-1)
			{
				return;
			}
			
			// Stores the mapping of line 315 in reverse: the last entry writes 0xFF, and any other
			// index is stored as a byte.
			if(this.P1_2_Tama.SelectedIndex!=this.P1_2_Tama.Items.Count-1)
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Tama[this.P1_2_BukiList.SelectedIndex]=
					(byte)this.P1_2_Tama.SelectedIndex;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Tama[this.P1_2_BukiList.SelectedIndex]=
					0xff;
			}	
		}
		
		private void P1_3_KansoBukiList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_3_KansoBukiList.SelectedIndex==-1)
			{
				return;
			}
			
			this.ToolTip.SetToolTip(this.P1_3_KansoBukiList,this.P1_3_KansoBukiList.Items[this.P1_3_KansoBukiList.SelectedIndex].ToString());
			
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[this.P1_3_KansoBukiList.SelectedIndex]!=65535)
			{
				this.P1_3_KansoBukiNameList.SelectedIndex=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[this.P1_3_KansoBukiList.SelectedIndex];
			}
			else
			{
				this.P1_3_KansoBukiNameList.SelectedIndex=this.P1_3_KansoBukiNameList.Items.Count-1;
			}
			
		}

		/// <summary>
		/// Keeps each weapon in only one slot across all units. DT_SoubiFlag of that weapon is 1
		/// while some slot holds it.
		/// </summary>
		private void P1_3_KansoBukiNameList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Before,After;
			
			Before=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[this.P1_3_KansoBukiList.SelectedIndex];
			After=this.P1_3_KansoBukiNameList.SelectedIndex;
			
			// The last name entry means an empty slot, stored as 65535.
			if(After==this.P1_3_KansoBukiNameList.Items.Count-1)
			{
				After=65535;
			}
			
			//元の装備の装備フラグを下ろす
			if(Before!=65535)
			{
				this.SaveDataEdit.DataSet.BukikoDataSet[Before].DT_SoubiFlag=0;
			}
			
			// If the new weapon is already equipped, every slot holding it is cleared in every
			// unit, including other slots of this unit, before it is placed here. When Before
			// equals After, the flag is cleared and then set again, and the slot is cleared and
			// then written back, so the result does not change.
			if(After!=65535)
			{
				if(this.SaveDataEdit.DataSet.BukikoDataSet[After].DT_SoubiFlag==1)
				{
					for(int uCount=0;uCount<this.SaveDataEdit.DataSet.UnitDataSet.GetLength(0);uCount++)
					{
						for(int siCount=0;siCount<this.SaveDataEdit.DataSet.UnitDataSet[uCount].DT_KansouBuki.GetLength(0);siCount++)
						{
							if(this.SaveDataEdit.DataSet.UnitDataSet[uCount].DT_KansouBuki[siCount]==After)
							{
								this.SaveDataEdit.DataSet.UnitDataSet[uCount].DT_KansouBuki[siCount]=65535;
							}
						}
					}					
				}
				//新しい装備の装備フラグを上げる
				this.SaveDataEdit.DataSet.BukikoDataSet[After].DT_SoubiFlag=1;
			}
			
			// The slot is written after the clearing loop, so the loop cannot erase the new
			// assignment.
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[this.P1_3_KansoBukiList.SelectedIndex]=After;			
			
			// Rows are overwritten in place rather than cleared and re-added, so the selected slot
			// row stays selected. Other slots emptied by the loop above now show the empty entry.
			for(int Loop=0;Loop<this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki.GetLength(0);Loop++)
			{
				if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[Loop]!=65535)
				{
					this.P1_3_KansoBukiList.Items[Loop]=this.P1_3_KansoBukiNameList.Items[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_KansouBuki[Loop]].ToString();
				}
				else
				{
					this.P1_3_KansoBukiList.Items[Loop]=this.P1_3_KansoBukiNameList.Items[this.P1_3_KansoBukiNameList.Items.Count-1].ToString();
				}
				
			}
			
			// If the weapon just assigned is the one shown on the P2_1 page, that page's unit and
			// pilot labels are updated to this unit and its first pilot slot.
			if(After==this.P2_1_KansouBukiList.SelectedIndex)
			{
				this.P2_1_UnitName.Text=this.P1_UnitList.Items[P1_UnitList.SelectedIndex].ToString();
				if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1!=65535)
				{
					this.P2_1_PilotName.Text=this.P1_5_Pilot1.Items[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1].ToString();
				}
				else
				{
					this.P2_1_PilotName.Text=this.P1_5_Pilot1.Items[this.P1_5_Pilot1.Items.Count-1].ToString();
				}
			}
		}

		private void P1_4_Parts1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_4_Parts1.SelectedIndex==-1)
			{
				return;
			}
			
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts1=(byte)P1_4_Parts1.SelectedIndex;
		}

		private void P1_4_Parts2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_4_Parts2.SelectedIndex==-1)
			{
				return;
			}
			
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts2=(byte)this.P1_4_Parts2.SelectedIndex;
		}

		private void P1_4_Parts3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_4_Parts3.SelectedIndex==-1)
			{
				return;
			}
			
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts3=(byte)this.P1_4_Parts3.SelectedIndex;
		}

		private void P1_4_Parts4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_4_Parts4.SelectedIndex==-1)
			{
				return;
			}
			
			this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Parts4=(byte)this.P1_4_Parts4.SelectedIndex;
		}

		/// <summary>
		/// Keeps the unit-to-pilot link two-way. DT_PilotN on the unit and DT_Unit on the pilot
		/// must point at each other, with 65535 meaning none.
		/// </summary>
		private void P1_5_Pilot1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_5_Pilot1.SelectedIndex==-1)
			{
				return;
			}
			
			this.ToolTip.SetToolTip(this.P1_5_Pilot1,this.P1_5_Pilot1.Items[this.P1_5_Pilot1.SelectedIndex].ToString());
			
			
			int TargetPilot,TargetUnit;
			// The pilot previously in this slot loses its back-reference first. Otherwise it would
			// still claim this unit after being replaced.
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1!=65535)
			{
				TargetPilot=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1;
				this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit=65535;
			}
			
			TargetPilot=this.P1_5_Pilot1.SelectedIndex;
			
			if(TargetPilot!=this.P1_5_Pilot1.Items.Count-1)
			{
				// A pilot already on another unit is removed from that unit's slots 1 to 4 before
				// being placed here. TargetUnit can be this same unit, which clears the slot the
				// pilot came from.
				if(this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit!=65535)
				{
					TargetUnit=this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit;
					
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1=65535;						
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4=65535;
					}
				}
				
				// The slot must be written before DT_Unit, because the next line reads the pilot
				// index back from the slot.
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1=TargetPilot;
				
				this.SaveDataEdit.DataSet.PilotDataSet[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot1].DT_Unit=this.P1_UnitList.SelectedIndex;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[P1_UnitList.SelectedIndex].DT_Pilot1=65535;
			}

			//パイロットに何を設定したか表示
			int TempIndex;
			TempIndex=this.P1_UnitList.SelectedIndex;
			
			this.P1_UnitList.SelectedIndex=-1;
			this.P1_UnitList.SelectedIndex=TempIndex;
		}

		/// <summary>
		/// Same steps as P1_5_Pilot1_SelectedIndexChanged, applied to slot 2.
		/// </summary>
		private void P1_5_Pilot2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_5_Pilot2.SelectedIndex==-1)
			{
				return;
			}
			
			this.ToolTip.SetToolTip(this.P1_5_Pilot2,this.P1_5_Pilot2.Items[this.P1_5_Pilot2.SelectedIndex].ToString());
			
			
			int TargetPilot,TargetUnit;
			// The previous occupant's DT_Unit is cleared before the new pilot is looked up.
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2!=65535)
			{
				TargetPilot=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2;
				this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit=65535;
			}
			
			if(this.P1_5_Pilot2.SelectedIndex!=this.P1_5_Pilot2.Items.Count-1)
			{
			
				TargetPilot=this.P1_5_Pilot2.SelectedIndex;
				
				if(this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit!=65535)
				{
					TargetUnit=this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit;
					
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1=65535;						
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4=65535;
	
						
					}
				}
				
				// Slot before back-reference, as in slot 1.
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2=TargetPilot;
				
				this.SaveDataEdit.DataSet.PilotDataSet[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2].DT_Unit=this.P1_UnitList.SelectedIndex;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot2=65535;
			}

			//パイロットに何を設定したか表示
			int TempIndex;
			TempIndex=this.P1_UnitList.SelectedIndex;
			
			this.P1_UnitList.SelectedIndex=-1;
			this.P1_UnitList.SelectedIndex=TempIndex;
		}

		/// <summary>
		/// Same steps as P1_5_Pilot1_SelectedIndexChanged, applied to slot 3.
		/// </summary>
		private void P1_5_Pilot3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.P1_UnitList.SelectedIndex==-1 || this.P1_5_Pilot3.SelectedIndex==-1)
			{
				return;
			}
			
			this.ToolTip.SetToolTip(this.P1_5_Pilot3,this.P1_5_Pilot3.Items[this.P1_5_Pilot3.SelectedIndex].ToString());
			
			int TargetPilot,TargetUnit;
			if(this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3!=65535)
			{
				TargetPilot=this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3;
				this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit=65535;
			}
			
			if(this.P1_5_Pilot3.SelectedIndex!=this.P1_5_Pilot3.Items.Count-1)
			{
				TargetPilot=this.P1_5_Pilot3.SelectedIndex;
				
				// Taking a pilot from another unit clears it from that unit's slots 1 to 4, which
				// can include this unit when the pilot moves between its own slots.
				if(this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit!=65535)
				{
					TargetUnit=this.SaveDataEdit.DataSet.PilotDataSet[TargetPilot].DT_Unit;
					
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot1=65535;						
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot2=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot3=65535;
					}
					if(this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4==TargetPilot)
					{
						this.SaveDataEdit.DataSet.UnitDataSet[TargetUnit].DT_Pilot4=65535;
	
						
					}
				}
				
				// Slot before back-reference, as in slot 1.
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3=TargetPilot;
				
				this.SaveDataEdit.DataSet.PilotDataSet[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3].DT_Unit=this.P1_UnitList.SelectedIndex;
			}
			else
			{
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot3=65535;
			}
			
			//パイロットに何を設定したか表示
			int TempIndex;
			// The -1 step is needed because setting the same index again would not raise
			// SelectedIndexChanged.
			TempIndex=this.P1_UnitList.SelectedIndex;
			
			this.P1_UnitList.SelectedIndex=-1;
			this.P1_UnitList.SelectedIndex=TempIndex;
		}

		//小隊メンバー４＋支援１
		private void P1_5_Pilot4_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler does nothing while no unit or no pilot entry is selected, including
			// while the unit list passes through -1 during a refresh.
			if (this.P1_UnitList.SelectedIndex == -1 || this.P1_5_Pilot4.SelectedIndex == -1) { return; }

			// The tooltip repeats the selected name, so entries wider than the box can still be
			// read.
			this.ToolTip.SetToolTip(this.P1_5_Pilot4, this.P1_5_Pilot4.Items[this.P1_5_Pilot4.SelectedIndex].ToString());

			int Index;
			// 0xFFFF marks an empty pilot slot. The outgoing pilot's link back to this unit is
			// cleared before the new one is placed, so no pilot keeps pointing at a unit that no
			// longer lists it.
			if (this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4 != 0xFFFF)
			{
				Index = this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4;
				this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit = 0xFFFF;
			}
			// The last entry of the pilot list means "no pilot". Every other entry's position is
			// the pilot's index in PilotDataSet.
			if (this.P1_5_Pilot4.SelectedIndex != this.P1_5_Pilot4.Items.Count - 1)
			{
				Index = this.P1_5_Pilot4.SelectedIndex;
				// If the chosen pilot already sits in some unit, that unit's slot holding the
				// pilot is emptied first, so one pilot never fills two slots. If the pilot was
				// this unit's slot 4 pilot, its link was already cleared above, so this block is
				// skipped.
				if (this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit != 0xFFFF)
				{
					if (this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot1 == Index) { this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot1 = 0xFFFF; }
					if (this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot2 == Index) { this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot2 = 0xFFFF; }
					if (this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot3 == Index) { this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot3 = 0xFFFF; }
					if (this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot4 == Index) { this.SaveDataEdit.DataSet.UnitDataSet[this.SaveDataEdit.DataSet.PilotDataSet[Index].DT_Unit].DT_Pilot4 = 0xFFFF; }
				}
				// The unit's slot and the pilot's DT_Unit are set as a pair. Each must name the
				// other, because both directions are read when a slot is cleared.
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4 = Index;
				this.SaveDataEdit.DataSet.PilotDataSet[this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4].DT_Unit = this.P1_UnitList.SelectedIndex;
			}
			else
			{
				// Only the unit side needs clearing here. The old pilot's back-link was already
				// reset above.
				this.SaveDataEdit.DataSet.UnitDataSet[this.P1_UnitList.SelectedIndex].DT_Pilot4 = 0xFFFF;
			}

			Index = this.P1_UnitList.SelectedIndex;
			// Assigning the index the list already has raises no SelectedIndexChanged, so it
			// passes through -1 first to make the unit list's handler run again for the current
			// unit and redraw it with the new pilot.
			this.P1_UnitList.SelectedIndex = -1;
			this.P1_UnitList.SelectedIndex = Index;
		}
		private void P1_5_Pilot5_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
		private void P1_5_Pilot6_SelectedIndexChanged(object sender, EventArgs e)
		{

		}
	}
}
