/*
 * Collection status byte the board reports in its start-collect and collect-status replies.
 */
namespace SensorControl.Common
{
    public enum TestStatus : byte
    {
        TEST_STOP = 0,
        TEST_START = 1,
        TEST_COMPLETE = 2,
    }
}
