namespace Personal.Backup.Utility
{
    partial class Defaults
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Defaults));
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnOutputLog = new DevComponents.DotNetBar.ButtonX();
            this.btnFireFox = new DevComponents.DotNetBar.ButtonX();
            this.btnMyDesktop = new DevComponents.DotNetBar.ButtonX();
            this.btnMyDocuments = new DevComponents.DotNetBar.ButtonX();
            this.txtOutputLog = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtFireFox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtMyDesktop = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtMyDocuments = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtEmailAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbNotifyError = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbNotifySuccess = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtPort = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtUsername = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtHost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbEmailNotifications = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnSaveLocations = new DevComponents.DotNetBar.ButtonX();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnDefaults = new DevComponents.DotNetBar.ButtonX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.regularExpressionValidator1 = new DevComponents.DotNetBar.Validator.RegularExpressionValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.btnTest = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.GhostWhite, System.Drawing.Color.RoyalBlue);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnOutputLog);
            this.groupPanel1.Controls.Add(this.btnFireFox);
            this.groupPanel1.Controls.Add(this.btnMyDesktop);
            this.groupPanel1.Controls.Add(this.btnMyDocuments);
            this.groupPanel1.Controls.Add(this.txtOutputLog);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.txtFireFox);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.txtMyDesktop);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtMyDocuments);
            this.groupPanel1.Controls.Add(this.labelX1);
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.Name = "groupPanel1";
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            // btnOutputLog
            // 
            this.btnOutputLog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutputLog.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnOutputLog, "btnOutputLog");
            this.btnOutputLog.Name = "btnOutputLog";
            this.btnOutputLog.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOutputLog.Click += new System.EventHandler(this.btnOutputLog_Click);
            // 
            // btnFireFox
            // 
            this.btnFireFox.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFireFox.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnFireFox, "btnFireFox");
            this.btnFireFox.Name = "btnFireFox";
            this.btnFireFox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFireFox.Click += new System.EventHandler(this.btnFireFox_Click);
            // 
            // btnMyDesktop
            // 
            this.btnMyDesktop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMyDesktop.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnMyDesktop, "btnMyDesktop");
            this.btnMyDesktop.Name = "btnMyDesktop";
            this.btnMyDesktop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMyDesktop.Click += new System.EventHandler(this.btnMyDesktop_Click);
            // 
            // btnMyDocuments
            // 
            this.btnMyDocuments.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMyDocuments.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnMyDocuments, "btnMyDocuments");
            this.btnMyDocuments.Name = "btnMyDocuments";
            this.btnMyDocuments.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMyDocuments.Click += new System.EventHandler(this.btnMyDocuments_Click);
            // 
            // txtOutputLog
            // 
            // 
            // 
            // 
            this.txtOutputLog.Border.Class = "TextBoxBorder";
            this.txtOutputLog.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOutputLog.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtOutputLog, "txtOutputLog");
            this.txtOutputLog.ForeColor = System.Drawing.Color.Black;
            this.txtOutputLog.Name = "txtOutputLog";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            // 
            // txtFireFox
            // 
            // 
            // 
            // 
            this.txtFireFox.Border.Class = "TextBoxBorder";
            this.txtFireFox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFireFox.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtFireFox, "txtFireFox");
            this.txtFireFox.ForeColor = System.Drawing.Color.Black;
            this.txtFireFox.Name = "txtFireFox";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // txtMyDesktop
            // 
            // 
            // 
            // 
            this.txtMyDesktop.Border.Class = "TextBoxBorder";
            this.txtMyDesktop.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMyDesktop.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtMyDesktop, "txtMyDesktop");
            this.txtMyDesktop.ForeColor = System.Drawing.Color.Black;
            this.txtMyDesktop.Name = "txtMyDesktop";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // txtMyDocuments
            // 
            // 
            // 
            // 
            this.txtMyDocuments.Border.Class = "TextBoxBorder";
            this.txtMyDocuments.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMyDocuments.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtMyDocuments, "txtMyDocuments");
            this.txtMyDocuments.ForeColor = System.Drawing.Color.Black;
            this.txtMyDocuments.Name = "txtMyDocuments";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txtEmailAddress);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.cbNotifyError);
            this.groupPanel2.Controls.Add(this.cbNotifySuccess);
            this.groupPanel2.Controls.Add(this.txtPort);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.txtPassword);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.txtUsername);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtHost);
            this.groupPanel2.Controls.Add(this.cbEmailNotifications);
            this.groupPanel2.Controls.Add(this.labelX5);
            resources.ApplyResources(this.groupPanel2, "groupPanel2");
            this.groupPanel2.Name = "groupPanel2";
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            // txtEmailAddress
            // 
            // 
            // 
            // 
            this.txtEmailAddress.Border.Class = "TextBoxBorder";
            this.txtEmailAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmailAddress.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtEmailAddress, "txtEmailAddress");
            this.txtEmailAddress.ForeColor = System.Drawing.Color.Black;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.superValidator1.SetValidator1(this.txtEmailAddress, this.regularExpressionValidator1);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.Name = "labelX9";
            // 
            // cbNotifyError
            // 
            resources.ApplyResources(this.cbNotifyError, "cbNotifyError");
            this.cbNotifyError.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbNotifyError.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbNotifyError.Checked = true;
            this.cbNotifyError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNotifyError.CheckValue = "Y";
            this.cbNotifyError.ForeColor = System.Drawing.Color.Black;
            this.cbNotifyError.Name = "cbNotifyError";
            this.cbNotifyError.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cbNotifySuccess
            // 
            resources.ApplyResources(this.cbNotifySuccess, "cbNotifySuccess");
            this.cbNotifySuccess.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbNotifySuccess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbNotifySuccess.ForeColor = System.Drawing.Color.Black;
            this.cbNotifySuccess.Name = "cbNotifySuccess";
            this.cbNotifySuccess.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // txtPort
            // 
            this.txtPort.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.ForeColor = System.Drawing.Color.Black;
            this.txtPort.MaxValue = 65535;
            this.txtPort.MinValue = 0;
            this.txtPort.Name = "txtPort";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.Name = "labelX8";
            // 
            // txtPassword
            // 
            // 
            // 
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Name = "txtPassword";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            // 
            // txtUsername
            // 
            // 
            // 
            // 
            this.txtUsername.Border.Class = "TextBoxBorder";
            this.txtUsername.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUsername.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.ForeColor = System.Drawing.Color.Black;
            this.txtUsername.Name = "txtUsername";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            // 
            // txtHost
            // 
            // 
            // 
            // 
            this.txtHost.Border.Class = "TextBoxBorder";
            this.txtHost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHost.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtHost, "txtHost");
            this.txtHost.ForeColor = System.Drawing.Color.Black;
            this.txtHost.Name = "txtHost";
            // 
            // cbEmailNotifications
            // 
            resources.ApplyResources(this.cbEmailNotifications, "cbEmailNotifications");
            this.cbEmailNotifications.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbEmailNotifications.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbEmailNotifications.ForeColor = System.Drawing.Color.Black;
            this.cbEmailNotifications.Name = "cbEmailNotifications";
            this.cbEmailNotifications.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbEmailNotifications.CheckedChanged += new System.EventHandler(this.cbEmailNotifications_CheckedChanged);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // btnSaveLocations
            // 
            this.btnSaveLocations.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveLocations.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnSaveLocations, "btnSaveLocations");
            this.btnSaveLocations.Name = "btnSaveLocations";
            this.btnSaveLocations.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveLocations.Click += new System.EventHandler(this.btnSaveLocations_Click);
            // 
            // btnDefaults
            // 
            this.btnDefaults.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefaults.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnDefaults, "btnDefaults");
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.ValidationType = DevComponents.DotNetBar.Validator.eValidationType.ShowErrorProvider;
            // 
            // regularExpressionValidator1
            // 
            resources.ApplyResources(this.regularExpressionValidator1, "regularExpressionValidator1");
            this.regularExpressionValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            this.regularExpressionValidator1.ValidationExpression = "^([0-9a-zA-Z]([-\\.\\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z" +
                "]{2,9})$";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // btnTest
            // 
            this.btnTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTest.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Name = "btnTest";
            this.btnTest.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // Defaults
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnDefaults);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnSaveLocations);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Defaults";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Defaults_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMyDesktop;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnSaveLocations;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMyDocuments;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFireFox;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnOutputLog;
        private DevComponents.DotNetBar.ButtonX btnFireFox;
        private DevComponents.DotNetBar.ButtonX btnMyDesktop;
        private DevComponents.DotNetBar.ButtonX btnMyDocuments;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOutputLog;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevComponents.DotNetBar.ButtonX btnDefaults;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUsername;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHost;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEmailNotifications;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbNotifyError;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbNotifySuccess;
        private DevComponents.Editors.IntegerInput txtPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmailAddress;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.RegularExpressionValidator regularExpressionValidator1;
        private DevComponents.DotNetBar.ButtonX btnTest;
    }
}
