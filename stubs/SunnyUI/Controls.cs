// Part of the SunnyUI stand-in: the simple controls, each on the closest WinForms control.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        /// <summary>
        /// Stored only in this stub; SunnyUI recolours its controls from the chosen UIStyle theme.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    /// <summary>A flat button: FillColor (blue when unset) with the text centred in white.</summary>
    public class UIButton : Button
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only FillColor and the enabled state pick the colour here, and hovering darkens it
            // by ten percent. FillHoverColor, FillPressColor, the Rect colours and RadiusSides are
            // stored but never drawn, whereas SunnyUI paints the button with them and with rounded
            // corners.
            Color back = FillColor.IsEmpty || FillColor.A == 0 ? Color.FromArgb(80, 160, 255) : FillColor;
            if (!Enabled) back = Color.FromArgb(173, 178, 181);
            else if (ClientRectangle.Contains(PointToClient(MousePosition))) back = ControlPaint.Dark(back, 0.1f);
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            if (Focused) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -2, -2));
        }

        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public bool LightStyle { get; set; }
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
    }

    /// <summary>The icon (Symbol, a font-awesome code) is not drawn.</summary>
    public class UISymbolButton : UIButton
    {
        public int Symbol { get; set; }
        public int CircleRectWidth { get; set; }
    }

    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer, Double }

        private UIEditType type;

        public UIStyle Style { get; set; }
        /// <summary>
        /// Stored only in this stub, so no hint text ever shows; SunnyUI shows the watermark as
        /// hint text while the box is empty.
        /// </summary>
        public string Watermark { get; set; }
        public bool ShowText { get; set; }
        public string TagString { get; set; }
        public Color ForeReadOnlyColor { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
            set { TextAlign = (value & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? HorizontalAlignment.Center : (value & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }

        public bool ShowScrollBar
        {
            get { return ScrollBars != ScrollBars.None; }
            set { ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; }
        }

        /// <summary>Integer/Double accept only digits (and '-', '.' for Double).</summary>
        public UIEditType Type { get { return type; } set { type = value; } }

        public int IntValue
        {
            get { int v; return int.TryParse(Text, out v) ? v : (int)DoubleValue; }
            set { Text = value.ToString(); }
        }

        public double DoubleValue
        {
            get { double v; return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0; }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (type != UIEditType.String && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '-' && !(type == UIEditType.Double && e.KeyChar == '.'))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }
        /// <summary>
        /// Radius and RectColor are not drawn in this stub; SunnyUI's panel paints rounded corners
        /// and a border in them.
        /// </summary>
        public int Radius { get; set; }
        public Color RectColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    /// <summary>A horizontal line with an optional caption on its left.</summary>
    public class UILine : Label
    {
        public Color LineColor2 { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int y = Height / 2, x = 0;
            if (!string.IsNullOrEmpty(Text))
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, (Height - Font.Height) / 2), ForeColor);
                x = 16 + TextRenderer.MeasureText(Text, Font).Width;
            }
            using (var pen = new Pen(Color.FromArgb(80, 160, 255)))
                e.Graphics.DrawLine(pen, x, y, Width, y);
        }
    }

    public class UICheckBox : CheckBox { }

    public class UIIntegerUpDown : NumericUpDown
    {
        public UIIntegerUpDown() { Minimum = int.MinValue; Maximum = int.MaxValue; DecimalPlaces = 0; }

        public UIStyle Style { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
    }

    /// <summary>Tabs are drawn the plain way; the owner-draw settings are stored only.</summary>
    public class UITabControl : TabControl
    {
        public new TabDrawMode DrawMode { get; set; }
        public Font TipsFont { get; set; }
        public string MainPage { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }
    }

    /// <summary>Tabs down the left side, drawn here with horizontal captions.</summary>
    public class UITabControlMenu : TabControl
    {
        public UITabControlMenu()
        {
            Alignment = TabAlignment.Left;
            Multiline = true;
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(40, 200);
            base.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public new TabDrawMode DrawMode { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (var brush = new SolidBrush(selected ? Color.FromArgb(80, 160, 255) : Color.FromArgb(243, 249, 255)))
                e.Graphics.FillRectangle(brush, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, selected ? Color.White : Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class UIListBox : ListBox
    {
        public UIStyle Style { get; set; }
        public bool ShowText { get; set; }
        public Color FillColor { get; set; }
        public Color HoverColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
    }

    public class UILinkLabel : LinkLabel
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip { }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public new UIDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    /// <summary>A date box (yyyy-MM-dd); Text binds both ways, ValueChanged reports the new date.</summary>
    public class UIDatePicker : DateTimePicker
    {
        public delegate void OnDateTimeChanged(object sender, DateTime value);

        public new event OnDateTimeChanged ValueChanged;

        public UIDatePicker() { Format = DateTimePickerFormat.Custom; CustomFormat = "yyyy-MM-dd"; }

        public Color FillColor { get; set; }
        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIDropDownStyle DropDownStyle { get; set; }

        public override string Text
        {
            get { return Value.ToString("yyyy-MM-dd"); }
            set { DateTime d; if (DateTime.TryParse(value, out d)) Value = d; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(EventArgs.Empty);
            ValueChanged?.Invoke(this, Value);
        }
    }
}
