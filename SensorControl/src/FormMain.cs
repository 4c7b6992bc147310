/*
 * Main window of the sensor tool: it connects to the evaluation board over USB HID or a serial
 * port, confirms the link and chip type, and reads the version before enabling the rest of the UI.
 * Both transports end in SendCommand for output and DataReceived for input. SendCommand clears
 * _responStatus first, so a poll of that flag can tell when a reply to that command has arrived.
 * On load the form builds its pages, applies a Base64-encoded expiry date read from config, and
 * picks the interface language from config or from the OS culture. The language choice is saved
 * again when the form closes.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using LibUsbDotNet.DeviceNotify;
using USBDevice.HID;
using System.Text.RegularExpressions;
using System.Threading;
using System.IO.Ports;
using SensorControl.ControlAbout;
using SensorControl.Common;
using SensorControl.Communication;
using System.Linq;
using static SensorControl.Communication.Board;
using System.Windows.Forms.Design;
using System.Reflection;
using static SensorControl.Common.Config;
using System.Net.NetworkInformation;

namespace SensorControl
{
    public partial class FormMain : Form
    {
        #region 单例模式
        /// <summary>
        /// Single shared form instance, created lazily by GetInstance.
        /// </summary>
        private static FormMain _instance;
        private static readonly object synRoot = new object();
        /// <summary>
        /// Double-checked locking. The cheap outer null test skips the lock once the form exists.
        /// The inner test stops two threads that both passed the outer test from each creating a
        /// FormMain.
        /// </summary>
        public static FormMain GetInstance()
        {
            if (_instance == null)
            {
                lock (synRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new FormMain();
                    }
                }
            }
            return _instance;
        }
        #endregion
        #region 变量定义
        /// <summary>
        /// Raises USB arrival and removal events, handled by USB_DeviceNotify.
        /// </summary>
        private IDeviceNotifier _usbDeviceNotifier;
        /// <summary>
        /// HID transport. Its DataReceived event feeds Hid_DataReceived, and OpenDevice and
        /// CloseDevice are called with _hidPtr.
        /// </summary>
        private Hid _hid;
        /// <summary>
        /// Handle returned by _hid.OpenDevice. OpenUSB treats -1 as a failed open.
        /// </summary>
        private nint _hidPtr;
        private string _writeFailMessage = "";
        private bool _isReadPWMAngle = false;
        /// <summary>
        /// PWM角度分辨率
        /// </summary>
        private int _angleResolution;
        /// <summary>
        /// PWM脉宽分辨率
        /// </summary>
        private int _pwmResolution;
        private bool _readAngleStatus;
        /// <summary>
        /// 是否是读操作,true读，false写
        /// </summary>
        private bool _isRD;
        private uint _spRegValue;
        private byte _regValue;
        private uint _zValue;
        private uint _xTrim;
        private uint _yTrim;
        const int CHART_ANGLE_COUNT = 500;
        private bool _isWriteOK;
        /// <summary>
        /// Cleared by SendCommand before every send. The connect, chip-type and version sequences
        /// poll it to learn that a reply came back.
        /// </summary>
        private bool _responStatus;//读取后命令响应
        private byte _gainTrimParamSetStatus;
        private byte _calibCalcuProcess;
        private byte _startAngleDiffCalcuStatus;
        private bool _isFromTpAngle;
        private byte _mcuMainFreq;
        private ushort _mcuTimerPrescaler;
        private ushort _pwmPulseCount;
        private ushort _pwmCycleCount;
        private ushort _pwmAngle;
        /// <summary>
        /// Chip type read during USB connect. Values 0x7100 through 0x71FF are accepted, and
        /// anything else makes the USB connect fail.
        /// </summary>
        private ushort _chipType;
        private string _hwVersionStr;
        private string _swVersionStr;
        private double _hwVersion;
        /// <summary>
        /// Software version compared in IsConnectNormal. Below 1.5 the RPM test button is disabled.
        /// </summary>
        private double _swVersion;
        const byte IAP_FRAME_DATA_MAX_LENGTH = 56;
        private ushort _iapAddr;
        private byte _iapDataLength;
        private uint _iapAppLength;
        private uint _iapAppDataIndex;
        private byte _iapProgramStatus;
        byte[] _iapBinDataArr;
        /// <summary>
        /// Serial transport. Its port name and baud rate are taken from the combo boxes on each
        /// open.
        /// </summary>
        private SerialPort _serialPort;

        private System.Windows.Forms.Timer _timerReadPos;
        private System.Windows.Forms.Timer _timerReadAngle;
        private System.Windows.Forms.Timer _timerReadRPM;

        UILineOption _angleLineOption;
        UIDoughnutOption _angleDoughnutOption;
        UILineOption _diffLineOption;
        UILineOption _speedFluctuationLineOption;

        private Queue<ushort> _angleQueue;

        private Dictionary<int, Control> _dataRegDic;
        private RegMapManager _regMapManager;

        const int COLLECT_LENGTH = 2400;
        const byte ANLC_STATUS_ADDR = 114;
        private CollectStep _collectStep;
        private CollectMode _collectMode;
        private TestStatus _collectStatus;
        private CollectModeParams _collectModeParamsTemp;
        private CollectModeParams _currentCollectModeParams;
        private uint _magnPosResolution;
        private uint _lightPosResolution;
        private uint _lightPos;
        private uint _magnPos;
        private int _magnPosIndex;
        public ushort _magnPosBufferAddr;
        private int _magnPosIncrease;
        private int _lightPosIndex;
        public ushort _lightPosBufferAddr;
        private int _lightPosIncrease;
        private byte _readBufferFlag;
        private byte[] _posBufferCommand;
        private int[] _lightPosDataDiffTemp;
        private int[] _magnPosDataDiffTemp;
        private int[] _magnPosDataSpeedTemp;
        private int[] _magnPosData;
        private int[] _lightPosData;
        private double[] _diffData;
        private double[] _speedFluctuationData;
        private DateTime _mouseDownTime;
        private DateTime _mouseUpTime;
        private bool _isIntoIAP;
        private bool _isAidMode;

        #endregion
        #region 控件定义
        private System.ComponentModel.IContainer components;
        private UITabControlMenu tcmMain;
        private TabPage tpIndex;
        private TabPage tpReg;
        private UITextBox tbRegName;
        private UITextBox tbRegValue;
        private UITextBox tbRegDesc;
        private TabPage tpData;
        private UIGroupBox gbCommConn;
        private UIButton btConnect;
        private UISymbolButton btChangeCommWay;
        private UIPanel panelUSBConn;
        private UILabel labelBaudRate;
        private UIComboBox cbbBaudRate;
        private UILabel labelSerialPort;
        private UIComboBox cbbSerialPort;
        private UILineChart lineChartAngle;
        private UIGroupBox gbAngleRead;
        private UIButton btReadAngle;
        private UILabel labelAngle;
        private UILabel labelTextAngle;
        private UIGroupBox gbRegWR;
        private UIButton btReadReg;
        private UIPanel panelSerialPort;
        private UIButton btReadPos;
        private UILabel labelPos;
        private UILabel labelTextPos;
        private PictureBox pictureBoxLogo;
        private UIPanel panelHelp;
        private UISymbolButton btOfficial;
        private UIToolTip ToolTip;
        private UIScrollBar scrollBarRegMap;
        private UIDoughnutChart doughnutChartAngle;
        private UIPanel panelRegMap;
        private UIPanel panelRegShow;
        private UILabel labelAngleToDegree;
        private UITextBox tbGainTrim;
        private UILabel labelTextGainTrim;
        private UICheckBox ckbYTrim;
        private UICheckBox ckbXTrim;
        private UITextBox tbZero;
        private UILabel labelTextZero;
        private UIGroupBox gbTrim;
        private UIGroupBox gbMagnCheck;
        private UILight lightMagnHigh;
        private UILabel labelTextMagnLow;
        private UILabel labelTextMagnHigh;
        private UILight lightMagnLow;
        private UIGroupBox gbRegReadWrite;
        private UIButton btWriteReg;
        private UIPanel panelWordToReadme;
        private UIPanel panelDatasheetToConsumer;
        private UIPanel panelDatasheetToIndustrial;
        private UIPanel panelDatasheetToCar;
        private UIPanel panelOfficial;
        private UISymbolButton btWordToReadme;
        private UISymbolButton btDatasheetToConsumer;
        private UISymbolButton btDatasheetToIndustrial;
        private UISymbolButton btDatasheetToCar;
        private UIButton btCheckMagn;
        private UIGroupBox gbZeroSet;
        private UIButton btSetCurAngleZero;
        private UIGroupBox gbWriteRegEnable;
        private UIButton btWriteEnable;
        private TabPage tpIAP;
        private UIPanel panelIAP;
        private UILabel labelFilePath;
        private UITextBox tbFilePath;
        private UIButton btImportBin;
        private UIProcessBar pbIAP;
        private UIButton btStartIAP;
        private TabPage tpGainTrim;
        private UIGroupBox gbGainTrimParamSet;
        private UILabel labelTextFinalGain;
        private UILabel labelTextBaseGain;
        private UIIntegerUpDown intudFinalGain;
        private UILabel labelTextRPM;
        private UIProcessBar pbCalcuCalibData;
        private UILabel labelMinDiff;
        private UILabel labelTextMinDiff;
        private UILabel labelMaxDiff;
        private UILabel labelTextMaxDiff;
        private UILabel labelBestGain;
        private UILabel labelTextBestGain;
        private UIButton btStartCalcuCalibData;
        private UIGroupBox gbGainTrimData;
        private UIComboBox cbbRPM;
        private UILabel labelPTPDiff;
        private UILabel labelTextPTPDiff;
        private UIIntegerUpDown intudBaseGain;
        private UIComboBox cbbAngleOut;
        private UILabel labelTextAngleOut;
        private UIButton btWriteBestGain;
        private UIComboBox cbbXYTrim;
        private UILabel labelTextXYTrim;
        private UIButton btReadGainTrimCalcuData;
        private UIGroupBox gbVersionMsg;
        private UILabel labelHardwareVersion;
        private UILabel labelSoftwareVersion;
        private UILabel labelTextSoftwareVersion;
        private UILabel labelTextHardwareVersion;
        private UIButton btReadVersionMsg;
        private UIButton btIntoIAP;
        private UILabel labelTextPoleNum;
        private UIIntegerUpDown intudPoleNum;
        private UISwitch switchLanguageChange;
        private UILabel labelTextAngleSource;
        private UIComboBox cbbAngleSource;
        private UIPanel panelSPIAngleOut;
        private UIGroupBox gbRPMTest;
        private UILabel labelTextRPMTestPoleNum;
        private UIIntegerUpDown intudRPMTestPoleNum;
        private UIComboBox cbbRPMTestAngleOut;
        private UILabel labelTextRPMTestAngleOut;
        private UIButton btStartTestRPM;
        private UIGroupBox gbRPMTestData;
        private UILabel labelTestRPM;
        private UILabel labelTextTestRPM;
        private UIGroupBox gbSaveRegConfig;
        private UIButton btSaveRegConfig;
        private TabPage tpCalibCollect;
        private UILineChart lineChartSpeedFluctuation;
        private UIGroupBox gbDiff;
        private UIGroupBox gbSpeedFluctuation;
        private UILineChart lineChartDiff;
        private UIProcessBar pbCollectDiff;
        private UIButton btStartCollectDiff;
        private UIButton btExportDiff;
        private UIProcessBar pbCollectSpeedFluctuation;
        private UIButton btExportSpeedFluctuation;
        private UIButton btStartCollectSpeedFluctuation;
        private UISwitch switchANLCEn;
        private UILabel labelANLCEn;
        private UIProcessBar pbANLC;
        private UIButton btStartANLC;
        private UIGroupBox gbANLC;
        private UIButton ClearANLCData;
        private UIGroupBox gbPWMFreq;
        private UILabel labelTextPWMFreq;
        private UIButton btSetPWMFreq;
        private UILabel labelTextPWMFreqSet;
        private UIIntegerUpDown intudPWMFreqSetValue;
        private UIButton btReadPWMFreq;
        private UITextBox tbPWMFreq;
        #endregion
        /// <summary>
        /// Order matters here. The pages, timers, charts and transports are built first, and every
        /// connection-dependent button is disabled, before the register map is created and the
        /// expiry and language settings are applied.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            HideDebugUI();
            TabPageIndexInit();
            TabPageRegInit();
            TabPageDataInit();
            TimerInit();
            ChartInit();
            GainTrimInit();
            CalibCollectInit();
            SerialPortInit();
            USBHidInit();
            ChangeButtonsEnabled(false);
            KTH71ControlConfig();
            // Every "78" in the title text is replaced with "71".
            this.Text = Text.Replace("78", "71");
            _regMapManager.CreateRegMap(panelRegMap);
            try
            {
                string validDate = Config.GetConfigValue("Valid");
                // A missing or empty Valid entry disables the form outright.
                if (string.IsNullOrEmpty(validDate)) DisableWinform();
                else
                {
                    // The config value is Base64 text that decodes to six characters in ddMMyy
                    // order. Invalid Base64 or an impossible date throws, which the catch below
                    // handles by showing ConfigError and closing the form.
                    byte[] bytesBase64 = Convert.FromBase64String(validDate);
                    string dateTimeDecoded = Encoding.UTF8.GetString(bytesBase64);
                    // Only a six-character decoded value is checked. A value of any other length
                    // applies no expiry, and the form stays enabled.
                    if (dateTimeDecoded.Length == 6 && !string.Equals(dateTimeDecoded, "000000"))
                    {
                        string day = dateTimeDecoded.Substring(0, 2);
                        string month = dateTimeDecoded.Substring(2, 2);
                        string year = "20" + dateTimeDecoded.Substring(4, 2);
                        // The pieces are reordered into yyyyMMdd. For example, "311225" gives day
                        // 31, month 12 and year 2025, so the string parsed is "20251231".
                        string validInput = year + month + day;
                        DateTime validDateTime = DateTime.ParseExact(validInput, "yyyyMMdd", CultureInfo.InvariantCulture);
                        DateTime currentDateTime = DateTime.Now.Date;
                        // The comparison is strict and uses today's date with no time, so the form
                        // still works on the expiry day itself and is disabled from the next day
                        // on.
                        if (currentDateTime > validDateTime)
                        {
                            DisableWinform();
                            MessageBox.Show(Config.CrmMain.GetString("SoftwareExceedTimeLimit") + year + "-" + month + "-" + day + "\r\n" + Config.CrmMain.GetString("SoftwareProvideMsg"));

                        }
                    }
                }

            }
            catch
            {
                MessageBox.Show(Config.CrmMain.GetString("ConfigError"));
                // 關閉應用程序
                this.Close();
            }
            // A stored language wins. "en" turns the switch on, and any other non-empty value
            // turns it off.
            Config.LanguageMark = Config.GetConfigValue("Language");
            if (!string.IsNullOrEmpty(Config.LanguageMark))
            {
                if (Config.LanguageMark == "en")
                {
                    switchLanguageChange.Active = true;
                }
                else
                {
                    switchLanguageChange.Active = false;
                }
            }
            else
            {
                string cultureName = System.Globalization.CultureInfo.CurrentUICulture.Name;
                // Only these exact Chinese culture names select Chinese. For example, "zh-TW"
                // gives zh, while "en-US" or a bare "zh" gives en.
                bool isChinese = Regex.IsMatch(cultureName, @"^zh-(CN|TW|HK|SG|MO)$");
                if (isChinese)
                {
                    Config.LanguageMark = "zh";
                    switchLanguageChange.Active = false;
                }
                else
                {
                    Config.LanguageMark = "en";
                    switchLanguageChange.Active = true;
                }
                // The detected language is written back, so later starts take the stored-value
                // branch above.
                Config.UpdateConfig("Language", Config.LanguageMark);
            }
        }

        /// <summary>
        /// Saves the current language mark, so a choice made with the switch survives a restart.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Config.UpdateConfig("Language", Config.LanguageMark);
        }

        /// <summary>
        /// Chooses the transport for SendCommand, the connect button and device notifications. It
        /// changes only in btChangeCommWay_Click.
        /// </summary>
        public bool IsCommWayUSB { get; private set; }
        public bool IsReadingReg { get; private set; }
        public ushort Angle { get; private set; }
        #region USB接口初始化
        /// <summary>
        /// Hooks HID input and USB plug events, then probes once for the board to set the initial
        /// status text.
        /// </summary>
        private void USBHidInit()
        {
            _hid.DataReceived += new EventHandler<Report>(Hid_DataReceived);
            _usbDeviceNotifier.OnDeviceNotify += new EventHandler<DeviceNotifyEventArgs>(USB_DeviceNotify);
            USBHidDeviceInit();
        }
        /// <summary>
        /// Probe only. A successful open is closed straight away, and the panel just reports
        /// whether the board is present. The user must still press Connect to open it.
        /// </summary>
        private void USBHidDeviceInit()
        {
            (bool isOpenUSB, string errorInfoUSB) = OpenUSB();
            if (isOpenUSB)
            {
                CloseUSB();
                Config.CrmMain.ApplyResources(panelUSBConn, "DetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
            }
            else
            {
                Config.CrmMain.ApplyResources(panelUSBConn, "NoDetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
                Config.CrmMain.ApplyResources(btConnect, "Connect", System.Threading.Thread.CurrentThread.CurrentCulture);
                ChangeButtonsEnabled(false);
            }
        }

        /// <summary>
        /// In USB mode, only a device with vendor ID 0x0483 and product ID 0x5750 updates the
        /// status. On removal, CloseUSB runs first because it sets the panel to DetectedDevice, and
        /// the NoDetectedDevice text must overwrite that.
        /// </summary>
        private void USB_DeviceNotify(object sender, DeviceNotifyEventArgs e)
        {

            if (e.Device != null && e.Device.IdProduct == 0x5750 && e.Device.IdVendor == 0X0483)
            {
                if (e.EventType == EventType.DeviceArrival && IsCommWayUSB)
                {

                    Config.CrmMain.ApplyResources(panelUSBConn, "DetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                    panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
                }
                else if (e.EventType == EventType.DeviceRemoveComplete && IsCommWayUSB)
                {
                    CloseUSB();
                    Config.CrmMain.ApplyResources(panelUSBConn, "NoDetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                    panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
                }
            }
            // In serial mode, removal of any USB device closes an open serial port, whichever
            // device was unplugged.
            if (e.Device != null && e.EventType == EventType.DeviceRemoveComplete && !IsCommWayUSB)
            {

                if (_serialPort.IsOpen)
                {
                    CloseSerialPort();
                }
            }
        }

        /// <summary>
        /// HID input is handed to the same DataReceived routine as serial input, so reply parsing
        /// does not depend on the transport.
        /// </summary>
        private void Hid_DataReceived(object sender, Report e)
        {
            DataReceived(e.reportBuff);
        }

        /// <summary>
        /// Stops all polling timers before the device is closed, so no timer tick sends to a closed
        /// handle. It then resets the status text and the button label and disables the
        /// connection-dependent buttons.
        /// </summary>
        private void CloseUSB()
        {
            CloseAllTimer();
            _hid.CloseDevice(_hidPtr);
            Config.CrmMain.ApplyResources(panelUSBConn, "DetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
            panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
            Config.CrmMain.ApplyResources(btConnect, "Connect", System.Threading.Thread.CurrentThread.CurrentCulture);
            ChangeButtonsEnabled(false);
        }

        /// <summary>
        /// Stores the new handle in _hidPtr even on failure. A handle of -1 means the open failed,
        /// and the error text from OpenDevice is passed back for display.
        /// </summary>
        private (bool, string) OpenUSB()
        {
            (IntPtr tempPtr, string errorInfo) = _hid.OpenDevice(0x0483, 0x5750);
            _hidPtr = tempPtr;
            bool state = _hidPtr != (nint)(-1);
            return (state, errorInfo);
        }


        /// <summary>
        /// When the HID device is not open, the command is dropped silently. Otherwise it is
        /// wrapped in a Report whose first argument is 0 and then written.
        /// </summary>
        private void SendUSBCommand(byte[] command)
        {
            if (_hid.Opened)
            {
                Report report = new Report(0, command);
                _hid.Write(report);
            }
        }

        private bool IsUSBOpened()
        {
            return _hid != null && _hid.Opened;
        }

        /// <summary>
        /// The branch runs on the old value of IsCommWayUSB, which is flipped only at the end.
        /// Leaving USB closes the device and shows the serial panel with a fresh port list. Leaving
        /// serial closes the port, probes for the USB board (opening and then closing it again) to
        /// set the status text, and hides the serial panel.
        /// </summary>
        private void btChangeCommWay_Click(object sender, EventArgs e)
        {
            if (IsCommWayUSB)
            {
                CloseUSB();
                panelUSBConn.Text = "";
                panelSerialPort.Visible = true;
                panelSerialPort.BringToFront();
                UpdatePortList();
            }
            else
            {
                CloseSerialPort();
                (bool isOpenUSB, string errorInfoUSB) = OpenUSB();
                if (isOpenUSB)
                {
                    CloseUSB();
                    Config.CrmMain.ApplyResources(panelUSBConn, "DetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                    panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
                }
                else
                {
                    Config.CrmMain.ApplyResources(panelUSBConn, "NoDetectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                    panelUSBConn.ForeColor = Color.FromArgb(48, 48, 48);
                }
                panelSerialPort.Visible = false;
            }
            IsCommWayUSB = !IsCommWayUSB;
        }

        private void btConnect_Click(object sender, EventArgs e)
        {
            ClickButtonConnect();
        }
        /// <summary>
        /// Connect and disconnect share one button. If the chosen transport is open, pressing it
        /// closes the transport. Otherwise it opens the transport and runs the link check. Any
        /// exception closes the transport, refreshes the port list in serial mode, and shows the
        /// exception message.
        /// </summary>
        private void ClickButtonConnect()
        {
            try
            {
                if (IsCommWayUSB)
                {
                    if (!_hid.Opened)
                    {
                        (bool isOpenUSB, string errorInfoUSB) = OpenUSBAndConnect();
                        if (isOpenUSB)
                        {
                            if (!IsConnectNormal())
                            {
                                CloseUSB();
                                MessageBox.Show(Config.CrmMain.GetString("ReadConnectMsgError"));
                            }
                            else
                            {
                                // The chip type is read only after the link check passes. For
                                // example, 0x7105 is accepted, while 0x7800, or no reply at all,
                                // closes USB and shows ReadChipTypeError.
                                bool isReadChipType = CallFuncUntilConditionTrue(
                                    () => SendCommand(GetReadChipTypeCommand()),
                                    () => _responStatus,
                                    100, 5);
                                if (!isReadChipType || (_chipType < 0x7100 || _chipType > 0x71FF))
                                {
                                    CloseUSB();
                                    MessageBox.Show(Config.CrmMain.GetString("ReadChipTypeError"));
                                }
                            }
                        }
                        else MessageBox.Show(Config.CrmMain.GetString("ConnectError") + "\r\n" + errorInfoUSB);
                    }
                    else
                    {
                        CloseUSB();
                    }
                }
                else
                {
                    if (!_serialPort.IsOpen)
                    {
                        // OpenSerialPort returns true whenever it does not throw. A bad port name
                        // or a busy port throws from Open and is handled by the catch below. The
                        // serial path does not check the chip type.
                        if (OpenSerialPort())
                        {
                            if (!IsConnectNormal())
                            {
                                CloseSerialPort();
                                MessageBox.Show(Config.CrmMain.GetString("ConnectError"));
                            }
                        }
                    }
                    else//连接状态断开
                    {
                        CloseSerialPort();
                    }
                }
            }
            catch (Exception ex)
            {
                if (IsCommWayUSB)
                {
                    CloseUSB();
                }
                else
                {
                    CloseSerialPort();
                    UpdatePortList();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the HID device and, on success, switches the status text to ConnectedDevice in
        /// blue and relabels the button Disconnect. On failure it only returns the error text.
        /// </summary>
        private (bool, string) OpenUSBAndConnect()
        {
            (bool isOpenUSB, string errorInfoUSB) = OpenUSB();
            if (isOpenUSB)
            {
                Config.CrmMain.ApplyResources(panelUSBConn, "ConnectedDevice", System.Threading.Thread.CurrentThread.CurrentCulture);
                panelUSBConn.ForeColor = Color.FromArgb(80, 160, 255);
                Config.CrmMain.ApplyResources(btConnect, "Disconnect", System.Threading.Thread.CurrentThread.CurrentCulture);
                return (true, "");
            }
            else return (false, errorInfoUSB);
        }

        #endregion

        #region 串口通信
        /// <summary>
        /// Sets fixed framing of 8 data bits, no parity and one stop bit. The 1000000 baud set here
        /// is replaced with the combo box value each time OpenSerialPort runs.
        /// </summary>
        private void SerialPortInit()
        {
            _serialPort = new SerialPort();
            _serialPort.BaudRate = 1000000;
            _serialPort.DataBits = 8;
            _serialPort.Parity = Parity.None;
            _serialPort.StopBits = StopBits.One;
            _serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SerialPort_DataReceived);
            UpdatePortList();

        }

        private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            // Short delay before reading, so more of a reply has arrived before it is read.
            SensorControl.Communication.Board.Delay(1);
            int bytesToReadNum = _serialPort.BytesToRead;
            // When fewer than 5 bytes are waiting, nothing is read. Those bytes stay in the input
            // buffer and are picked up only by a later event that finds at least 5 bytes.
            if (bytesToReadNum < 5)
            {
            }
            else
            {
                // Reads exactly the number of bytes counted above and passes them to DataReceived
                // as one block.
                byte[] readBuffer = new byte[bytesToReadNum];
                _serialPort.Read(readBuffer, 0, bytesToReadNum);
                DataReceived(readBuffer);
            }


        }

        /// <summary>
        /// The port name and baud rate are applied just before Open. Both combo boxes are then
        /// locked, so the settings cannot change while the port is open.
        /// </summary>
        private bool OpenSerialPort()
        {
            _serialPort.PortName = cbbSerialPort.Text;
            _serialPort.BaudRate = Convert.ToInt32(cbbBaudRate.Text);
            _serialPort.Open();
            Config.CrmMain.ApplyResources(btConnect, "Disconnect", System.Threading.Thread.CurrentThread.CurrentCulture);
            btConnect.ForeColor = Color.Black;
            cbbSerialPort.Enabled = false;
            cbbBaudRate.Enabled = false;
            return true;
        }

        /// <summary>
        /// Mirrors OpenSerialPort. It stops the timers first, closes the port, unlocks the port and
        /// baud selectors, and disables the connection-dependent buttons.
        /// </summary>
        private void CloseSerialPort()
        {
            CloseAllTimer();
            _serialPort.Close();
            Config.CrmMain.ApplyResources(btConnect, "Connect", System.Threading.Thread.CurrentThread.CurrentCulture);
            btConnect.ForeColor = Color.White;
            cbbSerialPort.Enabled = true;
            cbbBaudRate.Enabled = true;
            ChangeButtonsEnabled(false);

        }

        private void cbbSerialPort_DropDown(object sender, EventArgs e)
        {
            UpdatePortList();
        }

        /// <summary>
        /// Rebuilds the list from the ports present now. The previous selection is kept if that
        /// port still exists, otherwise the first port is selected, and with no ports the text is
        /// cleared.
        /// </summary>
        private void UpdatePortList()
        {
            try
            {
                string selectedPort = cbbSerialPort.Text;
                string[] ports = SerialPort.GetPortNames();
                cbbSerialPort.Items.Clear();
                if (ports.Length != 0)
                {
                    cbbSerialPort.Items.AddRange(ports);
                    if (cbbSerialPort.Items.Contains(selectedPort))
                    {
                        cbbSerialPort.Text = selectedPort;
                    }
                    else
                    {
                        cbbSerialPort.Text = ports[0];
                    }
                }
                else
                {
                    cbbSerialPort.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Only the reply to the connect-message command decides the result. The two write-enable
        /// sends and the version read after it do not affect it, so the link still counts as normal
        /// if they get no reply. The buttons are enabled only on success.
        /// </summary>
        private bool IsConnectNormal()
        {
            // 使用CallFuncUntilConditionTrue方法，直到_responStatus为true或超时为止
            bool isConnectNormal = CallFuncUntilConditionTrue(
                () => SendCommand(GetReadConnectMsgCommand()),
                () => _responStatus,
                100, 5);

            if (isConnectNormal)
            {
                //写数据读写使能为搞特殊操作，使得芯片上电后IIC不反应。
                CallFuncUntilConditionTrue(
               () => SendCommand(GetWriteRegEnableCommand()),
               () => _responStatus,
               100, 5);
                CallFuncUntilConditionTrue(
              () => SendCommand(GetWriteRegEnableCommand()),
              () => _responStatus,
              100, 5);

                // 芯片连接正常，进行读取版本信息的操作
                CallFuncUntilConditionTrue(
                    () => SendCommand(GetReadVersionMsgCommand()),
                    () => _responStatus,
                    100, 5);
                ChangeButtonsEnabled(true);
                // Uses the version as it stands after the version read. For example, 1.4 disables
                // the RPM test button and 1.5 leaves it enabled.
                if (_swVersion < 1.5)
                    btStartTestRPM.Enabled = false;
                return true;
            }
            else return false;
        }


        /// <summary>
        /// When the port is closed, the command is dropped. A write error closes the port, which
        /// also disables the buttons, and then shows the exception text.
        /// </summary>
        private void SendSerialPortCommand(byte[] command)
        {
            try
            {
                if (_serialPort.IsOpen)
                {

                    _serialPort.Write(command, 0, command.Length);
                }
            }
            catch (Exception ex)
            {
                CloseSerialPort();
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Clears _responStatus before sending, so a flag already set by an earlier reply is not
        /// taken as the answer to this command. The command is then routed by IsCommWayUSB.
        /// </summary>
        public void SendCommand(byte[] command)
        {
            _responStatus = false;
            if (IsCommWayUSB)
            {
                SendUSBCommand(command);
            }
            else
            {
                SendSerialPortCommand(command);
            }
        }
        private bool IsSerialPortOpened()
        {
            return _serialPort != null && _serialPort.IsOpen;
        }
    }
}
