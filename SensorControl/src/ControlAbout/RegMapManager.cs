/*
 * Lays out a table of the built-in register list on a parent control, one row per register, and
 * keeps lookups by register id for the value boxes, checkboxes, descriptions and titles it
 * creates. Registers wider than one bit get a numeric box that trims input to the register's range
 * and writes it to the board on Enter. Single-bit registers get a checkbox that writes on every
 * change. Readings come in through TextBoxRegValueChange on the UI thread and skip the box being
 * edited. CreateRegMap calls InitRegList first, and the handlers then index regList by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using Sunny.UI;
using SensorControl.Common;
using SensorControl.Communication;

namespace SensorControl.ControlAbout
{
    /// <summary>
    /// One shared instance, so every caller sees the same table, cursor and lookup dictionaries.
    /// </summary>
    public class RegMapManager
    {
        private static RegMapManager _instance = null;
        private static readonly object synRoot = new object();

        /// <summary>
        /// Double-checked locking: the outer null test avoids the lock once the instance exists,
        /// and the inner test stops two threads that both passed the outer test from each creating
        /// an instance.
        /// </summary>
        public static RegMapManager GetInstance()
        {
            if (_instance == null)
            {
                lock (synRoot)
                {
                    if (_instance == null)
                        _instance = new RegMapManager();
                }
            }
            return _instance;
        }

        private RegMapManager()
        {

        }

        /// <summary>
        /// After CreateRegMap this is the Y just below the last row: with one title and 20
        /// registers it is 40 + 40 + 20 × 40 = 880.
        /// </summary>
        public int MaxLocationY { get; private set; } // 用于记录表格建立后最大高度
        /// <summary>
        /// Set to 1 whenever the Xtrim or Ytrim checkbox (ids 16 and 17) is ticked; nothing in this
        /// class sets it back.
        /// </summary>
        public uint TrimWriteValue { get; set; }
        /// <summary>
        /// Column widths are name 150, description 350 and value 200; the title width of 700 is
        /// their sum, so a title spans the whole row.
        /// </summary>
        private const int REG_NAME_TB_WIDTH = 150;
        private const int REG_VALUE_TB_WIDTH = 200;
        private const int REG_DESC_TB_WIDTH = 350;
        private const int REG_TITLE_TB_WIDTH = 700;
        private const int REG_TB_HEIGHT = 40;
        /// <summary>
        /// Layout cursor: the top-left point of the next box; it starts at y 40, leaving one row
        /// height empty at the top of the parent.
        /// </summary>
        private int _locationX = 0;
        private int _locationY = REG_TB_HEIGHT;

        /// <summary>
        /// Id of the value box that has focus; int.MaxValue matches no register id, so then every
        /// box accepts refreshes.
        /// </summary>
        private int _focusRegId = int.MaxValue;

        /// <summary>
        /// For single-bit registers this holds the read-only host box of the checkbox, whose Tag is
        /// null.
        /// </summary>
        public Dictionary<int, UITextBox> tbRegValueDic = new Dictionary<int, UITextBox>(); //用于寄存器值的读取和修改
        /// <summary>
        /// Only single-bit registers have an entry here.
        /// </summary>
        public Dictionary<int, UICheckBox> ckbRegValueDic = new Dictionary<int, UICheckBox>(); //用于寄存器值的读取和修改

        /// <summary>
        /// The position of each entry must equal its Id, because the handlers and the language
        /// switch index regList[id] directly.
        /// </summary>
        public List<RegInformation> regList = new List<RegInformation>(); 
        public void ClearRegMap(Control parent)
        {
            // Resets the cursor to the same start as the field initializers, so a following build
            // begins at y 40 again.
            _locationX = 0;
            _locationY = REG_TB_HEIGHT;
            // The rows are released with their own fonts, and the lookups forget them, so the
            // build can add the same ids again.
            foreach (Control c in parent.Controls.Cast<Control>().ToList())
            {
                c.Font.Dispose();
                c.Dispose();
            }
            parent.Controls.Clear();
            tbRegValueDic.Clear();
            ckbRegValueDic.Clear();
            _tbRegDescDic.Clear();
            _tbRegTitleDic.Clear();
        }

        /// <summary>
        /// 寄存器描述信息
        /// </summary>
        private Dictionary<int, string> _regTitleDic = new Dictionary<int, string>();
        /// <summary>
        /// Boxes are kept by id so the language switch can rewrite their text in place.
        /// </summary>
        private Dictionary<int, UITextBox> _tbRegDescDic = new Dictionary<int, UITextBox>();
        private Dictionary<int, UITextBox> _tbRegTitleDic = new Dictionary<int, UITextBox>();
        /// <summary>
        /// 初始化寄存器列表
        /// </summary>
        public void InitRegList()
        {
            // Both collections are rebuilt from scratch, so repeated calls give the same list.
            regList = new List<RegInformation>();
            _regTitleDic = new Dictionary<int, string>();

            // Each title is a "Chinese|English" pair keyed by the id of the register it is placed
            // above.
            _regTitleDic.Add(0, "寄存器配置|Register Config");
            regList.Add(new RegInformation(0, "Z", 16, 0, "零点位置设置，默认为0", "Zero position setting"));
            regList.Add(new RegInformation(1, "Z_WID", 3, 0, "ABZ的Z信号宽度，默认为0", "Selection of Z signal width for ABZ"));
            regList.Add(new RegInformation(2, "Z_EDGE", 1, 0, "ABZ的Z信号边沿对齐，默认为0", "Alignment of Z signal edges in ABZ"));
            regList.Add(new RegInformation(3, "Z_PHASE", 2, 0, "ABZ的Z信号相位，默认为0", "Phase selection of Z signal in ABZ"));
            regList.Add(new RegInformation(4, "AUTO_ZERO_SET", 1, 0, "自动置零，默认为0", "Automatic zero setting"));
            regList.Add(new RegInformation(5, "RD", 1, 0, "正反转设置，默认正转为1", "Rotation Direction"));
            regList.Add(new RegInformation(6, "PPT", 12, 0, "ABZ分辨率，默认4096线，16384步/圈", "ABZ Resolution"));
            regList.Add(new RegInformation(7, "ABZ_LIMIT", 3, 0, "ABZ输出带宽，默认最高频率16MHz", "ABZ output bandwidth"));
            regList.Add(new RegInformation(8, "ABZ_START_MODE", 1, 0, "ABZ绝对位置启动模式", "ABZ absolute position start mode"));
            regList.Add(new RegInformation(9, "ABZ_START_T", 4, 0, "ABZ输出延迟", "ABZ output delay"));
            regList.Add(new RegInformation(10, "Hyst", 15, 0, "迟滞", "Hysteresis"));
            regList.Add(new RegInformation(11, "NPP", 5, 0, "UVW编码极对数,默认极对数为1对极", "UVW pole pairs"));
            regList.Add(new RegInformation(12, "PWM Freq", 16, 0, "PWM频率", "PWM frequency"));
            regList.Add(new RegInformation(13, "Filter Deep", 8, 0, "滤波深度", "Filter depth"));
            regList.Add(new RegInformation(14, "IO MUX", 3, 0, "IO输出选择", "IO output selection"));
            regList.Add(new RegInformation(15, "GAINtrim", 8, 0, "灵敏度调制系数", "Sensitivity Modulation Coefficient"));
            regList.Add(new RegInformation(16, "Xtrim", 1, 0, "减少X方向霍尔灵敏度", "Reduce X-axis Hall Sensitivity"));
            regList.Add(new RegInformation(17, "Ytrim", 1, 0, "减少Y方向霍尔灵敏度", "Reduce Y-axis Hall Sensitivity"));
            regList.Add(new RegInformation(18, "ANLC_EN", 1, 0, "自校准开关", "Self calibration switch"));
            regList.Add(new RegInformation(19, "REG_CAL", 1, 0, "自校准启停", "Self calibration start stop"));
        }

        /// <summary>
        /// 一次性生成所有表格
        /// </summary>
        /// <param name="parent"></param>
        public void CreateRegMap(Control parent)
        {
            // Reloads the list and titles before building, so the table always reflects
            // InitRegList.
            InitRegList();
            foreach (RegInformation regInfo in regList)
            {
                // When this id keys a title, a full-width title row is placed first; its text is
                // the run of letters just before the bar, which is the Chinese part.
                int id = regInfo.Id;
                //判断是否放置标题
                if (_regTitleDic.ContainsKey(id))
                {
                    //放置标题
                    UITextBox tbTitle = AddTitleTextBox(Regex.Match(_regTitleDic[id], @"[\u4e00-\u9fa5A-Za-z]+(?=[|])").Value,
                        parent, new Size(REG_TITLE_TB_WIDTH, REG_TB_HEIGHT));
                    // Kept for ChangeLanguageForRegTitle; the cursor then drops one row so the
                    // register sits below its title.
                    _tbRegTitleDic.Add(id, tbTitle);
                    _locationY += REG_TB_HEIGHT;
                }
                //放置寄存器名称
                if (regInfo.RegBitNum > 1)
                {
                    // Multi-bit names get a bit-range suffix from RegBitNum − 1 down to 0, e.g. Z
                    // with 16 bits shows Z[15:0].
                    AddRegNameTextBox(regInfo.RegName + "[" + (regInfo.RegBitNum - 1) + ":0]", parent, new Size(REG_NAME_TB_WIDTH, REG_TB_HEIGHT));
                }
                else
                {
                    AddRegNameTextBox(regInfo.RegName, parent, new Size(REG_NAME_TB_WIDTH, REG_TB_HEIGHT));
                }
                // The cursor moves right by each column width, so name, description and value
                // start at x 0, 150 and 500.
                _locationX += REG_NAME_TB_WIDTH;
                //放置寄存器描述
                UITextBox tbDesc = AddRegDescTextBox(regInfo.RegDescription, parent, new Size(REG_DESC_TB_WIDTH, REG_TB_HEIGHT));
                // Descriptions always start in Chinese; ChangeLanguageForRegDescription swaps them
                // later.
                _tbRegDescDic.Add(id, tbDesc);
                _locationX += REG_DESC_TB_WIDTH;
                //放置写入值
                UITextBox tbValue;
                // More than one bit gets a typed box limited to 2^n − 1; one bit, or zero, gets a
                // checkbox row.
                if (regInfo.RegBitNum > 1)
                {
                    // The id string becomes the Tag that every handler converts back to the
                    // register id.
                    tbValue = AddRegValueTextBox(regInfo.RegResetValue, id.ToString(), parent);
                }
                else
                {
                    tbValue = AddOneBitTextBox(regInfo.RegResetValue, id.ToString(), parent);
                }
                // Dictionary.Add throws on a repeated key, so ids in regList must be unique.
                tbRegValueDic.Add(id, tbValue);
                _locationX = 0;
                _locationY += REG_TB_HEIGHT;
            }
            MaxLocationY = _locationY;
            // The parent height grows to fit every row; its width is left as it is.
            parent.Size = new Size(parent.Size.Width, MaxLocationY);
        }

        /// <summary>
        /// 增加单bit勾选模块
        /// </summary>
        /// <param name="value"></param>
        /// <param name="tag"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        private UITextBox AddOneBitTextBox(uint value, string tag, Control parent)
        {
            // A read-only white box keeps the grid look and hosts the checkbox; its null Tag makes
            // GetTextBoxRegValue report 0 for this row.
            UITextBox tbHost = CreateNormalTextBox();
            tbHost.Text = "";
            tbHost.Tag = null;
            tbHost.ReadOnly = true;
            tbHost.FillReadOnlyColor = Color.White;
            tbHost.Location = new Point(_locationX, _locationY);
            tbHost.Size = new Size(REG_VALUE_TB_WIDTH, REG_TB_HEIGHT);
            tbHost.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            UICheckBox uiCheckbox = new UICheckBox();
            // The id is carried by the checkbox, not by its host box.
            uiCheckbox.Tag = tag;
            uiCheckbox.Text = "";
            // Any nonzero reset value shows as ticked.
            uiCheckbox.Checked = (value != 0);
            // The offset is within the host box, not within the parent.
            uiCheckbox.Location = new Point(24,5);
            uiCheckbox.BackColor = Color.Transparent;
            // The handler is attached after Checked is set, so the starting state sends no write.
            uiCheckbox.CheckedChanged += CheckBoxRegValue_CheckedChanged;
            tbHost.Controls.Add(uiCheckbox);
            uiCheckbox.BringToFront();
            // Keyed by id so readings and the Xtrim/Ytrim exclusion can find the checkbox.
            ckbRegValueDic.Add(Convert.ToInt32(tag), uiCheckbox);
            parent.Controls.Add(tbHost);
            return tbHost;
        }

        /// <summary>
        /// 增加寄存器值输入框
        /// </summary>
        /// <param name="value"></param>
        /// <param name="tag"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        private UITextBox AddRegValueTextBox(uint value, string tag, Control parent)
        {
            UITextBox tbValue = CreateNormalTextBox();
            tbValue.Text = value.ToString();
            tbValue.Tag = tag;
            tbValue.Location = new Point(_locationX, _locationY);
            tbValue.Size = new Size(REG_VALUE_TB_WIDTH, REG_TB_HEIGHT);
            // TextChanged trims the input, KeyDown writes it on Enter, and the focus events record
            // which box is being edited.
            tbValue.TextChanged += TextBoxRegValue_TextChanged;
            tbValue.KeyDown += TextBoxRegValue_KeyDown;
            tbValue.GotFocus += TextBoxRegValue_GotFocus;
            tbValue.LostFocus += TextBoxRegValue_LostFocus;
            // Top|Right keeps the value column on the right edge when the parent widens, while the
            // description, anchored left and right, stretches.
            tbValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            parent.Controls.Add(tbValue);
            return tbValue;
        }

        /// <summary>
        /// 添加带颜色的标题
        /// </summary>
        /// <param name="text"></param>
        /// <param name="parent"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private UITextBox AddTitleTextBox(string text, Control parent, Size size)
        {
            UITextBox tbTitle = AddReadOnlyTextBox(text, parent, size);
            // Anchored on both sides so the title stretches with the parent, matching the
            // stretching description column.
            tbTitle.Font = new Font(tbTitle.Font, FontStyle.Bold);
            tbTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbTitle.FillReadOnlyColor = Color.FromArgb(119, 221, 255);
            return tbTitle;
        }

        /// <summary>
        /// 增加寄存器名称输入框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="parent"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private UITextBox AddRegNameTextBox(string text, Control parent, Size size)
        {
            UITextBox tbName = AddReadOnlyTextBox(text, parent, size);
            tbName.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            return tbName;
        }
        /// <summary>
        /// 增加描述输入框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="parent"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private UITextBox AddRegDescTextBox(string text, Control parent, Size size)
        {
            UITextBox tbDesc = AddReadOnlyTextBox(text, parent, size);
            tbDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            return tbDesc;
        }

        /// <summary>
        /// 增加只读输入框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="parent"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        private UITextBox AddReadOnlyTextBox(string text, Control parent, Size size)
        {
            UITextBox tbReadOnly = CreateNormalTextBox();
            tbReadOnly.Text = text;
            tbReadOnly.ReadOnly = true;
            // Placed at the current cursor; the callers advance the cursor themselves.
            tbReadOnly.Location = new Point(_locationX, _locationY);
            tbReadOnly.Size = size;
            parent.Controls.Add(tbReadOnly);
            return tbReadOnly;
        }
        
        /// <summary>
        /// 创建统一格式的textbox
        /// </summary>
        /// <returns></returns>
        private UITextBox CreateNormalTextBox()
        {
            UITextBox newTextBox = new UITextBox();
            // Every box shares this font, centred text and square corners.
            newTextBox.Font = new Font("微软雅黑", 12);
            newTextBox.TextAlignment = ContentAlignment.MiddleCenter;
            newTextBox.RadiusSides = UICornerRadiusSides.None;
            return newTextBox;
        }

        public void TextBoxRegValue_KeyDown(object sender, KeyEventArgs e)
        {
            UITextBox textBox = (UITextBox)sender;
            
            // Only Enter on a nonempty box writes; TextChanged has already kept the text to digits
            // within the register's range.
            if (e.KeyCode == Keys.Return && textBox.Text!="")
            {
                int regId = Convert.ToInt32(textBox.Tag);
                uint value = Convert.ToUInt32(textBox.Text);
                // The id is narrowed to byte and cast to the board's register enum to build the
                // write command for this value.
                byte[] writeRegSendCommandBuffer = Board.GetWriteSpecificRegCommand<Board.KTH71_RegIdEnum>((Board.KTH71_RegIdEnum)(byte)regId, value);
                // The write goes out at once; the shown value changes only through
                // TextBoxRegValueChange.
                FormMain.GetInstance().SendCommand(writeRegSendCommandBuffer);
            }
        }

        public void TextBoxRegValue_TextChanged(object sender, EventArgs e)
        {
            UITextBox textBox = (UITextBox)sender;
            string str = textBox.Text;
            int length = str.Length;
            //显示范围限定
            int regId = Convert.ToInt32(textBox.Tag);
            // Looks the register up by list position, relying on position equal to id.
            int regBitNum = RegMapManager.GetInstance().regList[regId].RegBitNum;
            if (str != "")
            {
                //输入只能是数字
                if (Regex.IsMatch(str, @"^[0-9]{0,5}$"))
                {
                    int value = Convert.ToInt32(str);
                    //输入只能在某个范围内
                    if (value >= 0 && value <= (Math.Pow(2, regBitNum) - 1))
                    {
                        // Rewriting drops leading zeros, e.g. "007" becomes "7"; each assignment
                        // fires TextChanged again, which checks the new text.
                        textBox.Text = value.ToString();
                    }
                    else
                    {
                        textBox.Text = str.Substring(0, length - 1);
                    }
                }
                else
                {
                    // A non-digit drops the last character; the re-fired handler keeps trimming
                    // until the text matches or is empty.
                    textBox.Text = textBox.Text.Substring(0, length - 1);
                }
            }
            //保持光标在末尾
            textBox.Select(length, 0);
        }

        private void TextBoxRegValue_GotFocus(object sender, EventArgs e)
        {
            UITextBox textBox = (UITextBox)sender;
            int regId = Convert.ToInt32(textBox.Tag);
            // Recorded so TextBoxRegValueChange does not overwrite a value the user is typing.
            _focusRegId = regId;
        }
        private void TextBoxRegValue_LostFocus(object sender, EventArgs e)
        {
            _focusRegId = int.MaxValue;
        }
        public void CheckBoxRegValue_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while FormMain reports IsReadingReg, so ticks set from readings are not
            // written back to the board.
            if (!FormMain.GetInstance().IsReadingReg)
            {
                UICheckBox checkBox = (UICheckBox)sender;
                int regId = Convert.ToInt32(checkBox.Tag);
                uint value = checkBox.Checked ? (uint)1 : 0;
                byte[] writeRegSendCommandBuffer = Board.GetWriteSpecificRegCommand<Board.KTH71_RegIdEnum>((Board.KTH71_RegIdEnum)(byte)regId, value);
                FormMain.GetInstance().SendCommand(writeRegSendCommandBuffer);
                // Xtrim (16) and Ytrim (17) exclude each other: ticking one unticks the other
                // after Board.Delay, and that untick runs this handler again, writing 0 to the
                // other register.
                if (value == 1 && regId == 16)
                {
                    TrimWriteValue = 1;
                    if (ckbRegValueDic.ContainsKey(17))
                    {
                        Board.Delay(40);
                        ckbRegValueDic[17].Checked = false;
                    }
                }
                else if (value == 1 && regId == 17)
                {
                    TrimWriteValue = 1;
                    if (ckbRegValueDic.ContainsKey(16))
                    {
                        Board.Delay(40);
                        ckbRegValueDic[16].Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 根据寄存器地址改变对应输入框的值
        /// </summary>
        /// <param name="regId"></param>
        /// <param name="data"></param>
        public void TextBoxRegValueChange(int regId, uint data)
        {
            // Any exception from Invoke or the update is discarded without notice.
            try
            {
                // Invoke runs the update on the form's UI thread and waits for it, so this can be
                // called from a thread that reads the board.
                FormMain.GetInstance().Invoke(new EventHandler(delegate
                {
                    // The focused box and ids without a value box are left unchanged.
                    if (_focusRegId != regId && tbRegValueDic.ContainsKey(regId))
                    {
                        UITextBox textBox = tbRegValueDic[regId];
                        if (ckbRegValueDic.ContainsKey(regId))
                        {
                            // Setting Checked fires CheckedChanged, which writes the value back
                            // unless IsReadingReg is set.
                            ckbRegValueDic[regId].Checked = (data != 0) ? true : false;
                        }
                        // For a single-bit row this also puts the number into the host box behind
                        // the checkbox.
                        textBox.Text = data.ToString();
                    }
                }));
            }
            catch
            {

            }
        }
        /// <summary>
        /// 根据寄存器地址获取对应输入框的值
        /// </summary>
        /// <param name="regId"></param>
        /// <returns></returns>
        public uint GetTextBoxRegValue(int regId)
        {
            // Stays 0 for unknown ids and for single-bit rows.
            uint data = 0;
            // Invoke is synchronous, so data is set before it is returned.
            FormMain.GetInstance().Invoke(new EventHandler(delegate
            {
                if (tbRegValueDic.ContainsKey(regId))
                {
                    UITextBox textBox = tbRegValueDic[regId];
                    if (textBox.Tag == null)
                    {
                        return ;
                    }
                    // An empty box makes Convert.ToUInt32 throw, and Invoke passes that exception
                    // on to the caller.
                    data = Convert.ToUInt32(textBox.Text);
                }
            }));

            return data;
        }

        public void ChangeLanguageForRegDescription()
        {
            //改变寄存器描述
            foreach (var key in _tbRegDescDic.Keys)
            {
                // Only "zh" and "en" change the text; any other mark leaves the descriptions as
                // they are.
                if(Config.LanguageMark == "zh")
                    _tbRegDescDic[key].Text = regList[key].RegDescription;
                else if(Config.LanguageMark == "en")
                    _tbRegDescDic[key].Text = regList[key].RegDescriptionEn;
            }
        }

        public void ChangeLanguageForRegTitle()
        {
            //改变寄存器标题
            foreach (var key in _tbRegTitleDic.Keys)
            {
                // The Chinese part is the letters before the bar; the English part is the letters
                // and spaces after it, e.g. "Register Config".
                if (Config.LanguageMark == "zh")
                    _tbRegTitleDic[key].Text = Regex.Match(_regTitleDic[key], @"[\u4e00-\u9fa5A-Za-z]+(?=[|])").Value;
                else if (Config.LanguageMark == "en")
                    _tbRegTitleDic[key].Text = Regex.Match(_regTitleDic[key], @"(?<=[|])[A-Za-z ]+").Value;
            }
        }
    }
}
