/*
 * Runs the evaluation board's long operations from the main form: firmware update through the IAP
 * command set, gain-trim search, RPM test, ANLC calibration and clearing, and speed-fluctuation
 * and optical-versus-magnetic data collection with text export. Each step sends a command and then
 * polls fields that hold the board's latest reply, such as _responStatus, _isWriteOK, _regValue
 * and the per-command status bytes. The polling goes through CallFuncUntilConditionTrue, which
 * resends or waits a fixed time and gives up after a retry count. Handlers disable their controls
 * and set IsWritingReg for the length of a multi-step exchange, then restore both at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using SensorControl.Communication;
using static SensorControl.Communication.Board;
using SensorControl.Common;
using static SensorControl.Communication.IAP;
using HidSharp;

namespace SensorControl
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set to true for the whole of the ANLC switch write, the ANLC run and the ANLC clear, and
        /// set back to false when each of them finishes, so other code can tell that a register
        /// write sequence is in progress.
        /// </summary>
        public bool IsWritingReg { get; set; } = false;

        /// <summary>
        /// IAP在线升级
        /// </summary>
        private void IAPProcess()
        {
            // An update needs a live connection, a loaded image in _iapBinDataArr and a file path
            // shown; otherwise only the not-ready message appears.
            if (IsConnectOK() && _iapBinDataArr != null && tbFilePath.Text != "")
            {
                bool flag = false;
                bool isReconnectUSBSuccess = true;
                string reason = "";
                uint binDataLen = (uint)_iapBinDataArr.Length;

                // pbIAP.Value counts the stages passed so far, and the failure switch below uses
                // it to name the stage that failed.
                pbIAP.Value = 0;

                // _isIntoIAP stays true after a run that entered IAP but did not finish
                // programming, so a retry skips the start-IAP command and the USB re-open and goes
                // straight to the IAP start command.
                if (!_isIntoIAP)
                {
                    // Sends the start-IAP command up to five times, 100 ms apart, until a reply
                    // sets _responStatus.
                    flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetStartIAPCommand()); }, () => _responStatus, 100, 5);
                    if (!flag)
                    {
                        MessageBox.Show(Config.CrmMain.GetString("IAPFail") + "\r\n" + Config.CrmMain.GetString("StartIAPFail"));
                        return;
                    }
                    pbIAP.Value++;

                    // Waits one second before re-opening, then runs a fresh USB open and connect;
                    // a serial link keeps its port and counts as reconnected.
                    Board.Delay(1000);
                    //重新枚举USB
                    if (IsCommWayUSB)
                    {
                        (isReconnectUSBSuccess, reason) = OpenUSBAndConnect();
                    }
                    else
                    {
                        isReconnectUSBSuccess = true;
                    }
                    //串口输入的话应该是不会失败的
                    _isIntoIAP = true;
                }
                else//进入IAP阶段不重新打开USB
                    pbIAP.Value++;
                
                if(isReconnectUSBSuccess)
                {
                    flag = CallFuncUntilConditionTrue(() => { SendCommand(IAP.GetStartCommand()); }, () => _responStatus, 100, 5);
                    if(flag)
                    {
                        pbIAP.Value++;

                        // Success needs an OK reply and also an echoed _iapAppLength equal to the
                        // image size, so a length mismatch retries and then fails at stage 3.
                        flag = CallFuncUntilConditionTrue(() => { SendCommand(IAP.GetSetAppLengthCommand(binDataLen)); }, () => _responStatus && (binDataLen == _iapAppLength), 100, 5);
                        if (flag)
                        {
                            pbIAP.Value++;

                            SendCommand(IAP.GetEraseFlashCommand());
                            // The erase command goes out only once; the empty action then only
                            // polls, up to 50 times at 100 ms, which gives the erase about five
                            // seconds to answer.
                            flag = CallFuncUntilConditionTrue(() => { }, () => _responStatus, 100, 50);
                            if (flag)
                            {
                                pbIAP.Value++;
                                {
                                    // The program chunk is 56 bytes, or the whole app length when
                                    // it is shorter: a 40-byte image gives _iapDataLength 40.
                                    if (_iapAppLength >= IAP_FRAME_DATA_MAX_LENGTH)
                                    {
                                        _iapDataLength = IAP_FRAME_DATA_MAX_LENGTH;
                                    }
                                    else
                                    {
                                        _iapDataLength = (byte)(_iapAppLength);
                                    }

                                    // Takes the chunk that starts at _iapAddr * 56 in the image;
                                    // with _iapAddr 2 this is bytes 112 to 167.
                                    byte[] tempDataArr = _iapBinDataArr.Skip(_iapAddr * IAP_FRAME_DATA_MAX_LENGTH).Take(_iapDataLength).ToArray();
                                    SendCommand(IAP.GetProgramFlashCommand(_iapAddr, _iapDataLength, tempDataArr));
                                    // After this one program command, the code only polls until
                                    // _iapProgramStatus reaches 2, allowing 500 polls of 100 ms
                                    // each.
                                    flag = CallFuncUntilConditionTrue(() => { }, () => _responStatus && _iapProgramStatus == 2, 100, 500);
                                    if (flag)
                                    {
                                        pbIAP.Value++;

                                        flag = CallFuncUntilConditionTrue(() => { SendCommand(IAP.GetJumpAppCommand()); }, () => _responStatus, 100, 5);
                                        if (flag) pbIAP.Value++;
                                        // Cleared only after programming succeeded, so a later
                                        // update starts again with the start-IAP command.
                                        _isIntoIAP = false;
                                    }
                                }
                            }
                        }
                    }
                    if (!flag)
                    {
                        string failInformation = Config.CrmMain.GetString("IAPFail");
                        // The value is the number of stages passed before the failure; for
                        // example, a failed erase leaves Value at 3 and adds the EraseFlashFail
                        // text.
                        switch (pbIAP.Value)
                        {
                            case 1:
                                failInformation += "\r\n" + Config.CrmMain.GetString("ConnectIAPFail");
                                break;
                            case 2:
                                failInformation += "\r\n" + Config.CrmMain.GetString("SetAPPLengthFail");
                                break;
                            case 3:
                                failInformation += "\r\n" + Config.CrmMain.GetString("EraseFlashFail");
                                break;
                            case 4:
                                failInformation += "\r\n" + Config.CrmMain.GetString("ProgramFlashFail");
                                break;
                            case 5:
                                failInformation += "\r\n" + Config.CrmMain.GetString("JumpAppFail");
                                break;
                        }
                        MessageBox.Show(failInformation);
                    }
                    else
                    {
                        //存在返回码错误，Board重新启动的可能性，等待时间设为1秒确保重启完成
                        Board.Delay(1000);
                        // Only the USB link is reconnected, because the board comes back up under
                        // its app after the jump.
                        if (IsCommWayUSB)
                        {
                            ClickButtonConnect();
                        }
                        pbIAP.Value++;
                        
                        MessageBox.Show(Config.CrmMain.GetString("IAPSuccess"));
                    }
                }
                else
                    MessageBox.Show(Config.CrmMain.GetString("IAPFail") + "\r\n" + Config.CrmMain.GetString("ReconnectUSBFail"));
            }
            else
            {
                MessageBox.Show(Config.CrmMain.GetString("IAPNoReady"));
            }
        }

        // func： 传入无参数无返回值函数
        // condition： 传入返回布尔值的无参函数
        // delay： 每次执行函数后延时多少（ms）
        // overCount: 超过多少次降退出
        // 作用：一个封装后的功能函数，其返回值意味着是否执行函数成功
        public bool CallFuncUntilConditionTrue(Action func, Func<bool> condition, int delay, int overCount)
        {
            // count counts only failed checks. For example, with delay 100 and overCount 5, a
            // board that never answers gets five calls over about 500 ms, and the method then
            // returns false.
            int count = 0;
            do
            {
                // Checked on every pass, so the method returns false at once when neither the USB
                // device nor the serial port is open, without calling func.
                if (!IsUSBOpened() && !IsSerialPortOpened())
                    return false;

                //Step 1:执行需要执行的功能函数
                func();

                //Step 2: 函数执行之后等一会，确保下位机反应过来
                Board.Delay(delay);

                //Step 3: 确认条件已达成
                if (condition())
                {
                    // Leaves the loop with count still below overCount, so the method reports
                    // success.
                    break;
                }
                else
                {
                    // The loop test below calls condition again, so a reply that arrives just
                    // after this failed check still ends the loop; since count is then below
                    // overCount, it counts as success.
                    count++;
                }
            }
            //Step 4:条件未达成且未达到最大重试次数，继续重试
            while (!condition() && count < overCount);

            //Step 5:若是重试次数耗尽，则说明是由于条件未达成退出的循环-->此时返回false
            if (count >= overCount)
                return false;
            else
                return true;
        }



        #region 增益修调

        /// <summary>
        /// 增益修调Init，在Windows窗体load时调用
        /// </summary>
        private void GainTrimInit()
        {
            // The trim selector starts at index 1, which is the branch that sets YTRIM to 1 and
            // XTRIM to 0 before a gain-trim run.
            cbbXYTrim.SelectedIndex = 1;
            // Every 80 ms tick sends one read of the RPM test data; the timer is started and
            // stopped only by the RPM test button.
            _timerReadRPM = new System.Windows.Forms.Timer();
            _timerReadRPM.Interval = 80;
            _timerReadRPM.Tick += new EventHandler(Timer_ReadRPM);
        }

        /// <summary>
        /// 开始计算GainTrim
        /// </summary>
        private void btStartCalcuCalibData_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                // The RPM test button and its label are turned off separately because
                // ChangeGainTrimControlsEnabled leaves them alone.
                ChangeGainTrimControlsEnabled(false);
                btStartTestRPM.Enabled = false;
                labelTestRPM.Enabled = false;

                // 获取开始时间
                DateTime startTime = DateTime.Now;

                // All result labels are reset to 0 so that results from an earlier run are not
                // shown during this one.
                labelTestRPM.Text = "0";
                labelBestGain.Text = "0";
                labelMaxDiff.Text = "0";
                labelMinDiff.Text = "0";
                labelPTPDiff.Text = "0";

                //Step 1: 通讯是否可以正常进行 + 读取当前X/YTrim
                bool flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetReadSpecificRegCommand(KTH71_RegIdEnum.XTRIM)); }, () => _responStatus, 100, 5);
                // XTRIM and YTRIM are read first so that the trim branch below writes only the
                // register whose current value differs from the one required.
                flag = flag && CallFuncUntilConditionTrue(() => { SendCommand(Board.GetReadSpecificRegCommand(KTH71_RegIdEnum.YTRIM)); }, () => _responStatus, 100, 5);
                
                if (flag)
                {
                    //Step 2: 校准修调前需要确保Xtrim=1 Ytrim=0
                    if (cbbXYTrim.SelectedIndex == 0)
                    {
                        // Index 0 requires XTRIM = 1 and YTRIM = 0; index 1 requires the opposite
                        // pair.
                        if (_xTrim == 0)
                        {
                            flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.XTRIM, 1)); }, () => _responStatus, 100, 5);
                        }
                        if (_yTrim == 1)
                        {
                            flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.YTRIM, 0)); }, () => _responStatus, 100, 5);
                        }
                    }
                    else if (cbbXYTrim.SelectedIndex == 1)
                    {
                        if (_yTrim == 0)
                        {
                            flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.YTRIM, 1)); }, () => _responStatus, 100, 5);
                        }
                        if (_xTrim == 1)
                        {
                            flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.XTRIM, 0)); }, () => _responStatus, 100, 5);
                        }
                    }
                    //Step 3: 开始生成最佳增益值
                    //Step 3.1: 获取角度分辨率
                    uint resolution = (uint)(((cbbAngleOut.SelectedIndex == 1) ? 4096 : 65536) * intudPoleNum.Value);

                    //Step 3.2: 将之前获得参数传至下位机
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        // Convert.ToUInt32 parses the RPM combo text and throws if that text is
                        // not an unsigned integer.
                        SendCommand(Board.GetSetGainTrimCalcuParamCommand(Convert.ToUInt32(cbbRPM.Text), resolution, (byte)intudBaseGain.Value, (byte)intudFinalGain.Value));
                    }, () => _responStatus && _gainTrimParamSetStatus == 2, 100, 5);
                    if (flag)
                    {
                        //Step 3.3: 开始获取修调数据
                        flag = CallFuncUntilConditionTrue(() =>
                        {
                            SendCommand(Board.GetStartAngleDiffCalCommand(true));
                        }, () => _responStatus && _startAngleDiffCalcuStatus == 1, 100, 5);
                        if (flag)
                        {
                            //Step 3.4: Polling direct to the end of calculateCNT or Progress = 100%
                            int calculateCNT = 0;
                            int sameCNT = 0;
                            // last keeps the progress value from before each read, so the poll can
                            // see whether the board moved on.
                            byte last = _calibCalcuProcess;

                            // Once progress = 100% or calculateCount * 5s >= 60s/10min, then stop measuring.
                            flag = false;
                            // Polls every 5 seconds for up to 120 reads, about ten minutes in all,
                            // and stops as soon as a reply gives progress 100.
                            do
                            {
                                last = _calibCalcuProcess;

                                //读进度条 进度条是否是100
                                SendCommand(Board.GetReadCalibCalcuProcessCommand());
                                Board.Delay(5000);
                                if (_responStatus && _calibCalcuProcess == 100)
                                {
                                    flag = true;
                                    break;
                                }

                                calculateCNT++;
                                // sameCNT counts every poll, in total, whose progress equals the
                                // value before it; when that total reaches 12, the wait ends
                                // without success.
                                if (last == _calibCalcuProcess)
                                {
                                    sameCNT++;
                                    if (sameCNT >= 12)
                                        break;
                                }
                            } while ((!_responStatus || (_calibCalcuProcess != 100)) && (calculateCNT < 120));

                            // flag is true only when progress reached 100, because it was set to
                            // false before the loop.
                            if (flag)
                            {
                                flag = CallFuncUntilConditionTrue(() => { SendCommand(Board.GetReadGainTrimCalcuDataCommand()); }, () => _responStatus, 100, 5);
                                if (flag)
                                {
                                    // 获取结束时间
                                    DateTime endTime = DateTime.Now;

                                    // 计算时间差
                                    TimeSpan elapsedTime = endTime - startTime;
                                    MessageBox.Show(Config.CrmMain.GetString("GainTrimCalcuComplete")+elapsedTime.ToString());
                                }
                                else
                                    MessageBox.Show(Config.CrmMain.GetString("ReadGainTrimCalcuDataFail"));
                            }
                            //修调数据获取失败
                            else
                            {
                                //告诉下位机调试阶段结束 不进行角度差计算
                                flag = CallFuncUntilConditionTrue(() =>
                                {
                                    // On failure, the angle-difference calculation is turned off
                                    // and the code waits until the board reports status 0, so the
                                    // board does not keep calculating.
                                    SendCommand(Board.GetStartAngleDiffCalCommand(false));
                                }, () => _responStatus && _startAngleDiffCalcuStatus == 0, 100, 5);
                                MessageBox.Show(Config.CrmMain.GetString("GainTrimCalcuFail"));
                            }
                        }
                        else
                        {
                            MessageBox.Show(Config.CrmMain.GetString("StartGainTrimCalcuFail"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(Config.CrmMain.GetString("SetGainTrimParamFail"));
                    }
                }
                ChangeGainTrimControlsEnabled(true);
                btStartTestRPM.Enabled = true;
                labelTestRPM.Enabled = true;
            }
        }

        private void btWriteBestGain_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                // Convert.ToByte throws when the label does not hold an integer from 0 to 255, for
                // example before any result has been read.
                byte bestGain = Convert.ToByte(labelBestGain.Text);
                bool flag = CallFuncUntilConditionTrue(() =>
                {
                    // Writes the gain value to the GAIN_TRIM register and retries until the reply
                    // confirms the write; only success shows a message.
                    SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.GAIN_TRIM,bestGain));
                }, () => _responStatus && _isWriteOK, 100, 5);
                if (flag)
                    MessageBox.Show(Config.CrmMain.GetString("WriteRegSuccess"));
            }
        }

        /// <summary>
        /// 读取增益修调结果
        /// </summary>
        private void btReadGainTrimCalcuData_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                labelBestGain.Text = "0";
                labelMaxDiff.Text = "0";
                labelMinDiff.Text = "0";
                labelPTPDiff.Text = "0";

                // Sent once with a 40 ms wait and no retry or status check, unlike the calculation
                // path.
                SendCommand(Board.GetReadGainTrimCalcuDataCommand());
                Board.Delay(40);
            }
        }

        #endregion

        #region 速度Check

        private void btStartTestRPM_Click(object sender, EventArgs e)
        {
            if (IsConnectOK())
            {
                // The button toggles: a stopped timer means start the test, a running one means
                // stop it.
                if (!_timerReadRPM.Enabled)
                {
                    ChangeGainTrimControlsEnabled(false);

                    // Resolution is worked out the same way as for gain trim: 4096 or 65536 counts
                    // times the RPM-test pole count.
                    uint resolution = (uint)(((cbbRPMTestAngleOut.SelectedIndex == 1) ? 4096 : 65536) * intudRPMTestPoleNum.Value);
                    bool flag = CallFuncUntilConditionTrue(() =>
                    {
                        // Uses the gain-trim parameter command with RPM uint.MaxValue and both
                        // gains 255, followed by the same angle-difference start command.
                        SendCommand(Board.GetSetGainTrimCalcuParamCommand(uint.MaxValue, resolution, 255, 255));
                    }, () => _responStatus && _gainTrimParamSetStatus == 2, 100, 5);

                    if (flag)
                    {
                        flag = CallFuncUntilConditionTrue(() =>
                        {
                            SendCommand(Board.GetStartAngleDiffCalCommand(true));
                        }, () => _responStatus && _startAngleDiffCalcuStatus == 1, 100, 5);

                        if (flag)
                        {
                            // The timer runs only after the board has confirmed the start, and the
                            // button text switches to its stop label.
                            _timerReadRPM.Start();
                            Config.CrmMain.ApplyResources(btStartTestRPM, "StopTestRPM", Thread.CurrentThread.CurrentCulture);
                            btStartTestRPM.ForeColor = Color.Black;
                        }
                        else
                        {
                            ChangeGainTrimControlsEnabled(true);
                            MessageBox.Show(Config.CrmMain.GetString("StartTestRPMFail"));
                        }
                    }
                    else
                    {
                        ChangeGainTrimControlsEnabled(true);
                        MessageBox.Show(Config.CrmMain.GetString("SetTestRPMParamFail"));
                    }
                }
                else
                {
                    bool flag = CallFuncUntilConditionTrue(() =>
                    {
                        // The timer is stopped and the controls are enabled again only after the
                        // board confirms status 0, so a failed stop leaves the test running.
                        SendCommand(Board.GetStartAngleDiffCalCommand(false));
                    }, () => _responStatus && _startAngleDiffCalcuStatus == 0, 100, 5);
                    if (flag)
                    {
                        _timerReadRPM.Stop();
                        Config.CrmMain.ApplyResources(btStartTestRPM, "StartTestRPM", Thread.CurrentThread.CurrentCulture);
                        btStartTestRPM.ForeColor = Color.White;
                        ChangeGainTrimControlsEnabled(true);
                    }
                    else
                    {
                        MessageBox.Show(Config.CrmMain.GetString("StopTestRPMFail"));
                    }
                }
            }
        }

        private void Timer_ReadRPM(object sender, EventArgs e)
        {
            SendCommand(Board.GetReadRPMTestDataCommand());
        }

        #endregion

        /// <summary>
        /// 实用函数
        /// </summary>
        /// <param name="enable"></param>
        private void ChangeGainTrimControlsEnabled(bool enable)
        {
            // The RPM test button is not in this list, so it stays usable to stop a running test
            // while the other controls are locked.
            cbbXYTrim.Enabled = enable;
            cbbAngleOut.Enabled = enable;
            cbbRPM.Enabled = enable;
            cbbRPMTestAngleOut.Enabled = enable;
            intudRPMTestPoleNum.Enabled = enable;
            intudBaseGain.Enabled = enable;
            intudFinalGain.Enabled = enable;
            intudPoleNum.Enabled = enable;
            btStartCalcuCalibData.Enabled = enable;
            btWriteBestGain.Enabled = enable;
            btReadGainTrimCalcuData.Enabled = enable;
        }

        #region ANLC

        private void CalibCollectInit()
        {
            ChartSpeedFluctuationInit();
            ChartDiffInit();
        }

        private void ChartSpeedFluctuationInit()
        {
            // Both charts use a fixed X range of 0 to 2400 and an auto-scaled Y axis, with one
            // line series drawn without point symbols.
            _speedFluctuationLineOption = new UILineOption();
            _speedFluctuationLineOption.Title = new UITitle();
            _speedFluctuationLineOption.Title.Text = "速度波动";
            _speedFluctuationLineOption.XAxisType = UIAxisType.Value;
            _speedFluctuationLineOption.XAxis.SetRange(0, COLLECT_LENGTH);
            _speedFluctuationLineOption.YAxis.MaxAuto = true;
            _speedFluctuationLineOption.YAxis.MinAuto = true;

            UILineSeries speedFluctuationLineSeries = _speedFluctuationLineOption.AddSeries(new UILineSeries("SpeedFluctuation", false));
            speedFluctuationLineSeries.Symbol = UILinePointSymbol.None;
            speedFluctuationLineSeries.SymbolLineWidth = 2;

            lineChartSpeedFluctuation.SetOption(_speedFluctuationLineOption);
        }

        private void ChartDiffInit()
        {
            _diffLineOption = new UILineOption();
            _diffLineOption.Title = new UITitle();
            _diffLineOption.Title.Text = "误差";
            _diffLineOption.XAxisType = UIAxisType.Value;
            _diffLineOption.XAxis.SetRange(0, COLLECT_LENGTH);
            _diffLineOption.YAxis.MaxAuto = true;
            _diffLineOption.YAxis.MinAuto = true;

            UILineSeries diffLineSeries = _diffLineOption.AddSeries(new UILineSeries("Diff", false));
            diffLineSeries.Symbol = UILinePointSymbol.None;
            diffLineSeries.SymbolLineWidth = 2;

            lineChartDiff.SetOption(_diffLineOption);
        }

        private void switchANLCEn_ValueChanged(object sender, bool value)
        {
            // Does nothing while IsReadingReg is true, so a change to the switch during a register
            // read is not written back to the board.
            if (!IsReadingReg)
            {
                bool flag = false;
                IsWritingReg = true;
                if (value)
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        // Writes 1 or 0 to ANLC_EN with up to 10 tries, 80 ms apart, each needing
                        // both a reply and a write acknowledgement.
                        SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.ANLC_EN, 1));
                    }, () => _responStatus && _isWriteOK, 80, 10);
                else
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        SendCommand(Board.GetWriteSpecificRegCommand(KTH71_RegIdEnum.ANLC_EN, 0));
                    }, () => _responStatus && _isWriteOK, 80, 10);
                if (!flag)
                {
                    // Flips the switch back to its previous position so it shows the value still
                    // held on the board; detached meanwhile, so the flip writes nothing.
                    switchANLCEn.ValueChanged -= switchANLCEn_ValueChanged;
                    switchANLCEn.Active = !value;
                    switchANLCEn.ValueChanged += switchANLCEn_ValueChanged;
                    MessageBox.Show("设置校准开关失败");
                }
                IsWritingReg = false;
            }
        }

        private void btStartANLC_Click(object sender, EventArgs e)
        {

            // This path checks only for an open USB device, not the general connection check that
            // the gain-trim handlers use.
            if (IsUSBOpened())
            {
                IsWritingReg = true;
                ChangeControlsEnabled(false);

                // The bar is counted in milliseconds; its 60000 maximum is reached only on
                // success, because the polling stops at 50000.
                pbANLC.Maximum = 60000;
                pbANLC.Value = 0;
                bool flag = false;
                flag = CallFuncUntilConditionTrue(() =>
                {
                    // Writes 24 to register 22 to start the run; it is later written as 8 to end
                    // it.
                    SendCommand(Board.GetWriteRegCommand(22, 24));
                }, () => _responStatus && _isWriteOK, 80, 10);

                if (flag)
                {
                    UInt32 anlcProcess = 0;
                    DateTime startTime = DateTime.Now;
                    DateTime nowTime = DateTime.Now;
                    TimeSpan timeSpan = nowTime - startTime;
                    int timestep = timeSpan.Seconds * 1000 + timeSpan.Milliseconds;
                    // Reads register 114 until its status field exceeds 1 or 50 seconds pass, and
                    // moves the bar to the elapsed milliseconds on each read.
                    while (anlcProcess <= 1 && timestep < 50000)
                    {
                        flag = CallFuncUntilConditionTrue(() =>
                        {
                            SendCommand(Board.GetReadRegCommand(ANLC_STATUS_ADDR));
                        }, () => _responStatus, 80, 10);
                        if (flag)
                            anlcProcess = (byte)((_regValue & 0x30) >> 4);
                        nowTime = DateTime.Now;
                        timeSpan = nowTime - startTime;
                        timestep = timeSpan.Seconds * 1000 + timeSpan.Milliseconds;
                        pbANLC.Value = timestep;
                    }
                    // The status is read once more after a one-second wait, and that reading
                    // decides between success and failure.
                    Board.Delay(1000);
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        SendCommand(Board.GetReadRegCommand(ANLC_STATUS_ADDR));
                    }, () => _responStatus, 80, 10);
                    if (flag)
                    {
                        anlcProcess = (byte)((_regValue & 0x30) >> 4);
                        flag &= CallFuncUntilConditionTrue(() =>
                        {
                            SendCommand(Board.GetWriteRegCommand(22, 8));
                        }, () => _responStatus && _isWriteOK, 80, 10);
                        if (flag)
                        {
                            // Only status 3 counts as a completed calibration; any other value
                            // resets the bar and reports failure.
                            if (anlcProcess == 3)
                            {
                                pbANLC.Value = 60000;
                                MessageBox.Show(Config.CrmMain.GetString("ANLCSuccess"));
                            }
                            else
                            {
                                pbANLC.Value = 0;
                                MessageBox.Show(Config.CrmMain.GetString("ANLCFail"));
                            }
                        }
                        else
                            MessageBox.Show(Config.CrmMain.GetString("StopANLCFail"));
                    }
                    else
                        MessageBox.Show(Config.CrmMain.GetString("ReadANLCStatusFail"));
                }
                else
                    MessageBox.Show(Config.CrmMain.GetString("StartANLCFail"));
                ChangeControlsEnabled(true);
                IsWritingReg = false;
            }
        }

        private void ClearANLCData_Click(object sender, EventArgs e)
        {

            if (IsUSBOpened())
            {
                IsWritingReg = true;
                ChangeControlsEnabled(false);
                bool flag = false;
                bool isClearAllSuccess = true;

                // The sixteen two-byte slots at these addresses are reset one pair at a time, low
                // byte first, then high byte at address + 1.
                byte[] addrArr = new byte[] { 48, 50, 52, 54, 56, 58, 60, 64, 66, 68, 70, 72, 74, 76, 80, 82 };
                // Every reset value is a multiple of 0x1000, so each low byte is 0; for example, i
                // = 3 writes 0 to address 54 and 0x30 to address 55.
                ushort[] anlcResetArr = new ushort[] { 0x0000, 0x1000, 0x2000, 0x3000, 0x4000, 0x5000, 0x6000, 0x7000, 0x8000, 0x9000, 0xa000, 0xb000, 0xc000, 0xd000, 0xe000, 0xf000 };
                for (int i = 0; i < 16; i++)
                {
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        // The lambda captures the loop variable i; this works because
                        // CallFuncUntilConditionTrue runs it before the loop moves on.
                        SendCommand(Board.GetWriteRegCommand(addrArr[i], (byte)anlcResetArr[i]));
                    }, () => { return _responStatus && _isWriteOK; }, 80, 10);
                    if (!flag)
                    {
                        isClearAllSuccess = false;
                        // Stops at the first byte that fails, so the slots after it keep their old
                        // values.
                        break;
                    }

                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        SendCommand(Board.GetWriteRegCommand((ushort)(addrArr[i] + 1), (byte)(anlcResetArr[i] >> 8)));
                    }, () => { return _responStatus && _isWriteOK; }, 80, 10);
                    if (!flag)
                    {
                        isClearAllSuccess = false;
                        break;
                    }
                }

                if (isClearAllSuccess)
                    MessageBox.Show("清空校准数据完成");
                else
                    MessageBox.Show("清空校准数据失败");

                ChangeControlsEnabled(true);
                IsWritingReg = false;
            }
        }

        private void btStartCollectSpeedFluctuation_Click(object sender, EventArgs e)
        {
            if (IsUSBOpened())
            {
                // The collect mode has to be set before CollectProcess, which uses it to decide
                // which data to gather.
                _collectMode = CollectMode.COLLECT_SPEED_FLUCTUATION;

                bool flag = CallFuncUntilConditionTrue(() =>
                {
                    // The board's current collect parameters are read first, so that the values in
                    // _collectModeParamsTemp can be written back afterwards.
                    SendUSBCommand(Board.GetReadCollectModeParamsCommand());
                }, () => _responStatus, 100, 10);                

                if (flag)
                {
                    flag = CallFuncUntilConditionTrue(() =>
                    {
                        // Sets timer-based collection with Inovance protocol, trigger count 1,
                        // interval 10000 and angle data for this run.
                        SendUSBCommand(Board.GetSetCollectModeParamsCommand(CollectModeEnum.COLLECT_MODE_MENC_TIMER, HEncProtocolEnum.HENC_PROTOCOL_INOVANCE, 1, 10000, CollectDataTypeEnum.COLLECT_DATA_TYPE_ANGLE));
                    }, () => _responStatus, 100, 10);
                    if (flag)
                    {
                        CollectProcess();
                        flag = CallFuncUntilConditionTrue(() =>
                        {
                            // Writes back the parameters saved in _collectModeParamsTemp once
                            // collection is over, so later collections use the earlier settings.
                            SendUSBCommand(Board.GetSetCollectModeParamsCommand(_collectModeParamsTemp.Mode, _collectModeParamsTemp.HEncProtocol, _collectModeParamsTemp.HEncTriggerCount, _collectModeParamsTemp.TimerInterval, _collectModeParamsTemp.DataType));
                        }, () => _responStatus, 100, 10);
                        if (!flag)
                            MessageBox.Show(Config.CrmMain.GetString("ReturnCollectModeParamsFail"));
                    }
                    else
                        MessageBox.Show(Config.CrmMain.GetString("SetCollectModeParamsFail"));
                }
                else
                    MessageBox.Show(Config.CrmMain.GetString("ReadCollectModeParamsFail"));
            }
        }

        private void btExportSpeedFluctuation_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("magnetic count, speed fluctuation");
            // The header is comma-separated but the rows are space-separated;
            // _magnPosDataSpeedTemp must be at least as long as _speedFluctuationData, or the
            // index throws.
            for (int i = 0; i < _speedFluctuationData.Length; i++)
            {
                stringBuilder.AppendLine(_magnPosDataSpeedTemp[i] + " " + _speedFluctuationData[i]);
            }
            TxtIO.OutputTxtFile(stringBuilder.ToString(), "保存文件");
        }

        private void btStartCollectDiff_Click(object sender, EventArgs e)
        {
            // There is no port check here, because the precondition check fails with the USB error
            // message when neither port is open.
            bool isSucceed;
            string warningMessage;
            (isSucceed, warningMessage) = CheckLEncPosConnect();
            if (!isSucceed)
            {
                // 提示用户前置条件触发已经失败
                MessageBox.Show(warningMessage);
                return;
            }

            _collectMode = CollectMode.COLLECT_DIFF;
            CollectProcess();
        }

        private void btExportDiff_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("optical count, magnetic count, difference");
            // _diffData sets the row count; both position arrays must be at least that long.
            for (int i = 0; i < _diffData.Length; i++)
            {
                stringBuilder.AppendLine(_lightPosDataDiffTemp[i] + " " + _magnPosDataDiffTemp[i] + " " + _diffData[i]);
            }
            TxtIO.OutputTxtFile(stringBuilder.ToString(), "保存文件");
        }

        #region 私有方法

        // 采集磁编光编差的前置条件检查
        private (bool isSucceed, string info) CheckLEncPosConnect()
        {
            // 采集10个光编位置
            UInt32[] lightPosArr = new UInt32[10];
            // Ten reads of the optical position, each retried up to five times 40 ms apart; the
            // first read that fails ends the check with the USB communication message.
            for (int i = 0; i < 10; i++)
            {
                bool flag = CallFuncUntilConditionTrue(() =>
                {
                    SendUSBCommand(Board.GetReadHMEncPosCommand());
                }, () => _responStatus, 40, 5);
                if (flag)
                    lightPosArr[i] = _lightPos;
                else
                {
                    return (false, Config.CrmMain.GetString("USBCommunicationError"));
                }
            }

            // 判断采集的这10个光编位置是否都是一样的
            bool isLightPosAllSame = Array.TrueForAll(lightPosArr, (element => element == lightPosArr[0]));

            // 如果是一样，则意味着光编未正常运作，提示用户
            if (isLightPosAllSame)
            {
                return (false, Config.CrmMain.GetString("CollectPreconditionError"));
            }

            // 如果检验都已通过
            return (true, "");
        }

        #endregion

        #endregion
    }
}
