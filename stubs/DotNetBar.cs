// Stand-in for DevComponents DotNetBar (a commercial UI library, not served here). Each control derives
// from the Windows Forms control it extends; style properties only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { Solid }
    public enum eBorderType { SingleLine }
    public enum eDotNetBarStyle { Office2007, Metro, StyleManagerControlled }
    public enum eStyle { Metro }
    public enum eButtonColor { Magenta, OrangeWithBackground }
    public enum eStyleTextAlignment { Near, Center }
    public enum eShortcut { AltDown, F2 }
    public enum eToastGlowColor { Red, Green }
    public enum eToastPosition { TopRight, BottomRight }

    public enum eColorSchemePart
    {
        PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemBackground, ItemBackground2, ItemText,
        BarBackground, BarBackground2, BarDockedBorder
    }

    /// <summary>Holds the look of an element as the designers set it.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderBottomWidth { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public int BorderLeftWidth { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Shows a short message over a control and takes it away after a time.</summary>
    public static class ToastNotification
    {
        public static void Show(Control parent, string message)
        {
            Show(parent, message, SystemColors.Info, 5000, eToastPosition.TopRight);
        }

        /// <summary>
        /// The image argument is ignored in this stub, and the glow color only picks the label's
        /// tint: Red gives MistyRose and any other value gives Honeydew. The library's toast shows
        /// the image beside the text.
        /// </summary>
        public static void Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition toastPosition)
        {
            Show(parent, message, glowColor == eToastGlowColor.Red ? Color.MistyRose : Color.Honeydew, timeoutInterval, toastPosition);
        }

        private static void Show(Control parent, string message, Color tint, int timeoutInterval, eToastPosition toastPosition)
        {
            // Compatible text rendering: Mono then sizes the label for its border, so a whole line of text fits and is drawn.
            Label toast = new Label { AutoSize = true, UseCompatibleTextRendering = true, Text = message, BackColor = tint, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(8) };
            parent.Controls.Add(toast);
            toast.Size = toast.PreferredSize;
            toast.Location = new Point(Math.Max(0, parent.ClientSize.Width - toast.Width - 10),
                toastPosition == eToastPosition.TopRight ? 10 : Math.Max(0, parent.ClientSize.Height - toast.Height - 10));
            toast.BringToFront();
            Timer timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += delegate
            {
                timer.Dispose();
                toast.Dispose();
            };
            timer.Start();
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box that shows its Text as its caption.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A combo box that draws its items' text itself when the designer asks for owner drawing.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>A form with Settings and Help buttons in a bar along its top.</summary>
    public class MetroForm : Form
    {
        /// <summary>
        /// In this stub the Settings and Help buttons sit in a panel docked along the top of the
        /// client area. In the library's form they sit in the window's title bar.
        /// </summary>
        private readonly FlowLayoutPanel titleButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, FlowDirection = FlowDirection.RightToLeft, Visible = false };
        private readonly Button helpButton = new Button { AutoSize = true, Visible = false };
        private readonly Button settingsButton = new Button { AutoSize = true, Visible = false };

        public event EventHandler SettingsButtonClick;
        public event EventHandler HelpButtonClick;

        public MetroForm()
        {
            helpButton.Click += (sender, e) => HelpButtonClick?.Invoke(this, e);
            settingsButton.Click += (sender, e) => SettingsButtonClick?.Invoke(this, e);
            titleButtons.Controls.Add(helpButton);
            titleButtons.Controls.Add(settingsButton);
            Controls.Add(titleButtons);
        }

        public string SettingsButtonText
        {
            get { return settingsButton.Text; }
            set { settingsButton.Text = value; }
        }

        public string HelpButtonText
        {
            get { return helpButton.Text; }
            set { helpButton.Text = value; }
        }

        public bool SettingsButtonVisible
        {
            get { return settingsButton.Visible; }
            set { settingsButton.Visible = value; titleButtons.Visible = value || HelpButtonVisible; }
        }

        public bool HelpButtonVisible
        {
            get { return helpButton.Visible; }
            set { helpButton.Visible = value; titleButtons.Visible = value || SettingsButtonVisible; }
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}

namespace DevComponents.DotNetBar.Validator
{
    public enum eValidationType { ShowErrorProvider }
    public enum eHighlightColor { Red }

    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
    }

    public class RegularExpressionValidator : Component
    {
        public string ErrorMessage { get; set; }
        public eHighlightColor HighlightColor { get; set; }
        public string ValidationExpression { get; set; }
    }

    /// <summary>Checks controls against their validators when they are validated.</summary>
    public class SuperValidator : Component
    {
        public Control ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public eValidationType ValidationType { get; set; }

        /// <summary>
        /// This stub reports only through ErrorProvider, when the control raises Validating. The
        /// Highlighter, HighlightColor and ValidationType are ignored, while the library's
        /// validator also highlights the control.
        /// </summary>
        public void SetValidator1(Control control, RegularExpressionValidator validator)
        {
            control.Validating += delegate
            {
                bool valid = Regex.IsMatch(control.Text, validator.ValidationExpression);
                ErrorProvider.SetError(control, valid ? "" : validator.ErrorMessage);
            };
        }
    }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Time, Custom }

    public class InputButtonSettings
    {
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class IntegerInput : NumericUpDown
    {
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = value; }
        }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    public enum eDateTimeSelectorVisibility { TimeSelector }

    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public bool Visible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>A date and time picker: Format Time edits a time, Format Custom shows CustomFormat.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat format = eDateTimePickerFormat.Custom;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Custom;
                ShowUpDown = value == eDateTimePickerFormat.Time;
            }
        }

        /// <summary>A value outside the picker's range is taken as its nearest end.</summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        /// <summary>Parses a text that Text gave before; an empty text leaves the value as it is.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    Value = DateTime.Parse(value, CultureInfo.CurrentCulture);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
