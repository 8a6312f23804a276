/*
 * Checks the MODBUS CRC-16 on a reference string, then shows that a frame whose last two bytes
 * hold its CRC passes validation until one data bit is flipped.
 */
using Xunit;

namespace Axiom_Host.Tests
{
    public class CommsTests
    {
        [Fact]
        public void CrcAcceptsAWholeFrameAndRejectsACorruptedOne()
        {
            Assert.Equal(0x4B37, MODBUSMasterComms.Crc16(System.Text.Encoding.ASCII.GetBytes("123456789"), 9));

            //...read register 3 of unit 1, CRC 0x0A74 low byte first
            byte[] loFrame = { 1, 3, 0, 3, 0, 1, 0x74, 0x0A };
            Assert.True(MODBUSMasterComms.ValidFrame(loFrame, loFrame.Length));

            loFrame[5] ^= 0x10;
            Assert.False(MODBUSMasterComms.ValidFrame(loFrame, loFrame.Length));
        }
    }
}
