// Stand-in replacement for the Sunny.UI controls (the package is not served here): plain WinForms
// controls holding only the members the angle-sensor window (FormMain) and RegMapManager use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    [Flags]
    public enum UICornerRadiusSides { None = 0, LeftTop = 1, RightTop = 2, RightBottom = 4, LeftBottom = 8, All = 15 }

    public enum UILightState { On, Off }

    public delegate void OnValueChanged(object sender, bool value);

    /// <summary>
    /// This is a plain TabControl with its tabs along the top, whereas Sunny.UI's UITabControlMenu
    /// shows its tabs as a menu down the left side.
    /// </summary>
    public class UITabControlMenu : TabControl { }

    public class UIButton : Button
    {
        public UIButton() { BackColor = Color.FromArgb(80, 160, 255); ForeColor = Color.White; }
    }

    public class UISymbolButton : UIButton { }

    public class UILabel : Label { }

    public class UICheckBox : CheckBox { }

    public class UIGroupBox : GroupBox
    {
        public UIGroupBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Color FillColor { get => BackColor; set => BackColor = value; }
    }

    /// <summary>A panel that shows its Text centred, with a border in RectColor.</summary>
    public class UIPanel : Panel
    {
        private Color _rectColor = Color.FromArgb(80, 160, 255);
        public UIPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get => _rectColor; set { _rectColor = value; Invalidate(); } }
        [Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(_rectColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>
    /// A bordered box of any height around a single-line TextBox centred in it; the inner box's
    /// text, key and focus events are raised as this control's own.
    /// </summary>
    public class UITextBox : Panel
    {
        private readonly TextBox _edit = new TextBox { BorderStyle = BorderStyle.None };
        private Color _fillReadOnlyColor = SystemColors.Control;
        private ContentAlignment _textAlignment = ContentAlignment.MiddleLeft;

        public UITextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Controls.Add(_edit);
            _edit.TextChanged += (s, e) => OnTextChanged(e);
            _edit.KeyDown += (s, e) => OnKeyDown(e);
            _edit.GotFocus += (s, e) => OnGotFocus(e);
            _edit.LostFocus += (s, e) => OnLostFocus(e);
        }

        [Browsable(true)]
        public override string Text { get => _edit.Text; set => _edit.Text = value; }
        public bool ReadOnly { get => _edit.ReadOnly; set { _edit.ReadOnly = value; UpdateColor(); } }
        public Color FillReadOnlyColor { get => _fillReadOnlyColor; set { _fillReadOnlyColor = value; UpdateColor(); } }
        /// <summary>
        /// Only stored: the corners stay square in this stub, whereas Sunny.UI rounds the sides
        /// this value names.
        /// </summary>
        public UICornerRadiusSides RadiusSides { get; set; }

        public ContentAlignment TextAlignment
        {
            get => _textAlignment;
            set
            {
                _textAlignment = value;
                _edit.TextAlign = (value & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? HorizontalAlignment.Center
                    : (value & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        public void Select(int start, int length) { _edit.Select(start, length); }

        private void UpdateColor() { BackColor = _edit.BackColor = ReadOnly ? _fillReadOnlyColor : Color.White; }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _edit.SetBounds(3, (ClientSize.Height - _edit.Height) / 2, ClientSize.Width - 6, _edit.Height);
        }
    }

    public class UIComboBox : ComboBox { }

    /// <summary>A progress bar whose Value is kept within Minimum..Maximum.</summary>
    public class UIProcessBar : ProgressBar
    {
        public new int Value { get => base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
    }

    public class UIIntegerUpDown : NumericUpDown
    {
        public new int Value { get => (int)base.Value; set => base.Value = value; }
    }

    public class UIScrollBar : VScrollBar
    {
        public UIScrollBar() { LargeChange = 1; }
    }

    public class UIToolTip : ToolTip
    {
        public UIToolTip() { }
        public UIToolTip(IContainer cont) : base(cont) { }
    }

    /// <summary>A round lamp: green when On, grey when Off.</summary>
    public class UILight : Control
    {
        private UILightState _state = UILightState.Off;
        public UILightState State { get => _state; set { _state = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 1;
            using (var b = new SolidBrush(_state == UILightState.On ? Color.LimeGreen : Color.Silver))
                e.Graphics.FillEllipse(b, 0, 0, d, d);
        }
    }

    /// <summary>An on/off switch: a click toggles Active, and a change raises ValueChanged and ActiveChanged.</summary>
    public class UISwitch : Control
    {
        private bool _active;
        public event OnValueChanged ValueChanged;
        public event EventHandler ActiveChanged;
        public string ActiveText { get; set; } = "Open";
        public string InActiveText { get; set; } = "Close";

        public bool Active
        {
            get => _active;
            set
            {
                if (_active == value) return;
                _active = value;
                Invalidate();
                ValueChanged?.Invoke(this, value);
                ActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Active = !Active; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var b = new SolidBrush(_active ? Color.FromArgb(80, 160, 255) : Color.Silver))
                e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, _active ? ActiveText : InActiveText, Font, r, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public static class ControlEx
    {
        public static void SetEnabled(this Control control) { control.Enabled = true; }
        public static void SetDisabled(this Control control) { control.Enabled = false; }
    }
}
