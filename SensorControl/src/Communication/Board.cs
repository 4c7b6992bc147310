/*
 * Builds every command frame the host sends to the test board and checks each reply frame the
 * board sends back. A frame is a head byte naming the command group, a command code, a one-byte
 * data length, the data bytes, and then a two-byte CRC16 over everything before it. Public
 * Get…Command methods fill in the head, code and data, often through a shared builder for their
 * group, and all of them end in GetCommandAfterCRC, which writes the checksum into the last two
 * slots. The matching Is…OK methods pass the expected head and code to IsCheckResponseOK, which
 * checks the reply's length, head, code and CRC. The class keeps no state, so calls can be made in
 * any order, and Delay is a separate wait helper that keeps the window responsive.
 */
using SensorControl.Common;
using System;
using System.Windows.Forms;

namespace SensorControl.Communication
{
    /// <summary>
    /// 单板通信
    /// </summary>
    public static class Board
    {
        #region 数据帧定义
        /// <summary>
        /// 数据帧头
        /// </summary>
        internal enum DataFrameHead : byte
        {
            /// <summary>
            /// 参数设置
            /// </summary>
            HEAD_PARAM_SET = 0x63,
            /// <summary>
            /// 消息读取
            /// </summary>
            HEAD_MSG_READ = 0x64,
            /// <summary>
            /// 功能测试
            /// </summary>
            HEAD_FUNC_TEST = 0x65,
            /// <summary>
            /// 芯片操作
            /// </summary>
            HEAD_CHIP_OPERATE = 0xF1,
            /// <summary>
            /// 内部调试
            /// </summary>
            HEAD_INNER_DEBUG = 0xF2,
        }

        /// <summary>
        /// 参数设置类型
        /// </summary>
        private enum ParamSet : byte
        {
            /// <summary>
            /// 设置采集长度
            /// </summary>
            SET_COLLECT_LENGTH = 0x01,
            /// <summary>
            /// 设置编码器物理分辨率
            /// </summary>
            SET_HENC_RESOLUTION = 0x02,
            /// <summary>
            /// 设置电机编码器物理分辨率
            /// </summary>
            SET_MENC_RESOLUTION = 0x03,
            /// <summary>
            /// 设置增益微调计算参数
            /// </summary>
            SET_GAIN_TRIM_CALCU_PARAM = 0x04,
            /// <summary>
            /// 设置采集模式参数
            /// </summary>
            SET_COLLECT_MODE_PARAMS = 0x08,
            /// <summary>
            /// 设置芯片类型
            /// </summary>
            SET_CHIP_TYPE = 0xFF,
        }
        /// <summary>
        /// 采集模式类型
        /// </summary>
        public enum CollectModeEnum : byte
        {
            /// <summary>
            /// 编码器信号触发
            /// </summary>
            COLLECT_MODE_HENC_TRIGGER = 0x00,
            /// <summary>
            /// 定时
            /// </summary>
            COLLECT_MODE_TIMER = 0x01,
            /// <summary>
            /// 电机编码器触发+定时
            /// </summary>
            COLLECT_MODE_MENC_TIMER = 0x02,
            /// <summary>
            /// 不采集
            /// </summary>
            COLLECT_MODE_NONE = 0xFF,
        }
        /// <summary>
        /// 编码器协议枚举
        /// </summary>
        public enum HEncProtocolEnum : byte
        {
            /// <summary>
            /// 汇川协议
            /// </summary>
            HENC_PROTOCOL_INOVANCE = 0x00,
            /// <summary>
            /// 多摩川协议
            /// </summary>
            HENC_PROTOCOL_TAMAGAWA = 0x01,
        }

        /// <summary>
        /// 采集数据类型
        /// </summary>
        public enum CollectDataTypeEnum : byte
        {
            /// <summary>
            /// 角度数据
            /// </summary>
            COLLECT_DATA_TYPE_ANGLE = 0x00,
            /// <summary>
            /// ADC数据
            /// </summary>
            COLLECT_DATA_TYPE_ADC = 0x01,
        }

        /// <summary>
        /// 消息读取类型
        /// </summary>
        private enum MsgRead : byte
        {
            /// <summary>
            /// 读取采集数据数
            /// </summary>
            READ_COLLECT_NUM = 0x01,
            /// <summary>
            /// 读取采集数据长度
            /// </summary>
            READ_COLLECT_LENGTH = 0x02,
            /// <summary>
            /// 读取采集状态
            /// </summary>
            READ_COLLECT_STATUS = 0x03,
            /// <summary>
            /// 读取编码器物理分辨率
            /// </summary>
            READ_HENC_RESOLUTION = 0x04,
            /// <summary>
            /// 读取电机编码器物理分辨率
            /// </summary>
            READ_MENC_RESOLUTION = 0x05,
            /// <summary>
            /// 读取编码器当前累积位置
            /// </summary>
            READ_HENC_POS = 0x06,
            /// <summary>
            /// 读取电机编码器当前累积位置
            /// </summary>
            READ_MENC_POS = 0x07,
            /// <summary>
            /// 读取编码器、电机编码器当前累积位置
            /// </summary>
            READ_H_MENC_POS = 0x08,
            /// <summary>
            /// 读取编码器累积位置缓存值
            /// </summary>
            READ_HENC_POS_BUFFER = 0x09,
            /// <summary>
            /// 读取电机编码器累积位置缓存值
            /// </summary>
            READ_MENC_POS_BUFFER = 0x0A,
            /// <summary>
            /// 读取外部下位机发送的RS485数据
            /// </summary>
            READ_RS485_DATA = 0x0B,
            /// <summary>
            /// 读取角度差校准的标定状态
            /// </summary>
            READ_ANGLE_DIFF_CAL_STATUS = 0x0C,
            /// <summary>
            /// 读取角度差校准数据
            /// </summary>
            READ_ANGLE_DIFF_CAL_DATA = 0x0D,
            /// <summary>
            /// 读取标定计算过程数据
            /// </summary>
            READ_CALIB_CALCU_PROCESS = 0x11,
            /// <summary>
            /// 读取增益微调计算数据
            /// </summary>
            READ_GAIN_TRIM_CALCU_DATA = 0x12,
            /// <summary>
            /// 读取转速测试数据
            /// </summary>
            READ_RPM_TEST_DATA = 0x15,
            /// <summary>
            /// 读取采集模式参数
            /// </summary>
            READ_COLLECT_MODE_PARAMS = 0x19,
            /// <summary>
            /// 读取串口连接消息
            /// </summary>
            READ_CONNECT_MSG = 0xAA,
            /// <summary>
            /// 读取版本消息
            /// </summary>
            READ_VERSION_MSG = 0xFE,
            /// <summary>
            /// 读取芯片型号
            /// </summary>
            READ_CHIP_TYPE = 0xFF,
        }

        /// <summary>
        /// 功能测试命令类型
        /// </summary>
        private enum FuncTest : byte
        {
            /// <summary>
            /// 启动采集
            /// </summary>
            START_COLLECT = 0x01,
            /// <summary>
            /// 启动ACC补捉
            /// </summary>
            START_ACC_CATCH = 0x02,
            /// <summary>
            /// 启动角度差校准
            /// </summary>
            START_ANGLE_DIFF_CAL = 0x03,
            /// <summary>
            /// 启动写入角度差校准数据
            /// </summary>
            START_WRITE_ANGLE_DIFF_DATA = 0x04,
            /// <summary>
            /// 启动芯片掉电保存
            /// </summary>
            START_SAVE_WRITE_REG = 0xFE,
            /// <summary>
            /// 启动IAP
            /// </summary>
            START_IAP = 0xFF,
        }

        /// <summary>
        /// 芯片操作命令类型
        /// </summary>
        private enum ChipOperate : byte
        {
            /// <summary>
            /// 读取角度
            /// </summary>
            READ_ANGLE = 0x01,
            /// <summary>
            /// 读取寄存器
            /// </summary>
            READ_REG = 0x02,
            /// <summary>
            /// 写入寄存器
            /// </summary>
            WRITE_REG = 0x03,
            /// <summary>
            /// 写入MTP
            /// </summary>
            WRITE_MTP = 0x04,
            /// <summary>
            /// 读取圈数计数
            /// </summary>
            READ_REVOLUTION_COUNT = 0x05,
            /// <summary>
            /// 读取ABZ信号计数
            /// </summary>
            READ_CYCLE_COUNT = 0x06,
            /// <summary>
            /// 读取角度状态
            /// </summary>
            READ_ANGLE_STATUS = 0x07,
            /// <summary>
            /// 读取全部角度数据
            /// </summary>
            READ_ALL_ANGLE_DATA = 0x08,
            /// <summary>
            /// 读取指定编号寄存器
            /// </summary>
            READ_SPECIFIC_REG = 0x09,
            /// <summary>
            /// 写入指定编号寄存器
            /// </summary>
            WRITE_SPECIFIC_REG = 0x0A,
            /// <summary>
            /// 写入指定编号MTP
            /// </summary>
            WRITE_SPECIFIC_MTP = 0x0B,

            // 下面是KTH78专属
            /// <summary>
            /// 直接读取PWM角度
            /// </summary>
            READ_PWM_ANGLE = 0x0C,
            /// <summary>
            /// 读取PWM抓拍数据
            /// </summary>
            READ_PWM_CAPTURE_DATA = 0x0E,
        }

        /// <summary>
        /// 内部调试类型
        /// </summary>
        private enum InnerDebug : byte
        {
            /// <summary>
            /// SPI直接转发
            /// </summary>
            SPI_TRANSMIT = 0x01,
            /// <summary>
            /// 清空RS485接收缓存
            /// </summary>
            CLEAR_RS485_BUFFER = 0x02,
            /// <summary>
            /// 串口打印RS485接收缓存位置
            /// </summary>
            PRINT_RS485_POS = 0x03,
            /// <summary>
            /// 写操作使能
            /// </summary>
            WRITE_REG_ENABLE = 0x04,
            /// <summary>
            /// 设置A1A0
            /// </summary>
            SET_A1A0 = 0x05,
        }

        /// <summary>
        /// KTH71寄存器编号
        /// </summary>
        public enum KTH71_RegIdEnum : byte
        {
            /// <summary>
            /// Each register ID here is the single byte sent in specific-register frames;
            /// GetReadSpecificRegCommand and GetWriteSpecificRegCommand turn a member into that
            /// byte with Convert.ToByte.
            /// </summary>
            Z = 0x00,
            Z_WID = 0x01,
            Z_EDGE = 0x02,
            Z_PHASE = 0x03,
            AUTO_ZERO_SET = 0x04,
            RD = 0x05,
            PPT = 0x06,
            ABZ_LIMIT = 0x07,
            ABZ_START_MODE = 0x08,
            ABZ_START_T = 0x09,
            HYST = 0x0A,
            NPP = 0x0B,
            PWM_F = 0x0C,
            FILTER_DEEPTH = 0x0D,
            IO_MUX = 0x0E,
            /// <summary>
            /// Names shared with the other register-ID enum carry different numbers, e.g. GAIN_TRIM
            /// is 0x0F here but 0x01 there, so an ID taken from one enum does not address the same
            /// register when paired with the other.
            /// </summary>
            GAIN_TRIM = 0x0F,
            XTRIM = 0x10,
            YTRIM = 0x11,
            ANLC_EN = 0x12,
            REG_CAL = 0x13,
            ANLC_STATUS = 0x14,
            /// <summary>
            /// REG_NUM's value, 0x15, equals the number of IDs listed above it (0x00 to 0x14).
            /// </summary>
            REG_NUM = 0x15,
        }

        /// <summary>
        /// KTH78寄存器编号
        /// </summary>
        public enum KTH78_RegIdEnum : byte
        {
            /// <summary>
            /// This is the only enum GetWriteSpecificMTPCommand accepts, because its parameter is
            /// typed to this enum rather than generic like the specific-register read and write
            /// builders.
            /// </summary>
            Z = 0x00,
            GAIN_TRIM = 0x01,
            XTRIM = 0x02,
            YTRIM = 0x03,
            ZD = 0x04,
            ZL = 0x05,
            PPT = 0x06,
            ABZ_LIMIT = 0x07,
            MGL = 0x08,
            MGH = 0x09,
            NPP = 0x0A,
            RD = 0x0B,
            HYST = 0x0C,
            FILTER_DEEP = 0x0D,
            IBOOST = 0x0E,
            IO_MUX = 0x0F,
            OUT_SEL = 0x10,
            /// <summary>
            /// REG_NUM's value, 0x11, equals the number of IDs listed above it (0x00 to 0x10).
            /// </summary>
            REG_NUM = 0x11,
        }
        #endregion


        /// <summary>
        /// 数据帧的数据部分外的帧长度，SoF+CommandCode+CommandLength+CRC16
        /// </summary>
        private const byte DATA_FRAME_LENGTH_BEYOND_DATA = (byte)(3 + 2);

        /// <summary>
        /// 数据帧的数据部分前的帧长度，SoF+CommandCode+CommandLength
        /// </summary>
        private const byte DATA_FRAME_LENGTH_BEFORE_DATA = (byte)(3);

        /// <summary>
        /// 无数据部分长度
        /// </summary>
        private const byte DATA_LENGTH_NON_DATA = 0;

        /// <summary>
        /// 读取编码器地址(bit7-0)缓存值的长度，约定为59
        /// </summary>
        private const int DATA_LENGTH_POS_BUFFER = 59;

        /// <summary>
        /// 读取角度差校准数据时的数据长度，约定为512
        /// </summary>
        private const int DATA_LENGTH_ANGLE_DIFF = 512;


        /// <summary>
        /// 获取设置采集长度命令
        /// </summary>
        public static byte[] GetSetCollectLengthCommand(uint len)
        {
            // The four-byte data part is the length in big-endian order, e.g. 1000 (0x3E8) goes
            // out as 00 00 03 E8, giving a 9-byte frame.
            return GetParamSetCommand(ParamSet.SET_COLLECT_LENGTH, len, 4);
        }

        /// <summary>
        /// 获取设置编码器物理分辨率命令
        /// </summary>
        public static byte[] GetSetHEncResolutionCommand(uint resolution)
        {
            // Same four-byte big-endian layout as the collect-length command; only the command
            // code in byte 1 differs.
            return GetParamSetCommand(ParamSet.SET_HENC_RESOLUTION, resolution, 4);
        }

        /// <summary>
        /// 获取设置电机编码器物理分辨率命令
        /// </summary>
        public static byte[] GetSetMEncResolutionCommand(uint resolution)
        {
            // Differs from the encoder-resolution command only by command code, so the board can
            // tell the two apart by byte 1 alone.
            return GetParamSetCommand(ParamSet.SET_MENC_RESOLUTION, resolution, 4);
        }

        /// <summary>
        /// 获取设置增益微调计算参数命令
        /// </summary>
        public static byte[] GetSetGainTrimCalcuParamCommand(uint rpm, uint resolution, byte basegain, byte finalgain)
        {
            // The frame is 15 bytes: 5 of framing plus a 10-byte data part holding two 4-byte
            // values and two 1-byte gains.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 4 * 2 + 1 * 2];
            command[0] = (byte)DataFrameHead.HEAD_PARAM_SET;                            // 帧头
            command[1] = (byte)ParamSet.SET_GAIN_TRIM_CALCU_PARAM;                      // 命令码
            command[2] = (byte)(4 * 2 + 1 * 2);                                         // 数据长度
            // The loop walks from index 6 down to 3, storing the lowest byte of rpm each pass and
            // then shifting it right, so rpm lands big-endian; e.g. 3000 (0x0BB8) becomes 00 00 0B
            // B8 in bytes 3 to 6.
            for (int i = DATA_FRAME_LENGTH_BEFORE_DATA + 3; i >= DATA_FRAME_LENGTH_BEFORE_DATA; i--)   // 数据部分：转速
            {
                command[i] = (byte)rpm;
                rpm >>= 8;
            }
            // resolution fills bytes 7 to 10 the same way, directly after rpm; the shifts work on
            // the parameter copy, so the caller's value is untouched.
            for (int i = DATA_FRAME_LENGTH_BEFORE_DATA + 7; i >= DATA_FRAME_LENGTH_BEFORE_DATA + 4; i--) // 数据部分：分辨率
            {
                command[i] = (byte)resolution;
                resolution >>= 8;
            }
            // Indexes 11 and 12 are written as fixed positions, the ninth and tenth data bytes (3
            // + 8 and 3 + 9), so they must move if the data layout above changes.
            command[11] = basegain;    // 数据部分：基础增益
            command[12] = finalgain;    // 数据部分：最终增益

            // The CRC covers the 13 bytes before it and is written into indexes 13 and 14.
            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + 10);
        }

        /// <summary>
        /// 获取设置采集模式参数的命令
        /// </summary>
        public static byte[] GetSetCollectModeParamsCommand(CollectModeEnum collectMode, HEncProtocolEnum hencProtocol, ushort hencTriggerCount, uint timerInterval, CollectDataTypeEnum dataType)
        {
            // Every branch passes exactly six data bytes to the params overload, so each mode
            // yields an 11-byte frame. The first data byte repeats the mode's enum value, and
            // unused slots are zero.
            if (collectMode == CollectModeEnum.COLLECT_MODE_HENC_TRIGGER)
            {
                // Encoder-trigger layout: mode, protocol, trigger count high byte, trigger count
                // low byte, then two zero bytes; timerInterval and dataType are ignored in this
                // mode.
                return GetParamSetCommand(
                    ParamSet.SET_COLLECT_MODE_PARAMS,
                    (byte)CollectModeEnum.COLLECT_MODE_HENC_TRIGGER,
                    (byte)hencProtocol,
                    (byte)(hencTriggerCount >> 8),
                    (byte)hencTriggerCount,
                    0,
                    0);
            }
            else if (collectMode == CollectModeEnum.COLLECT_MODE_TIMER)
            {
                // Timer layout: mode, then timerInterval as four big-endian bytes, then one zero
                // byte; e.g. 100000 (0x186A0) gives 01 00 01 86 A0 00.
                return GetParamSetCommand(
                    ParamSet.SET_COLLECT_MODE_PARAMS,
                    (byte)CollectModeEnum.COLLECT_MODE_TIMER,
                    (byte)(timerInterval >> 24),
                    (byte)(timerInterval >> 16),
                    (byte)(timerInterval >> 8),
                    (byte)timerInterval,
                    0);
            }
            else if (collectMode == CollectModeEnum.COLLECT_MODE_MENC_TIMER)
            {
                // Motor-encoder timer layout: mode, dataType, then only the low 24 bits of
                // timerInterval big-endian, then a zero. Bits above bit 23 are dropped, e.g.
                // 0x01000010 goes out as 00 00 10.
                return GetParamSetCommand(
                    ParamSet.SET_COLLECT_MODE_PARAMS,
                    (byte)CollectModeEnum.COLLECT_MODE_MENC_TIMER,
                    (byte)dataType,
                    (byte)(timerInterval >> 16),
                    (byte)(timerInterval >> 8),
                    (byte)timerInterval,
                    0);
            }
            else if (collectMode == CollectModeEnum.COLLECT_MODE_NONE)
            {
                // Stop mode sends 0xFF followed by five zeros, so every other argument is ignored.
                return GetParamSetCommand(
                    ParamSet.SET_COLLECT_MODE_PARAMS,
                    (byte)CollectModeEnum.COLLECT_MODE_NONE,
                    0,
                    0,
                    0,
                    0,
                    0);
            }
            else
            {
                // Reached only by a CollectModeEnum value outside the four named members, such as
                // a byte cast to the enum. Callers then get null instead of a frame and must check
                // for it before sending.
                return null;
            }
        }

        /// <summary>
        /// 获取设置芯片类型的命令
        /// </summary>
        public static byte[] GetSetChipTypeCommand(ushort type)
        {
            // Chip type uses a two-byte data part, high byte first, giving a 7-byte frame.
            return GetParamSetCommand(ParamSet.SET_CHIP_TYPE, type, 2);
        }

        /// <summary>
        /// 获取参数设置命令，可直接传入字节数
        /// </summary>
        /// <param name="paramSet">参数设置类型</param>
        /// <param name="data">参数数据</param>
        /// <param name="dataLen">数据长度</param>
        /// <returns></returns>
        private static byte[] GetParamSetCommand(ParamSet paramSet, uint data, byte dataLen)
        {
            // Overload for numeric values: the value is split into dataLen big-endian bytes. With
            // dataLen above 4 the extra leading bytes stay zero; with dataLen below 4 the high
            // bytes of data are dropped, as the two-byte chip-type frame shows.
            var command = new byte[dataLen + DATA_FRAME_LENGTH_BEYOND_DATA];
            // dataEndPos is both one past the last data byte and the index where the CRC starts,
            // because data begins at index 3.
            var dataEndPos = dataLen + DATA_FRAME_LENGTH_BEFORE_DATA;
            command[0] = (byte)DataFrameHead.HEAD_PARAM_SET;                    // 帧头
            command[1] = (byte)paramSet;                                        // 命令码
            command[2] = dataLen;                                               // 数据长度
            // Filling runs from the last data slot backwards, taking the low byte each time and
            // shifting right by 8, which leaves the most significant byte at index 3.
            for (var i = dataEndPos - 1; i >= DATA_FRAME_LENGTH_BEFORE_DATA; i--) // 数据部分：数据
            {
                command[i] = (byte)data;
                data >>= 8;
            }

            return GetCommandAfterCRC(command, dataEndPos);
        }

        /// <summary>
        /// 获取参数设置命令，可直接传入字节数
        /// </summary>
        /// <param name="paramSet">参数设置类型</param>
        /// <param name="data">可接收多个byte</param>
        /// <returns></returns>
        private static byte[] GetParamSetCommand(ParamSet paramSet, params byte[] data)
        {
            // Overload for explicit bytes: the data part is copied in the order given, with no
            // reordering, and data.Length becomes the length byte.
            byte dataLen = (byte)data.Length;
            var command = new byte[dataLen + DATA_FRAME_LENGTH_BEYOND_DATA];
            var dataEndPos = dataLen + DATA_FRAME_LENGTH_BEFORE_DATA;
            command[0] = (byte)DataFrameHead.HEAD_PARAM_SET;                    // 帧头
            command[1] = (byte)paramSet;                                        // 命令码
            command[2] = dataLen;                                               // 数据长度
            // Copies data[0] onward into index 3 onward; an empty params list yields a 5-byte
            // frame with length byte 0.
            for (var i = DATA_FRAME_LENGTH_BEFORE_DATA; i < dataEndPos; i++)    // 数据部分：数据
            {
                command[i] = data[i - DATA_FRAME_LENGTH_BEFORE_DATA];
            }

            // The CRC starts right after the copied data, at dataEndPos.
            return GetCommandAfterCRC(command, dataEndPos);
        }

        /// <summary>
        /// 获取读取采集数据数命令
        /// </summary>
        public static byte[] GetReadCollectNumCommand()
        {
            // Most message-read requests carry no data, so this frame is 5 bytes: head, code,
            // length 0 and the CRC.
            return GetMsgReadCommand(MsgRead.READ_COLLECT_NUM);
        }

        /// <summary>
        /// 获取读取采集数据长度命令
        /// </summary>
        public static byte[] GetReadCollectLengthCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_COLLECT_LENGTH);
        }

        /// <summary>
        /// 获取读取采集状态命令
        /// </summary>
        public static byte[] GetReadCollectStatusCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_COLLECT_STATUS);
        }

        /// <summary>
        /// 获取读取编码器物理分辨率的命令
        /// </summary>
        public static byte[] GetReadHEncResolutionCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_HENC_RESOLUTION);
        }

        /// <summary>
        /// 获取读取电机编码器物理分辨率的命令
        /// </summary>
        public static byte[] GetReadMEncResolutionCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_MENC_RESOLUTION);
        }

        /// <summary>
        /// 获取读取编码器当前累积位置的命令
        /// </summary>
        public static byte[] GetReadHEncPosCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_HENC_POS);
        }

        /// <summary>
        /// 获取读取电机编码器当前累积位置的命令
        /// </summary>
        public static byte[] GetReadMEncPosCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_MENC_POS);
        }

        /// <summary>
        /// 获取读取编码器、电机编码器当前累积位置的命令
        /// </summary>
        public static byte[] GetReadHMEncPosCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_H_MENC_POS);
        }



        /// <summary>
        /// 获取读取编码器累积位置缓存值的命令
        /// </summary>
        public static byte[] GetReadHEncPosBufferCommand(ushort addr)
        {
            // The buffer address goes high byte then low byte, e.g. 0x0102 is sent as 01 02,
            // making a 7-byte frame; the reply is then checked against a fixed data length by
            // IsReadHEncPosBufferOK.
            return GetMsgReadCommand(MsgRead.READ_HENC_POS_BUFFER, (byte)(addr >> 8), (byte)addr);
        }

        /// <summary>
        /// 获取读取电机编码器累积位置缓存值的命令
        /// </summary>
        public static byte[] GetReadMEncPosBufferCommand(ushort addr)
        {
            // Same two-byte big-endian address layout as the encoder buffer read; only the command
            // code differs.
            return GetMsgReadCommand(MsgRead.READ_MENC_POS_BUFFER, (byte)(addr >> 8), (byte)addr);
        }

        /// <summary>
        /// 获取外部下位机发送的RS485数据的命令
        /// </summary>
        public static byte[] GetReadRS485DataCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_RS485_DATA);
        }

        /// <summary>
        /// 获取角度差校准标定状态的命令
        /// </summary>
        public static byte[] GetReadAngleDiffCalStatusCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_ANGLE_DIFF_CAL_STATUS);
        }

        /// <summary>
        /// 获取角度差校准数据的命令
        /// </summary>
        public static byte[] GetReadAngleDiffCalDataCommand()
        {
            // The request has no data, but its reply is checked against a fixed 512-byte data
            // length by IsReadAngleDiffCalDataOK.
            return GetMsgReadCommand(MsgRead.READ_ANGLE_DIFF_CAL_DATA);
        }

        /// <summary>
        /// 获取标定计算过程数据的命令
        /// </summary>
        public static byte[] GetReadCalibCalcuProcessCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_CALIB_CALCU_PROCESS);
        }

        /// <summary>
        /// 获取增益微调计算数据的命令
        /// </summary>
        public static byte[] GetReadGainTrimCalcuDataCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_GAIN_TRIM_CALCU_DATA);
        }

        /// <summary>
        /// 获取转速测试数据的命令
        /// </summary>
        public static byte[] GetReadRPMTestDataCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_RPM_TEST_DATA);
        }

        /// <summary>
        /// 获取读取采集模式参数的命令
        /// </summary>
        public static byte[] GetReadCollectModeParamsCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_COLLECT_MODE_PARAMS);
        }

        /// <summary>
        /// 获取读取串口连接消息的命令
        /// </summary>
        public static byte[] GetReadConnectMsgCommand()
        {
            // The reply to this request is checked against a fixed one-byte data length by
            // IsReadConnectMsgOK rather than its own length byte.
            return GetMsgReadCommand(MsgRead.READ_CONNECT_MSG);
        }

        /// <summary>
        /// 获取读取版本消息的命令
        /// </summary>
        public static byte[] GetReadVersionMsgCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_VERSION_MSG);
        }

        /// <summary>
        /// 获取读取芯片型号的命令
        /// </summary>
        public static byte[] GetReadChipTypeCommand()
        {
            return GetMsgReadCommand(MsgRead.READ_CHIP_TYPE);
        }



        /// <summary>
        /// 获取消息读取命令，可直接传入字节数
        /// </summary>
        /// <param name="msgRead">消息读取类型</param>
        /// <param name="data">参数数据，可多个byte</param>
        /// <returns></returns>
        private static byte[] GetMsgReadCommand(MsgRead msgRead, params byte[] data)
        {
            // Shared builder for the message-read group: the head is always HEAD_MSG_READ, the
            // code picks what to read, and any extra bytes follow in the order given.
            var dataLen = (byte)data.Length;
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + dataLen];
            command[0] = (byte)DataFrameHead.HEAD_MSG_READ; // 帧头
            command[1] = (byte)msgRead;                     // 命令码
            command[2] = dataLen;                           // 数据长度
            // Data bytes start at index 3, just after head, code and length byte.
            for (var i = 0; i < dataLen; i++)               // 数据
            {
                command[i + 3] = data[i];
            }

            // The CRC length is rebuilt from the stored length byte, so it equals 3 + data.Length
            // and the checksum fills the last two slots.
            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取启动/停止采集命令
        /// </summary>
        public static byte[] GetStartCollectCommand(bool isStart)
        {
            // Start/stop requests carry one data byte, 1 to start and 0 to stop, giving a 6-byte
            // frame.
            return GetFuncTestCommand(FuncTest.START_COLLECT, isStart);
        }

        /// <summary>
        /// 获取启动/停止ACC捕抓命令
        /// </summary>
        public static byte[] GetStartAccCatchCommand(bool isStart)
        {
            return GetFuncTestCommand(FuncTest.START_ACC_CATCH, isStart);
        }

        /// <summary>
        /// 获取启动/停止角度差校准命令
        /// </summary>
        public static byte[] GetStartAngleDiffCalCommand(bool isStart)
        {
            return GetFuncTestCommand(FuncTest.START_ANGLE_DIFF_CAL, isStart);
        }

        /// <summary>
        /// 获取启动/停止写入角度差校准数据命令
        /// </summary>
        /// <param name="isStart">启动或停止</param>
        /// <param name="corrLevel">校正+/-代码级，若为0xFF则不发此数据</param>
        public static byte[] GetStartWriteAngleDiffDataCommand(bool isStart, byte corrLevel = 0xFF)
        {
            // 0xFF is the marker for no level: with it the frame carries only the start/stop byte
            // (6 bytes); any other value is appended after that byte (7 bytes). A level of 0xFF
            // itself therefore can never be sent.
            if (corrLevel == 0xFF)
            {
                return GetFuncTestCommand(FuncTest.START_WRITE_ANGLE_DIFF_DATA, isStart);
            }
            else
            {
                return GetFuncTestCommand(FuncTest.START_WRITE_ANGLE_DIFF_DATA, isStart, corrLevel);
            }
        }

        /// <summary>
        /// 获取启动芯片掉电保存命令
        /// </summary>
        public static byte[] GetStartSaveWriteRegCommand(byte status)
        {
            // Unlike the other function-test builders, which send a 1 or 0 flag from a bool, this
            // one sends the status byte exactly as given, so the caller chooses its value.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 1];
            command[0] = (byte)DataFrameHead.HEAD_FUNC_TEST;        // 帧头
            command[1] = (byte)FuncTest.START_SAVE_WRITE_REG;       // 命令码
            command[2] = 1;                                         // 数据长度
            command[3] = status;                                    // 开始或结束写入寄存器

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取启动IAP命令
        /// </summary>
        public static byte[] GetStartIAPCommand()
        {
            // IAP start is the only function-test frame with no data part, so it is 5 bytes and
            // does not go through GetFuncTestCommand, which always adds the start/stop byte.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA];
            command[0] = (byte)DataFrameHead.HEAD_FUNC_TEST;        // 帧头
            command[1] = (byte)FuncTest.START_IAP;                  // 命令码
            command[2] = DATA_LENGTH_NON_DATA;                      // 数据长度

            // The CRC length works out to 3, so the checksum lands at indexes 3 and 4.
            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取功能测试命令，可直接传入字节数
        /// </summary>
        /// <param name="funcTest">启动什么功能测试</param>
        /// <param name="isStart">开始还是结束</param>
        /// <param name="data">参数数据，可多个byte</param>
        /// <returns></returns>
        private static byte[] GetFuncTestCommand(FuncTest funcTest, bool isStart, params byte[] data)
        {
            // Shared builder for the function-test group: the data part is always at least one
            // byte long because the start/stop flag comes first.
            var dataLen = data.Length;

            // 数据部分长度=1个字节表示开始/结束+额外数据部分
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + dataLen + 1];
            command[0] = (byte)DataFrameHead.HEAD_FUNC_TEST;         // 帧头
            command[1] = (byte)funcTest;                              // 命令码
            command[2] = (byte)(dataLen + 1);                        // 数据长度
            // The flag takes index 3, so extra data starts at index 4, and the length byte counts
            // flag plus extra bytes; e.g. one extra byte gives length 2 and a 7-byte frame.
            command[3] = (byte)(isStart ? 1 : 0);                    // 开始还是结束
            for (var i = 0; i < dataLen; i++)                        // 数据
            {
                command[4 + i] = data[i]; 
            }

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取读取角度命令
        /// </summary>
        public static byte[] GetReadAngleCommand()
        {
            // Reading the angle sends no data, only head, code, a zero length and the CRC.
            return GetReadAngleAboutCommand(ChipOperate.READ_ANGLE);
        }

        /// <summary>
        /// 获取读取寄存器命令
        /// </summary>
        public static byte[] GetReadRegCommand(ushort addr)
        {
            // Register addresses are two bytes, written big-endian; e.g. 0x1234 becomes 12 34 at
            // indexes 3 and 4, for a 7-byte frame.
            var addrLen = 2;
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + addrLen];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.READ_REG;                          // 命令码
            command[2] = (byte)addrLen;                                       // 数据长度
            // The loop starts at index 4 and moves left, storing the low byte of addr and shifting
            // it right each pass, so the high byte ends up first.
            for (var i = addrLen - 1; i >= 0; i--)                            // 数据
            {
                command[3 + i] = (byte)addr; 
                addr >>= 8;
            }

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取写入寄存器命令
        /// </summary>
        public static byte[] GetWriteRegCommand(ushort addr, byte data)
        {
            // Same two-byte big-endian address as the register read, followed by the value at
            // index 5; the length byte counts both, 3, giving an 8-byte frame.
            var addrLen = 2;
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + addrLen + 1];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.WRITE_REG;                         // 命令码
            command[2] = (byte)(addrLen + 1);                                 // 数据长度
            for (var i = addrLen - 1; i >= 0; i--)                            // 数据
            {
                command[3 + i] = (byte)addr; 
                addr >>= 8;
            }
            command[3 + addrLen] = data;

            // A length byte of 3 makes the CRC cover the first 6 bytes and land at indexes 6 and
            // 7.
            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取写入MTP命令
        /// </summary>
        public static byte[] GetWriteMTPCommand(byte addr, byte data)
        {
            // MTP writes take a one-byte address, unlike the two-byte address of register writes,
            // so the data part is address then value and the frame is 7 bytes.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 2];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.WRITE_MTP;                         // 命令码
            command[2] = (byte)(2);                                           // 数据长度
            command[3] = addr;                                                // 数据，地址
            command[4] = data;                                                // 数据，写入的数据

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取读取指定编号寄存器命令
        /// </summary>
        public static byte[] GetReadSpecificRegCommand<T>(T regId)
        {
            // regId may be a member of either register-ID enum or a plain number; Convert.ToByte
            // turns it into the ID byte and throws OverflowException for numbers outside 0 to 255.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 1];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.READ_SPECIFIC_REG;                 // 命令码
            command[2] = 1;                                                   // 数据长度
            command[3] = Convert.ToByte(regId);

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取写入指定编号寄存器命令
        /// </summary>
        public static byte[] GetWriteSpecificRegCommand<T>(T regId, uint data)
        {
            // The data part is five bytes: the register ID at index 3 and data as a 32-bit
            // big-endian value at indexes 4 to 7, so the frame is 10 bytes with the CRC at 8 and
            // 9.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 5];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.WRITE_SPECIFIC_REG;                // 命令码
            command[2] = 5;                                                   // 数据长度
            command[3] = Convert.ToByte(regId);                               // 寄存器编号
            // The loop writes index 7 first and shifts data right by 8 each pass; e.g. 0x00000123
            // is stored as 00 00 01 23.
            for (var i = 3; i >= 0; i--)                                      // 数据
            {
                command[4 + i] = (byte)data;
                data >>= 8;
            }

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取写入指定编号MTP命令
        /// </summary>
        public static byte[] GetWriteSpecificMTPCommand(KTH78_RegIdEnum regId, uint data)
        {
            // Same five-byte layout as the specific-register write, but the ID comes from a direct
            // cast of the enum and the command code is WRITE_SPECIFIC_MTP.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 5];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;               // 帧头
            command[1] = (byte)ChipOperate.WRITE_SPECIFIC_MTP;                // 命令码
            command[2] = 5;                                                   // 数据长度
            command[3] = (byte)regId;                                         // 寄存器编号
            for (var i = 3; i >= 0; i--)                                      // 数据
            {
                command[4 + i] = (byte)data;
                data >>= 8;
            }

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取直接读取PWM角度命令
        /// </summary>
        public static byte[] GetReadPWMAngleCommand()
        {
            // PWM angle and PWM capture reads share the no-data frame of the plain angle read and
            // differ from it only in command code.
            return GetReadAngleAboutCommand(ChipOperate.READ_PWM_ANGLE);
        }

        /// <summary>
        /// 获取读取PWM抓拍数据命令
        /// </summary>
        public static byte[] GetReadPWMCaptureDataCommand()
        {
            return GetReadAngleAboutCommand(ChipOperate.READ_PWM_CAPTURE_DATA);
        }

        /// <summary>
        /// 获取与读角度相关的命令
        /// </summary>
        /// <param name="chipOperate"></param>
        /// <returns></returns>
        private static byte[] GetReadAngleAboutCommand(ChipOperate chipOperate)
        {
            // Shared builder for chip-operation requests without data: a 5-byte frame of head,
            // code, length 0 and the CRC.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA];
            command[0] = (byte)DataFrameHead.HEAD_CHIP_OPERATE;         // 帧头
            command[1] = (byte)chipOperate;                             // 命令码
            command[2] = DATA_LENGTH_NON_DATA;                          // 数据长度

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取SPI命令直接转发命令
        /// </summary>
        public static byte[] GetSPITransmitCommand(byte[] spiCommand)
        {
            // SPI pass-through always uses a fixed nine-byte data part: the SPI bytes are
            // right-aligned to end at index 10, index 11 holds their count, and unused leading
            // slots stay zero.
            var spiCommandLen = spiCommand.Length;
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 9];
            command[0] = (byte)DataFrameHead.HEAD_INNER_DEBUG;  // 帧头
            command[1] = (byte)InnerDebug.SPI_TRANSMIT;         // 命令码
            // The length byte is always 9, whatever the length of spiCommand.
            command[2] = 9;                                     // 数据长度

            // 数据部分：9个字节，高字节传SPI控制字及数据，最后1个字节为SPI控制字及数据的长度
            for (var i = spiCommandLen - 1; i >= 0; i--)
            {
                // For spiCommand of length n, byte i goes to index 11 - n + i; e.g. n = 3 puts the
                // bytes at 8, 9 and 10. The indexes stay inside the data part only for n up to 8.
                command[(9 - spiCommandLen) + 2 + i] = spiCommand[i];
            }
            // The count byte sits at index 11, the last data byte, so the CRC follows at indexes
            // 12 and 13 of the 14-byte frame.
            command[11] = (byte)spiCommandLen;

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取清空RS485接收缓存命令
        /// </summary>
        public static byte[] GetClearRS485BufferCommand()
        {
            // Debug commands without parameters share one 5-byte layout built by
            // GetNonDataDebugCommand.
            return GetNonDataDebugCommand(InnerDebug.CLEAR_RS485_BUFFER);
        }

        /// <summary>
        /// 获取串口打印RS485接收缓存位置命令
        /// </summary>
        public static byte[] GetPrintRS485PosCommand()
        {
            return GetNonDataDebugCommand(InnerDebug.PRINT_RS485_POS);
        }

        /// <summary>
        /// 获取写操作使能命令
        /// </summary>
        public static byte[] GetWriteRegEnableCommand()
        {
            return GetNonDataDebugCommand(InnerDebug.WRITE_REG_ENABLE);
        }

        /// <summary>
        /// 获取设置A1A0命令
        /// </summary>
        public static byte[] GetSetA1A0Command(byte a1a0)
        {
            // The A1A0 byte is carried unchanged at index 3, giving a 6-byte frame.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA + 1];
            command[0] = (byte)DataFrameHead.HEAD_INNER_DEBUG;          // 帧头
            command[1] = (byte)InnerDebug.SET_A1A0;                     // 命令码
            command[2] = 1;                                             // 数据长度
            command[3] = a1a0;

            // The CRC covers the first 4 bytes and fills indexes 4 and 5.
            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 获取无数据的调试命令
        /// </summary>
        /// <param name="innerDebug">无数据的调试命令类型</param>
        /// <returns></returns>
        private static byte[] GetNonDataDebugCommand(InnerDebug innerDebug)
        {
            // Same no-data shape as GetReadAngleAboutCommand, but under the HEAD_INNER_DEBUG head.
            var command = new byte[DATA_FRAME_LENGTH_BEYOND_DATA];
            command[0] = (byte)DataFrameHead.HEAD_INNER_DEBUG;              // 帧头
            command[1] = (byte)innerDebug;                                  // 命令码
            command[2] = DATA_LENGTH_NON_DATA;                              // 数据长度

            return GetCommandAfterCRC(command, DATA_FRAME_LENGTH_BEFORE_DATA + command[2]);
        }

        /// <summary>
        /// 检测设置采集长度命令的响应
        /// </summary>
        public static bool IsSetCollectLengthOK(byte[] response)
        {
            // Like most checkers, this passes no length, so IsCheckResponseOK takes the data
            // length from the reply's own length byte at index 2.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_COLLECT_LENGTH);
        }

        /// <summary>
        /// 检测设置编码器物理分辨率命令的响应
        /// </summary>
        public static bool IsSetHEncResolutionOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_HENC_RESOLUTION);
        }

        /// <summary>
        /// 检测设置电机编码器物理分辨率命令的响应
        /// </summary>
        public static bool IsSetMEncResolutionOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_MENC_RESOLUTION);
        }

        /// <summary>
        /// 检测设置增益微调计算参数命令的响应
        /// </summary>
        public static bool IsSetGainTrimCalcuParamOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_GAIN_TRIM_CALCU_PARAM);
        }

        /// <summary>
        /// 检测设置采集模式参数命令的响应
        /// </summary>
        public static bool IsSetCollectModeParamsOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_COLLECT_MODE_PARAMS);
        }

        /// <summary>
        /// 检测设置芯片类型的命令
        /// </summary>
        public static bool IsSetChipTypeOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_PARAM_SET, ParamSet.SET_CHIP_TYPE);
        }

        /// <summary>
        /// 检测读取采集数据数命令的响应
        /// </summary>
        public static bool IsReadCollectNumOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_COLLECT_NUM);
        }

        /// <summary>
        /// 检测读取采集数据长度命令的响应
        /// </summary>
        public static bool IsReadCollectLengthOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_COLLECT_LENGTH);
        }

        /// <summary>
        /// 检测读取采集状态命令的响应
        /// </summary>
        public static bool IsReadCollectStatusOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_COLLECT_STATUS);
        }

        /// <summary>
        /// 检测读取编码器物理分辨率的命令
        /// </summary>
        public static bool IsReadHEncResolutionOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_HENC_RESOLUTION);
        }

        /// <summary>
        /// 检测读取电机编码器物理分辨率的命令
        /// </summary>
        public static bool IsReadMEncResolutionOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_MENC_RESOLUTION);
        }

        /// <summary>
        /// 检测读取编码器当前累积位置的命令
        /// </summary>
        public static bool IsReadHEncPosOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_HENC_POS);
        }

        /// <summary>
        /// 检测读取电机编码器当前累积位置的命令
        /// </summary>
        public static bool IsReadMEncPosOK(byte[] response)
        {

            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_MENC_POS);
        }

        /// <summary>
        /// 检测读取编码器、电机编码器当前累积位置的命令
        /// </summary>
        public static bool IsReadHMEncPosOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_H_MENC_POS);
        }

        /// <summary>
        /// 检测读取编码器累积位置缓存值的命令
        /// </summary>
        public static bool IsReadHEncPosBufferOK(byte[] response)
        {
            // The data length is fixed at 59, so the reply must be at least 64 bytes, its own
            // length byte is ignored, and the CRC is read from bytes 62 and 63.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_HENC_POS_BUFFER, DATA_LENGTH_POS_BUFFER);
        }

        /// <summary>
        /// 检测读取电机编码器累积位置缓存值的命令
        /// </summary>
        public static bool IsReadMEncPosBufferOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_MENC_POS_BUFFER, DATA_LENGTH_POS_BUFFER);
        }

        /// <summary>
        /// 检测读取外部下位机发送的RS485数据的命令
        /// </summary>
        public static bool IsReadRS485DataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_RS485_DATA);
        }

        /// <summary>
        /// 检测读取角度差校准标定状态的命令
        /// </summary>
        public static bool IsReadAngleDiffCalStatusOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_ANGLE_DIFF_CAL_STATUS);
        }

        /// <summary>
        /// 检测读取角度差校准数据的命令
        /// </summary>
        public static bool IsReadAngleDiffCalDataOK(byte[] response)
        {
            // A fixed length of 512 is passed because the one-byte length field at index 2 cannot
            // hold it (its maximum is 255); the reply must be at least 517 bytes, with the CRC at
            // 515 and 516.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_ANGLE_DIFF_CAL_DATA, DATA_LENGTH_ANGLE_DIFF);
        }

        /// <summary>
        /// 检测读取标定计算过程数据的命令
        /// </summary>
        public static bool IsReadCalibCalcuProcessOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_CALIB_CALCU_PROCESS);
        }

        /// <summary>
        /// 检测读取增益微调计算数据的命令
        /// </summary>
        public static bool IsReadGainTrimCalcuDataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_GAIN_TRIM_CALCU_DATA);
        }

        /// <summary>
        /// 检测读取转速测试数据的命令
        /// </summary>
        public static bool IsReadRPMTestDataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_RPM_TEST_DATA);
        }

        /// <summary>
        /// 检测读取采集模式参数的命令
        /// </summary>
        public static bool IsReadCollectModeParamsOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_COLLECT_MODE_PARAMS);
        }

        /// <summary>
        /// 检测读取串口连接消息的命令
        /// </summary>
        public static bool IsReadConnectMsgOK(byte[] response)
        {
            // Fixed one-byte data length: the reply must be at least 6 bytes, with the CRC at
            // indexes 4 and 5, whatever its length byte says.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_CONNECT_MSG, 1);
        }

        /// <summary>
        /// 检测读取版本消息的命令
        /// </summary>
        public static bool IsReadVersionMsgOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_VERSION_MSG);
        }

        /// <summary>
        /// 检测读取芯片型号的命令
        /// </summary>
        public static bool IsReadChipTypeOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_MSG_READ, MsgRead.READ_CHIP_TYPE);
        }

        /// <summary>
        /// 检测启动/停止采集命令的响应
        /// </summary>
        public static bool IsStartCollectOK(byte[] response)
        {
            // The check matches head and code only, so the same call accepts replies to both the
            // start and the stop frame.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_COLLECT);
        }

        /// <summary>
        /// 检测启动/停止ACC捕抓命令的响应
        /// </summary>
        public static bool IsStartAccCatchOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_ACC_CATCH);
        }

        /// <summary>
        /// 检测启动/停止角度差校准命令的响应
        /// </summary>
        public static bool IsStartAngleDiffCalOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_ANGLE_DIFF_CAL);
        }

        /// <summary>
        /// 检测启动/停止写入角度差校准数据命令的响应
        /// </summary>
        public static bool IsStartWriteAngleDiffDataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_WRITE_ANGLE_DIFF_DATA);
        }

        /// <summary>
        /// 检测启动芯片掉电保存命令的响应
        /// </summary>
        public static bool IsStartSaveWriteRegOK(byte[] response)
        {
            // Replies are checked only for length, head, code and CRC; the status byte sent with
            // the request is not compared.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_SAVE_WRITE_REG);
        }

        /// <summary>
        /// 检测启动IAP命令的响应
        /// </summary>
        public static bool IsStartIAPOK(byte[] response)
        {
            // An IAP reply is validated like any other, using its own length byte, even though the
            // request itself had no data.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_FUNC_TEST, FuncTest.START_IAP);
        }

        /// <summary>
        /// 检测读取角度命令的响应
        /// </summary>
        public static bool IsReadAngleOK(byte[] response)
        {
            // Chip-operation replies are matched on HEAD_CHIP_OPERATE plus the code, with the
            // length taken from the reply's length byte.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_ANGLE);
        }

        /// <summary>
        /// 检测读取寄存器命令的响应
        /// </summary>
        public static bool IsReadRegOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_REG);
        }

        /// <summary>
        /// 检测写入寄存器命令的响应
        /// </summary>
        public static bool IsWriteRegOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.WRITE_REG);
        }

        /// <summary>
        /// 检测写入MTP命令的响应
        /// </summary>
        public static bool IsWriteMTPOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.WRITE_MTP);
        }

        /// <summary>
        /// 检测读取圈数计数命令的响应
        /// </summary>
        public static bool IsReadRevolutionCountOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_REVOLUTION_COUNT);
        }

        /// <summary>
        /// 检测读取ABZ信号计数命令的响应
        /// </summary>
        public static bool IsReadCycleCountOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_CYCLE_COUNT);
        }

        /// <summary>
        /// 检测读取角度状态命令的响应
        /// </summary>
        public static bool IsReadAngleStatusOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_ANGLE_STATUS);
        }

        /// <summary>
        /// 检测读取全部角度数据命令的响应
        /// </summary>
        public static bool IsReadAllAngleDataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_ALL_ANGLE_DATA);
        }

        /// <summary>
        /// 检测读取指定编号寄存器命令的响应
        /// </summary>
        public static bool IsReadSpecificRegOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_SPECIFIC_REG);
        }

        /// <summary>
        /// 检测写入指定编号寄存器命令的响应
        /// </summary>
        public static bool IsWriteSpecificRegOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.WRITE_SPECIFIC_REG);
        }

        /// <summary>
        /// 检测写入指定编号MTP命令的响应
        /// </summary>
        public static bool IsWriteSpecificMTPOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.WRITE_SPECIFIC_MTP);
        }

        /// <summary>
        /// 检测直接读取PWM角度命令的响应
        /// </summary>
        public static bool IsReadPWMAngleOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_PWM_ANGLE);
        }

        /// <summary>
        /// 检测读取PWM抓拍数据命令的响应
        /// </summary>
        public static bool IsReadPWMCaptureDataOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_CHIP_OPERATE, ChipOperate.READ_PWM_CAPTURE_DATA);
        }

        /// <summary>
        /// 检测SPI命令直接转发命令的响应
        /// </summary>
        public static bool IsSPITransmitOK(byte[] response)
        {
            // The reply is checked with its own length byte, not the fixed nine-byte data part the
            // request uses.
            return IsCheckResponseOK(response, DataFrameHead.HEAD_INNER_DEBUG, InnerDebug.SPI_TRANSMIT);
        }

        /// <summary>
        /// 检测清空RS485接收缓存命令的响应
        /// </summary>
        public static bool IsClearRS485BufferOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_INNER_DEBUG, InnerDebug.CLEAR_RS485_BUFFER);
        }

        /// <summary>
        /// 检测串口打印RS485接收缓存位置命令的响应
        /// </summary>
        public static bool IsPrintRS485PosOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_INNER_DEBUG, InnerDebug.PRINT_RS485_POS);
        }

        /// <summary>
        /// 检测写操作使能命令的响应
        /// </summary>
        public static bool IsWriteRegEnableOK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_INNER_DEBUG, InnerDebug.WRITE_REG_ENABLE);
        }

        /// <summary>
        /// 检测设置A1A0命令的响应
        /// </summary>
        public static bool IsSetA1A0OK(byte[] response)
        {
            return IsCheckResponseOK(response, DataFrameHead.HEAD_INNER_DEBUG, InnerDebug.SET_A1A0);
        }


        /// <summary>
        /// 检测响应是否OK
        /// </summary>
        /// <typeparam name="TByte">使用转换函数时是枚举类型，一般使用byte类型时自动隐式转换</typeparam>
        /// <param name="response"></param>
        /// <param name="frameHead"></param>
        /// <param name="funcCase"></param>
        /// <param name="dataLen">若为0则取数据位的数据长度作为数据长度，不为0则使用该dataLen作为响应帧长度</param>
        /// <returns></returns>
        internal static bool IsCheckResponseOK<TByte>(byte[] response, DataFrameHead frameHead, TByte funcCase, int dataLen = DATA_LENGTH_NON_DATA)
        {
            // Starts false, and only the full chain of checks below sets it true; any failed step
            // leaves it false.
            var isOk = false;

            // 响应数据长度必须大于帧头
            if (response.Length < DATA_FRAME_LENGTH_BEYOND_DATA)
            {
                // Fewer than 5 bytes cannot hold head, code, length and CRC. A null response
                // throws NullReferenceException at the Length check above instead of returning
                // false.
                isOk = false;
            }
            else
            {
                // 响应数据长度有固定部分和字节数少部分。若字节数少于响应的数据长度，则一定错误
                var responseLen = (dataLen == DATA_LENGTH_NON_DATA ? response[2] : dataLen) + DATA_FRAME_LENGTH_BEYOND_DATA;
                // The expected size is the data length plus 5, with the data length taken from
                // response[2] when dataLen is 0; e.g. response[2] = 4 needs at least 9 bytes.
                // Bytes beyond that size are allowed and ignored.
                if (response.Length >= responseLen)
                {
                    // 响应帧头正确
                    if (response[0] == (byte)frameHead && response[1] == Convert.ToByte(funcCase))
                    {
                        // Convert.ToByte reads the underlying value of whichever enum funcCase is.
                        // The CRC is computed over the first responseLen - 2 bytes only, so
                        // trailing bytes after the frame do not affect it.
                        var crc16 = CRC.GetCRC16(response, responseLen - 2);
                        // Both CRC bytes must match in order, crc16[0] against the first checksum
                        // byte and crc16[1] against the second, the same order GetCommandAfterCRC
                        // writes them.
                        if (crc16[0] == response[responseLen - 2] && crc16[1] == response[responseLen - 1])
                        {
                            isOk = true;
                        }
                    }
                }
            }

            return isOk;
        }

        /// <summary>
        /// 一个简单的把command加上CRC16的函数
        /// </summary>
        /// <param name="command">需要进行crc16计算的命令</param>
        /// <param name="len">需要进行crc16计算的长度</param>
        /// <returns></returns>
        internal static byte[] GetCommandAfterCRC(byte[] command, int len)
        {
            // command must already have free slots after len for the checksum; every builder sizes
            // its array as data length plus 5, so len + 2 equals the array length.
            byte[] crc16 = CRC.GetCRC16(command, len);
            // The CRC bytes are written into the array that is passed in and returned, so the
            // result is the caller's own buffer.
            for (var i = 0; i < crc16.Length; i++)
            {
                command[len + i] = crc16[i];
            }

            return command;
        }

        /// <summary>
        /// 只延时不卡顿，以让程序正常显示
        /// </summary>
        /// <param name="miliSecond">延时的时长</param>
        public static void Delay(int miliSecond)
        {
            // Environment.TickCount counts milliseconds; the loop compares elapsed ticks with
            // miliSecond, so 0 or a negative value returns at once.
            var startTickCount = Environment.TickCount;
            while (Math.Abs(Environment.TickCount - startTickCount) < miliSecond)
            {
                // DoEvents processes pending window messages on each pass, which keeps the form
                // responsive, but the loop spins the UI thread at full CPU and lets other event
                // handlers, including ones that call back into this code, run before Delay
                // returns.
                Application.DoEvents();
            }
        }
    }
}
