/*
 * Reads and writes raw bytes, hex text, bit fields and zero-terminated Shift-JIS strings at
 * absolute offsets of a stream reached through the caller's BinaryReader or BinaryWriter. Each
 * call sets BaseStream.Position itself, so calls may come in any order and none depends on where
 * an earlier one left the stream. The hex routines take an Order flag: 0 treats the bytes as
 * little-endian and shows them high byte first, and any other value keeps file order. The bit
 * routines are built on ReadBytes and WriterBytesString. Every method catches exceptions and
 * returns an empty string, a one-byte zero array or false instead of throwing.
 */
using System;
using System.IO;
using System.Text;

namespace solvinex
{
    /// <summary>
    /// Holds no state; every method is given its reader or writer and the address explicitly.
    /// </summary>
    static class BinaryFileHandler
    {
        /// <summary>
        /// Returns getBytes bytes starting at address, read one at a time. A null reader, a
        /// negative count, a bad position or a read past the end returns the one-element array {0},
        /// which has the same content as a successful one-byte read of zero. A count of 0 gives an
        /// empty array.
        /// </summary>
        public static byte[] ReadBytes(BinaryReader readFile, long address, long getBytes)
        {
            byte[] bytes;
            byte[] nonBytes = {0};
            int n;

            bytes = nonBytes;
            try
            {
                if (readFile == null)
                {
                    //バイナリファイルが開かれていないため、処理を終了する
                    return (bytes);
                }
                else
                {
                    //取得したStringを格納する配列
                    bytes = new byte[getBytes];

                    try
                    {
                        // Seeking first makes the read independent of whatever position earlier
                        // calls left behind.
                        readFile.BaseStream.Position = address;
                        for (n=0; n < bytes.GetLength(0); n++)
                        {
                            // ReadByte throws at end of stream, so a request that runs past the
                            // end fails as a whole rather than returning a short array.
                            bytes[n] = readFile.ReadByte();
                        }
                        return (bytes);
                    }
                    catch
                    {
                        return (nonBytes);
                    }
                }
            }
            catch
            {
                return (nonBytes);
            }
        }



        /// <summary>
        /// Returns getBytes bytes from address as two uppercase hex digits each. With Order 0 each
        /// new byte is put in front, so file bytes 01 02 03 give "030201", the little-endian value;
        /// any other Order gives "010203". A null reader, a failed seek or a read past the end
        /// returns "" and drops any digits already built, and a getBytes of 0 or less also gives
        /// "".
        /// </summary>
        public static string ReadBytesString(BinaryReader readFile, long address, long getBytes, int Order)
        {
            string byteData = "";
            int n;

            try
            {
                if (readFile == null)
                {
                    //バイナリファイルが開かれていないため、処理を終了する
                    return (byteData);
                }

                //バイナリファイルから読み込み
                try
                {
                    readFile.BaseStream.Position = address;
                    //エンディアン変換描画しない場合0、するなら1としている場合：Order = 0
                    for (n = 0; n < getBytes; n++)
                    {
                        if (Order == 0)
                        {
                            byte a = readFile.ReadByte();
                            byteData = a.ToString("X2") + byteData; //逆順に取得（エンディアン変換描画）
                        }
                        else
                        {
                          byteData = byteData + (readFile.ReadByte().ToString("X2")); //順番に取得
                        }
                    }
                }
                catch
                {
                    //読み込み中にエラーがおきた場合からのデータを返す
                    byteData = "";
                }
            }
            catch
            {
                //バイナリファイルが開かれていないため、処理を終了する
                byteData = "";
            }

            //取得したデータを返す
            return (byteData);
        } /// End static string ReadBytesString(BinaryReader readFile, long address, long getBytes)



        /// <summary>
        /// Bits are numbered from 1 at the least significant end of the byte. A startbit of 0 is
        /// treated as 1, and a value above 8 returns "". The bytes are read little-endian, so a
        /// field may run on into the next byte. The field comes back as hex, high byte first.
        /// </summary>
        public static string ReadBitsString(BinaryReader readFile, long address, long startbit, long getbitsLength)
        {
            string byteData = "";
            string bitString = "";
            byte[] bytes = { };
            long getBytes = 0;

            try
            {
                //開始ビットは0以上8以下で、ビット長さは1以上でないといけない
                if ((readFile == null) || (startbit > 8) || (getbitsLength < 1))
                {
                    //バイナリファイルが開かれていないため、処理を終了する
                    return (byteData);
                }

                if (startbit == 0)
                {
                    startbit = 1;
                }

                try
                {
                    //startbitからgetbitsLength分のビットを取得
                    long i;
                    long j;
                    // startbit becomes the count of low bits to skip, and adding the field length
                    // and rounding up gives the bytes to read. For startbit 7 and length 4 that is
                    // 6 + 4 = 10 bits, so 2 bytes.
                    startbit = startbit - 1;
                    getBytes = startbit + getbitsLength;
                    if ((getBytes % 8) != 0)
                    {
                        getBytes = (getBytes / 8) + 1; //要求されたビット長を含む最少バイトを求める
                    }
                    else
                    {
                        getBytes = getBytes / 8;
                    }
                    bytes = ReadBytes(readFile, address, getBytes);

                    for (i = 0; i < bytes.GetLength(0); i++)
                    {
                        // Later bytes go in front, so the string is the little-endian value
                        // written high bit first, and its last character is bit 1 of the first
                        // byte. For bytes C0 03 it is 0000001111000000.
                        bitString = Convert.ToString(bytes[i], 2).PadLeft(8, '0') + bitString;
                    }
                    // Counting from the right end, this skips startbit bits and takes
                    // getbitsLength bits. In the C0 03 string it starts at 16 - (6 + 4) = 6 and
                    // takes "1111".
                    bitString = bitString.Substring(bitString.Length - ((int)startbit + (int)(getbitsLength)), (int)getbitsLength); //startbit番目からgetbitsLength分のビットを取得の処理
                    // Left-pads the field with zeros to a whole number of bytes, so "1111" becomes
                    // 00001111 and is returned as "0F".
                    bitString = bitString.PadLeft(bitString.Length + (8 - (bitString.Length % 8)), '0');
                    for (j = 0; j < bitString.Length; j = j + 8)
                    {
                        byteData = byteData + Convert.ToByte(bitString.Substring((int)j, 8), 2).ToString("X2");
                    }
                }
                catch
                {
                    //読み込み中にエラーがおきた場合からのデータを返す
                    byteData = "";
                }
            }
            catch
            {
                //バイナリファイルが開かれていないため、処理を終了する
                byteData = "";
            }

            //取得したデータを返す
            return (byteData);
        } /// End static string ReadBitsString(BinaryReader readFile, long address, long startbit, long getbitsLength)



        /// <summary>
        /// Collects bytes from address up to, but not including, the first zero byte and decodes
        /// them as Shift-JIS. The loop stops when i reaches 1023, so at most 1022 bytes are read
        /// and a longer run is cut off with no terminator. Any exception returns "" and drops what
        /// was collected.
        /// </summary>
        public static string ReadString(BinaryReader readFile, long address)
        {
            string readString = "";
            MemoryStream writeMemory = new MemoryStream();
            byte readByte = 255;
            int i = 1;

            try
            {
                if (readFile == null)
                {
                    //バイナリファイルが開かれていないため、処理を終了する
                    return (readString);
                }
                while ((readByte != 0) && (i < 1023))
                {
                    // i is one more than the number of bytes kept, so address + (i - 1) is the
                    // next byte to read; order 0 with one byte just gives its two hex digits.
                    readByte = Convert.ToByte(ReadBytesString(readFile, (address + (i - 1)), 1, 0), 16);
                    if (readByte != 0)
                    {
                        // The stream's length stays equal to the number of bytes kept, and the
                        // write lands at position i - 1, right after the previous byte.
                        writeMemory.SetLength(i);//MemoryStream writeMemoryのサイズをiに設定
                        writeMemory.WriteByte(readByte);
                        i += 1;
                    }
                }

                // Pairs with WriterString, which zero-pads to maxLength, so a string that encodes
                // to fewer than maxLength bytes ends in a terminator for this reader.
                readString = Encoding.GetEncoding("Shift-JIS").GetString(writeMemory.ToArray());
            }
            catch
            {
                //何かエラーがありましたら空白を返します
                readString = "";
            }

            //取得したデータを返す
            return (readString);
        } /// End static string ReadString


        /// <summary>
        /// Seeks to address and writes the whole array. Returns true only if nothing threw, so a
        /// null writer or a null array gives false.
        /// </summary>
        public static bool WriterBytes(BinaryWriter writerFile, long address, byte[] writerBytes)
        {
            bool OKNG = false;

            try
            {
                //書き込み
                writerFile.BaseStream.Position = address;
                writerFile.Write(writerBytes);
                OKNG = true;
            }
            catch
            {
                //書き込みに失敗した場合
            }

            //終了
            return (OKNG);
        }



        /// <summary>
        /// Parses an even-length hex string into bytes and writes them at address. Order 0 reverses
        /// the byte order, the inverse of ReadBytesString, so "0A0B0C" is written as 0C 0B 0A; any
        /// other Order writes 0A 0B 0C. An empty, odd-length or null string, or a pair that is not
        /// hex, returns false. Parsing finishes before the seek, so nothing is written in those
        /// cases.
        /// </summary>
        public static bool WriterBytesString(BinaryWriter writerFile, long address, string writerBytesString, int Order)
        {
            bool OKNG = false;

            try
            {
                //文字列が0文字以上で、2文字で割り切れなければ処理終了
                if ((writerBytesString.Length > 0) && ((writerBytesString.Length % 2) == 0))
                {
                    //バイナリデータ格納用
                    byte[] writerBytes = new byte[writerBytesString.Length / 2];

                    //文字列をバイナリデータとで格納
                    //エンディアン変換描画しない場合0、するなら1としている場合：Order = 0
                    if (Order == 0)
                    {
                        for (int i = 0; i < writerBytes.GetLength(0); i++)
                        {
                            // Byte i takes the pair counted i pairs from the end; with 3 bytes, i
                            // = 0 reads characters 4 and 5.
                            writerBytes[i] = Convert.ToByte(writerBytesString.Substring((((writerBytes.GetLength(0) - 1) - i) * 2), 2),16);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < writerBytes.GetLength(0); i++)
                        {
                            writerBytes[i] = Convert.ToByte(writerBytesString.Substring((i * 2), 2), 16);
                        }
                    }

                    //バイナリを書き込む
                    try
                    {
                        //書き込み
                        writerFile.BaseStream.Position = address;
                        writerFile.Write(writerBytes);
                        OKNG = true;
                    }
                    catch
                    {
                        //書き込みに失敗した場合
                    }
                }
            }
            catch
            {
                //分からない処理
            }

            return (OKNG);
        }



        /// <summary>
        /// Read-modify-write of a bit field. It reads the bytes holding the field, in the byte order
        /// that Order writes, replaces the setbitsLength bits above the lowest startbit-1 bits with
        /// the low bits of the hex value, keeps the other bits and writes the bytes back. For file
        /// byte 10110100, startbit 3, length 4 and value "05", the result is 10 0101 00, written
        /// as "94".
        /// </summary>
        public static bool WriterBitsString(BinaryWriter writerFile, BinaryReader readFile, long address, long startbit, long setbitsLength, string writerBytesString, int Order)
        {
            bool OKNG = false;
            string fileString = "";
            string writerBits1String = "";
            string writerBits2String = "";
            string writerBits3String = "";
            byte[] bytes = { };
            long getBytes = 0;

            try
            {
                //開始ビットは0以上8以下で、ビット長さは1以上でないといけない
                if ((readFile == null) || (startbit > 8) || (setbitsLength < 1))
                {
                    //バイナリファイルが開かれていないため、処理を終了する
                    return (OKNG);
                }
                // The value must be whole hex bytes, so an odd length is rejected before anything
                // is read.
                if ((writerBytesString.Length % 2) != 0)
                {
                    return (OKNG);
                }

                if (startbit == 0)
                {
                    startbit = 1;
                }

                try
                {
                    //startbitからsetbitsLength分のビットを取得
                    long i;
                    long j;
                    long k;
                    long l;
                    startbit = startbit - 1;
                    getBytes = startbit + setbitsLength;
                    if ((getBytes % 8) != 0)
                    {
                        getBytes = (getBytes / 8) + 1; //要求されたビット長を含む最少バイトを求める
                    }
                    else
                    {
                        getBytes = getBytes / 8;
                    }
                    // Reads the bytes that span the field, counted the same way as in
                    // ReadBitsString.
                    bytes = ReadBytes(readFile, address, getBytes);

                    //文字列をバイナリデータとで格納
                    for (i = 0; i < bytes.GetLength(0); i++)
                    {
                        // Order 0 treats the bytes as little-endian and puts later bytes in front;
                        // any other Order keeps file order, as big-endian. Because
                        // WriterBytesString later gets the same Order, each merged byte goes back
                        // to the offset it was read from.
                        fileString = (Order == 0) ? Convert.ToString(bytes[i], 2).PadLeft(8, '0') + fileString : fileString + Convert.ToString(bytes[i], 2).PadLeft(8, '0');
                    }

                    bytes = new byte[writerBytesString.Length / 2];

                    //文字列をバイナリデータとで格納
                    for (j = 0; j < bytes.GetLength(0); j++)
                    {
                        // The hex value is read as big-endian text, with the first pair highest;
                        // only its lowest setbitsLength bits are used.
                        bytes[j] = Convert.ToByte(writerBytesString.Substring((int)j * 2, 2), 16);
                    }
                    for (k = 0; k < bytes.GetLength(0); k++)
                    {
                        writerBits1String = writerBits1String + Convert.ToString(bytes[k], 2).PadLeft(8, '0');
                    }

                    // A value with fewer than setbitsLength bits, such as "", makes this Substring
                    // throw, so the method returns false without writing.
                    writerBits1String = writerBits1String.Substring(writerBits1String.Length - (int)setbitsLength, (int)setbitsLength); //最初のsetbitsLength分のビットを取得
                    if (startbit > 0)
                    {
                        // The lowest startbit bits of the file data are kept below the new field.
                        writerBits2String = fileString.Substring(fileString.Length - (int)startbit, (int)startbit); //address内のstartbit番目及び1,2byte目を取得
                    }
                    writerBits2String = writerBits1String + writerBits2String;
                    // When startbit plus the length is not a multiple of 8, the top bits of the
                    // last byte are taken from the file, which fills the string back to getBytes
                    // whole bytes. When it is a multiple of 8, no bits lie above the field.
                    if (writerBits2String.Length % 8 != 0)
                    {
                        writerBits2String = fileString.Substring(0, fileString.Length - ((int)startbit + (int)setbitsLength)) + writerBits2String;
                    }

                    //上記の方法で取得した値をStringで16進数で返します。
                    for (l = 0; l < writerBits2String.Length; l = l + 8)
                    {
                        // Regroups the merged bits into hex pairs, highest first, as
                        // WriterBytesString expects.
                        writerBits3String = writerBits3String + Convert.ToByte(writerBits2String.Substring((int)l, 8), 2).ToString("X2");
                    }

                    OKNG = WriterBytesString(writerFile, address, writerBits3String, Order);
                }
                catch
                {
                    //書き込み中にエラーがおきた場合
                    OKNG = false;
                }
            }
            catch
            {
                //バイナリファイルが開かれていない場合
                OKNG = false;
            }

            //結果を返す
            return (OKNG);
        } /// End static bool WriterBitsString



        /// <summary>
        /// Writes writerString as Shift-JIS into a field of exactly maxLength bytes at address.
        /// Shorter text is followed by zeros, longer text is cut to maxLength bytes, and "" writes
        /// maxLength zeros; for "AB" and maxLength 5 the bytes are 41 42 00 00 00. A null string, a
        /// negative maxLength or a failed write returns false.
        /// </summary>
        public static bool WriterString(BinaryWriter writerFile, long address, long maxLength, string writerString)
        {
            bool OKNG = false;

            try
            {
                MemoryStream writerMemory = new MemoryStream();

                if (writerString != "")
                {
                    //文章をバイナリでの格納
                    byte[] writerBytes = Encoding.GetEncoding("Shift-JIS").GetBytes(writerString); //バイナリ変換

                    //書き込む文字列をMemoryStreamに書き込む
                    writerMemory.Write(writerBytes, 0, writerBytes.GetLength(0));
                    // Truncates or extends the buffer to exactly maxLength bytes, and the loop
                    // below writes a zero into each byte past the encoded text.
                    writerMemory.SetLength(maxLength);
                    if (writerMemory.Length > writerBytes.GetLength(0))
                    {
                        for (int i = writerBytes.GetLength(0); i < writerMemory.Length; i++)
                        {
                            writerMemory.Position = i;
                            writerMemory.WriteByte(0);
                        }
                    }
                }
                else
                {
                    writerMemory.SetLength(maxLength);
                    for (int i = 0; i < writerMemory.Length; i++)
                    {
                            writerMemory.Position = i;
                            writerMemory.WriteByte(0);
                    }
                }

                //書き込む
                try
                {
                    writerFile.BaseStream.Position = address;
                    // ToArray copies only up to the stream's length, so exactly maxLength bytes
                    // are written.
                    writerFile.Write(writerMemory.ToArray());
                    OKNG = true;
                }
                catch
                {
                    //書き込み中にエラーがおきた場合
                    OKNG = false;
                }
            }
            catch
            {
                OKNG = false;
            }

            //終了
            return (OKNG);
        }
    }
}
