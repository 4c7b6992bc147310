/*
 * Constructor and designer part of FormMain: builds the control tree the other FormMain files use
 * (tcmMain is Controls[0], with its six pages in the order tcmMain_Selected expects), wires the
 * handlers, and creates the objects the code uses but never assigns. Texts come from the
 * resources (ApplyResourceMain).
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LibUsbDotNet.DeviceNotify;
using Sunny.UI;
using SensorControl.ControlAbout;
using USBDevice.HID;

namespace SensorControl
{
    public partial class FormMain
    {
        private FormMain()
        {
            InitializeComponent();
            _hid = new Hid();
            _usbDeviceNotifier = DeviceNotifier.OpenDeviceNotifier();
            _regMapManager = RegMapManager.GetInstance();
            _angleQueue = new Queue<ushort>();
            _magnPosDataDiffTemp = new int[COLLECT_LENGTH];
            _lightPosDataDiffTemp = new int[COLLECT_LENGTH];
            _magnPosDataSpeedTemp = new int[COLLECT_LENGTH];
            // 16-bit angle (cbbAngleOut index 0), 14-bit PWM angle, 16-bit magnetic encoder and a
            // 23-bit optical (servo) encoder.
            _angleResolution = 65536;
            _pwmResolution = 16384;
            _magnPosResolution = 65536;
            _lightPosResolution = 1 << 23;
            // The KTH71 layout hides the transport switch, so the window works over USB.
            IsCommWayUSB = true;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip = new UIToolTip(components);
            SuspendLayout();
            // Places a control in its parent: name, location and size.
            T Put<T>(T c, Control parent, string name, int x, int y, int w, int h) where T : Control
            {
                c.Name = name;
                c.Location = new Point(x, y);
                c.Size = new Size(w, h);
                parent.Controls.Add(c);
                return c;
            }
            TabPage Page(string name)
            {
                var p = new TabPage { Name = name, UseVisualStyleBackColor = true };
                tcmMain.TabPages.Add(p);
                return p;
            }

            tcmMain = Put(new UITabControlMenu(), this, "tcmMain", 0, 0, 949, 796);
            tcmMain.Dock = DockStyle.Fill;
            // Tabs of a fixed size: the pages get their size (942 x 771) when the handle is created,
            // before Load, and keep it whatever the language of the tab texts.
            tcmMain.SizeMode = TabSizeMode.Fixed;
            tcmMain.ItemSize = new Size(156, 20);
            tpIndex = Page("tpIndex");
            tpReg = Page("tpReg");
            tpData = Page("tpData");
            tpGainTrim = Page("tpGainTrim");
            tpCalibCollect = Page("tpCalibCollect");
            tpIAP = Page("tpIAP");

            // tpIndex: connection, logo, language, version and documents.
            gbCommConn = Put(new UIGroupBox(), tpIndex, "gbCommConn", 20, 20, 420, 200);
            btConnect = Put(new UIButton(), gbCommConn, "btConnect", 20, 40, 160, 40);
            btChangeCommWay = Put(new UISymbolButton(), gbCommConn, "btChangeCommWay", 200, 40, 120, 40);
            panelSerialPort = Put(new UIPanel(), gbCommConn, "panelSerialPort", 20, 95, 380, 90);
            labelSerialPort = Put(new UILabel(), panelSerialPort, "labelSerialPort", 0, 5, 110, 30);
            cbbSerialPort = Put(new UIComboBox(), panelSerialPort, "cbbSerialPort", 120, 5, 200, 30);
            labelBaudRate = Put(new UILabel(), panelSerialPort, "labelBaudRate", 0, 50, 110, 30);
            cbbBaudRate = Put(new UIComboBox(), panelSerialPort, "cbbBaudRate", 120, 50, 200, 30);
            cbbBaudRate.Items.AddRange(new object[] { "1000000", "921600", "460800", "115200" });
            cbbBaudRate.SelectedIndex = 0;
            panelUSBConn = Put(new UIPanel(), gbCommConn, "panelUSBConn", 20, 110, 380, 40);
            pictureBoxLogo = Put(new PictureBox(), tpIndex, "pictureBoxLogo", 470, 20, 300, 120);
            pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            switchLanguageChange = Put(new UISwitch(), tpIndex, "switchLanguageChange", 800, 20, 80, 30);
            btIntoIAP = Put(new UIButton(), tpIndex, "btIntoIAP", 470, 160, 200, 40);
            gbVersionMsg = Put(new UIGroupBox(), tpIndex, "gbVersionMsg", 20, 240, 420, 180);
            labelTextHardwareVersion = Put(new UILabel(), gbVersionMsg, "labelTextHardwareVersion", 20, 40, 160, 30);
            labelHardwareVersion = Put(new UILabel(), gbVersionMsg, "labelHardwareVersion", 190, 40, 120, 30);
            labelTextSoftwareVersion = Put(new UILabel(), gbVersionMsg, "labelTextSoftwareVersion", 20, 80, 160, 30);
            labelSoftwareVersion = Put(new UILabel(), gbVersionMsg, "labelSoftwareVersion", 190, 80, 120, 30);
            btReadVersionMsg = Put(new UIButton(), gbVersionMsg, "btReadVersionMsg", 20, 125, 160, 40);
            panelHelp = Put(new UIPanel(), tpIndex, "panelHelp", 20, 450, 900, 150);
            btWordToReadme = Put(new UISymbolButton(), panelHelp, "btWordToReadme", 10, 20, 100, 60);
            panelWordToReadme = Put(new UIPanel(), panelHelp, "panelWordToReadme", 10, 90, 180, 40);
            btDatasheetToCar = Put(new UISymbolButton(), panelHelp, "btDatasheetToCar", 205, 20, 100, 60);
            panelDatasheetToCar = Put(new UIPanel(), panelHelp, "panelDatasheetToCar", 205, 90, 180, 40);
            btDatasheetToIndustrial = Put(new UISymbolButton(), panelHelp, "btDatasheetToIndustrial", 400, 20, 100, 60);
            panelDatasheetToIndustrial = Put(new UIPanel(), panelHelp, "panelDatasheetToIndustrial", 400, 90, 180, 40);
            btDatasheetToConsumer = Put(new UISymbolButton(), panelHelp, "btDatasheetToConsumer", 595, 20, 100, 60);
            panelDatasheetToConsumer = Put(new UIPanel(), panelHelp, "panelDatasheetToConsumer", 595, 90, 180, 40);
            btOfficial = Put(new UISymbolButton(), panelHelp, "btOfficial", 790, 20, 100, 60);
            panelOfficial = Put(new UIPanel(), panelHelp, "panelOfficial", 790, 90, 100, 40);

            // tpReg: header row over the register map, scrollbar, and the register operations.
            panelRegShow = Put(new UIPanel(), tpReg, "panelRegShow", 0, 0, 700, 767);
            tbRegName = Put(new UITextBox(), panelRegShow, "tbRegName", 0, 0, 150, 40);
            tbRegDesc = Put(new UITextBox(), panelRegShow, "tbRegDesc", 150, 0, 350, 40);
            tbRegValue = Put(new UITextBox(), panelRegShow, "tbRegValue", 500, 0, 200, 40);
            foreach (UITextBox tb in new[] { tbRegName, tbRegDesc, tbRegValue })
                tb.ReadOnly = true;
            panelRegMap = Put(new UIPanel(), panelRegShow, "panelRegMap", 0, 0, 700, 767);
            scrollBarRegMap = Put(new UIScrollBar(), tpReg, "scrollBarRegMap", 707, 0, 20, 767);
            gbRegWR = Put(new UIGroupBox(), tpReg, "gbRegWR", 733, 0, 201, 764);
            gbRegReadWrite = Put(new UIGroupBox(), gbRegWR, "gbRegReadWrite", 10, 30, 181, 120);
            btReadReg = Put(new UIButton(), gbRegReadWrite, "btReadReg", 10, 30, 160, 35);
            btWriteReg = Put(new UIButton(), gbRegReadWrite, "btWriteReg", 10, 75, 160, 35);
            gbMagnCheck = Put(new UIGroupBox(), gbRegWR, "gbMagnCheck", 10, 160, 181, 140);
            btCheckMagn = Put(new UIButton(), gbMagnCheck, "btCheckMagn", 10, 30, 160, 35);
            lightMagnHigh = Put(new UILight(), gbMagnCheck, "lightMagnHigh", 10, 72, 25, 25);
            labelTextMagnHigh = Put(new UILabel(), gbMagnCheck, "labelTextMagnHigh", 45, 70, 125, 30);
            lightMagnLow = Put(new UILight(), gbMagnCheck, "lightMagnLow", 10, 105, 25, 25);
            labelTextMagnLow = Put(new UILabel(), gbMagnCheck, "labelTextMagnLow", 45, 103, 125, 30);
            gbWriteRegEnable = Put(new UIGroupBox(), gbRegWR, "gbWriteRegEnable", 10, 310, 181, 80);
            btWriteEnable = Put(new UIButton(), gbWriteRegEnable, "btWriteEnable", 10, 30, 160, 35);
            gbPWMFreq = Put(new UIGroupBox(), gbRegWR, "gbPWMFreq", 10, 400, 181, 250);
            labelTextPWMFreq = Put(new UILabel(), gbPWMFreq, "labelTextPWMFreq", 10, 28, 160, 25);
            tbPWMFreq = Put(new UITextBox(), gbPWMFreq, "tbPWMFreq", 10, 55, 160, 30);
            tbPWMFreq.ReadOnly = true;
            btReadPWMFreq = Put(new UIButton(), gbPWMFreq, "btReadPWMFreq", 10, 92, 160, 35);
            labelTextPWMFreqSet = Put(new UILabel(), gbPWMFreq, "labelTextPWMFreqSet", 10, 135, 160, 25);
            intudPWMFreqSetValue = Put(new UIIntegerUpDown(), gbPWMFreq, "intudPWMFreqSetValue", 10, 162, 160, 30);
            intudPWMFreqSetValue.Minimum = 121;
            intudPWMFreqSetValue.Maximum = 3846;
            intudPWMFreqSetValue.Value = 1000;
            btSetPWMFreq = Put(new UIButton(), gbPWMFreq, "btSetPWMFreq", 10, 200, 160, 35);
            gbSaveRegConfig = Put(new UIGroupBox(), gbRegWR, "gbSaveRegConfig", 10, 660, 181, 80);
            btSaveRegConfig = Put(new UIButton(), gbSaveRegConfig, "btSaveRegConfig", 10, 30, 160, 35);

            // tpData: angle chart and the angle, trim and zero controls.
            lineChartAngle = Put(new UILineChart(), tpData, "lineChartAngle", 0, 0, 700, 767);
            gbAngleRead = Put(new UIGroupBox(), tpData, "gbAngleRead", 707, 0, 227, 764);
            doughnutChartAngle = Put(new UIDoughnutChart(), gbAngleRead, "doughnutChartAngle", 14, 50, 200, 200);
            labelAngleToDegree = Put(new UILabel(), gbAngleRead, "labelAngleToDegree", 64, 135, 100, 30);
            labelAngleToDegree.TextAlign = ContentAlignment.MiddleCenter;
            labelAngleToDegree.BringToFront(); // over the dial it is centred on, not hidden behind it
            labelTextAngle = Put(new UILabel(), gbAngleRead, "labelTextAngle", 10, 265, 95, 30);
            labelAngle = Put(new UILabel(), gbAngleRead, "labelAngle", 110, 265, 105, 30);
            labelTextAngleSource = Put(new UILabel(), gbAngleRead, "labelTextAngleSource", 10, 300, 95, 30);
            cbbAngleSource = Put(new UIComboBox(), gbAngleRead, "cbbAngleSource", 110, 300, 105, 30);
            cbbAngleSource.Items.AddRange(new object[] { "SPI", "PWM" });
            cbbAngleSource.SelectedIndex = 0;
            panelSPIAngleOut = Put(new UIPanel(), gbAngleRead, "panelSPIAngleOut", 10, 335, 205, 30);
            btReadAngle = Put(new UIButton(), gbAngleRead, "btReadAngle", 10, 372, 205, 40);
            labelTextPos = Put(new UILabel(), gbAngleRead, "labelTextPos", 10, 420, 95, 30);
            labelPos = Put(new UILabel(), gbAngleRead, "labelPos", 110, 420, 105, 30);
            btReadPos = Put(new UIButton(), gbAngleRead, "btReadPos", 10, 455, 205, 40);
            gbTrim = Put(new UIGroupBox(), gbAngleRead, "gbTrim", 10, 505, 207, 115);
            labelTextGainTrim = Put(new UILabel(), gbTrim, "labelTextGainTrim", 10, 32, 90, 30);
            tbGainTrim = Put(new UITextBox(), gbTrim, "tbGainTrim", 105, 32, 92, 30);
            ckbXTrim = Put(new UICheckBox(), gbTrim, "ckbXTrim", 10, 72, 90, 30);
            ckbYTrim = Put(new UICheckBox(), gbTrim, "ckbYTrim", 105, 72, 90, 30);
            gbZeroSet = Put(new UIGroupBox(), gbAngleRead, "gbZeroSet", 10, 630, 207, 120);
            labelTextZero = Put(new UILabel(), gbZeroSet, "labelTextZero", 10, 32, 90, 30);
            tbZero = Put(new UITextBox(), gbZeroSet, "tbZero", 105, 32, 92, 30);
            btSetCurAngleZero = Put(new UIButton(), gbZeroSet, "btSetCurAngleZero", 10, 72, 187, 38);

            // tpGainTrim: gain-trim parameters and results, RPM test.
            gbGainTrimParamSet = Put(new UIGroupBox(), tpGainTrim, "gbGainTrimParamSet", 10, 10, 450, 400);
            UILabel Row(UIGroupBox gb, string labelName, Control input, string inputName, int row)
            {
                Put(input, gb, inputName, 190, 35 + 40 * row, 240, 30);
                return Put(new UILabel(), gb, labelName, 15, 35 + 40 * row, 170, 30);
            }
            labelTextXYTrim = Row(gbGainTrimParamSet, "labelTextXYTrim", cbbXYTrim = new UIComboBox(), "cbbXYTrim", 0);
            cbbXYTrim.Items.AddRange(new object[] { "Xtrim", "Ytrim" });
            labelTextAngleOut = Row(gbGainTrimParamSet, "labelTextAngleOut", cbbAngleOut = new UIComboBox(), "cbbAngleOut", 1);
            cbbAngleOut.Items.AddRange(new object[] { "65536", "4096" });
            cbbAngleOut.SelectedIndex = 0;
            labelTextPoleNum = Row(gbGainTrimParamSet, "labelTextPoleNum", intudPoleNum = new UIIntegerUpDown(), "intudPoleNum", 2);
            labelTextRPM = Row(gbGainTrimParamSet, "labelTextRPM", cbbRPM = new UIComboBox(), "cbbRPM", 3);
            cbbRPM.Items.AddRange(new object[] { "60", "120", "300", "600", "1200", "3000" });
            cbbRPM.SelectedIndex = 3;
            labelTextBaseGain = Row(gbGainTrimParamSet, "labelTextBaseGain", intudBaseGain = new UIIntegerUpDown(), "intudBaseGain", 4);
            labelTextFinalGain = Row(gbGainTrimParamSet, "labelTextFinalGain", intudFinalGain = new UIIntegerUpDown(), "intudFinalGain", 5);
            intudPoleNum.Minimum = 1;
            intudPoleNum.Value = 1;
            foreach (UIIntegerUpDown ud in new[] { intudBaseGain, intudFinalGain })
            {
                ud.Minimum = 0;
                ud.Maximum = 255;
            }
            intudFinalGain.Value = 255;
            btStartCalcuCalibData = Put(new UIButton(), gbGainTrimParamSet, "btStartCalcuCalibData", 15, 290, 200, 40);
            pbCalcuCalibData = Put(new UIProcessBar(), gbGainTrimParamSet, "pbCalcuCalibData", 15, 345, 415, 30);
            pbCalcuCalibData.Maximum = 100;
            gbGainTrimData = Put(new UIGroupBox(), tpGainTrim, "gbGainTrimData", 470, 10, 450, 400);
            labelTextBestGain = Row(gbGainTrimData, "labelTextBestGain", labelBestGain = new UILabel(), "labelBestGain", 0);
            labelTextMaxDiff = Row(gbGainTrimData, "labelTextMaxDiff", labelMaxDiff = new UILabel(), "labelMaxDiff", 1);
            labelTextMinDiff = Row(gbGainTrimData, "labelTextMinDiff", labelMinDiff = new UILabel(), "labelMinDiff", 2);
            labelTextPTPDiff = Row(gbGainTrimData, "labelTextPTPDiff", labelPTPDiff = new UILabel(), "labelPTPDiff", 3);
            btWriteBestGain = Put(new UIButton(), gbGainTrimData, "btWriteBestGain", 15, 290, 200, 40);
            btReadGainTrimCalcuData = Put(new UIButton(), gbGainTrimData, "btReadGainTrimCalcuData", 230, 290, 200, 40);
            gbRPMTest = Put(new UIGroupBox(), tpGainTrim, "gbRPMTest", 10, 420, 450, 180);
            labelTextRPMTestPoleNum = Row(gbRPMTest, "labelTextRPMTestPoleNum", intudRPMTestPoleNum = new UIIntegerUpDown(), "intudRPMTestPoleNum", 0);
            intudRPMTestPoleNum.Minimum = 1;
            intudRPMTestPoleNum.Value = 1;
            labelTextRPMTestAngleOut = Row(gbRPMTest, "labelTextRPMTestAngleOut", cbbRPMTestAngleOut = new UIComboBox(), "cbbRPMTestAngleOut", 1);
            cbbRPMTestAngleOut.Items.AddRange(new object[] { "65536", "4096" });
            cbbRPMTestAngleOut.SelectedIndex = 0;
            btStartTestRPM = Put(new UIButton(), gbRPMTest, "btStartTestRPM", 15, 125, 200, 40);
            gbRPMTestData = Put(new UIGroupBox(), tpGainTrim, "gbRPMTestData", 470, 420, 450, 180);
            labelTextTestRPM = Row(gbRPMTestData, "labelTextTestRPM", labelTestRPM = new UILabel(), "labelTestRPM", 0);

            // tpCalibCollect: speed fluctuation and angle difference collection, ANLC.
            gbSpeedFluctuation = Put(new UIGroupBox(), tpCalibCollect, "gbSpeedFluctuation", 10, 10, 600, 370);
            lineChartSpeedFluctuation = Put(new UILineChart(), gbSpeedFluctuation, "lineChartSpeedFluctuation", 10, 30, 580, 280);
            pbCollectSpeedFluctuation = Put(new UIProcessBar(), gbSpeedFluctuation, "pbCollectSpeedFluctuation", 10, 322, 290, 30);
            btStartCollectSpeedFluctuation = Put(new UIButton(), gbSpeedFluctuation, "btStartCollectSpeedFluctuation", 310, 318, 135, 38);
            btExportSpeedFluctuation = Put(new UIButton(), gbSpeedFluctuation, "btExportSpeedFluctuation", 455, 318, 135, 38);
            gbDiff = Put(new UIGroupBox(), tpCalibCollect, "gbDiff", 10, 390, 600, 370);
            lineChartDiff = Put(new UILineChart(), gbDiff, "lineChartDiff", 10, 30, 580, 280);
            pbCollectDiff = Put(new UIProcessBar(), gbDiff, "pbCollectDiff", 10, 322, 290, 30);
            btStartCollectDiff = Put(new UIButton(), gbDiff, "btStartCollectDiff", 310, 318, 135, 38);
            btExportDiff = Put(new UIButton(), gbDiff, "btExportDiff", 455, 318, 135, 38);
            gbANLC = Put(new UIGroupBox(), tpCalibCollect, "gbANLC", 620, 10, 310, 230);
            labelANLCEn = Put(new UILabel(), gbANLC, "labelANLCEn", 15, 35, 150, 30);
            switchANLCEn = Put(new UISwitch(), gbANLC, "switchANLCEn", 180, 35, 80, 30);
            pbANLC = Put(new UIProcessBar(), gbANLC, "pbANLC", 15, 80, 280, 30);
            pbANLC.Maximum = 60000;
            btStartANLC = Put(new UIButton(), gbANLC, "btStartANLC", 15, 125, 280, 38);
            ClearANLCData = Put(new UIButton(), gbANLC, "ClearANLCData", 15, 175, 280, 38);

            // tpIAP: firmware file and update.
            panelIAP = Put(new UIPanel(), tpIAP, "panelIAP", 10, 10, 920, 200);
            labelFilePath = Put(new UILabel(), panelIAP, "labelFilePath", 10, 25, 140, 30);
            tbFilePath = Put(new UITextBox(), panelIAP, "tbFilePath", 150, 25, 590, 30);
            tbFilePath.ReadOnly = true;
            btImportBin = Put(new UIButton(), panelIAP, "btImportBin", 750, 22, 160, 38);
            pbIAP = Put(new UIProcessBar(), panelIAP, "pbIAP", 10, 80, 900, 30);
            pbIAP.Maximum = 7;
            btStartIAP = Put(new UIButton(), panelIAP, "btStartIAP", 10, 130, 200, 40);

            // Handlers (the trim checkboxes and register boxes are wired in TabPageDataInit).
            tcmMain.Selected += tcmMain_Selected;
            tpIndex.SizeChanged += tpIndex_SizeChanged;
            tpReg.SizeChanged += tpReg_SizeChanged;
            tpData.SizeChanged += tpData_SizeChanged;
            btConnect.Click += btConnect_Click;
            btChangeCommWay.Click += btChangeCommWay_Click;
            cbbSerialPort.DropDown += cbbSerialPort_DropDown;
            pictureBoxLogo.MouseDown += pictureBoxLogo_MouseDown;
            pictureBoxLogo.MouseUp += pictureBoxLogo_MouseUp;
            switchLanguageChange.ActiveChanged += switchLanguageChange_ActiveChanged;
            btIntoIAP.Click += btIntoIAP_Click;
            btReadVersionMsg.Click += btReadVersionMsg_Click;
            btWordToReadme.Click += btWordToReadme_Click;
            btDatasheetToCar.Click += btDatasheetToCar_Click;
            btDatasheetToIndustrial.Click += btDatasheetToIndustrial_Click;
            btDatasheetToConsumer.Click += btDatasheetToConsumer_Click;
            btOfficial.Click += btOfficial_Click;
            scrollBarRegMap.ValueChanged += scrollBarRegMap_ValueChanged;
            btReadReg.Click += btReadReg_Click;
            btWriteReg.Click += btWriteReg_Click;
            btCheckMagn.Click += btCheckMagn_Click;
            btWriteEnable.Click += btWriteEnable_Click;
            btReadPWMFreq.Click += btReadPWMFreq_Click;
            btSetPWMFreq.Click += btSetPWMFreq_Click;
            btSaveRegConfig.Click += btSaveRegConfig_Click;
            cbbAngleSource.SelectedIndexChanged += cbbAngleSource_SelectedIndexChanged;
            btReadAngle.Click += btReadAngle_Click;
            btReadPos.Click += btReadPos_Click;
            btSetCurAngleZero.Click += btSetCurAngleZero_Click;
            btStartCalcuCalibData.Click += btStartCalcuCalibData_Click;
            btWriteBestGain.Click += btWriteBestGain_Click;
            btReadGainTrimCalcuData.Click += btReadGainTrimCalcuData_Click;
            btStartTestRPM.Click += btStartTestRPM_Click;
            btStartCollectSpeedFluctuation.Click += btStartCollectSpeedFluctuation_Click;
            btExportSpeedFluctuation.Click += btExportSpeedFluctuation_Click;
            btStartCollectDiff.Click += btStartCollectDiff_Click;
            btExportDiff.Click += btExportDiff_Click;
            switchANLCEn.ValueChanged += switchANLCEn_ValueChanged;
            btStartANLC.Click += btStartANLC_Click;
            ClearANLCData.Click += ClearANLCData_Click;
            btImportBin.Click += btImportBin_Click;
            btStartIAP.Click += btStartIAP_Click;

            Name = "FormMain";
            ClientSize = new Size(949, 796);
            StartPosition = FormStartPosition.CenterScreen;
            Load += FormMain_Load;
            FormClosed += FormMain_FormClosed;
            ResumeLayout(false);
        }
    }
}
