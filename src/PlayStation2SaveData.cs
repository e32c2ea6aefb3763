/*
 * Copies one fixed-size data file out of a PlayStation 2 save container into a separate work file,
 * and writes it back again. CreateWorkFile and SaveWorkFile both check the shared properties
 * through PropertyCheck. Each then picks an address finder by the save file's extension (.psu,
 * .dm2, .mem, .psv, or none for a raw image) and treats -1 as not found. A finder looks for an
 * entry whose size equals DataSize and whose name starts with DataName, records that name in
 * EditPS2FileName, and returns where its bytes begin. The work file holds those bytes at
 * WorkFileDataStartAddress inside a zero-filled file of WorkFileSize bytes, so SaveWorkFile
 * requires that exact length before copying DataSize bytes back to the same address.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace solvinex
{
	//*********************************************************************
	//PlayStation2のセーブデータから任意のデータを抽出\挿入を行うクラス
	//*********************************************************************
	class PlayStation2SaveData
	{
		//==========================
		// ローカル変数
		//==========================
		//プロパティで取得する値
		protected string gameTitle					= "Sample Title\0";				//実行ファイル名
		/// <summary>
		/// Must name an existing file; its extension, lowercased, selects which address finder
		/// runs.
		/// </summary>
		protected string saveDataFilePath			= "";							//セーブデータのファイルパス
		/// <summary>
		/// Set by a finder only when a lookup succeeds: the matched entry's name, or the file name
		/// for a raw image.
		/// </summary>
		protected string editPS2FileName			= "";							//編集したい項目が収められているファイル名
		/// <summary>
		/// Matched as an ordinal prefix of the entry name, so an entry name with extra trailing
		/// characters still matches.
		/// </summary>
		protected string dataName					= "";							//編集したい項目のファイル名
		/// <summary>
		/// Part of the match key together with DataName, and also the number of bytes copied in
		/// each direction. Zero fails PropertyCheck.
		/// </summary>
		protected long dataSize						= 0;							//編集したい項目のファイルサイズ
		/// <summary>
		/// Used only for .psv files: the offset of a 4-byte size field that is parsed as hex.
		/// </summary>
		protected long psvFileSizeAddress			= 0;							//PSVのファイルサイズ格納アドレス
		/// <summary>
		/// Used only for .psv files: the offset where the entry name is read.
		/// </summary>
		protected long psvFileNameAddress			= 0;							//PSVのファイル名格納アドレス
		/// <summary>
		/// Used only for .psv files: the offset of a 4-byte hex field that holds the data start
		/// address itself.
		/// </summary>
		protected long psvDataStartAddress			= 0;							//PSVのデータ開始アドレス格納アドレス
		/// <summary>
		/// Must be non-empty and contain no invalid file-name characters; it is appended to the
		/// startup folder when WorkFilePath is empty.
		/// </summary>
		protected string workFileName				= "";							//作業用ファイル名
		/// <summary>
		/// Filled in by CreateWorkFile when empty; PropertyCheck does not check it.
		/// </summary>
		protected string workFilePath				= "";							//作業用ファイルパス
		/// <summary>
		/// The exact length the work file is given on creation and must still have when saving.
		/// </summary>
		protected long workFileSize					= 0;							//作業用ファイルサイズ
		/// <summary>
		/// Offset of the data inside the work file; zero fails PropertyCheck, so the data never
		/// starts at offset 0.
		/// </summary>
		protected long workFileDataStartAddress		= 0;							//作業用ファイルのデータ格納開始位置

		//==========================
		// パブリック用のプロパティ
		//==========================
		public string GameTitle
		{
			get { return this.gameTitle; }
			set { this.gameTitle = value; }
		}

		public string SaveDataFilePath
		{
			get { return this.saveDataFilePath; }
			set { this.saveDataFilePath = value; }
		}

		public string EditPS2FileName
		{
			get { return this.editPS2FileName; }
			set { this.editPS2FileName = value; }
		}

		public string DataName
		{
			get { return this.dataName; }
			set { this.dataName = value; }
		}

		public long DataSize
		{
			get { return this.dataSize; }
			set { this.dataSize = value; }
		}

		public long PSVFileSizeAddress
		{
			get { return this.psvFileSizeAddress; }
			set { this.psvFileSizeAddress = value; }
		}

		public long PSVFileNameAddress
		{
			get { return this.psvFileNameAddress; }
			set { this.psvFileNameAddress = value; }
		}

		public long PSVDataStartAddress
		{
			get { return this.psvDataStartAddress; }
			set { this.psvDataStartAddress = value; }
		}

		public string WorkFileName
		{
			get { return this.workFileName; }
			set { this.workFileName = value; }
		}

		public string WorkFilePath
		{
			get { return this.workFilePath; }
			set { this.workFilePath = value; }
		}

		public long WorkFileSize
		{
			get { return this.workFileSize; }
			set { this.workFileSize = value; }
		}

		public long WorkFileDataStartAddress
		{
			get { return this.workFileDataStartAddress; }
			set { this.workFileDataStartAddress = value; }
		}

		//***********************************************************
		// PS2のセーブデータのサイズチェック、
		// 作業用ファイルサイズのチェック
		//***********************************************************
		protected bool PropertyCheck()
		{
			// Returns false at the first missing or invalid setting instead of throwing. The PSV
			// offsets and WorkFilePath are not checked here. Both public operations and all four
			// container finders call this first.
			try
			{
				//セーブデータのパスチェック
				if(SaveDataFilePath == "")
				{
					return false;
				}
				//ファイル存在チェック
				if(File.Exists(SaveDataFilePath) == false)
				{
					return false;
				}
				//編集したい項目のファイル名
				if(DataName == "")
				{
					return false;
				}
				//編集したい項目のファイルサイズ
				if(DataSize == 0)
				{
					return false;
				}
				//作業用ファイル名
				if(WorkFileName == "")
				{
					return false;
				}
				//禁止文字チェック
				char[] invalidChars = Path.GetInvalidFileNameChars();
				// Each invalid file-name character is tested on its own; a single hit rejects the
				// name.
				for(int i = 0; i < invalidChars.GetLength(0); i++)
				{
					if(WorkFileName.Contains(invalidChars[i].ToString()) == true)
					{
						return false;
					}
				}
				//作業用ファイルサイズ
				if(WorkFileSize == 0)
				{
					return false;
				}
				//作業用ファイルのデータ格納開始位置
				if(WorkFileDataStartAddress == 0)
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		//************************************
		// セーブデータから作業用ファイルの作成
		//************************************
		public bool CreateWorkFile()
		{
			// -1 is the not-found marker that every finder returns.
			long startAddress		= -1;
			MemoryStream workData	= new System.IO.MemoryStream();
			bool returnFlag			= false;

			//プロパティチェック
			if(PropertyCheck() == true)
			{
				try
				{
					//-------------------------
					//部分抽出したファイルを作成
					//-------------------------
					FileInfo saveFile			= new System.IO.FileInfo(SaveDataFilePath);

					//----------
					//save File
					//----------
					string extension = saveFile.Extension.ToLower();
					// An unmatched extension leaves startAddress at -1, so the method returns
					// false without touching any file. An empty extension sends the file to the
					// raw-image finder.
					switch(extension)
					{
						case ".psu":
							startAddress = this.GetPSUStartAddress();
							break;
						case ".dm2":
							startAddress = this.GetDM2StartAddress();
							break;
						case ".mem":
							startAddress = this.GetMEMStartAddress();
							break;
						case ".psv":
							startAddress = this.GetPSVStartAddress();
							break;
						case "":
							startAddress = this.GetBINStartAddress();
							break;
						default:
							break;
					}

					//編集対象が見つけられない場合には抜ける
					//-----------
					//error 抜ける
					//-----------
					if(startAddress == -1)
					{
						// Returning here skips creating the work file; the finder has already
						// closed its own stream.
						return returnFlag;
					}

					//--------------
					//作業用ファイル
					//--------------
					//ファイルパスが指定されていない場合には、実行ファイルのパスに直接ファイルを作る
					if(this.WorkFilePath == "")
					{
						// Example: a startup folder C:\App and WorkFileName data.bin give
						// C:\App\data.bin. The trailing-backslash test prevents a doubled
						// separator.
						string workDirectory = Application.StartupPath;
						if(workDirectory.Substring(workDirectory.Length-1, 1) != "\\")
						{
							workDirectory += "\\";
						}
						workDirectory += this.WorkFileName;
						this.WorkFilePath = workDirectory;
					}
					//ファイル削除
					this.DeleteWorkFile();
					//作業用ファイル全体のサイズを確保
					workData.SetLength(WorkFileSize);
					//---------------
					//ファイルストリーム
					//---------------
					FileStream inputdataFile		= new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
					// The save file is opened only after the finder has closed its FileShare.None
					// stream; holding it open earlier would make the finder's own open fail.
					BinaryReader inputdataReader	= new System.IO.BinaryReader(inputdataFile);
					FileStream workFile;
					// If the work file cannot be opened, closing the reader also closes the save
					// stream before returning false.
					try { workFile = new System.IO.FileStream(WorkFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite); }
					catch { inputdataReader.Close(); return returnFlag; }
					BinaryWriter workWriter			= new System.IO.BinaryWriter(workFile);

					//作業用ファイルの作成とそのデータのバイト取得
					try
					{
						// First writes WorkFileSize zero bytes from offset 0, which sizes the
						// fresh file (the old one was just deleted). Then it overlays DataSize
						// bytes read from startAddress at WorkFileDataStartAddress. The && skips
						// the copy when the first write fails, leaving returnFlag false.
						if(
							(BinaryFileHandler.WriterBytes(workWriter, 0, workData.ToArray()) == true) &&
							(BinaryFileHandler.WriterBytes(workWriter, WorkFileDataStartAddress, BinaryFileHandler.ReadBytes(inputdataReader, startAddress, this.DataSize)) == true)
						)
						{
							returnFlag = true;
						}
					}
					catch{}

					//終了処理
					inputdataReader.Close();
					inputdataFile.Close();
					workWriter.Close();
					workFile.Close();
				}
				catch{}
			}
			// False covers every failure: a bad property, an unknown extension, no matching entry,
			// or an exception swallowed above.
			return returnFlag;
		}

		//***********************
		// 作業用ファイルから保存
		//***********************
		public bool SaveWorkFile()
		{
			long writeAddress			= -1;
			MemoryStream workMemory		= new System.IO.MemoryStream();
			bool returnFlag				= false;

			//プロパティチェック
			if(PropertyCheck() == true)
			{
				//まずは作業ファイルの存在とサイズをチェックする
				try
				{
					//--------------
					//作業用ファイル
					//--------------
					FileInfo workinFile			= new System.IO.FileInfo(WorkFilePath);
					//作業用ファイルが無いか大きさが不正なら抜ける
					if((workinFile.Exists == false) || (workinFile.Length != WorkFileSize))
					{
						// A missing work file, or one whose length differs from WorkFileSize,
						// stops the save before the save file is opened.
						return returnFlag;
					}

					//-------------
					//保存用セーブファイル
					//-------------
					FileInfo saveFile		= new System.IO.FileInfo(SaveDataFilePath);
					//----------
					//save File
					//----------
					switch(saveFile.Extension.ToLower())
					{
						// Uses the same extension dispatch as CreateWorkFile, so the write address
						// is found by the same search that produced the work file's contents.
						case ".psu":
							writeAddress = this.GetPSUStartAddress();
							break;
						case ".dm2":
							writeAddress = this.GetDM2StartAddress();
							break;
						case ".mem":
							writeAddress = this.GetMEMStartAddress();
							break;
						case ".psv":
							writeAddress = this.GetPSVStartAddress();
							break;
						case "":
							writeAddress = this.GetBINStartAddress();
							break;
						default:
							break;
					}

					//編集対象が見つけられない場合には抜ける
					//-----------
					//error 抜ける
					//-----------
					if(writeAddress == -1)
					{
						return returnFlag;
					}

					//-----
					//書き込み
					//-----
					FileStream workFile			= new System.IO.FileStream(WorkFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
					// Both files are held with FileShare.None during the copy. The save file is
					// opened only after the finder has released its own exclusive handle.
					BinaryReader workReader		= new System.IO.BinaryReader(workFile);
					FileStream saveDataFile;
					try { saveDataFile = new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None); }
					catch { workReader.Close(); return returnFlag; }
					BinaryWriter saveDataWriter	= new System.IO.BinaryWriter(saveDataFile);
					try
					{
						// If the read returns anything other than DataSize bytes, the length test
						// below fails and nothing is written to the save file.
						byte[] workData =
							BinaryFileHandler.ReadBytes(workReader, WorkFileDataStartAddress, DataSize);
						if(
							(
								( workData.GetLength(0) == DataSize ) &&
								( BinaryFileHandler.WriterBytes(saveDataWriter, writeAddress, workData) == true )
							)
						)
						{
							returnFlag = true;
						}
					}
					catch{}

					//終了処理
					workReader.Close();
					workFile.Close();
					saveDataWriter.Close();
					saveDataFile.Close();
				}
				catch{}
			}
			return returnFlag;
		}

		//**************
		// 作業用ファイル削除
		//**************
		public bool DeleteWorkFile()
		{
			// A path that does not exist counts as success, and File.Exists is false for an empty
			// path. Only a delete that throws returns false.
			try
			{
				if(File.Exists(WorkFilePath) == true)
				{
					File.Delete(WorkFilePath);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		//***********************************************************
		// PSUファイルから編集対象の開始アドレス取得
		//***********************************************************
		protected long GetPSUStartAddress()
		{
			//バイナリファイル方式
			FileStream saveDataFile		= new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
			//データ抽出用、保存用ストリーム
			BinaryReader saveDataReader = new System.IO.BinaryReader(saveDataFile);
			// This finder can patch the save file's size field during its scan, so it needs a
			// writer and ReadWrite access.
			BinaryWriter saveDataWriter	= new System.IO.BinaryWriter(saveDataFile);

			//変数
			string typeNameData				= "";
			long fileSize					= 0;
			string fileName					= "";
			long fileNameAddress			= -1;

			//プロパティチェック
			if(this.PropertyCheck() == false)
			{
				return fileNameAddress;
			}

			try
			{
				//ファイル情報取得
				FileInfo openData			= new System.IO.FileInfo(SaveDataFilePath);
				long fileMaxSize			= openData.Length;

				//それぞれの変数初期化
				long currentAddress			= 0x200;	//0x0～0x1FFはヘッダ情報
				long lastFilePosition		= 0x200;	//一つ前のPSUデータファイルの開始位置

				//スタートアドレスが見つかった時か終端到達で終了させる。
				while(fileNameAddress == -1 && currentAddress < fileMaxSize)
				{
					// Each entry has a 512-byte header with the type code at offset 0, the size at
					// offset 4 (read as a hex string) and the name at offset 64. The entry's data
					// follows the header.
					typeNameData	= BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress, 2, 1);
					fileSize		= System.Convert.ToInt64(
											BinaryFileHandler.ReadBytesString(saveDataReader, (currentAddress + 4), 4, 0), 16);
					fileName		= BinaryFileHandler.ReadString(saveDataReader, (currentAddress + 64));
					//DATA可変
					if(
						(typeNameData == "2784") ||
						(typeNameData == "2F84") ||
						(typeNameData == "1784") ||
						(typeNameData == "9784")
					)
					{
						//1784及び9784の場合、サイズとファイル名が一致すればFILE名をセットして抜ける
						if(typeNameData == "1784" || typeNameData == "9784")
						{
							if(
								(fileSize == DataSize) &&
								(fileName.StartsWith(DataName, StringComparison.Ordinal))
							)
							{
								EditPS2FileName		= fileName;
								// Data starts right after the 512-byte header; for example, a
								// header at 0x400 gives 0x600.
								fileNameAddress		= currentAddress + 512;
								break;
							}
						}
						//ファイルサイズを1024の倍数にする
						if((fileSize % 1024) != 0)
						{
							// Data areas take whole 1024-byte units. A size of 1500 becomes 1500 -
							// 476 + 1024 = 2048, while 2048 and 0 stay unchanged. From 0x200, the
							// next header is then at 0x200 + 512 + 2048 = 0xC00.
							fileSize = fileSize - (fileSize % 1024) + 1024;
						}
						//現在のファイルの位置を記録しておく
						lastFilePosition = currentAddress;
						//次のファイル位置へ移動し処理を継続
						currentAddress = currentAddress + (512 + fileSize);
					}
					else
					{
						//一つ前のファイル情報を再取得
						typeNameData = BinaryFileHandler.ReadBytesString(saveDataReader, lastFilePosition, 2, 1);
						// An unrecognised type code ends the scan unless the previous entry is a
						// 1784 or 9784 entry with size 0. That previous entry's header is read
						// again to check this.
						fileSize = System.Convert.ToInt64(
										BinaryFileHandler.ReadBytesString(
											saveDataReader, (lastFilePosition + 4), 4, 0), 16);
						//一つ前のファイルがサイズ0の1784/9784でなければ終了
						if(
							((typeNameData != "1784") && (typeNameData != "9784")) ||
							(fileSize != 0)
						)
						{
							break;
						}
						// The entry one header plus 1024 bytes past the previous one must have a
						// recognised type code; otherwise the scan ends.
						typeNameData = BinaryFileHandler.ReadBytesString(
											saveDataReader, lastFilePosition + 512 + 1024, 2, 1);
						//次のファイルがDATAまたはBLANKでなければ終了
						if(
							(typeNameData != "2784") &&
							(typeNameData != "2F84") &&
							(typeNameData != "1784") &&
							(typeNameData != "9784")
						)
						{
							break;
						}
						//ファイルサイズを書き換えて一つ前の位置から再開する
						BinaryFileHandler.WriterBytesString(
							saveDataWriter, lastFilePosition + 4, "0400", 0);
						// The previous entry's size field has just been rewritten in the save
						// file, using the same flag as for reading. The rescan therefore parses
						// 0x400 = 1024 and steps 512 + 1024 to the entry checked above. Since the
						// size is no longer 0, this patch cannot repeat for the same entry.
						currentAddress = lastFilePosition;
					}
				}
			}
			catch{}

			//終了処理
			saveDataWriter.Close();
			saveDataReader.Close();
			saveDataFile.Close();
			// Returns -1 when no entry matches, the end of the file is reached, the properties are
			// invalid, or a read throws.
			return fileNameAddress;
		}


		//***********************************************************
		// アドレス取得5：DM2
		//***********************************************************
		protected long GetDM2StartAddress()
		{
			//バイナリファイル方式
			FileStream saveDataFile		= new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
			//データ抽出用ストリーム
			BinaryReader saveDataReader = new System.IO.BinaryReader(saveDataFile);

			//変数
			string typeNameData				= "";
			long fileSize					= 0;
			string fileName					= "";
			long fileNameAddress			= -1;

			//プロパティチェック
			if(this.PropertyCheck() == false)
			{
				return fileNameAddress;
			}

			try
			{
				//ファイル情報取得
				FileInfo openData				= new System.IO.FileInfo(SaveDataFilePath);
				// Scanning stops once fewer than 4 bytes remain past currentAddress.
				long fileMaxSize				= openData.Length - 0x04;

				long currentAddress				= 0x00;

				//先頭の5ブロックをサイズに従って読み飛ばす
				for(long i = 0; i < 5; i++)
				{
					// Each of the five leading blocks starts with a 4-byte hex length that
					// excludes the length field itself, hence the + 4. For example, lengths 0x10
					// and 0x20 move the cursor by 0x14 and then by 0x24.
					currentAddress = currentAddress + System.Convert.ToInt64(
										BinaryFileHandler.ReadBytesString(
											saveDataReader, currentAddress, 0x04, 0), 16) + 0x04;
				}

				//4バイト加算して計算
				currentAddress = currentAddress + 0x04;

				//2バイトのサイズ分を足してファイル領域へ移動
				currentAddress = currentAddress + System.Convert.ToInt64(
									BinaryFileHandler.ReadBytesString(
										saveDataReader, currentAddress, 0x02, 0), 16);

				//スタートアドレスが見つかった時か終端到達で終了させる。
				while(fileNameAddress == -1 && currentAddress < fileMaxSize)
				{
					// After skipping 4 more bytes and a 2-byte length, each entry holds a 2-byte
					// header length at offset 0, the name at 2, the size at 66 and the type code
					// at 78. Its data follows the header.
					typeNameData	= BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress + 78, 2, 1);
					fileSize		= System.Convert.ToInt64(
											BinaryFileHandler.ReadBytesString(
												saveDataReader, (currentAddress + 66), 4, 0), 16);
					fileName		= BinaryFileHandler.ReadString(saveDataReader, (currentAddress + 2));

					//0x8417か0x8497でデータとして判定されるものを拾った時
					if(
						(typeNameData == "8417") ||
						(typeNameData == "8497")
					)
					{
						if(
							(fileSize == DataSize) &&
							(fileName.StartsWith(DataName, StringComparison.Ordinal))
						)
						{
							// Data begins after the variable-length header; an entry at 0x1000
							// with header length 0x60 gives 0x1060.
							fileNameAddress		= currentAddress + System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress, 2, 0), 16);
							EditPS2FileName		= fileName;
							break;
						}
					}
					//次のファイルへ移動（ヘッダ長もサイズも0の空き領域からは先へ進めないので終了）
					long nextAddress = currentAddress + System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress, 2, 0), 16) + fileSize;
					// The next entry lies header length plus data size away, e.g. 0x1000 + 0x60 +
					// 0x200 = 0x1260. When both are zero the cursor would not move, so the loop
					// ends instead of repeating.
					if(nextAddress == currentAddress)
					{
						break;
					}
					currentAddress = nextAddress;
				}
			}
			catch{}

			//終了処理
			saveDataReader.Close();
			saveDataFile.Close();
			return fileNameAddress;
		}

		//***********************************************************
		// アドレス取得6：MEM
		//***********************************************************
		protected long GetMEMStartAddress()
		{
			//バイナリファイル方式
			FileStream saveDataFile		= new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
			//データ抽出用ストリーム
			BinaryReader saveDataReader = new System.IO.BinaryReader(saveDataFile);

			//変数
			string typeNameData				= "";
			long fileSize					= 0;
			string fileName					= "";
			long fileNameAddress			= -1;

			//プロパティチェック
			if(this.PropertyCheck() == false)
			{
				return fileNameAddress;
			}

			try
			{
				//ファイル情報取得
				FileInfo openData				= new System.IO.FileInfo(SaveDataFilePath);
				// Uses the same end margin, entry layout and walk as the DM2 finder; only the
				// preamble differs.
				long fileMaxSize				= openData.Length - 0x04;

				long currentAddress				= 0x00;

				//直で0x04処理を入れている
				currentAddress = currentAddress + 0x04;
				// The preamble is 4 bytes followed by a 2-byte hex length counted from offset 4; a
				// length of 0x40 puts the first entry at 0x44.
				currentAddress = currentAddress + System.Convert.ToInt64(
									BinaryFileHandler.ReadBytesString(
										saveDataReader, currentAddress, 0x02, 0), 16);

				//スタートアドレスが見つかった時か終端到達で終了させる。
				while(fileNameAddress == -1 && currentAddress < fileMaxSize)
				{
					typeNameData	= BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress + 78, 2, 1);
					fileSize		= System.Convert.ToInt64(
											BinaryFileHandler.ReadBytesString(
												saveDataReader, (currentAddress + 66), 4, 0), 16);
					fileName		= BinaryFileHandler.ReadString(saveDataReader, (currentAddress + 2));

					//0x8417か0x8497でデータとして判定されるものを拾った時
					if(
						(typeNameData == "8417") ||
						(typeNameData == "8497")
					)
					{
						if(
							(fileSize == DataSize) &&
							(fileName.StartsWith(DataName, StringComparison.Ordinal))
						)
						{
							fileNameAddress		= currentAddress + System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress, 2, 0), 16);
							EditPS2FileName		= fileName;
							break;
						}
					}
					//次のファイルへ移動（ヘッダ長もサイズも0の空き領域からは先へ進めないので終了）
					long nextAddress = currentAddress + System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, currentAddress, 2, 0), 16) + fileSize;
					if(nextAddress == currentAddress)
					{
						break;
					}
					currentAddress = nextAddress;
				}
			}
			catch{}

			//終了処理
			saveDataReader.Close();
			saveDataFile.Close();
			return fileNameAddress;
		}

		//***********************************************************
		// アドレス取得7：PSV
		//***********************************************************
		protected long GetPSVStartAddress()
		{
			//バイナリファイル方式
			FileStream saveDataFile		= new System.IO.FileStream(SaveDataFilePath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
			//データ抽出用ストリーム
			BinaryReader saveDataReader	= new System.IO.BinaryReader(saveDataFile);

			//変数
			long fileSize					= 0;
			string fileName					= "";
			long fileNameAddress			= -1;

			//プロパティチェック
			if(this.PropertyCheck() == false)
			{
				return fileNameAddress;
			}

			try
			{
				// There is no scan here: the size, name and data-start fields sit at offsets taken
				// from the PSV properties. Their default of 0 reads from the start of the file.
				fileSize = System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, this.PSVFileSizeAddress, 4, 0), 16);
				fileName = BinaryFileHandler.ReadString(saveDataReader, this.PSVFileNameAddress);
				// The prefix test uses Substring. A name shorter than DataName throws, and the
				// catch leaves the result at -1.
				if(
					(fileSize == DataSize) &&
					(fileName.Substring(0, DataName.Length) == DataName)
				)
				{
					EditPS2FileName = fileName;
					// The returned address is read from the file as a 4-byte hex value rather than
					// computed.
					fileNameAddress = System.Convert.ToInt64(BinaryFileHandler.ReadBytesString(saveDataReader, this.PSVDataStartAddress, 4, 0), 16);
				}
			}
			catch{}

			//終了処理
			saveDataReader.Close();
			saveDataFile.Close();
			return fileNameAddress;
		}

		//***********************************************************
		// アドレス取得2：BIN（バイナリファイル）
		//***********************************************************
		protected long GetBINStartAddress()
		{
			long startAddress				= -1;

			try
			{
				FileInfo openData			= new System.IO.FileInfo(SaveDataFilePath);
				//ファイルサイズが丁度の場合はデータとして抜ける
				if(openData.Length == DataSize)
				{
					// A file with no extension matches only when the whole file is exactly
					// DataSize bytes long. The data then starts at offset 0, and the file's own
					// name is recorded as the entry name.
					EditPS2FileName			= openData.Name;
					startAddress			= 0;
				}
			}
			catch
			{
			}
			return startAddress;
		}
	}
}
