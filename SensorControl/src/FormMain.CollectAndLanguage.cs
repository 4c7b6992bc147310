/*
 * Runs the position-collection sequence for the angle-error and speed-fluctuation charts, and
 * handles language switching, entry into firmware-update (IAP) mode and per-model layout changes
 * for the main form. CollectProcess drives a step state machine that fills per-run arrays, sends
 * board commands and polls flags updated elsewhere by response handling, then hands the results to
 * the charts. ApplyResourceMain swaps the shared resource manager in Config.CrmMain, re-applies
 * texts to every control and patches texts that depend on the current connection, timer or
 * resolution state. Whole-tab enable and disable calls bracket the collect run so the user cannot
 * start other actions meanwhile.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Text.RegularExpressions;
using Sunny.UI;
using USBDevice.HID;
using SensorControl.Common;
using SensorControl.Communication;
using SensorControl.ControlAbout;
using SensorControl.Properties;

namespace SensorControl
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 位置采集流程
        /// </summary>
        private void CollectProcess()
        {
            // Does nothing unless the USB link is open and no run is active, so a second call
            // during a run returns at once instead of restarting it.
            if (IsUSBOpened() && _collectStep == CollectStep.COLLECT_IDLE)
            {
                ChangeControlsEnabled(false);
                _collectStep = CollectStep.INIT_COLLECT;
                // A false result from any polling step routes the machine to COLLECT_ERROR, which
                // always returns to COLLECT_IDLE, so the loop below ends on both success and
                // failure.
                bool checkResult = true;

                do
                {
                    switch (_collectStep)
                    {
                        case CollectStep.INIT_COLLECT:
                            CollectStep_InitCollect();
                            _collectStep = CollectStep.START_COLLECT;
                            break;

                        case CollectStep.START_COLLECT:
                            // The step fails when CallFuncUntilConditionTrue returns false before
                            // the board both answered and reported TEST_START.
                            checkResult = CallFuncUntilConditionTrue(CollectStep_StartCollect, () => _responStatus && _collectStatus == TestStatus.TEST_START, 500, 10);
                            if (checkResult)
                            {
                                _collectStep = CollectStep.WAIT_COLLECT_COMPLETE;
                            } 
                            else
                            {
                                _collectStep = CollectStep.COLLECT_ERROR;
                            }
                            break;

                        case CollectStep.WAIT_COLLECT_COMPLETE:
                            // Same polling pattern, with a different last argument, until the
                            // board reports TEST_COMPLETE.
                            checkResult = CallFuncUntilConditionTrue(CollectStep_WaitCollectComplete, () => _responStatus && _collectStatus == TestStatus.TEST_COMPLETE, 500, 40);
                            if (checkResult)
                            {
                                _collectStep = CollectStep.START_READ_POS_BUFFER;
                            }
                            else
                            {
                                _collectStep = CollectStep.COLLECT_ERROR;
                            }
                            break;

                        case CollectStep.START_READ_POS_BUFFER:
                            CollectStep_StartReadPosBuffer();
                            _collectStep = CollectStep.WAIT_READ_COMPLETE;
                            break;

                        case CollectStep.WAIT_READ_COMPLETE:
                            // Completion depends on _readBufferFlag, which
                            // CollectStep_StartReadPosBuffer sets to 1 and which the wait
                            // condition treats as done when it reaches 2, or failed at once at 3.
                            checkResult = CallFuncUntilConditionTrue(() => 
                            {
                                if (_readBufferFlag == 3)
                                {
                                    _collectStep = CollectStep.COLLECT_ERROR;
                                } 
                            }, () => _readBufferFlag == 3 || _responStatus && _readBufferFlag == 2, 200, 60);
                            if (checkResult && _readBufferFlag == 2)
                            {
                                // Drawing the results happens only after the buffer read reached
                                // flag 2.
                                _collectStep = CollectStep.COLLECT_FINISH;
                            }
                            else
                            {
                                _collectStep = CollectStep.COLLECT_ERROR;
                            }
                            break;

                        case CollectStep.COLLECT_FINISH:
                            CollectStep_FinishCollect();
                            _collectStep = CollectStep.COLLECT_IDLE;
                            break;

                        case CollectStep.COLLECT_ERROR:
                            // The failure message is shown only while the HID device is still
                            // open.
                            if (_hid.Opened) MessageBox.Show(Config.CrmMain.GetString("CollectFail"));
                            _collectStep = CollectStep.COLLECT_IDLE;
                            break;
                    }
                } while (_collectStep != CollectStep.COLLECT_IDLE);
                // Runs after both the finish and error paths, so the tabs are re-enabled whatever
                // the outcome.
                ChangeControlsEnabled(true);
            }
        }

        /// <summary>
        /// 采集流程：初始化
        /// </summary>
        private void CollectStep_InitCollect()
        {
            // New arrays on every run, so results from an earlier run never leak into this one;
            // CollectStep_FinishCollect copies the finished arrays out to the temp arrays.
            _magnPosData = new int[COLLECT_LENGTH];
            _lightPosData = new int[COLLECT_LENGTH];
            _diffData = new double[COLLECT_LENGTH];

            _magnPosIndex = 0;
            _magnPosBufferAddr = 0;
            _magnPosIncrease = 0;

            _lightPosIndex = 0;
            _lightPosBufferAddr = 0;
            _lightPosIncrease = 0;

            // TEST_STOP and flag 0 make sure the polling conditions of the later steps start false
            // and are met only by fresh board responses.
            _collectStatus = TestStatus.TEST_STOP;
            _readBufferFlag = 0;
        }

        /// <summary>
        /// 采集流程：開始采集
        /// </summary>
        private void CollectStep_StartCollect()
        {
            // Resent on every retry of the START_COLLECT step until the board confirms TEST_START.
            SendUSBCommand(Board.GetStartCollectCommand(true));
        }

        /// <summary>
        /// 采集流程：等待采集完成
        /// </summary>
        private void CollectStep_WaitCollectComplete()
        {
            // Only sends the status query; the reply is expected to update _collectStatus and
            // _responStatus, which the caller's condition checks.
            byte[] command = Board.GetReadCollectStatusCommand();
            SendUSBCommand(command);
        }

        /// <summary>
        /// 采集流程：开始读取数据
        /// </summary>
        private void CollectStep_StartReadPosBuffer()
        {
            if (_collectMode == CollectMode.COLLECT_DIFF)
            {
                // Twice the length because the angle-error mode reads both the magnetic and the
                // optical buffers, while speed fluctuation below reads only the magnetic one.
                pbCollectDiff.Maximum = COLLECT_LENGTH * 2;
                pbCollectDiff.Value = 0;
            }
            else if (_collectMode == CollectMode.COLLECT_SPEED_FLUCTUATION)
            {
                pbCollectSpeedFluctuation.Maximum = COLLECT_LENGTH;
                pbCollectSpeedFluctuation.Value = 0;
            }
            // Flag 1 marks the read as running; the WAIT_READ_COMPLETE step waits for 2 and treats
            // 3 as failure.
            _readBufferFlag = 1;

            // Counters go back to zero so the read starts at buffer address 0 and the first
            // returned value lands in element 0 of the arrays.
            _magnPosIndex = 0;
            _magnPosBufferAddr = 0;
            _magnPosIncrease = 0;

            _lightPosIndex = 0;
            _lightPosBufferAddr = 0;
            _lightPosIncrease = 0;
            // The command is kept in _posBufferCommand so ReadPosBufferNext can resend it for the
            // following chunks.
            _posBufferCommand = Board.GetReadMEncPosBufferCommand(_magnPosBufferAddr);
            SendUSBCommand(_posBufferCommand);
        }

        /// <summary>
        /// 采集流程：采集完成
        /// </summary>
        private void CollectStep_FinishCollect()
        {
            if (_collectMode == CollectMode.COLLECT_DIFF)
            {
                // Invoke runs the chart update on the thread that owns the chart controls and
                // blocks until it is done.
                this.Invoke(new EventHandler((c, e) =>
                {
                    // The temp arrays must already hold at least COLLECT_LENGTH elements, or
                    // Array.Copy throws.
                    Array.Copy(_magnPosData, _magnPosDataDiffTemp, COLLECT_LENGTH);
                    Array.Copy(_lightPosData, _lightPosDataDiffTemp, COLLECT_LENGTH);
                    UILineSeries dataLine = new UILineSeries("Diff", false);
                    for (int i = 0; i < _diffData.Length; i++)
                    {
                        dataLine.Add(i, _diffData[i]);
                    }
                    _diffLineOption.Series["Diff"] = dataLine;
                    // The Y range is fitted exactly to the data; Min and Max need a non-empty
                    // array, which holds because _diffData is created with COLLECT_LENGTH
                    // elements.
                    _diffLineOption.YAxis.SetRange(_diffData.Min(), _diffData.Max());
                    lineChartDiff.SetOption(_diffLineOption);
                }));
            }
            else if (_collectMode == CollectMode.COLLECT_SPEED_FLUCTUATION)
            {
                this.Invoke(new EventHandler((c, e) =>
                {
                    Array.Copy(_magnPosData, _magnPosDataSpeedTemp, COLLECT_LENGTH);
                    UILineSeries dataLine = new UILineSeries("SpeedFluctuation", false);
                    for (int i = 0; i < _speedFluctuationData.Length; i++)
                    {
                        dataLine.Add(i, _speedFluctuationData[i]);
                    }
                    _speedFluctuationLineOption.Series["SpeedFluctuation"] = dataLine;
                    // A margin of 1 on both sides keeps the line off the chart edges and still
                    // gives a non-zero range when all values are equal.
                    _speedFluctuationLineOption.YAxis.SetRange(_speedFluctuationData.Min() - 1, _speedFluctuationData.Max() + 1);
                    lineChartSpeedFluctuation.SetOption(_speedFluctuationLineOption);
                }));
            }
        }

        /// <summary>
        /// 再次读取位置数据
        /// </summary>
        private void ReadPosBufferNext()
        {
            // Resends the stored command unchanged; whatever updates _posBufferCommand between
            // chunks decides which buffer and address come next.
            SendUSBCommand(_posBufferCommand);
        }

        /// <summary>
        /// 通过采集拿到的磁编位置数据获取转速数据
        /// </summary>
        /// <param name="posData">采集拿到的数据集合</param>
        /// <param name="interval">计算间隔</param>
        /// <returns>计算后的转速结果集合</returns>
        private double[] GetSpeedFromPos(int[] posData, int interval)
        {
            // Each speed value is the position change over interval samples, with wrap-around
            // across the resolution folded back to the shorter way. Example with resolution 1000
            // and interval 1: values 50 then 950 give diff 900, which exceeds 500, so it becomes
            // (1000 - 900) = 100 times the sign of _magnPosIncrease. That gives 100 / 1000 *
            // 1000000 * 60 / 1000 / 19, about 315.8.
            int length = posData.Length;
            double[] magnSpeedRev = new double[length];
            for (int i = interval; i < length; i++)
            {
                double diff = posData[i] - posData[i - interval];
                if (diff > _magnPosResolution / 2)
                {
                    // The sign of _magnPosIncrease sets the direction of a wrapped step, so it
                    // must be non-zero when this function runs.
                    diff = (_magnPosResolution - diff) * (_magnPosIncrease / Math.Abs(_magnPosIncrease));
                }
                else if (diff < -(_magnPosResolution /2))
                {
                    diff = (_magnPosResolution + diff) * (_magnPosIncrease / Math.Abs(_magnPosIncrease));
                }
                // Results are shifted to index i - interval, so the first value sits at 0 and
                // the last interval entries remain unset after this loop.
                magnSpeedRev[i - interval] = diff / _magnPosResolution * 1000000 * 60.0 / 1000 / 19;
            }
            // Pads those trailing interval entries with the last computed value so the array has
            // no zero gap at its end; interval must be at least 1 and below length.
            for (int i = 1; i < interval + 1; i++)
            {
                magnSpeedRev[length - i] = magnSpeedRev[length - interval - 1];
            }
            return magnSpeedRev;
        }

        /// <summary>
        /// 通過采集拿到的磁編和光編位置數據，獲取角度差值
        /// </summary>
        /// <param name="lightPosData">光編位置數據</param>
        /// <param name="magnPosData">磁編位置數據</param>
        /// <returns>角度差值集合</returns>
        private double[] GetDiffFromPos(int[] lightPosData, int[] magnPosData)
        {
            // Both arrays are turned into angles relative to their own first sample, following the
            // recorded direction of travel, and subtracted. Example: optical resolution 1000,
            // start 900, sample 100, rising: 100 + 1000 - 900 = 200, or 72 degrees. Magnetic
            // resolution 4096, start 4000, sample 700: 796, or about 69.96 degrees. The difference
            // is about 2.04 degrees.
            int length = lightPosData.Length;
            double[] diffData = new double[length];
            // magnPosData must be at least as long as lightPosData, since both are indexed with
            // the length of the optical array.
            int lightPos0 = lightPosData[0];
            int magnPos0 = magnPosData[0];

            for (int i = 0; i < length; i++)
            {
                double lightAngle = 0;                                                     // 光编的采集idx距离0度的角度
                double magnAngle = 0;                                                      // 磁编的采集idx距离0度的角度

                // 光編位置cal
                if (_lightPosIncrease > 0)
                {
                    if (lightPosData[i] > lightPos0)
                    {
                        lightAngle = lightPosData[i] - lightPos0;
                    }
                    else
                    {
                        // A sample not greater than the start is counted as having wrapped; for
                        // the first sample itself this gives a full resolution, which the modulo
                        // below reduces to 0.
                        lightAngle = lightPosData[i] + _lightPosResolution - lightPos0;
                    }
                }
                else
                {
                    if (lightPosData[i] > lightPos0)
                    {
                        // With falling positions the offset is counted downward from the start,
                        // wrapping through the top of the range when the sample is above the
                        // start.
                        lightAngle = _lightPosResolution - lightPosData[i] + lightPos0;
                    }
                    else
                    {
                        lightAngle = lightPos0 - lightPosData[i];
                    }
                }

                // 磁編位置cal
                if (_magnPosIncrease > 0)
                {
                    if (magnPosData[i] > magnPos0)
                    {
                        magnAngle = magnPosData[i] - magnPos0;
                    }
                    else
                    {
                        magnAngle = magnPosData[i] + _magnPosResolution - magnPos0;
                    }
                }
                else
                {
                    if (magnPosData[i] > magnPos0)
                    {
                        magnAngle = _magnPosResolution - magnPosData[i] + magnPos0;
                    }
                    else
                    {
                        magnAngle = magnPos0 - magnPosData[i];
                    }
                }

                // The modulo maps a full-resolution offset back to 0 before converting counts to
                // degrees over a 360-degree turn.
                lightAngle = lightAngle % _lightPosResolution * 360.0 / _lightPosResolution;
                magnAngle = magnAngle % _magnPosResolution * 360.0 / _magnPosResolution;
                diffData[i] = lightAngle - magnAngle;

                // Folds the difference into the -180 to 180 range, so a 359 degree gap reads as -1
                // degree.
                if (diffData[i] > 180)
                {
                    diffData[i] -= 360;
                }
                if (diffData[i] < -180)
                {
                    diffData[i] += 360;
                }
            }
            return diffData;
        }

        private void pictureBoxLogo_MouseDown(object sender, MouseEventArgs e)
        {
            _mouseDownTime = DateTime.Now;
        }

        private void pictureBoxLogo_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseUpTime = DateTime.Now;
            // Shows the IAP button when the logo was held for at least 10 seconds.
            if ((_mouseUpTime - _mouseDownTime).TotalSeconds >= 10) btIntoIAP.Visible = true;
        }

        private void btIntoIAP_Click(object sender, EventArgs e)
        {
            if (IsCommWayUSB)
            {
                // Retries opening the chosen link every 100 ms, for up to 2 s; a link that does
                // not open leaves the IAP start below to fail at once.
                for (int i = 0; i < 20 && !_hid.Opened; i++)
                {
                    OpenUSBAndConnect();
                    Board.Delay(100);
                }
            }
            else
            {
                while (!_serialPort.IsOpen)
                {
                    OpenSerialPort();
                    Board.Delay(100);
                }
            }
            // The IAP start command is resent until the board answers; without an answer nothing
            // changes and no message is shown.
            bool result = CallFuncUntilConditionTrue(() => SendCommand(IAP.GetStartCommand()), () => _responStatus, 80, 20);
            if (result)
            {
                _isIntoIAP = true;
                // Buttons on all tabs except tpIndex are enabled right after entering IAP mode.
                _isAidMode = true;
                ChangeButtonsEnabled(true);
                MessageBox.Show(Config.CrmMain.GetString("IntoIAPSuccess"));
            }
        }

        private void switchLanguageChange_ActiveChanged(object sender, EventArgs e)
        {
            if (switchLanguageChange.Active)
            {
                Config.LanguageMark = "en";
            }
            else
            {
                Config.LanguageMark = "zh";
            }
            ChangeLanguageByResources();
        }

        private void ChangeLanguageByResources()
        {
            // Only CurrentCulture is set, and ApplyResourceMain reads its name to pick the
            // resource set.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Config.LanguageMark);
            ApplyResourceMain();
        }

        /// <summary>
        /// 配置語言資源管理器
        /// </summary>
        public void ApplyResourceMain()
        {
            // Only the exact names "zh" and "en" have their own branches; any other culture falls
            // back to the Chinese resources and leaves the logo image unchanged.
            switch (Thread.CurrentThread.CurrentCulture.Name)
            {
                case "zh":
                    Config.CrmMain = new System.ComponentModel.ComponentResourceManager(typeof(Resources));
                    pictureBoxLogo.ImageLocation = "./Image/logo.png";
                    break;
                case "en":
                    Config.CrmMain = new System.ComponentModel.ComponentResourceManager(typeof(Resources_en));
                    pictureBoxLogo.ImageLocation = "./Image/logo_en.png";
                    break;
                default:
                    Config.CrmMain = new System.ComponentModel.ComponentResourceManager(typeof(Resources));
                    break;
            }
            // Applies the form-level resources first; the texts set after this line and the
            // per-control pass below then overwrite parts of it.
            Config.CrmMain.ApplyResources(this, "FormMain", Thread.CurrentThread.CurrentCulture);
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string majorMinor = Regex.Match(version.ToString(), @"^[0-9]+[.][0-9]+").Value;
            Text += " V" + majorMinor;
            Text = Text.Replace("78", "71");
            _regMapManager.ChangeLanguageForRegDescription();
            _regMapManager.ChangeLanguageForRegTitle();
            // Starts the recursive pass with the form's type name as the prefix of the resource
            // keys.
            ApplyControlMain(GetType().Name, this);
        }

        /// <summary>
        /// 配置語言資源管理器（递归子控件）
        /// </summary>
        /// <param name="topName">顶级窗体名</param>
        /// <param name="control">顶级窗体中被递归的子控件</param>
        private void ApplyControlMain(string topName, Control control)
        {
            foreach (Control c in control.Controls)
            {
                // Every control first gets its generic text under the key "FormMain.<control
                // name>"; the branches below then replace it with text that depends on the current
                // state.
                Config.CrmMain.ApplyResources(c, topName + "." + c.Name, Thread.CurrentThread.CurrentCulture);
                if (c.Name == "panelUSBConn")
                {
                    if (IsCommWayUSB)
                    {
                        if (IsConnectOK())
                        {
                            // When connected, the panel shows the connected-device text in blue
                            // instead of its default text.
                            Config.CrmMain.ApplyResources(c, "ConnectedDevice", Thread.CurrentThread.CurrentCulture);
                            c.ForeColor = Color.FromArgb(80, 160, 255);
                        }
                        else
                        {
                            // Without a connection, its text is left to USBHidDeviceInit.
                            USBHidDeviceInit();
                        }
                    }
                }
                else if (c.Name == "btConnect")
                {
                    if (IsConnectOK())
                    {
                        // While connected, the button is labelled for disconnecting.
                        Config.CrmMain.ApplyResources(c, "Disconnect", Thread.CurrentThread.CurrentCulture);
                    }
                    else
                    {
                        if (IsCommWayUSB)
                        {
                            USBHidDeviceInit();
                        } 
                        else
                        {
                            Config.CrmMain.ApplyResources(btConnect, "Connect", Thread.CurrentThread.CurrentCulture);
                        }
                    }
                }
                else if (c.Name == "btReadAngle")
                {
                    // Each read or test button shows the stop or start text that matches whether
                    // its timer is running, so switching language mid-read does not reset the
                    // label.
                    if (_timerReadAngle.Enabled)
                        Config.CrmMain.ApplyResources(btReadAngle, "StopReadAngle", Thread.CurrentThread.CurrentCulture);
                    else
                        Config.CrmMain.ApplyResources(btReadAngle, "StartReadAngle", Thread.CurrentThread.CurrentCulture);
                }
                else if (c.Name == "btReadPos")
                {
                    if (_timerReadPos.Enabled)
                        Config.CrmMain.ApplyResources(btReadPos, "StopReadPos", Thread.CurrentThread.CurrentCulture);
                    else
                        Config.CrmMain.ApplyResources(btReadPos, "StartReadPos", Thread.CurrentThread.CurrentCulture);
                }
                else if (c.Name == "btStartTestRPM")
                {
                    if (_timerReadRPM.Enabled)
                        Config.CrmMain.ApplyResources(btStartTestRPM, "StopTestRPM", Thread.CurrentThread.CurrentCulture);
                    else
                        Config.CrmMain.ApplyResources(btStartTestRPM, "StartTestRPM", Thread.CurrentThread.CurrentCulture);
                }
                else if (c.Name == "lineChartAngle")
                {
                    // Chart titles live in the option objects, so they are set there and the
                    // option is re-applied to redraw the chart.
                    _angleLineOption.Title.Text = Config.CrmMain.GetString("AngleChartTitle");
                    lineChartAngle.SetOption(_angleLineOption);
                }
                else if (c.Name == "lineChartDiff")
                {
                    _diffLineOption.Title.Text = Config.CrmMain.GetString("DiffChartTitle");
                    lineChartDiff.SetOption(_diffLineOption);
                }
                else if (c.Name == "lineChartSpeedFluctuation")
                {
                    _speedFluctuationLineOption.Title.Text = Config.CrmMain.GetString("SpeedFluctuationChartTitle");
                    lineChartSpeedFluctuation.SetOption(_speedFluctuationLineOption);
                }
                else if(c.Name == "panelSPIAngleOut")
                {
                    // Text depends on the angle resolution; for any value other than 4096 or 65536
                    // the generic text from the first pass stays.
                    if (_angleResolution == 4096)
                        Config.CrmMain.ApplyResources(panelSPIAngleOut, "SPIAngleOutWithCRC", Thread.CurrentThread.CurrentCulture);
                    else if(_angleResolution == 65536)
                        Config.CrmMain.ApplyResources(panelSPIAngleOut, "SPIAngleOutWithoutCRC", Thread.CurrentThread.CurrentCulture);
                }
                else if (c.Name == "switchANLCEn")
                {
                    UISwitch sw = c as UISwitch;
                    Config.CrmMain.ApplyResources(sw, "SwitchEn", Thread.CurrentThread.CurrentCulture);
                }
                else if (c.Name == "panelDatasheetToCar")
                {
                    UIPanel pl = c as UIPanel;
                    // Rewrites the part numbers in the loaded panel text.
                    pl.Text = pl.Text.Replace("7801", "7101");
                }
                else if (c.Name == "panelDatasheetToIndustrial")
                {
                    UIPanel pl = c as UIPanel;
                    pl.Text = pl.Text.Replace("7812", "7111");
                    pl.Text = pl.Text.Replace("7816", "7111");
                }
                else if (c.Name == "panelDatasheetToConsumer")
                {
                    UIPanel pl = c as UIPanel;
                    pl.Text = pl.Text.Replace("7823", "7112");
                }

                // Recurses after the special cases, so controls nested inside panels and group
                // boxes are localized as well.
                if (c.HasChildren)
                {
                    ApplyControlMain(topName, c);
                }
            }
        }

        /// <summary>
        /// KTH71要用到的base配置
        /// </summary>
        private void KTH71ControlConfig()
        {
            // Applies language resources before changing visibility and layout.
            ApplyResourceMain();
            btChangeCommWay.Visible = false;
            panelSerialPort.Visible = false;
            gbMagnCheck.Visible = false;
            gbWriteRegEnable.Visible = true;
            labelTextPos.Visible = false;
            labelPos.Visible = false;
            btReadPos.Visible = false;     
            cbbAngleOut.Enabled = false;
            cbbRPMTestAngleOut.Enabled = false;
            // gbPWMFreq and gbSaveRegConfig keep their offset from gbWriteRegEnable but are moved
            // as if that box stood at gbMagnCheck's spot. Example: gbMagnCheck at (10,20),
            // gbWriteRegEnable at (10,200), gbPWMFreq at (10,260) puts gbPWMFreq at (10,80).
            this.gbPWMFreq.Location = new System.Drawing.Point(gbMagnCheck.Location.X + (gbPWMFreq.Location.X - gbWriteRegEnable.Location.X),
                                                            gbMagnCheck.Location.Y + (gbPWMFreq.Location.Y - gbWriteRegEnable.Location.Y));
            this.gbSaveRegConfig.Location = new System.Drawing.Point(gbMagnCheck.Location.X + (gbSaveRegConfig.Location.X - gbWriteRegEnable.Location.X),
                                                            gbMagnCheck.Location.Y + (gbSaveRegConfig.Location.Y - gbWriteRegEnable.Location.Y));
            // Must come last, because the two moves above read gbWriteRegEnable's old location.
            this.gbWriteRegEnable.Location = new System.Drawing.Point(gbMagnCheck.Location.X,
                                                gbMagnCheck.Location.Y);
        }

        /// <summary>
        /// KTH78要用到的base配置
        /// </summary>
        private void KTH78ControlConfig()
        {
            // Setting Parent to null removes the page from its TabControl, so the tab is no longer
            // shown.
            tpCalibCollect.Parent = null;                                           // 隱藏頁面
            gbPWMFreq.Visible = false;                                              // 隱藏控件
            gbSaveRegConfig.Visible = false;                                        // 隱藏控件
        }

        /// <summary>
        /// 联动TabPage下的按钮使能状态
        /// </summary>
        /// <param name="enable">true代表启用；false代表禁用</param>
        private void ChangeButtonsEnabled(bool enable)
        {
            foreach (TabPage tempTabPage in tcmMain.TabPages)
            {
                // The tpIndex page stays usable; on every other page each direct child is
                // switched, and nested controls follow their parent's Enabled state.
                if (tempTabPage.Name != "tpIndex")
                {
                    foreach (Control tempControl in tempTabPage.Controls)
                    {
                        tempControl.Enabled = enable;
                    }
                }
            }
        }

        /// <summary>
        /// 配置控件的使能状态
        /// </summary>
        /// <param name="enable">true代表启用；false代表禁用</param>
        public void ChangeControlsEnabled(bool enable)
        {            
            // Assumes the first control on the form is the TabControl; otherwise tabControl is
            // null and the next line throws.
            var tabControl = this.Controls[0] as TabControl;
            tabControl.Enabled = enable;
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                if (enable) tabPage.SetEnabled();
                else tabPage.SetDisabled();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container created for the form before the base class cleans
            // up the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
