namespace Personal.Backup.Utility
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnSaveSchedule = new DevComponents.DotNetBar.ButtonX();
            this.dtiValue = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblDay = new DevComponents.DotNetBar.LabelX();
            this.cboRecurrence = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtiTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbEnable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnBrowse = new DevComponents.DotNetBar.ButtonX();
            this.txtBackupLocation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveFiles = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnRemove = new DevComponents.DotNetBar.ButtonX();
            this.lsbOther = new System.Windows.Forms.ListBox();
            this.btnFolder = new DevComponents.DotNetBar.ButtonX();
            this.cboOther = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbFireFox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbMyDesktop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbMyDocuments = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbPst = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.panelTop.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTime)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.GhostWhite, System.Drawing.Color.RoyalBlue);
            // 
            // panelTop
            // 
            this.panelTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelTop.Controls.Add(this.labelX1);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            this.panelTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelTop.Style.GradientAngle = 90;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Name = "labelX1";
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.GhostWhite;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.Color.GhostWhite;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnSaveSchedule);
            this.groupPanel1.Controls.Add(this.dtiValue);
            this.groupPanel1.Controls.Add(this.lblDay);
            this.groupPanel1.Controls.Add(this.cboRecurrence);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.dtiTime);
            this.groupPanel1.Controls.Add(this.cbEnable);
            this.groupPanel1.Controls.Add(this.labelX2);
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.Name = "groupPanel1";
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnSaveSchedule
            // 
            this.btnSaveSchedule.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveSchedule.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnSaveSchedule, "btnSaveSchedule");
            this.btnSaveSchedule.Name = "btnSaveSchedule";
            this.btnSaveSchedule.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSaveSchedule.Click += new System.EventHandler(this.btnSaveSchedule_Click);
            // 
            // 
            // 
            this.dtiValue.BackColor = System.Drawing.Color.GhostWhite;
            // 
            // 
            // 
            this.dtiValue.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtiValue.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiValue.ButtonDropDown.Visible = true;
            resources.ApplyResources(this.dtiValue, "dtiValue");
            this.dtiValue.ForeColor = System.Drawing.Color.Black;
            this.dtiValue.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtiValue.IsPopupCalendarOpen = false;
            // 
            // 
            // 
            this.dtiValue.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dtiValue.MonthCalendar.AnnuallyMarkedDates")));
            // 
            // 
            // 
            this.dtiValue.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiValue.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiValue.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiValue.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiValue.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtiValue.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtiValue.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dtiValue.MonthCalendar.MarkedDates")));
            this.dtiValue.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dtiValue.MonthCalendar.MonthlyMarkedDates")));
            // 
            // 
            // 
            this.dtiValue.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiValue.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiValue.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiValue.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiValue.MonthCalendar.TodayButtonVisible = true;
            this.dtiValue.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dtiValue.MonthCalendar.WeeklyMarkedDays")));
            this.dtiValue.Name = "dtiValue";
            this.dtiValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            // 
            // lblDay
            // 
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDay.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblDay, "lblDay");
            this.lblDay.Name = "lblDay";
            // 
            // cboRecurrence
            // 
            this.cboRecurrence.DisplayMember = "Text";
            this.cboRecurrence.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRecurrence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboRecurrence, "cboRecurrence");
            this.cboRecurrence.ForeColor = System.Drawing.Color.Black;
            this.cboRecurrence.FormattingEnabled = true;
            this.cboRecurrence.Name = "cboRecurrence";
            this.cboRecurrence.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cboRecurrence.SelectedIndexChanged += new System.EventHandler(this.cboRecurrence_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // dtiTime
            // 
            this.dtiTime.BackColor = System.Drawing.Color.GhostWhite;
            // 
            // 
            // 
            this.dtiTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtiTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiTime.ButtonDropDown.Visible = true;
            this.dtiTime.DateTimeSelectorVisibility = DevComponents.Editors.DateTimeAdv.eDateTimeSelectorVisibility.TimeSelector;
            resources.ApplyResources(this.dtiTime, "dtiTime");
            this.dtiTime.ForeColor = System.Drawing.Color.Black;
            this.dtiTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtiTime.IsPopupCalendarOpen = false;
            // 
            // 
            // 
            this.dtiTime.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dtiTime.MonthCalendar.AnnuallyMarkedDates")));
            // 
            // 
            // 
            this.dtiTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtiTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtiTime.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dtiTime.MonthCalendar.MarkedDates")));
            this.dtiTime.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dtiTime.MonthCalendar.MonthlyMarkedDates")));
            // 
            // 
            // 
            this.dtiTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiTime.MonthCalendar.TodayButtonVisible = true;
            this.dtiTime.MonthCalendar.Visible = false;
            this.dtiTime.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dtiTime.MonthCalendar.WeeklyMarkedDays")));
            this.dtiTime.Name = "dtiTime";
            this.dtiTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            // 
            // cbEnable
            // 
            resources.ApplyResources(this.cbEnable, "cbEnable");
            this.cbEnable.BackColor = System.Drawing.Color.Transparent;
            this.cbEnable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbEnable.ForeColor = System.Drawing.Color.Black;
            this.cbEnable.Name = "cbEnable";
            this.cbEnable.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbEnable.CheckedChanged += new System.EventHandler(this.cbEnable_CheckedChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.GhostWhite;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.Color.GhostWhite;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnBrowse);
            this.groupPanel2.Controls.Add(this.txtBackupLocation);
            this.groupPanel2.Controls.Add(this.btnSaveFiles);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.btnRemove);
            this.groupPanel2.Controls.Add(this.lsbOther);
            this.groupPanel2.Controls.Add(this.btnFolder);
            this.groupPanel2.Controls.Add(this.cboOther);
            this.groupPanel2.Controls.Add(this.cbFireFox);
            this.groupPanel2.Controls.Add(this.cbMyDesktop);
            this.groupPanel2.Controls.Add(this.cbMyDocuments);
            this.groupPanel2.Controls.Add(this.cbPst);
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.Name = "groupPanel2";
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // 
            // 
            this.txtBackupLocation.BackColor = System.Drawing.SystemColors.Control;
            // 
            // 
            // 
            this.txtBackupLocation.Border.Class = "TextBoxBorder";
            this.txtBackupLocation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBackupLocation.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.txtBackupLocation, "txtBackupLocation");
            this.txtBackupLocation.Name = "txtBackupLocation";
            this.txtBackupLocation.TextChanged += new System.EventHandler(this.txtBackupLocation_TextChanged);
            // 
            // btnSaveFiles
            // 
            this.btnSaveFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveFiles.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnSaveFiles, "btnSaveFiles");
            this.btnSaveFiles.Name = "btnSaveFiles";
            this.btnSaveFiles.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnSaveFiles.Click += new System.EventHandler(this.btnSaveFiles_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // btnRemove
            // 
            this.btnRemove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lsbOther
            // 
            this.lsbOther.BackColor = System.Drawing.Color.GhostWhite;
            resources.ApplyResources(this.lsbOther, "lsbOther");
            this.lsbOther.ForeColor = System.Drawing.Color.Black;
            this.lsbOther.FormattingEnabled = true;
            this.lsbOther.Name = "lsbOther";
            this.lsbOther.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lsbOther.SelectedIndexChanged += new System.EventHandler(this.lsbOther_SelectedIndexChanged);
            // 
            // btnFolder
            // 
            this.btnFolder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFolder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnFolder, "btnFolder");
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // cboOther
            // 
            resources.ApplyResources(this.cboOther, "cboOther");
            this.cboOther.BackColor = System.Drawing.Color.Transparent;
            this.cboOther.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboOther.ForeColor = System.Drawing.Color.Black;
            this.cboOther.Name = "cboOther";
            this.cboOther.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cboOther.CheckedChanged += new System.EventHandler(this.cboOther_CheckedChanged);
            // 
            // cbFireFox
            // 
            resources.ApplyResources(this.cbFireFox, "cbFireFox");
            this.cbFireFox.BackColor = System.Drawing.Color.Transparent;
            this.cbFireFox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbFireFox.ForeColor = System.Drawing.Color.Black;
            this.cbFireFox.Name = "cbFireFox";
            this.cbFireFox.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbFireFox.CheckedChanged += new System.EventHandler(this.cbFireFox_CheckedChanged);
            // 
            // cbMyDesktop
            // 
            resources.ApplyResources(this.cbMyDesktop, "cbMyDesktop");
            this.cbMyDesktop.BackColor = System.Drawing.Color.Transparent;
            this.cbMyDesktop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbMyDesktop.ForeColor = System.Drawing.Color.Black;
            this.cbMyDesktop.Name = "cbMyDesktop";
            this.cbMyDesktop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbMyDesktop.CheckedChanged += new System.EventHandler(this.cbMyDesktop_CheckedChanged);
            // 
            // cbMyDocuments
            // 
            resources.ApplyResources(this.cbMyDocuments, "cbMyDocuments");
            this.cbMyDocuments.BackColor = System.Drawing.Color.Transparent;
            this.cbMyDocuments.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbMyDocuments.ForeColor = System.Drawing.Color.Black;
            this.cbMyDocuments.Name = "cbMyDocuments";
            this.cbMyDocuments.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbMyDocuments.CheckedChanged += new System.EventHandler(this.cbMyDocuments_CheckedChanged);
            // 
            // cbPst
            // 
            resources.ApplyResources(this.cbPst, "cbPst");
            this.cbPst.BackColor = System.Drawing.Color.Transparent;
            this.cbPst.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbPst.Checked = true;
            this.cbPst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPst.CheckValue = "Y";
            this.cbPst.ForeColor = System.Drawing.Color.Black;
            this.cbPst.Name = "cbPst";
            this.cbPst.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.cbPst.CheckedChanged += new System.EventHandler(this.cbPst_CheckedChanged);
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButtonText = "About";
            this.HelpButtonVisible = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SettingsButtonText = "Defaults";
            this.SettingsButtonVisible = true;
            this.SettingsButtonClick += new System.EventHandler(this.MainForm_SettingsButtonClick);
            this.HelpButtonClick += new System.EventHandler(this.MainForm_HelpButtonClick);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panelTop.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiTime)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEnable;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiTime;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboRecurrence;
        private DevComponents.DotNetBar.LabelX lblDay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiValue;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMyDocuments;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbPst;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboOther;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbFireFox;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMyDesktop;
        private DevComponents.DotNetBar.ButtonX btnFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ListBox lsbOther;
        private DevComponents.DotNetBar.ButtonX btnRemove;
        private DevComponents.DotNetBar.ButtonX btnSaveFiles;
        private DevComponents.DotNetBar.ButtonX btnSaveSchedule;
        private DevComponents.DotNetBar.ButtonX btnBackup;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnBrowse;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBackupLocation;
    }
}
