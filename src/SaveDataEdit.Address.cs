/*
 * Groups fixed long offsets into save data under three nested static classes: TamaAddress,
 * UnitDataAddress and SystemDataAddress. The constants hold no state and do no reads or writes of
 * their own.
 */
namespace solvinex
{
	internal partial class SaveDataEdit
	{
		public static partial class Address
		{
			public static class TamaAddress
			{
				public const long Sozai1 =	0x10134;
				public const long Sozai2 =	0x10135;
				public const long Sozai3 =	0x10136;
				/// <summary>
				/// The next offset, Kougeki, lies 0x18 (24) bytes later, so that is the room left
				/// after Name.
				/// </summary>
				public const long Name =	0x10138;
				public const long Kougeki =	0x10150;
				public const long Syatei =	0x10152;
				public const long Meicyu =	0x10153;
				public const long Critical =	0x10155;
				public const long Tama =		0x10157;
				public const long Kiryoku =	0x10158;
				public const long Tchikei1 =	0x10159;
				public const long Tchikei2 =	0x1015A;
				public const long Tchikei3 =	0x1015B;
				public const long Tchikei4 =	0x1015C;
				public const long Tokusyu =	0x1015D;
				/// <summary>
				/// TokusyuLv, PZokusei, Baria and Sonzai all share 0x1015E, so a write through any
				/// one of them changes the byte read through the others.
				/// </summary>
				public const long TokusyuLv =0x1015E;
				public const long PZokusei =	0x1015E;
				public const long Baria =	0x1015E;
				public const long Sonzai =	0x1015E;
			}

			public static class UnitDataAddress
			{
				public const long DT_Code	    	= 0xA5B4;
				public const long DT_KansouBuki	    = 0xA5B6;
				public const long DT_Sonzai	    	= 0xA5DE;
				public const long DT_Full	    	= 0xA619;
				/// <summary>
				/// Parts1 to Parts4 take the four consecutive bytes just before DT_Sonzai at
				/// 0xA5DE.
				/// </summary>
				public const long DT_Parts1       	= 0xA5DA;
				public const long DT_Parts2       	= 0xA5DB;
				public const long DT_Parts3       	= 0xA5DC;
				public const long DT_Parts4       	= 0xA5DD;
				/// <summary>
				/// DT_HP and DT_EN share 0xA61A, and DT_Undou and DT_Soukou share the next byte,
				/// 0xA61B.
				/// </summary>
				public const long DT_HP		    	= 0xA61A;
				public const long DT_EN		    	= 0xA61A;
				public const long DT_Undou	    	= 0xA61B;
				public const long DT_Soukou	    	= 0xA61B;
				public const long DT_Buki	    	= 0xA5E3;
				public const long DT_Tama	    	= 0xA5F3;
				public const long DT_Tokusyu		= 0xA61C;
				/// <summary>
				/// Pilot offsets step by 4 bytes, from 0x9C34 to 0x9C40.
				/// </summary>
				public const long DT_Pilot1       	= 0x9C34;
				public const long DT_Pilot2       	= 0x9C38;
				public const long DT_Pilot3       	= 0x9C3C;
				public const long DT_Pilot4       	= 0x9C40;
			}

			/// <summary>
			/// Collection flags of the system data, one byte each, as placed in the system work
			/// file. The game's own offsets are not known; these are placeholders.
			/// </summary>
			public static class SystemDataAddress
			{
				/// <summary>
				/// The six flags sit at consecutive offsets from 0x1000 to 0x1005.
				/// </summary>
				public const long RobotComp		= 0x1000;
				public const long CharacterComp	= 0x1001;
				public const long WordComp		= 0x1002;
				public const long SoundComp		= 0x1003;
				public const long DemoComp		= 0x1004;
				public const long ScenarioComp	= 0x1005;
			}
		}
	}
}
