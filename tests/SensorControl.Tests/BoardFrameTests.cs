/*
 * Unit tests for the board and IAP (in-application programming) frame builders. Each built frame
 * must pass its own recogniser, and its values must read back from fixed byte offsets. Flipping a
 * single bit must make that recogniser refuse the frame. The second test also finds every public
 * static bool method of Board whose name starts with "Is" by reflection, and requires that none of
 * them accepts an IAP frame.
 */
using System.Linq;
using System.Reflection;
using SensorControl.Common;
using SensorControl.Communication;
using Xunit;

namespace SensorControl.Tests
{
    public class BoardFrameTests
    {
        [Fact]
        public void BoardFrameIsRecognisedAndReadBigEndianAndACorruptCrcIsRefused()
        {
            byte[] frame = Board.GetWriteSpecificRegCommand(Board.KTH71_RegIdEnum.Z, 0x12345678);
            Assert.True(Board.IsWriteSpecificRegOK(frame));
            Assert.Equal(0x12345678u, TypeChange.BytesToUInt32(frame, 4, 4));
            // The first two of those four bytes alone must read as 0x1234, the high half of the
            // value, so both readers take the first byte as most significant.
            Assert.Equal(0x1234, TypeChange.TwoBytesToUInt16(frame, 4));
            // The bytes FF FF FF F6, read big-endian, make 0xFFFFFFF6, which as a two's-complement
            // int is -10.
            Assert.Equal(-10, TypeChange.BytesToInt32(new byte[] { 0xFF, 0xFF, 0xFF, 0xF6 }, 0, 4));
            // Flipping the lowest bit of the last byte must make the same check refuse the frame.
            frame[frame.Length - 1] ^= 0x01;
            Assert.False(Board.IsWriteSpecificRegOK(frame));
        }

        [Fact]
        public void IapFramesAreRecognisedByTheirOwnCheckAndByNoBoardRecogniser()
        {
            MethodInfo[] boardChecks = typeof(Board).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.ReturnType == typeof(bool) && m.Name.StartsWith("Is")).ToArray();
            var frames = new (byte[] frame, System.Func<byte[], bool> check)[]
            {
                (IAP.GetStartCommand(), IAP.IsStartOK),
                (IAP.GetSetAppLengthCommand(70000), IAP.IsSetAppLengthOK),
                (IAP.GetEraseFlashCommand(), IAP.IsEraseFlashOK),
                (IAP.GetProgramFlashCommand(2, 56, new byte[56]), IAP.IsProgramFlashOK),
                (IAP.GetJumpAppCommand(), IAP.IsJumpAppOK),
            };
            foreach (var (frame, check) in frames)
            {
                Assert.True(check(frame));
                // Exactly one check in the list may accept each frame, so no two IAP frames can
                // pass for one another.
                Assert.Equal(1, frames.Count(f => f.check(frame)));
                Assert.DoesNotContain(boardChecks, m => (bool)m.Invoke(null, new object[] { frame }));
            }
            byte[] program = frames[3].frame;
            Assert.Equal(64, program.Length);
            // In IAP frames the fields start at offset 3, one byte earlier than in the board frame
            // above.
            Assert.Equal(2, TypeChange.TwoBytesToUInt16(program, 3));
            Assert.Equal(70000u, TypeChange.BytesToUInt32(frames[1].frame, 3, 4));
            // Corrupting a byte inside the 56-byte payload must also make the check fail.
            program[20] ^= 0x01;
            Assert.False(IAP.IsProgramFlashOK(program));
        }
    }
}
