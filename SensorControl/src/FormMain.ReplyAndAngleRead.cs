/*
 * Handles the board's replies and drives the angle and position polling, zero setting and trim
 * controls of the main window. Every received frame goes through DataReceived, which tests it
 * against the Board and IAP recognizers in turn and stores the decoded values in form fields such
 * as _responStatus, _isWriteOK, _zValue and the position buffers. Command sequences like setting
 * zero send a request and then wait on those fields being set by DataReceived, so the senders and
 * the reply handler share state and must stay in step. Multi-frame transfers, such as position
 * buffer reads and firmware programming, advance from inside DataReceived, with each accepted
 * reply sending the next request.
 */
namespace SensorControl {
    using System;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing;
    using SensorControl.Common;
    using SensorControl.Communication;
    using static SensorControl.Common.Config;
    using Sunny.UI;
    using System.Text.RegularExpressions;
    using Communication;

    public partial class FormMain : Form {
        /// <summary>
        /// Sets _responStatus to true at the end, once the frame's values are stored, unless a
        /// branch found the reply failed. Only one branch runs per frame, chosen by the first
        /// recognizer that matches. Form updates go through Invoke, which runs the delegate on the
        /// form's thread and waits for it to finish.
        /// </summary>
        private void DataReceived(byte[] receivedBuf) {
            bool responStatus = true;

            if (Board.IsReadAngleOK(receivedBuf)) {
                // Two angle reply layouts are told apart by byte 2. With 3, the value starts at
                // byte 3 and its flag is byte 5. With 5, the value starts at byte 5 and its flag
                // is byte 7. The display changes only when that flag is 1.
                if (receivedBuf[2] == 3 && receivedBuf[5] == 1) {
                    this.Angle = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
                    RefreshAngleToForm();
                }
                else if (receivedBuf[2] == 5 && receivedBuf[7] == 1) {
                    this.Angle = TypeChange.TwoBytesToUInt16(receivedBuf, 5);
                    RefreshAngleToForm();
                }
            }
            else if (Board.IsReadRegOK(receivedBuf)) {
                // The register id is big-endian in bytes 3 and 4, so 0x00 and 0x1B give 27. An id
                // with bit 0x1000 set marks the reply as failed and leaves _regValue unchanged.
                var rid = (UInt16)(receivedBuf[4] | (receivedBuf[3] << 8));
                var val = receivedBuf[5];
                bool isReadFailed = (rid & 0x1000) != 0;
                if (isReadFailed) {
                    responStatus = false;
                }
                else {
                    _regValue = val;
                    // Register 27 carries two status bits: bit 7 drives the high light and bit 6
                    // the low light. So 0x80 lights only the high one, and 0xC0 lights both.
                    if (rid == 27) {
                        byte mgh = (byte)((val & 0x80) >> 7);
                        byte mgl = (byte)((val & 0x40) >> 6);
                        this.Invoke(new EventHandler((c, e) => {
                            lightMagnHigh.State = mgh == 1 ? UILightState.On : UILightState.Off;
                            lightMagnLow.State = mgl == 1 ? UILightState.On : UILightState.Off;
                        }));
                    }
                }
            }
            else if (Board.IsReadSpecificRegOK(receivedBuf) && receivedBuf[2] == 5) {
                // An id of 0xff signals a failed read. Otherwise the 4-byte value from byte 4 goes
                // to the register map text box, to any bound control, and to the cached RD, Z,
                // XTRIM or YTRIM fields that the zero-setting code reads.
                int rid = receivedBuf[3];
                if (rid == 0xff) {
                    responStatus = false;
                }
                else {
                    _spRegValue = TypeChange.BytesToUInt32(receivedBuf, 4, 4);
                    _regMapManager.TextBoxRegValueChange(rid, _spRegValue);
                    if (_dataRegDic.ContainsKey(rid)) {
                        ControlAboutDataValueChange(_dataRegDic[rid], _spRegValue);
                    }
                    // _isRD decides whether the angle is subtracted or added when
                    // btSetCurAngleZero_Click computes a new Z.
                    if (rid == (byte)Board.KTH71_RegIdEnum.RD) {
                        _isRD = _spRegValue == 1;
                    }
                    else if (rid == (byte)Board.KTH71_RegIdEnum.Z) {
                        _zValue = _spRegValue;
                    }
                    else if (rid == (byte)Board.KTH71_RegIdEnum.XTRIM) {
                        _xTrim = _spRegValue;
                    }
                    else if (rid == (byte)Board.KTH71_RegIdEnum.YTRIM) {
                        _yTrim = _spRegValue;
                    }
                }
            }
            else if (Board.IsWriteSpecificRegOK(receivedBuf) || Board.IsWriteSpecificMTPOK(receivedBuf)) {
                var rid = receivedBuf[3];
                // Byte 4 equal to 1 means the write succeeded. The zero-setting wait checks
                // _isWriteOK together with _responStatus.
                _isWriteOK = receivedBuf[4] == 1;

                if (!_isWriteOK) {
                    // Outside a batch write, each failure shows a message at once. While
                    // IsWritingReg is set, the register name is appended to _writeFailMessage
                    // instead, and the Regex check keeps a name from being listed twice.
                    if (!IsWritingReg) {
                        this.Invoke(new EventHandler((c, e) => {
                            MessageBox.Show(CrmMain.GetString("WriteRegFail"));
                        }));
                    }
                    else {
                        if (!Regex.IsMatch(_writeFailMessage, _regMapManager.regList[rid].RegName)) {
                            _writeFailMessage += _regMapManager.regList[rid].RegName + CrmMain.GetString("WriteRegFail") + "\r\n";
                        }
                    }
                }
                else {
                    // Only the id and the status are read from this reply. So on success the
                    // cached RD or Z value is taken from the register map text box for that id.
                    var val = _regMapManager.GetTextBoxRegValue(rid);
                    if (rid == (byte)Board.KTH71_RegIdEnum.RD) {
                        _isRD = val == 1;
                    }
                    else if (rid == (byte)Board.KTH71_RegIdEnum.Z) {
                        _zValue = val;
                    }
                }
                // TrimWriteValue 1 means an exclusive trim write started by checking X or Y trim
                // is pending. This acknowledgment unchecks the other box, on the form's thread, and
                // then clears the flag, so the checkbox handlers go back to pausing and restoring
                // angle polling.
                if (_regMapManager.TrimWriteValue == 1) {
                    this.Invoke(new EventHandler((c, e) => {
                        if (rid == (byte)Board.KTH71_RegIdEnum.XTRIM) {
                            ckbYTrim.Checked = false;
                        }
                        else if (rid == (byte)Board.KTH71_RegIdEnum.YTRIM) {
                            ckbXTrim.Checked = false;
                        }
                    }));

                    _regMapManager.TrimWriteValue = 0;
                }
            }
            else if (Board.IsWriteRegOK(receivedBuf)) {
                var id = receivedBuf[4];
                _isWriteOK = receivedBuf[5] == 1;
            }
            else if (Board.IsReadPWMAngleOK(receivedBuf)) {
                // The PWM angle reply has its value at byte 3 and, unlike the direct angle reply,
                // no status flag is checked.
                this.Angle = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
                RefreshAngleToForm();
            }
            else if (Board.IsReadPWMCaptureDataOK(receivedBuf)) {
                // The PWM capture details are only stored in fields; nothing on the form changes
                // here.
                _mcuMainFreq = receivedBuf[3];
                _mcuTimerPrescaler = TypeChange.TwoBytesToUInt16(receivedBuf, 4);
                _pwmPulseCount = TypeChange.TwoBytesToUInt16(receivedBuf, 6);
                _pwmCycleCount = TypeChange.TwoBytesToUInt16(receivedBuf, 8);
                _pwmAngle = TypeChange.TwoBytesToUInt16(receivedBuf, 10);
            }
            else if (Board.IsReadMEncPosOK(receivedBuf)) {
                // This is the live encoder position, requested every 20 ms by Timer_ReadPos while
                // that polling is on.
                uint pos = TypeChange.BytesToUInt32(receivedBuf, 3, 4);

                this.Invoke(new EventHandler((c, e) => {
                    labelPos.Text = pos.ToString();
                }));
            }
            else if (Board.IsReadHMEncPosOK(receivedBuf)) {
                // Both positions are only cached; nothing on the form changes here.
                _lightPos = TypeChange.BytesToUInt32(receivedBuf, 3, 4);
                _magnPos = TypeChange.BytesToUInt32(receivedBuf, 7, 4);
            }
            else if (Board.IsReadMEncPosBufferOK(receivedBuf)) {
                // A buffer reply is accepted only when its address equals the one just requested,
                // so a late or repeated reply for an older block adds no samples. Each signed
                // 4-byte sample from byte 6 onward is appended. _magnPosIncrease goes up for each
                // sample larger than the one before and down for each smaller one, so its sign
                // shows the overall direction; equal neighbours leave it unchanged.
                ushort addr = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
                if (addr == _magnPosBufferAddr) {
                    var dataLen = receivedBuf[5];
                    for (int i = 0; i < dataLen / 4; i++) {
                        int pos = TypeChange.BytesToInt32(receivedBuf, i * 4 + 6, 4);
                        _magnPosData[_magnPosIndex] = pos;
                        if (_magnPosIndex > 0) {
                            if (_magnPosData[_magnPosIndex] > _magnPosData[_magnPosIndex - 1]) {
                                _magnPosIncrease++;
                            }
                            else if (_magnPosData[_magnPosIndex] < _magnPosData[_magnPosIndex - 1]) {
                                _magnPosIncrease--;
                            }
                        }
                        _magnPosIndex++;
                    }

                    // The progress bar advances by the number of samples in this block; for
                    // example, a 56-byte payload adds 14.
                    this.Invoke(new EventHandler((c, e) => {
                        if (_collectMode == CollectMode.COLLECT_DIFF) {
                            pbCollectDiff.Value += dataLen / 4;
                        }
                        else if (_collectMode == CollectMode.COLLECT_SPEED_FLUCTUATION) {
                            pbCollectSpeedFluctuation.Value += dataLen / 4;
                        }
                    }));

                    // Blocks are requested in sequence while (addr + 1) * 56 stays below 9600.
                    // Address 170 gives 9576 and moves on to 171, while 171 gives 9632 and ends
                    // the sweep, so addresses 0 to 171 are read.
                    if ((_magnPosBufferAddr + 1) * 56 < 9600) {
                        _magnPosBufferAddr++;
                        _posBufferCommand = Board.GetReadMEncPosBufferCommand(_magnPosBufferAddr);
                        ReadPosBufferNext();
                    }
                    else {
                        // At the end of the sweep, the index must equal COLLECT_LENGTH exactly. In
                        // diff mode the second encoder's buffer is then read starting from
                        // _lightPosBufferAddr. Speed fluctuation mode computes speeds at once, and
                        // _readBufferFlag set to 2 marks the result as ready.
                        if (_magnPosIndex == COLLECT_LENGTH) {
                            if (_collectMode == CollectMode.COLLECT_DIFF) {
                                _posBufferCommand = Board.GetReadHEncPosBufferCommand(_lightPosBufferAddr);
                                ReadPosBufferNext();
                            }
                            else if (_collectMode == CollectMode.COLLECT_SPEED_FLUCTUATION) {
                                _speedFluctuationData = GetSpeedFromPos(_magnPosData, 19);
                                _readBufferFlag = 2;
                            }
                        }
                    }
                }
            }
            else if (Board.IsReadHEncPosBufferOK(receivedBuf)) {
                ushort addr = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
                // Uses the same block handling as the magnetic buffer, filling _lightPosData and
                // updating its direction counter.
                if (addr == _lightPosBufferAddr) {
                    var dataLen = receivedBuf[5];
                    for (int i = 0; i < dataLen / 4; i++) {
                        int pos = TypeChange.BytesToInt32(receivedBuf, i * 4 + 6, 4);
                        _lightPosData[_lightPosIndex] = pos;
                        if (_lightPosIndex > 0) {
                            if (_lightPosData[_lightPosIndex] > _lightPosData[_lightPosIndex - 1]) {
                                _lightPosIncrease++;
                            }
                            else if (_lightPosData[_lightPosIndex] < _lightPosData[_lightPosIndex - 1]) {
                                _lightPosIncrease--;
                            }
                        }
                        _lightPosIndex++;
                    }

                    this.Invoke(new EventHandler((c, e) => {
                        if (_collectMode == CollectMode.COLLECT_DIFF) {
                            pbCollectDiff.Value += dataLen / 4;
                        }
                    }));

                    if ((_lightPosBufferAddr + 1) * 56 < 9600) {
                        _lightPosBufferAddr++;
                        _posBufferCommand = Board.GetReadHEncPosBufferCommand(_lightPosBufferAddr);
                        ReadPosBufferNext();
                    }
                    else {
                        // The difference is computed only when both arrays were filled to
                        // COLLECT_LENGTH. If either came up short, _readBufferFlag keeps its
                        // earlier value.
                        if (_collectMode == CollectMode.COLLECT_DIFF
                            && _lightPosIndex == COLLECT_LENGTH
                            && _magnPosIndex == COLLECT_LENGTH) {
                            _diffData = GetDiffFromPos(_lightPosData, _magnPosData);
                            _readBufferFlag = 2;
                        }
                    }
                }
            }
            else if (Board.IsSetGainTrimCalcuParamOK(receivedBuf)) {
                _gainTrimParamSetStatus = receivedBuf[3];
            }
            else if (Board.IsReadCalibCalcuProcessOK(receivedBuf)) {
                // The calculation progress byte is stored and also shown directly as the progress
                // bar value.
                _calibCalcuProcess = receivedBuf[3];
                this.Invoke(new EventHandler((c, e) => {
                    pbCalcuCalibData.Value = _calibCalcuProcess;
                }));
            }
            else if (Board.IsReadGainTrimCalcuDataOK(receivedBuf)) {
                var bestGain = receivedBuf[3];
                // The differences arrive as signed 32-bit values in tenths of a degree. For
                // example, raw 125 and -30 show 12.5° and -3°, with a peak-to-peak of 15.5°.
                var maxDiff = TypeChange.BytesToInt32(receivedBuf, 4, 4) / 10.0;
                var minDiff = TypeChange.BytesToInt32(receivedBuf, 8, 4) / 10.0;
                var ptpDiff = maxDiff - minDiff;
                this.Invoke(new EventHandler((c, e) => {
                    labelBestGain.Text = bestGain.ToString();
                    labelMaxDiff.Text = maxDiff.ToString() + "°";
                    labelMinDiff.Text = minDiff.ToString() + "°";
                    labelPTPDiff.Text = ptpDiff.ToString() + "°";
                }));
            }
            else if (Board.IsReadRPMTestDataOK(receivedBuf)) {
                // Speed arrives in hundredths, so 123456 shows 1234.56 RPM.
                double rpmData = TypeChange.BytesToUInt32(receivedBuf, 3, 4) / 100.0;
                this.Invoke(new EventHandler((c, e) => {
                    labelTestRPM.Text = rpmData.ToString("0.00") + " RPM";
                }));
            }
            else if (Board.IsStartCollectOK(receivedBuf) || Board.IsReadCollectStatusOK(receivedBuf)) {
                // Start replies and status replies both update _collectStatus from byte 3.
                if (Enum.IsDefined(typeof(TestStatus), receivedBuf[3])) {
                    _collectStatus = (TestStatus)receivedBuf[3];
                }
            }
            else if (Board.IsStartAngleDiffCalOK(receivedBuf)) {
                _startAngleDiffCalcuStatus = receivedBuf[3];
            }
            else if (Board.IsWriteRegEnableOK(receivedBuf)) {
                // nothing to decode
            }
            else if (Board.IsReadCollectModeParamsOK(receivedBuf)) {
                // Reading the collection parameters updates both the edited copy
                // (_collectModeParamsTemp) and the applied one. The layout after byte 3 depends on
                // the mode. Trigger mode has the protocol at byte 4 and a 2-byte count at byte 5.
                // Timer mode has a 4-byte interval at byte 4. Encoder-timer mode has a data type
                // at byte 4 followed by a 3-byte interval at byte 5.
                if (Enum.IsDefined(typeof(Board.CollectModeEnum), receivedBuf[3])) {
                    Board.CollectModeEnum mode = (Board.CollectModeEnum)receivedBuf[3];
                    _collectModeParamsTemp.Mode = mode;
                    _currentCollectModeParams.Mode = mode;
                    if (mode == Board.CollectModeEnum.COLLECT_MODE_HENC_TRIGGER) {
                        if (Enum.IsDefined(typeof(Board.HEncProtocolEnum), receivedBuf[4])) {
                            Board.HEncProtocolEnum protocol = (Board.HEncProtocolEnum)receivedBuf[4];
                            ushort triggerCnt = TypeChange.TwoBytesToUInt16(receivedBuf, 5);
                            _collectModeParamsTemp.HEncProtocol = protocol;
                            _currentCollectModeParams.HEncProtocol = protocol;
                            _collectModeParamsTemp.HEncTriggerCount = triggerCnt;
                            _currentCollectModeParams.HEncTriggerCount = triggerCnt;
                        }
                    }
                    else if (mode == Board.CollectModeEnum.COLLECT_MODE_TIMER) {
                        uint timerInterval = TypeChange.BytesToUInt32(receivedBuf, 4, 4);
                        _collectModeParamsTemp.TimerInterval = timerInterval;
                        _currentCollectModeParams.TimerInterval = timerInterval;
                    }
                    else if (mode == Board.CollectModeEnum.COLLECT_MODE_MENC_TIMER) {
                        if (Enum.IsDefined(typeof(Board.CollectDataTypeEnum), receivedBuf[4])) {
                            var dataType = (Board.CollectDataTypeEnum)receivedBuf[4];
                            var timerInterval = TypeChange.BytesToUInt32(receivedBuf, 5, 3);
                            _collectModeParamsTemp.DataType = dataType;
                            _currentCollectModeParams.DataType = dataType;
                            _collectModeParamsTemp.TimerInterval = timerInterval;
                            _currentCollectModeParams.TimerInterval = timerInterval;
                        }
                    }
                }
            }
            else if (Board.IsSetCollectModeParamsOK(receivedBuf)) {
                // A set acknowledgment uses the same layout but updates only
                // _currentCollectModeParams, leaving the edited copy as the user left it.
                if (Enum.IsDefined(typeof(Board.CollectModeEnum), receivedBuf[3])) {
                    Board.CollectModeEnum mode = (Board.CollectModeEnum)receivedBuf[3];
                    _currentCollectModeParams.Mode = mode;
                    if (mode == Board.CollectModeEnum.COLLECT_MODE_HENC_TRIGGER) {
                        if (Enum.IsDefined(typeof(Board.HEncProtocolEnum), receivedBuf[4])) {
                            Board.HEncProtocolEnum protocol = (Board.HEncProtocolEnum)receivedBuf[4];
                            ushort triggerCnt = TypeChange.TwoBytesToUInt16(receivedBuf, 5);
                            _currentCollectModeParams.HEncProtocol = protocol;
                            _currentCollectModeParams.HEncTriggerCount = triggerCnt;
                        }
                    }
                    else if (mode == Board.CollectModeEnum.COLLECT_MODE_TIMER) {
                        uint timerInterval = TypeChange.BytesToUInt32(receivedBuf, 4, 4);
                        _currentCollectModeParams.TimerInterval = timerInterval;
                    }
                    else if (mode == Board.CollectModeEnum.COLLECT_MODE_MENC_TIMER) {
                        if (Enum.IsDefined(typeof(Board.CollectDataTypeEnum), receivedBuf[4])) {
                            var dataType = (Board.CollectDataTypeEnum)receivedBuf[4];
                            var timerInterval = TypeChange.BytesToUInt32(receivedBuf, 5, 3);
                            _currentCollectModeParams.DataType = dataType;
                            _currentCollectModeParams.TimerInterval = timerInterval;
                        }
                    }
                }
            }
            else if (Board.IsReadChipTypeOK(receivedBuf)) {
                _chipType = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
            }
            else if (Board.IsReadConnectMsgOK(receivedBuf)) {
                byte status = receivedBuf[3];
            }
            else if (Board.IsReadVersionMsgOK(receivedBuf)) {
                // Versions are joined as major.minor strings; for example, bytes 1 and 12 give
                // "1.12", which is also parsed into a number. If parsing fails, the previous
                // numeric value stays.
                byte hwVersion1 = receivedBuf[3];
                byte hwVersion2 = receivedBuf[4];
                byte swVersion1 = receivedBuf[5];
                byte swVersion2 = receivedBuf[6];

                _hwVersionStr = hwVersion1.ToString() + "." + hwVersion2.ToString();
                _swVersionStr = swVersion1.ToString() + "." + swVersion2.ToString();

                if (double.TryParse(_hwVersionStr, out double hwVersion)) _hwVersion = hwVersion;
                if (double.TryParse(_swVersionStr, out double swVersion)) _swVersion = swVersion;

                this.Invoke(new EventHandler((c, e) => {
                    labelHardwareVersion.Text = _hwVersionStr;
                    labelSoftwareVersion.Text = _swVersionStr;
                }));
            }
            else if (Board.IsSPITransmitOK(receivedBuf)) {
                // A success message appears only for an SPI reply whose bytes 8 to 11 hold this
                // exact pattern. Other SPI replies are accepted without a message.
                if (receivedBuf[11] == 0x03
                    && receivedBuf[8] == 0x22
                    && receivedBuf[9] == 0x55
                    && receivedBuf[10] == 0xaa
                    ) {
                    this.Invoke(new EventHandler((c, e) => {
                        MessageBox.Show(CrmMain.GetString("SaveRegConfigSuccess"));
                    }));
                }
            }
            else if (Board.IsWriteRegEnableOK(receivedBuf)) {
                // nothing to decode
            }
            else if (Board.IsStartIAPOK(receivedBuf)) {
                // nothing to decode
            }
            else if (IAP.IsStartOK(receivedBuf)) {
                // Starting a firmware update resets the program address and the data offset, and
                // sets the chunk length to its largest value, 56 bytes.
                _iapAddr = 0;
                _iapAppDataIndex = 0;
                _iapDataLength = IAP_FRAME_DATA_MAX_LENGTH;
            }
            else if (IAP.IsSetAppLengthOK(receivedBuf)) {
                // The total image length is what later acknowledgments compare the offset against
                // to decide whether more data remains.
                _iapAppLength = TypeChange.BytesToUInt32(receivedBuf, 3, 4);
            }
            else if (IAP.IsEraseFlashOK(receivedBuf)) {
                // nothing to decode
            }
            else if (IAP.IsProgramFlashOK(receivedBuf)) {
                // Only the acknowledgment for the expected address counts. The address advances by
                // one, and the offset advances by the byte count echoed in byte 5. While data
                // remains and the status byte is 0x01, the next chunk of up to 56 bytes is sent
                // from here, so a 130-byte image goes as 56, 56 and 18 bytes. Any other status
                // stops the sequence, leaving that status in _iapProgramStatus.
                var addr = TypeChange.TwoBytesToUInt16(receivedBuf, 3);
                if (_iapAddr == addr) {
                    _iapProgramStatus = receivedBuf[6];
                    _iapAddr++;
                    _iapAppDataIndex += receivedBuf[5];
                    if (_iapAppDataIndex < _iapAppLength && _iapProgramStatus == 0x01) {
                        uint leftDataSize = _iapAppLength - _iapAppDataIndex;
                        if (leftDataSize >= IAP_FRAME_DATA_MAX_LENGTH) {
                            _iapDataLength = IAP_FRAME_DATA_MAX_LENGTH;
                        }
                        else {
                            _iapDataLength = (byte)leftDataSize;
                        }
                        var dataArr = _iapBinDataArr.Skip((int)_iapAppDataIndex).Take(_iapDataLength).ToArray();
                        SendCommand(IAP.GetProgramFlashCommand(_iapAddr, _iapDataLength, dataArr));
                    }
                }
            }
            else if (IAP.IsJumpAppOK(receivedBuf)) {
                // nothing to decode
            }
            else {
                // An unrecognized frame marks the exchange as failed, so a wait keyed on
                // _responStatus does not take it as the expected reply.
                responStatus = false;
            }
            _responStatus = responStatus;
        }

        /// <summary>
        /// Connected means the selected link is open: the HID device for USB, the serial port
        /// otherwise.
        /// </summary>
        private bool IsConnectOK() {
            return (IsCommWayUSB && _hid.Opened) || (!IsCommWayUSB && _serialPort.IsOpen);
        }

        #region 定时器

        /// <summary>
        /// Both timers tick every 20 ms, so each active poll sends about 50 requests a second. They
        /// are Windows Forms timers, so their handlers run on the form's thread.
        /// </summary>
        private void TimerInit() {
            _timerReadAngle = new System.Windows.Forms.Timer();
            _timerReadAngle.Interval = 20;
            _timerReadAngle.Tick += Timer_ReadAngle;

            _timerReadPos = new System.Windows.Forms.Timer();
            _timerReadPos.Interval = 20;
            _timerReadPos.Tick += Timer_ReadPos;
        }

        private void CloseAllTimer() {
            StopReadAngle();
            StopReadPos();
        }

        private void Timer_ReadPos(object sender, EventArgs e) {
            byte[] command = Board.GetReadMEncPosCommand();
            SendCommand(command);
        }

        private void Timer_ReadAngle(object sender, EventArgs e) {
            // The command is chosen on every tick, so a change of angle source takes effect on the
            // next request.
            byte[] command = _isReadPWMAngle? Board.GetReadPWMAngleCommand() : Board.GetReadAngleCommand();
            SendCommand(command);
        }

        private void StartReadAngle() {
            _timerReadAngle.Start();
            CrmMain.ApplyResources(btReadAngle, "StopReadAngle", Thread.CurrentThread.CurrentCulture);
            btReadAngle.ForeColor = Color.Black;
        }

        private void StopReadAngle() {
            _timerReadAngle.Stop();
            CrmMain.ApplyResources(btReadAngle, "StartReadAngle", Thread.CurrentThread.CurrentCulture);
            btReadAngle.ForeColor = Color.White;
        }

        /// <summary>
        /// Records whether angle polling was on, so RefreshReadAngleStatus can restore it after a
        /// register exchange. These two calls are used as a pair around code that stops polling.
        /// </summary>
        private void SaveReadAngleStatus() {
            _readAngleStatus = _timerReadAngle.Enabled;
        }

        /// <summary>
        /// Nothing happens while the link is down, so polling stays off if the connection dropped
        /// during the exchange.
        /// </summary>
        private void RefreshReadAngleStatus() {
            if (IsConnectOK()) {
                if (_readAngleStatus) {
                    StartReadAngle();
                }
                else {
                    StopReadAngle();
                }
            }
        }

        /// <summary>
        /// Toggles angle polling; clicks are ignored while disconnected.
        /// </summary>
        private void btReadAngle_Click(object sender, EventArgs e) {
            if (IsConnectOK()) {
                if (_timerReadAngle.Enabled) {
                    StopReadAngle();
                }
                else {
                    StartReadAngle();
                }
            }
        }

        private void StartReadPos() {
            _timerReadPos.Start();
            CrmMain.ApplyResources(btReadPos, "StopReadPos", Thread.CurrentThread.CurrentCulture);
            btReadPos.ForeColor = Color.Black;
        }

        private void StopReadPos() {
            _timerReadPos.Stop();
            CrmMain.ApplyResources(btReadPos, "StartReadPos", Thread.CurrentThread.CurrentCulture);
            btReadPos.ForeColor = Color.White;
        }

        private void btReadPos_Click(object sender, EventArgs e) {
            if (IsConnectOK()) {
                if (_timerReadPos.Enabled) {
                    StopReadPos();
                }
                else {
                    StartReadPos();
                }
            }
        }

        /// <summary>
        /// Sets the current angle as zero by writing a new Z. Polling is stopped first because each
        /// angle reply sets _responStatus and would satisfy the waits below too early. RD and Z are
        /// read first so _isRD and _zValue hold the chip's values. Each step runs only if the one
        /// before succeeded, and any failure leads to a single message after polling is restored.
        /// </summary>
        private void btSetCurAngleZero_Click(object sender, EventArgs e) {
            if (IsConnectOK()) {
                uint zSet;

                // IsWritingReg sends any write failure into _writeFailMessage instead of an
                // immediate message box, so this method shows at most the one message at the end.
                IsWritingReg = true;

                SaveReadAngleStatus();
                StopReadAngle();

                bool isSuccess = CallFuncUntilConditionTrue(
                    () => SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.RD)),
                    () => _responStatus,
                    80, 10);

                if (isSuccess) {
                    isSuccess = CallFuncUntilConditionTrue(
                        () => SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.Z)),
                        () => _responStatus,
                        80, 10);
                }

                // The reading is scaled to the 16-bit range of Z. A PWM reading is multiplied by
                // 4; a direct reading is multiplied by 65536 over _angleResolution, so 1024 at a
                // resolution of 4096 gives 16384.
                if (isSuccess) {
                    ushort angle;
                    if (_isReadPWMAngle) {
                        angle = (ushort)(4 * Angle);
                    }
                    else {
                        angle = (ushort)(Angle * (65536.0 / _angleResolution));
                    }

                    // With RD set the angle is subtracted; otherwise it is added. The uint
                    // subtraction may wrap, but 2^32 is a multiple of 65536, so the remainder is
                    // still right. For example, Z 1000 and angle 16384 give 50152 with RD and
                    // 17384 without.
                    if (_isRD) {
                        zSet = (_zValue - angle) % 65536;
                    }
                    else {
                        zSet = (_zValue + angle) % 65536;
                    }

                    // The write counts only when a reply arrived and its status byte reported
                    // success. Z is then read back so the cache and the text box show what the
                    // chip holds.
                    isSuccess = CallFuncUntilConditionTrue(
                    () => SendCommand(Board.GetWriteSpecificRegCommand(Board.KTH71_RegIdEnum.Z, zSet)),
                        () => _responStatus && _isWriteOK,
                        80, 10);

                    if (isSuccess) {
                        isSuccess = CallFuncUntilConditionTrue(
                            () => SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.Z)),
                            () => _responStatus,
                            80, 10);
                    }
                }

                RefreshReadAngleStatus();

                if (!isSuccess) {
                    MessageBox.Show(CrmMain.GetString("SetZeroFail"));
                }

                IsWritingReg = false;
            }
        }

        /// <summary>
        /// Writes the X trim bit from the checkbox, and is skipped while IsReadingReg is set
        /// because reading registers sets Checked, which would write the value straight back.
        /// Checking X with tag 16 starts an exclusive write: TrimWriteValue becomes 1, and after a
        /// 40 ms delay unchecking Y writes YTRIM as 0. That nested handler sees the flag, so it
        /// neither pauses polling again nor restores it.
        /// </summary>
        public void ckbXTrim_CheckedChanged(object sender, EventArgs e) {
            if (!IsReadingReg) {
                if (_regMapManager.TrimWriteValue != 1) {
                    SaveReadAngleStatus();
                    StopReadAngle();
                }

                var rid = Convert.ToInt32(ckbXTrim.Tag);
                var writeValue = (uint)(ckbXTrim.Checked ? 1 : 0);
                byte[] command = Board.GetWriteSpecificRegCommand(
                    Board.KTH71_RegIdEnum.XTRIM, writeValue);

                SendCommand(command);

                if (writeValue == 1 && rid == 16) {
                    _regMapManager.TrimWriteValue = 1;
                    Board.Delay(40);
                    ckbYTrim.Checked = false;
                }

                // Polling is restored here only when no exclusive write is pending, meaning the
                // flag is 0 again.
                if (_regMapManager.TrimWriteValue == 0) RefreshReadAngleStatus();
            }
        }

        /// <summary>
        /// Mirrors the X handler for YTRIM with tag 17, unchecking X instead of Y.
        /// </summary>
        public void ckbYTrim_CheckedChanged(object sender, EventArgs e) {
            if (!IsReadingReg) {
                if (_regMapManager.TrimWriteValue == 0) {
                    SaveReadAngleStatus();
                    StopReadAngle();
                }

                var rid = Convert.ToInt32(ckbYTrim.Tag);
                var writeValue = (uint)(ckbYTrim.Checked ? 1 : 0);
                byte[] command = Board.GetWriteSpecificRegCommand(
                    Board.KTH71_RegIdEnum.YTRIM, writeValue);

                SendCommand(command);

                if (writeValue == 1 && rid == 17) {
                    _regMapManager.TrimWriteValue = 1;
                    Board.Delay(40);
                    ckbXTrim.Checked = false;
                }

                if (_regMapManager.TrimWriteValue == 0) RefreshReadAngleStatus();
            }
        }

        /// <summary>
        /// Text boxes get the decimal value, while checkboxes and switches turn on for any nonzero
        /// value. Other control types are left unchanged. Setting Checked raises the checkbox
        /// event, which is why reads run under IsReadingReg.
        /// </summary>
        private void ControlAboutDataValueChange(Control control, uint data) {
            this.Invoke(new EventHandler((c, e) => {
                var tb = control as UITextBox;
                if (tb != null) {
                    tb.Text = data.ToString();
                }
                else {
                    var cb = control as UICheckBox;
                    if (cb != null) {
                        cb.Checked = data == 0 ? false : true;
                    }
                    else {
                        var sw = control as UISwitch;
                        if (sw != null) {
                            sw.Active = data == 0 ? false : true;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// 读取部分关键的寄存器值
        /// </summary>
        private void ReadDataAboutReg() {
            // Each register in _dataRegDic is requested in turn, and DataReceived routes the
            // replies to their controls. A register that never answers is passed over without a
            // message.
            if (IsConnectOK()) {
                IsReadingReg = true;
                foreach (int regId in _dataRegDic.Keys) {
                    CallFuncUntilConditionTrue(
                        () => SendCommand(Board.GetReadSpecificRegCommand((Board.KTH71_RegIdEnum)(byte)regId)),
                        () => _responStatus,
                        40, 5);
                }
                IsReadingReg = false;
            }
        }

        /// <summary>
        /// 刷新角度值到Form控件
        /// </summary>
        private void RefreshAngleToForm() {
            try {
                // Converts to degrees with two decimals, using the resolution of the active
                // source; for example, 1024 at a resolution of 4096 gives 90°.
                var angleToDegree = _isReadPWMAngle ? Math.Round(Angle * 360.0 / _pwmResolution, 2) : Math.Round(Angle * 360.0 / _angleResolution, 2);
                //角度赋值到Form控件
                this.Invoke(new EventHandler((c, e) => {
                    labelAngle.Text = Angle.ToString();
                    labelAngleToDegree.Text = angleToDegree.ToString() + "°";
                }));

                //将角度值加入折线图数据
                _angleQueue.Enqueue(Angle);
                // The chart keeps only the last CHART_ANGLE_COUNT readings, dropping the oldest
                // first. The series is rebuilt from the whole queue on every update, with x values
                // from 0 upward.
                if (_angleQueue.Count > CHART_ANGLE_COUNT) {
                    _angleQueue.Dequeue();
                }
                //刷新折线图
                var angleSeries = new UILineSeries("Angle", false);
                for (int i = 0; i < _angleQueue.Count; i++) {
                    angleSeries.Add(i, _angleQueue.ElementAt(i));
                }
                _angleLineOption.Series["Angle"] = angleSeries;
                this.Invoke(new EventHandler((c, e) => {
                    lineChartAngle.SetOption(_angleLineOption);
                }));

                //刷新环形图
                var doughnutSeries = new UIDoughnutSeries();
                doughnutSeries.Name = "Angle";
                doughnutSeries.AddData("Angle", angleToDegree);
                // The doughnut shows the angle slice plus a grey remainder, which together make
                // 360°.
                doughnutSeries.AddData("Rest", 360.0 - angleToDegree, Color.FromArgb(173, 178, 181));
                // The option keeps every series added, so the last one is dropped first.
                _angleDoughnutOption.Series.Clear();
                _angleDoughnutOption.AddSeries(doughnutSeries);
                this.Invoke(new EventHandler((c, e) => {
                    doughnutChartAngle.SetOption(_angleDoughnutOption);
                }));
            }
            catch (Exception ex) {
                // Any error stops polling, so the same failure is not reported on every 20 ms
                // tick; the timer and the message belong to the form's thread.
                this.Invoke(new EventHandler((c, e) => {
                    StopReadAngle();
                    MessageBox.Show(ex.Message);
                }));
            }
        }

        private void cbbAngleSource_SelectedIndexChanged(object sender, EventArgs e) {
            // Index 1 selects the PWM source, and any other index reads the angle directly. This
            // choice also changes the degree conversion and the zero-setting scale.
            _isReadPWMAngle = cbbAngleSource.SelectedIndex == 1;
        }

        #endregion
    }
}
