/*
 * Checks the reply checksum: a byte frame is written into ClsReceive.HexData as two-digit hex
 * pairs, and ClsSerial.MfChkSum is given the entry of ClsReceive.arrHexVelderia at the frame's
 * last index.
 */
using Velderia;
using Xunit;

namespace Velderia.Tests
{
    public class ClsSerialTests
    {
        /// <summary>
        /// A 43-byte reply whose last byte is the sum rule's checksum passes; one changed byte fails.
        /// </summary>
        [Fact]
        public void ReplyCheckPassesAGoodFrameAndFailsAChangedOne()
        {
            byte[] frame = new byte[43];
            int sum = 0;
            for (int i = 0; i < 42; i++) { frame[i] = (byte)(i * 7); sum += frame[i]; }
            // The bytes are 0, 7, … 252, then wrap from i = 37 (259 becomes 3), so the sum is 6027
            // − 5·256 = 4747 and the check byte is 47. Flipping 0x10 in byte 5 (35 becomes 51)
            // gives 4763, and 63 no longer matches.
            frame[42] = (byte)(sum % 100);
            Assert.True(Check(frame));
            frame[5] ^= 0x10;
            Assert.False(Check(frame));
        }

        static bool Check(byte[] frame)
        {
            ClsReceive.HexData = "";
            foreach (byte b in frame)
                ClsReceive.HexData += b.ToString("x2") + " ";
            ClsSerial.cHEXs = frame.Length;
            ClsReceive.CArrayHex();
            return ClsSerial.MfChkSum(ClsReceive.arrHexVelderia[frame.Length - 1]);
        }
    }
}
