/*
 * Checks that a seven-bit field crossing a byte boundary is read as one value and written back
 * without disturbing the bits on either side of it.
 */
using System.IO;
using Xunit;

namespace solvinex.Tests
{
    public class BitFieldTests
    {
        [Fact]
        public void FieldRunningIntoTheNextByteIsReadAndWrittenWhole()
        {
            // 0x5AB4, stored little-endian: bits 3 to 9 hold 0x2D.
            MemoryStream file = new MemoryStream(new byte[] { 0xB4, 0x5A });
            BinaryReader reader = new BinaryReader(file);
            Assert.Equal("2D", BinaryFileHandler.ReadBitsString(reader, 0, 3, 7));
            // Bits count from 1 at the low end, so the field starts two places up. 0x5AB4 with its
            // field cleared is 0x5A00, and 0x55 shifted left 2 is 0x154, which gives 0x5B54.
            Assert.True(BinaryFileHandler.WriterBitsString(new BinaryWriter(file), reader, 0, 3, 7, "55", 0));
            Assert.Equal(new byte[] { 0x54, 0x5B }, file.ToArray());
        }
    }
}
