/*
 * The board's collection mode and its parameters, as read with and sent in the collect-mode
 * frames.
 */
using SensorControl.Communication;

namespace SensorControl.Common
{
    public struct CollectModeParams
    {
        public Board.CollectModeEnum Mode { get; set; }
        public Board.HEncProtocolEnum HEncProtocol { get; set; }
        public ushort HEncTriggerCount { get; set; }
        public uint TimerInterval { get; set; }
        public Board.CollectDataTypeEnum DataType { get; set; }
    }
}
