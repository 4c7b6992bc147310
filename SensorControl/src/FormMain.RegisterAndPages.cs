/*
 * Handles the register page, PWM frequency tuning, tab switching and layout, charts, document
 * buttons and firmware update tools of FormMain. Every board operation follows one pattern: a
 * Board method builds a command, SendCommand or SendUSBCommand sends it, and
 * CallFuncUntilConditionTrue repeats it until _responStatus (and, for writes, _isWriteOK) turns
 * true. Returned data is then read from fields such as _spRegValue, _pwmCycleCount and _hwVersion.
 * Register access is wrapped in a fixed order: read the collect mode, switch collection off,
 * access the registers, then send the saved mode back. IsReadingReg and IsWritingReg keep a read
 * and a write from running together, and _isFromTpAngle records whether leaving a tab must stop
 * angle reading.
 */
using Sunny.UI;
using SensorControl.Communication;
using SensorControl.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO;
using static SensorControl.Common.Config;
using SensorControl.ControlAbout;

namespace SensorControl
{
    public partial class FormMain : Form
    {
        #region TabPage Reg
        /// <summary>
        /// 读取所有寄存器
        /// </summary>
        private void btReadReg_Click(object sender, EventArgs e)
        {
            // The sequence runs only when IsConnectOK passes; otherwise the click does nothing.
            // Inside, the order is: read the board's collect mode, switch collection to
            // COLLECT_MODE_NONE, read all registers, then send the values in
            // _collectModeParamsTemp back. Each failed step shows its own message and skips the
            // later steps.
            if (IsConnectOK())
            {
                // Controls stay disabled until the re-enable at the end, which every branch inside
                // reaches, so a second click cannot start while commands are pending.
                ChangeControlsEnabled(false);
                bool isSuccess = false;
                // CallFuncUntilConditionTrue repeats the send until _responStatus is true, with
                // 100 and 10 as its timing arguments. Its bool result decides whether the next
                // step runs.
                isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand(Board.GetReadCollectModeParamsCommand()),
                    () => { return _responStatus; }, 100, 10);
                if (isSuccess)
                {
                    // Sets COLLECT_MODE_NONE. The protocol, trigger count 1, interval 625 and
                    // angle data type fill the command's remaining fields.
                    isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand
                    (Board.GetSetCollectModeParamsCommand(
                        Board.CollectModeEnum.COLLECT_MODE_NONE,
                        Board.HEncProtocolEnum.HENC_PROTOCOL_INOVANCE, 1, 625,
                        Board.CollectDataTypeEnum.COLLECT_DATA_TYPE_ANGLE))
                    , () => { return _responStatus; }, 100, 10);
                    if (isSuccess)
                    {
                        ReadAllReg();
                        // The restore sends the fields of _collectModeParamsTemp after ReadAllReg
                        // returns. It runs whether or not ReadAllReg reported success.
                        isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand
                            (Board.GetSetCollectModeParamsCommand(
                                _collectModeParamsTemp.Mode,
                                _collectModeParamsTemp.HEncProtocol,
                                _collectModeParamsTemp.HEncTriggerCount,
                                _collectModeParamsTemp.TimerInterval,
                                _collectModeParamsTemp.DataType))
                        , () => { return _responStatus; }, 100, 10);
                        if (!isSuccess)
                            MessageBox.Show(Common.Config.CrmMain.GetString("ReturnCollectModeParamsFail"));
                    }
                    else
                        MessageBox.Show(Common.Config.CrmMain.GetString("SetCollectModeParamsFail"));
                }
                else
                    MessageBox.Show(Common.Config.CrmMain.GetString("ReadCollectModeParamsFail"));
                ChangeControlsEnabled(true);
            }
        }

        /// <summary>
        /// 读取所有寄存器
        /// </summary>
        private void ReadAllReg()
        {
            // IsReadingReg and IsWritingReg form a flag pair shared with btWriteReg_Click. The
            // reader sets its own flag first and proceeds only when no write is in progress; the
            // writer does the mirror image.
            IsReadingReg = true;
            if (!IsWritingReg)
            {
                bool isSuccess = false;
                bool isValueError = true;
                // Walks every register id that has a text box in _regMapManager.tbRegValueDic. The
                // int key is narrowed to byte before the cast to KTH71_RegIdEnum.
                foreach (int regId in _regMapManager.tbRegValueDic.Keys)
                {
                    // Each read is retried with timing arguments 80 and 5 and counts once
                    // _responStatus is true. The value read is then taken from _spRegValue.
                    isSuccess = CallFuncUntilConditionTrue(() => 
                    SendCommand(Board.GetReadSpecificRegCommand((Board.KTH71_RegIdEnum)(byte)regId)),
                    () => _responStatus, 80, 5);
                    if (!isSuccess)
                    {
                        // The first unanswered register stops the loop, so later registers are not
                        // read and isSuccess stays false for the message below.
                        break;
                    }
                    /* 寄存器值错误判定 */
                    if (isValueError)
                    {
                        // isValueError starts true. It is cleared by the first value that is
                        // nonzero and whose base-2 text does not match the pattern of zeros
                        // followed by ones. Once it is cleared, later values are not checked.
                        string binRegValue = Convert.ToString(_spRegValue, 2);
                        if (_spRegValue != 0 && !Regex.IsMatch(binRegValue, "^[0]+[1]+$"))
                            isValueError = false;
                    }
                }
                if (!isSuccess)
                    MessageBox.Show(CrmMain.GetString("ReadAllRegFail"));
                else
                {
                    if (isValueError)
                        MessageBox.Show(CrmMain.GetString("ReadAllRegValueError"));
                    else
                        MessageBox.Show(CrmMain.GetString("ReadRegComplete"));
                }
            }
            // Cleared on every path, including when the read was skipped because a write was
            // running.
            IsReadingReg = false;
        }

        /// <summary>
        /// Maps the scrollbar position to a vertical offset of the register panel. Taking 100 as
        /// the maximum, Value 50 with a panel height of 800 gives moveDistance 400 and places the
        /// panel at Y = -200, because the division by 2 halves the travel.
        /// </summary>
        private void scrollBarRegMap_ValueChanged(object sender, EventArgs e)
        {
            // 控件滚动最大为100
            int moveDistance = scrollBarRegMap.Value * panelRegMap.Size.Height / 100;
            // 滚动控制 负号应该是作用方向相反的原因
            panelRegMap.Location = new Point(panelRegMap.Location.X, -moveDistance / 2);
        }

        private void btWriteReg_Click(object sender, EventArgs e)
        {
            // Uses the same collect-mode save, stop and restore wrapper as btReadReg_Click, around
            // two write passes: first every register text box, then every register checkbox.
            if (IsConnectOK())
            {
                ChangeControlsEnabled(false);
                bool isSuccess = false;
                isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand(Board.GetReadCollectModeParamsCommand()),
                    () => { return _responStatus; }, 100, 10);
                if (isSuccess)
                {
                    isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand
                    (Board.GetSetCollectModeParamsCommand(
                        Board.CollectModeEnum.COLLECT_MODE_NONE,
                        Board.HEncProtocolEnum.HENC_PROTOCOL_INOVANCE, 1, 625,
                        Board.CollectDataTypeEnum.COLLECT_DATA_TYPE_ANGLE))
                    , () => { return _responStatus; }, 100, 10);
                    if (isSuccess)
                    {

                        // _writeFailMessage is appended to the failure message. Resetting it here
                        // drops text left from an earlier attempt.
                        _writeFailMessage = "";
                        IsWritingReg = true;
                        // While a read is in progress the writes are skipped entirely, but the
                        // collect mode is still sent back below.
                        if (!IsReadingReg)
                        {
                            foreach (int regId in _regMapManager.tbRegValueDic.Keys)
                            {
                                string text = _regMapManager.tbRegValueDic[regId].Text;
                                object tag = _regMapManager.tbRegValueDic[regId].Tag;
                                // Boxes with empty text or no Tag are skipped. A non-numeric or
                                // negative entry makes Convert.ToUInt32 throw, and this method
                                // does not catch it.
                                if (text != "" && tag != null)
                                {
                                    uint data = Convert.ToUInt32(text);
                                    // A write counts only when both _responStatus and _isWriteOK
                                    // are true, so a reply that reports a failed write is retried
                                    // like a missing one.
                                    isSuccess = CallFuncUntilConditionTrue(() => 
                                    SendCommand(Board.GetWriteSpecificRegCommand((Board.KTH71_RegIdEnum)(byte)regId, data)),
                                    () => _responStatus && _isWriteOK, 80, 5);
                                    if (!isSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                            foreach (int regId in _regMapManager.ckbRegValueDic.Keys)
                            {
                                // Each checkbox register carries a single bit: checked writes 1
                                // and unchecked writes 0. Only checkboxes with a Tag are written,
                                // and none after a failed text-box write, whose failure is shown
                                // below before the collect mode is sent back.
                                uint data = (uint)(_regMapManager.ckbRegValueDic[regId].Checked ? 1 : 0);
                                object tag = _regMapManager.ckbRegValueDic[regId].Tag;
                                if (isSuccess && tag != null)
                                {
                                    isSuccess = CallFuncUntilConditionTrue(() => 
                                    SendCommand(Board.GetWriteSpecificRegCommand((Board.KTH71_RegIdEnum)(byte)regId, data)),
                                    () => _responStatus && _isWriteOK, 80, 5);
                                    if (!isSuccess)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (!isSuccess)
                                MessageBox.Show(CrmMain.GetString("WriteAllRegFail") + "\r\n" + _writeFailMessage);
                            else
                                MessageBox.Show(CrmMain.GetString("WriteRegComplete"));
                        }
                        isSuccess = CallFuncUntilConditionTrue(() => SendUSBCommand
                            (Board.GetSetCollectModeParamsCommand(
                                _collectModeParamsTemp.Mode,
                                _collectModeParamsTemp.HEncProtocol,
                                _collectModeParamsTemp.HEncTriggerCount,
                                _collectModeParamsTemp.TimerInterval,
                                _collectModeParamsTemp.DataType))
                        , () => { return _responStatus; }, 100, 10);
                        if (!isSuccess)
                            MessageBox.Show(Common.Config.CrmMain.GetString("ReturnCollectModeParamsFail"));
                    }
                    else
                        MessageBox.Show(Common.Config.CrmMain.GetString("SetCollectModeParamsFail"));
                }
                else
                    MessageBox.Show(Common.Config.CrmMain.GetString("ReadCollectModeParamsFail"));
                // Clears the write flag even when the write passes were skipped because a read was
                // running.
                IsWritingReg = false;
                ChangeControlsEnabled(true);
            }
        }

        /// <summary>
        /// 读取磁检敏感电平寄存器
        /// </summary>
        private void btCheckMagn_Click(object sender, EventArgs e)
        {
            // Sends a single read of register 27 and returns without waiting or checking for a
            // reply.
            if (IsConnectOK())
            {
                SendCommand(Board.GetReadRegCommand(27));
            }
        }

        private void btSaveRegConfig_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                // Sends the fixed three-byte SPI transmission once, with no retry or reply check.
                // The controls are disabled only for the duration of the send call.
                ChangeControlsEnabled(false);
                SendCommand(Board.GetSPITransmitCommand(new byte[] { 0x22, 0x55, 0xAA }));
                ChangeControlsEnabled(true);
            }
        }

        private void btReadPWMFreq_Click(object sender, EventArgs e)
        {
            // The frequency is the timer clock divided by the captured cycle count: _mcuMainFreq
            // times 1e6, divided by _mcuTimerPrescaler, divided by _pwmCycleCount. With 72, 72 and
            // 1000 that is 72e6 / 72 / 1000 = 1000.00 Hz. The text box is updated only when the
            // capture read succeeded.
            bool isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetReadPWMCaptureDataCommand()),
                () => _responStatus, 20, 10);
            if (isSuccess)
            {
                double PWMfrequency = _mcuMainFreq * 1e6 / _mcuTimerPrescaler / _pwmCycleCount;
                tbPWMFreq.Text = PWMfrequency.ToString("0.00") + " Hz";
            }
        }

        private void btSetPWMFreq_Click(object sender, EventArgs e)
        {
            ChangeControlsEnabled(false);
            // The numeric value is passed as the target frequency. The call blocks until tuning
            // finishes, so the controls stay disabled throughout.
            SetPWMFrequency(intudPWMFreqSetValue.Value);
            ChangeControlsEnabled(true);
        }

        /// <summary>
        /// 设置PWM输出频率
        /// </summary>
        ///<remarks>
        /// 方法：先通过写0和65535这两个极端值读出两查找区间的截止频率，然后选择通过所需频率
        /// 所在的区间估算出需要写入频率寄存器的值，之后不断的校正，直到寄存器值对应的频率和
        /// 所需频率的相对误差小于0.1%
        /// </remarks>
        private void SetPWMFrequency(double freq)
        {
            bool isSuccess;

            //读取PWM频率寄存器，备份初始值，用于异常处理退回原值
            double minFreq = 0, maxFreq = 0, curFreq = 0;
            // Counts correction rounds. After more than 10 rounds the search ends as a failure.
            int adjustCount = 0;
            // This first read of PWM_F is what the out-of-range branch relies on when it writes
            // _spRegValue back to the register.
            isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetReadSpecificRegCommand(Board.KTH71_RegIdEnum.PWM_F)),
                () => _responStatus, 20, 10);
            if (isSuccess)
            {

                (isSuccess, minFreq) = ReadPWMFrequency(0);
                // minFreq is the frequency measured with register value 0, and maxFreq is the one
                // measured with 65535. By the estimate in ReadPWMFrequency, register 0 gives about
                // 3846 and 65535 about 120.3. The frequency therefore falls as the register rises,
                // and minFreq is the larger of the two.
                if (isSuccess)
                {
                    (isSuccess, maxFreq) = ReadPWMFrequency(65535);
                    if (isSuccess)
                    {
                        //判断设置频率范围
                        if (freq >= maxFreq && freq <= minFreq)
                        {
                            // For that reason the range test accepts freq between maxFreq and
                            // minFreq. The first estimate is a linear interpolation: with minFreq
                            // 3846, maxFreq 120 and freq 1000, (1000 - 3846) * 65536 / (120 -
                            // 3846) is about 50058.
                            double freqRegUnfix = (freq - minFreq) * 65536 / (maxFreq - minFreq);
                            // The estimate is rounded to the nearest whole register value.
                            // freqRegUnfix keeps the unrounded value, so later corrections add up
                            // without rounding loss.
                            ushort freqRegVlaue = (ushort)Math.Round(freqRegUnfix);
                            (isSuccess, curFreq) = ReadPWMFrequency(freqRegVlaue);
                            if (isSuccess)
                            {
                                while (true)
                                {
                                    // Each round adds the remaining error scaled by the same
                                    // slope. If 1010 is measured for a 1000 target, (1000 - 1010)
                                    // * 65536 / (120 - 3846) adds about 176, which raises the
                                    // register and so lowers the frequency.
                                    freqRegUnfix += (freq - curFreq) * 65536 / (maxFreq - minFreq);
                                    freqRegVlaue = (ushort)Math.Round(freqRegUnfix);
                                    (isSuccess, curFreq) = ReadPWMFrequency(freqRegVlaue);
                                    if (!isSuccess)
                                        break;
                                    // relError is in percent, so the loop ends once the
                                    // measurement is within 0.1 % of the target.
                                    double relError = (curFreq - freq) / freq * 100;
                                    if (Math.Abs(relError) <= 0.1)
                                        break;
                                    adjustCount++;
                                    // The initial estimate plus up to eleven corrections means at
                                    // most twelve measurements are made before the search gives
                                    // up.
                                    if (adjustCount > 10)
                                    {
                                        isSuccess = false;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the target is out of range, _spRegValue is written back to
                            // PWM_F, because ReadPWMFrequency has already left the register at
                            // 65535. The method then returns before the success and failure
                            // messages below.
                            isSuccess = CallFuncUntilConditionTrue(() => SendCommand(
                            Board.GetWriteSpecificRegCommand(Board.KTH71_RegIdEnum.PWM_F, _spRegValue)),
                            () => _responStatus && _isWriteOK, 20, 10);
                            MessageBox.Show("设置的PWM频率超出范围，请重新设置");

                            return;
                        }

                    }
                }
                // Also reached after any failure inside the range search, including a failed
                // measurement at 0 or 65535.
                if (!isSuccess)
                    MessageBox.Show("设置PWM频率失败");
                else
                    MessageBox.Show("PWM频率设置完成");
            }
            else
                MessageBox.Show("读取当前PWM频率失败");

        }

        /// <summary>
        /// 将PWM频率寄存器设置为指定的值，并返回实际值
        /// </summary>
        ///<remarks>
        /// 读回的PWM频率变化滞后于PWM频率寄存器的修改，应当等在一定时间读回的值才会和修改的保持一致
        /// 这个一定时间是由STM32的PWM捕捉装载值（也即PWM周期数量）决定的，装载值越大，就需要等更多周期
        /// </remarks>
        private (bool,double) ReadPWMFrequency(ushort pwmFregReg)
        {
            // The capture is polled more than once because the measured frequency lags the
            // register change.
            int adjustCount = 0;
            // The 16-bit value is split across two 8-bit registers: the low byte is written to
            // register 9 first, then the high byte to register 10. For 50058 (0xC38A) that is
            // 0x8A, then 0xC3.
            bool isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetWriteRegCommand(9, (byte)pwmFregReg)),
             () => _responStatus && _isWriteOK, 20, 10);
            if (isSuccess)
            {

                isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetWriteRegCommand(10, (byte)(pwmFregReg >> 8))),
                () => _responStatus && _isWriteOK, 20, 10);
                if (isSuccess)
                {
                    // The expected frequency is 3846 - 3725.716 * reg / 65536. The delay is 1000
                    // divided by that frequency, rounded up and multiplied by 4. Register 0 gives
                    // 1000 / 3846, rounded up to 1, times 4 = 4; register 65535 gives 1000 /
                    // 120.3, rounded up to 9, times 4 = 36.
                    int fourPwmPeriodsMs = (int)Math.Ceiling(1000.0 / (pwmFregReg * (-3725.716) / 65536 + 3846)) * 4;//STM32的PWM捕捉装载值
                    Board.Delay(fourPwmPeriodsMs);//装载值不知道是不是固定的，等四倍装载值保证能读到频率寄存器改变后的值
                    double curFreqReg, curFreq;
                    while (true)
                    {
                        isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetReadPWMCaptureDataCommand()),
                              () => _responStatus, 20, 10);
                        if (!isSuccess)
                            return (false, 0);
                        // curFreqReg is the expected frequency for the written value, taken from
                        // the same linear formula. It serves only as a reference for checking the
                        // capture.
                        curFreqReg = pwmFregReg * (-3725.716) / 65536 + 3846;
                        curFreq = _mcuMainFreq * 1e6 / _mcuTimerPrescaler / _pwmCycleCount;
                        double relError = (curFreq - curFreqReg) / curFreqReg * 100;
                        // A capture within 8 % of the expected value is accepted, and the
                        // measurement, not the estimate, is returned. After 11 captures outside
                        // that band the call reports failure with frequency 0.
                        if (Math.Abs(relError) <= 8)
                            break;
                        adjustCount++;
                        if (adjustCount > 10)
                            return (false, 0);
                    }
                    return (true, curFreq);
                }
            }
            // Either register write failing returns (false, 0), so callers must check the flag
            // before using the frequency.
            return (false, 0);
        }
        #endregion TabPage Reg

        #region 初始化部分
        private void TabPageIndexInit()
        {
            // Makes the border and fill of panelSerialPort transparent so the page background
            // shows through.
            panelSerialPort.RectColor = Color.Transparent;
            panelSerialPort.FillColor = Color.Transparent;
        }


        private void TabPageRegInit()
        {

            // Makes the fill of the register page group boxes transparent.
            gbPWMFreq.FillColor = Color.Transparent;
            gbRegReadWrite.FillColor = Color.Transparent;
            gbMagnCheck.FillColor = Color.Transparent;
            gbSaveRegConfig.FillColor = Color.Transparent;
            gbWriteRegEnable.FillColor = Color.Transparent;
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        ///<remarks>
        /// 为之后的寄存器读取、设置、保存做准备。应当在所有寄存器控件设置Tag
        ///属性后调用，否则相应的控件无法读出相应寄存器的值。
        /// </remarks>
        private void TabPageDataInit()
        {
            // Both register text boxes share _regMapManager's text-changed and key-down handlers.
            tbGainTrim.TextChanged += _regMapManager.TextBoxRegValue_TextChanged;
            tbGainTrim.KeyDown += _regMapManager.TextBoxRegValue_KeyDown;
            tbZero.TextChanged += _regMapManager.TextBoxRegValue_TextChanged;
            tbZero.KeyDown += _regMapManager.TextBoxRegValue_KeyDown;

            ckbXTrim.CheckedChanged += ckbXTrim_CheckedChanged;
            ckbYTrim.CheckedChanged += ckbYTrim_CheckedChanged;

            gbTrim.FillColor = Color.Transparent;
            gbZeroSet.FillColor = Color.Transparent;

            // Tags hold KTH71_RegIdEnum ids as int, the same form as the keys of _dataRegDic.
            // tbZero and switchANLCEn get no Tag here.
            tbGainTrim.Tag = (int)Board.KTH71_RegIdEnum.GAIN_TRIM;
            ckbXTrim.Tag = (int)Board.KTH71_RegIdEnum.XTRIM;
            ckbYTrim.Tag = (int)Board.KTH71_RegIdEnum.YTRIM;

            // _dataRegDic is rebuilt on each call and maps each register id to the control that
            // shows it. Add throws if an id appears twice.
            _dataRegDic = new Dictionary<int, Control>();
            _dataRegDic.Add((int)Board.KTH71_RegIdEnum.Z, tbZero);
            _dataRegDic.Add((int)Board.KTH71_RegIdEnum.GAIN_TRIM, tbGainTrim);
            _dataRegDic.Add((int)Board.KTH71_RegIdEnum.XTRIM, ckbXTrim);
            _dataRegDic.Add((int)Board.KTH71_RegIdEnum.YTRIM, ckbYTrim);
            _dataRegDic.Add((int)Board.KTH71_RegIdEnum.ANLC_EN, switchANLCEn);
        }
        #endregion 初始化部分

        #region 标签页响应
        private void tcmMain_Selected(object sender, TabControlEventArgs e)
        {
            // Index 1 is the register page and index 2 the angle page. Any other index only runs
            // the angle-page cleanup.
            int selectedIndex = e.TabPageIndex;
            if (selectedIndex == 1) //限制进入寄存器页面
            {
                // The cleanup runs before ReadDataAboutReg, so angle and position reading are
                // stopped when arriving from the angle page.
                CommForSelectTapPage();
                ReadDataAboutReg();
            }
            else if (selectedIndex == 2)
            {
                // Marks the angle page as active, so the next switch to another page saves the
                // reading status and stops reading through CommForSelectTapPage.
                _isFromTpAngle = true;
                ReadDataAboutReg();
                RefreshReadAngleStatus();
            }
            else
            {
                CommForSelectTapPage();
            }
        }

        private void tpIndex_SizeChanged(object sender, EventArgs e)
        {
            // Splits the help panel width, less the readme button and a 20-pixel margin, into four
            // equal columns. The three datasheet buttons and their panels go at the second, third
            // and fourth. With width 1000 and a 200-wide button each column is 195, giving x
            // positions 205, 400 and 595.
            int width = panelHelp.Size.Width;
            width -= btWordToReadme.Size.Width + 20;
            width /= 4;
            int x2 = 10 + width;
            int x3 = x2 + width;
            int x4 = x3 + width;

            btDatasheetToCar.Location = new Point(x2, btDatasheetToCar.Location.Y);
            btDatasheetToIndustrial.Location = new Point(x3, btDatasheetToIndustrial.Location.Y);
            btDatasheetToConsumer.Location = new Point(x4, btDatasheetToConsumer.Location.Y);

            panelDatasheetToCar.Location = new Point(x2, panelDatasheetToCar.Location.Y);
            panelDatasheetToIndustrial.Location = new Point(x3, panelDatasheetToIndustrial.Location.Y);
            panelDatasheetToConsumer.Location = new Point(x4, panelDatasheetToConsumer.Location.Y);
        }

        /// <summary>
        /// PageData窗口大小变化回调，适配分辨率变化
        /// </summary>
        /// <remarks>
        /// 控件在设计器的大小分辨率1707*859，与实际使用方式分辨率942*817相比，横向大小为倍数为0.55，纵向为0.95
        /// 缩放规则：92/923原本是希望读数框横向宽度保持不变的，进多分辨率最大宽度的适配一点，但是因为备选列表框和读数框
        /// 采用的布局方式不一样，横向大小不能匹配（不用通过缩放比把位置尺寸全算一遍），因此一个折中办法是假装父窗口小了92。
        /// </remarks>
        private void tpData_SizeChanged(object sender, EventArgs e)
        {
            // Layout is skipped when either dimension is 0.
            if (tpData.Size.Width != 0 && tpData.Size.Height != 0)
            {
                // 尺寸缩放匹配
                double sizeRateHor = tpData.Size.Width / 942.0;
                // At 942 by 771 both ratios are 1. That gives a 700 by 767 chart, a 227 by 764
                // group box at x 707, and the doughnut at y 50.
                double sizeRateVer = tpData.Size.Height / 771.0;//934*817

                int sizeWidthLineChart = (int)(700 * sizeRateHor);
                int sizeHeightKeyStatus = (int)(767 * sizeRateVer);

                lineChartAngle.Size = new Size(sizeWidthLineChart, sizeHeightKeyStatus);
                gbAngleRead.Size = new Size((int)(227 * sizeRateHor), (int)(764 * sizeRateVer));

                // 位置缩放匹配
                gbAngleRead.Location = new Point(sizeWidthLineChart + 7, gbAngleRead.Location.Y);
                // The doughnut's Y is divided by sizeRateVer, so it moves up as the page gets
                // taller.
                doughnutChartAngle.Location = new Point(doughnutChartAngle.Location.X,
                    (int)(50 / sizeRateVer));
                // Centers the label on the doughnut, using the doughnut's current location and
                // size.
                labelAngleToDegree.Location = new Point(doughnutChartAngle.Size.Width / 2 + doughnutChartAngle.Location.X - labelAngleToDegree.Size.Width / 2,
                    doughnutChartAngle.Size.Height / 2 + doughnutChartAngle.Location.Y - labelAngleToDegree.Size.Height / 2);
            }
        }

        /// <summary>
        /// PageReg窗口大小变化回调
        /// </summary>
        /// <remarks>
        /// 位置、大小都只是按比例缩放，aSys好像没放在左下角导致可用空间中心靠上
        /// </remarks>
        private void tpReg_SizeChanged(object sender, EventArgs e)
        {
            // Subtracting 19 before dividing by 923 gives ratio 1 for a page 942 wide, the same
            // base width that tpData_SizeChanged uses.
            double sizeRateHor = (tpReg.Size.Width - 19.0) / 923;//父窗口大小相比原本大小的比率
            double sizeRateVer = tpReg.Size.Height / 771.0;//与PageData大小相同

            int sizeWidth = (int)(700 * sizeRateHor);
            int sizeHeight = (int)(767 * sizeRateVer);

            // 控件大小缩放
            panelRegMap.Size = new Size(sizeWidth, sizeHeight);
            panelRegShow.Size = new Size(sizeWidth, sizeHeight);
            gbRegWR.Size = new Size((int)(201 * sizeRateHor), (int)(764 * sizeRateVer));

            //  控件位置缩放
            // 在此缩放规则模式下下，可能面临一个问题：如果1707不是基本单位的整倍数，那么左右间距可能大于10
            gbRegWR.Location = new Point(sizeWidth + 33, gbRegWR.Location.Y);
            // The scrollbar sits 7 pixels right of the register panels, and the group box 33
            // pixels right, which leaves room for the scrollbar.
            scrollBarRegMap.Location = new Point(sizeWidth + 7, scrollBarRegMap.Location.Y);
            tbRegValue.Location = new Point(sizeWidth - tbRegValue.Size.Width, tbRegValue.Location.Y);
            // tbRegValue is right-aligned to the panel width, and tbRegDesc takes the width left
            // between the name and value boxes.
            tbRegDesc.Size = new Size(sizeWidth - tbRegName.Size.Width - tbRegValue.Size.Width, tbRegDesc.Size.Height);
        }
        #endregion  标签页响应

        #region 其它响应

        private void CommForSelectTapPage()
        {
            // Acts only when the angle page was the last one entered. Clearing the flag makes
            // repeated calls do nothing until that page is selected again.
            if (_isFromTpAngle)
            {
                // Saves the reading status before stopping angle and position reading.
                SaveReadAngleStatus();
                StopReadAngle();
                StopReadPos();
                _isFromTpAngle = false;
            }
        }

        private void ChartInit()
        {
            // 角度读取
            _angleLineOption = new UILineOption();
            // The line chart has a fixed X range of 0 to 500 and an auto-scaling Y axis, with one
            // series named Angle drawn without point symbols.
            _angleLineOption.Title = new UITitle();
            _angleLineOption.Title.Text = "角度读取";
            _angleLineOption.XAxisType = UIAxisType.Value;
            _angleLineOption.XAxis.SetRange(0, CHART_ANGLE_COUNT);
            _angleLineOption.YAxis.MaxAuto = true;
            _angleLineOption.YAxis.MinAuto = true;

            UILineSeries angleSeries =
                _angleLineOption.AddSeries(new UILineSeries("Angle", false));
            angleSeries.Symbol = UILinePointSymbol.None;
            angleSeries.SymbolLineWidth = 2;

            lineChartAngle.SetOption(_angleLineOption);

            // 角度表盘
            _angleDoughnutOption = new UIDoughnutOption();
            _angleDoughnutOption.Title = null;

            // The doughnut has two slices starting at 0 and 360, so together they stand for a full
            // turn with the angle slice empty.
            UIDoughnutSeries angleSeriesDou = new UIDoughnutSeries();
            angleSeriesDou.Name = "Angle";
            angleSeriesDou.AddData("Angle", 0d);
            angleSeriesDou.AddData("Rest", 360, Color.FromArgb(173, 178, 181));
            _angleDoughnutOption.AddSeries(angleSeriesDou);
            doughnutChartAngle.SetOption(_angleDoughnutOption);
            doughnutChartAngle.BackColor = Color.Transparent;
            doughnutChartAngle.FillColor = Color.Transparent;
            doughnutChartAngle.RectColor = Color.Transparent;
            doughnutChartAngle.RectSides = ToolStripStatusLabelBorderSides.None;
            doughnutChartAngle.RadiusSides = UICornerRadiusSides.None;
            // Disabled so the dial takes no mouse input.
            doughnutChartAngle.Enabled = false;
        }

        /// <summary>
        /// 进入官方网站
        /// </summary>
        private void btOfficial_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL opens it through the shell's default handler.
            Process.Start("https://www.chipvendor.example/html/web/product/magneticAngleDetectionChip/hshrMagneticCodedAngleSensor/index.html");
        }


        private void btDatasheetToCar_Click(object sender, EventArgs e)
        {
            // The relative path resolves against the process's current directory. If the file is
            // missing, the click does nothing.
            string targetPath =@".\UserFile\KTH7101_datasheet.pdf";
            if (File.Exists(targetPath))
            {
                Process.Start(targetPath);
            }
        }

        private void btDatasheetToIndustrial_Click(object sender, EventArgs e)
        {
            // Same lookup as the other datasheet buttons; a missing file is ignored.
            string targetPath = @".\UserFile\KTH7111_datasheet.pdf";
            if (File.Exists(targetPath))
            {
                Process.Start(targetPath);
            }
        }

        private void btDatasheetToConsumer_Click(object sender, EventArgs e)
        {
            // Same lookup as the other datasheet buttons; a missing file is ignored.
            string targetPath = @".\UserFile\KTH7112_datasheet.pdf";
            if (File.Exists(targetPath))
            {
                Process.Start(targetPath);
            }
        }

        private void btWordToReadme_Click(object sender, EventArgs e)
        {
            // LanguageMark "en" selects the English readme; any other value opens the default one.
            string targetPath = LanguageMark=="en" ? @".\UserFile\Readme_en.pdf" : @".\UserFile\Readme.pdf";
            if (File.Exists(targetPath))
            {
                Process.Start(targetPath);
            }
        }
        #endregion 其它

        #region 调试用
        private void DisableWinform()
        {
            // Hides the whole tab control.
            tcmMain.Visible = false;
        }
        private void HideDebugUI()
        {
            // Hides the write-enable group and the IAP button.
            gbWriteRegEnable.Visible = false;
            btIntoIAP.Visible = false;
        }

        private void btWriteEnable_Click(object sender, EventArgs e)
        {
            // Sends the write-enable command, then waits 40 via Board.Delay without checking for a
            // reply.
            SendCommand(Board.GetWriteRegEnableCommand());
            Board.Delay(40);
        }

        private void btReadVersionMsg_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                // Both labels are set to "null" before the request, so they keep that text unless
                // a reply updates them.
                labelHardwareVersion.Text = "null";
                labelSoftwareVersion.Text = "null";
                SendCommand(Board.GetReadVersionMsgCommand());
                Board.Delay(40);
            }
        }

        private void btImportBin_Click(object sender, EventArgs e)
        {
            try
            {
                // fileData and fileName start empty, so cancelling the dialog reaches the end with
                // an empty array and an empty path, which clears an earlier selection.
                byte[] fileData = new byte[] { };
                int fileLen;
                string fileName = "";
                // The file name must follow a path separator (\, or / under Mono), start with
                // EncCaliTP_KTH71_ and end in bin; other names are rejected below.
                string pattern = @"(?<=[\\/])(EncCaliTP_KTH71_)[a-zA-Z0-9_.-]+(.bin)$";
                OpenFileDialog binFile = new OpenFileDialog();
                binFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                binFile.Filter = "bin File(*.bin)|*.bin";
                binFile.Multiselect = false;
                binFile.RestoreDirectory = true;
                if (binFile.ShowDialog() == DialogResult.OK)
                {
                    fileName = binFile.FileName;
                    bool isMatch = Regex.IsMatch(fileName, pattern);
                    if (isMatch)
                    {
                        using (FileStream fs = new FileStream(fileName, FileMode.Open))
                        {
                            // The whole file is read in one ReadBytes call using the stream
                            // length. The encoding argument has no effect on raw byte reads.
                            BinaryReader br = new BinaryReader(fs, System.Text.Encoding.UTF8);
                            fileLen = (int)fs.Length;
                            fileData = br.ReadBytes(fileLen);
                            br.Close();
                        }
                    }
                    else
                    {
                        // A rejected name clears both the path box and the stored image before the
                        // message is shown.
                        tbFilePath.Text = "";
                        _iapBinDataArr = null;
                        MessageBox.Show(CrmMain.GetString("IAPFileError"));
                        return;
                    }
                }
                _iapBinDataArr = fileData;
                tbFilePath.Text = fileName;
            }
            catch (Exception error)
            {
                // Any exception from the dialog or the file read is shown in a message box, and
                // the stored image is left unchanged.
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// IAP按钮
        /// </summary>
        /// <remarks>
        /// 直接进行IAP操作，完成后按钮失效
        /// </remarks>
        private void btStartIAP_Click(object sender, EventArgs e)
        {
            // In _isAidMode the version check is skipped and IAP runs once. Afterwards the button
            // is hidden and the mode is cleared.
            if (_isAidMode)
            {
                IAPProcess();
                btIntoIAP.Visible = false;
                _isAidMode = false;
            }
            else
            {
                // Otherwise the board's version is requested first. IAP starts only if a reply
                // arrives and _hwVersion is at least 2.1.
                bool isSuccess = CallFuncUntilConditionTrue(() => SendCommand(Board.GetReadVersionMsgCommand()),
                    () => _responStatus, 40, 5);
                if (isSuccess && _hwVersion >= 2.1)
                    IAPProcess();
                else
                    MessageBox.Show(CrmMain.GetString("HardwareVersionError"));
            }
        }
        #endregion  
    }
}
