namespace TDS
{
    partial class frmTDSMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTDSMain));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOnlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.wbTDS = new System.Windows.Forms.WebBrowser();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.gbLogin = new System.Windows.Forms.GroupBox();
            this.txtSelectUser = new System.Windows.Forms.TextBox();
            this.btnShowHidePass = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtCaptcha = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtTan = new System.Windows.Forms.TextBox();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.cmbSelectUser = new System.Windows.Forms.ComboBox();
            this.lblTan = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblCaptcha = new System.Windows.Forms.Label();
            this.lblSelectUser = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.gbSelectRequest = new System.Windows.Forms.GroupBox();
            this.rdoRequestDownload = new System.Windows.Forms.RadioButton();
            this.rdoJustification = new System.Windows.Forms.RadioButton();
            this.rdoCorrection = new System.Windows.Forms.RadioButton();
            this.rdoF16A = new System.Windows.Forms.RadioButton();
            this.rdoF16 = new System.Windows.Forms.RadioButton();
            this.rdoConsole = new System.Windows.Forms.RadioButton();
            this.gbSelectKYCFlow = new System.Windows.Forms.GroupBox();
            this.btnKYCProceed = new System.Windows.Forms.Button();
            this.rdoNormalKYC = new System.Windows.Forms.RadioButton();
            this.rdoDigitalKYC = new System.Windows.Forms.RadioButton();
            this.gbRequestData = new System.Windows.Forms.GroupBox();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnProceedData = new System.Windows.Forms.Button();
            this.btnFillData = new System.Windows.Forms.Button();
            this.txtAmountThree = new System.Windows.Forms.TextBox();
            this.txtAmountTwo = new System.Windows.Forms.TextBox();
            this.txtAmountOne = new System.Windows.Forms.TextBox();
            this.txtPanThree = new System.Windows.Forms.TextBox();
            this.txtPanTwo = new System.Windows.Forms.TextBox();
            this.txtPanOne = new System.Windows.Forms.TextBox();
            this.txtChallanAmount = new System.Windows.Forms.TextBox();
            this.txtChallanNumber = new System.Windows.Forms.TextBox();
            this.txtDateOnTaxDepo = new System.Windows.Forms.TextBox();
            this.txtBSRCode = new System.Windows.Forms.TextBox();
            this.txtTokenNumber = new System.Windows.Forms.TextBox();
            this.lblPanOne = new System.Windows.Forms.Label();
            this.lblPanTwo = new System.Windows.Forms.Label();
            this.lblPanThree = new System.Windows.Forms.Label();
            this.lblAmountOne = new System.Windows.Forms.Label();
            this.lblAmountTwo = new System.Windows.Forms.Label();
            this.lblAmountThree = new System.Windows.Forms.Label();
            this.lblPanStatementLabel = new System.Windows.Forms.Label();
            this.lblBSRCode = new System.Windows.Forms.Label();
            this.lblDateOnTaxDepo = new System.Windows.Forms.Label();
            this.lblChallanNumber = new System.Windows.Forms.Label();
            this.lblChallanAmount = new System.Windows.Forms.Label();
            this.lblTotalAmountLabel = new System.Windows.Forms.Label();
            this.lblTokenNumber = new System.Windows.Forms.Label();
            this.gbSelectData = new System.Windows.Forms.GroupBox();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.cmbQuarter = new System.Windows.Forms.ComboBox();
            this.lblQuarter = new System.Windows.Forms.Label();
            this.lblFormType = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblFinancialYear = new System.Windows.Forms.Label();
            this.cmbFinancialYear = new System.Windows.Forms.ComboBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.gbSelectGrid = new System.Windows.Forms.GroupBox();
            this.rdoViewAll = new System.Windows.Forms.RadioButton();
            this.rdoDate = new System.Windows.Forms.RadioButton();
            this.rdoRequestNumber = new System.Windows.Forms.RadioButton();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestForConsoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.form16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.form16AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestForCorrectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.justificationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestForDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.gbLogin.SuspendLayout();
            this.gbSelectRequest.SuspendLayout();
            this.gbSelectKYCFlow.SuspendLayout();
            this.gbRequestData.SuspendLayout();
            this.gbSelectData.SuspendLayout();
            this.gbSelectGrid.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatusLabel,
            this.lblOnlineStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1350, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            // 
            // lblStatusLabel
            // 
            this.lblStatusLabel.Name = "lblStatusLabel";
            this.lblStatusLabel.Size = new System.Drawing.Size(86, 17);
            this.lblStatusLabel.Text = "Online Status : ";
            // 
            // lblOnlineStatus
            // 
            this.lblOnlineStatus.Name = "lblOnlineStatus";
            this.lblOnlineStatus.Size = new System.Drawing.Size(18, 17);
            this.lblOnlineStatus.Text = "@";
            // 
            // wbTDS
            // 
            this.wbTDS.Dock = System.Windows.Forms.DockStyle.Left;
            this.wbTDS.Location = new System.Drawing.Point(0, 0);
            this.wbTDS.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbTDS.Name = "wbTDS";
            this.wbTDS.ScriptErrorsSuppressed = true;
            this.wbTDS.Size = new System.Drawing.Size(690, 707);
            this.wbTDS.TabIndex = 2;
            this.wbTDS.Url = new System.Uri("", System.UriKind.Relative);
            this.wbTDS.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbTDS_DocumentCompleted);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // gbLogin
            // 
            this.gbLogin.Controls.Add(this.txtSelectUser);
            this.gbLogin.Controls.Add(this.btnShowHidePass);
            this.gbLogin.Controls.Add(this.btnLogout);
            this.gbLogin.Controls.Add(this.btnLogin);
            this.gbLogin.Controls.Add(this.txtCaptcha);
            this.gbLogin.Controls.Add(this.txtPassword);
            this.gbLogin.Controls.Add(this.txtTan);
            this.gbLogin.Controls.Add(this.txtUserId);
            this.gbLogin.Controls.Add(this.cmbSelectUser);
            this.gbLogin.Controls.Add(this.lblTan);
            this.gbLogin.Controls.Add(this.lblPassword);
            this.gbLogin.Controls.Add(this.lblCaptcha);
            this.gbLogin.Controls.Add(this.lblSelectUser);
            this.gbLogin.Controls.Add(this.lblUserId);
            this.gbLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLogin.Location = new System.Drawing.Point(696, 24);
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.Size = new System.Drawing.Size(650, 120);
            this.gbLogin.TabIndex = 3;
            this.gbLogin.TabStop = false;
            this.gbLogin.Text = "Login";
            // 
            // txtSelectUser
            // 
            this.txtSelectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelectUser.Location = new System.Drawing.Point(107, 26);
            this.txtSelectUser.Name = "txtSelectUser";
            this.txtSelectUser.Size = new System.Drawing.Size(281, 20);
            this.txtSelectUser.TabIndex = 13;
            this.txtSelectUser.TextChanged += new System.EventHandler(this.txtSelectUser_TextChanged);
            // 
            // btnShowHidePass
            // 
            this.btnShowHidePass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHidePass.Location = new System.Drawing.Point(569, 88);
            this.btnShowHidePass.Name = "btnShowHidePass";
            this.btnShowHidePass.Size = new System.Drawing.Size(75, 23);
            this.btnShowHidePass.TabIndex = 12;
            this.btnShowHidePass.Text = "Show";
            this.btnShowHidePass.UseVisualStyleBackColor = true;
            this.btnShowHidePass.Click += new System.EventHandler(this.btnShowHidePass_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogout.Location = new System.Drawing.Point(482, 89);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(75, 23);
            this.btnLogout.TabIndex = 11;
            this.btnLogout.Text = "Logout";
            this.btnLogout.UseVisualStyleBackColor = true;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new System.Drawing.Point(397, 89);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 10;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtCaptcha
            // 
            this.txtCaptcha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaptcha.Location = new System.Drawing.Point(163, 91);
            this.txtCaptcha.Name = "txtCaptcha";
            this.txtCaptcha.Size = new System.Drawing.Size(121, 20);
            this.txtCaptcha.TabIndex = 9;
            this.txtCaptcha.TextChanged += new System.EventHandler(this.txtCaptcha_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(482, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.ReadOnly = true;
            this.txtPassword.Size = new System.Drawing.Size(121, 20);
            this.txtPassword.TabIndex = 8;
            // 
            // txtTan
            // 
            this.txtTan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTan.Location = new System.Drawing.Point(163, 60);
            this.txtTan.Name = "txtTan";
            this.txtTan.ReadOnly = true;
            this.txtTan.Size = new System.Drawing.Size(121, 20);
            this.txtTan.TabIndex = 7;
            // 
            // txtUserId
            // 
            this.txtUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserId.Location = new System.Drawing.Point(482, 28);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.ReadOnly = true;
            this.txtUserId.Size = new System.Drawing.Size(121, 20);
            this.txtUserId.TabIndex = 6;
            // 
            // cmbSelectUser
            // 
            this.cmbSelectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelectUser.FormattingEnabled = true;
            this.cmbSelectUser.Location = new System.Drawing.Point(163, 28);
            this.cmbSelectUser.Name = "cmbSelectUser";
            this.cmbSelectUser.Size = new System.Drawing.Size(121, 21);
            this.cmbSelectUser.TabIndex = 5;
            this.cmbSelectUser.SelectedIndexChanged += new System.EventHandler(this.cmbSelectUser_SelectedIndexChanged);
            // 
            // lblTan
            // 
            this.lblTan.AutoSize = true;
            this.lblTan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTan.Location = new System.Drawing.Point(42, 63);
            this.lblTan.Name = "lblTan";
            this.lblTan.Size = new System.Drawing.Size(29, 13);
            this.lblTan.TabIndex = 4;
            this.lblTan.Text = "TAN";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(394, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            // 
            // lblCaptcha
            // 
            this.lblCaptcha.AutoSize = true;
            this.lblCaptcha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaptcha.Location = new System.Drawing.Point(42, 94);
            this.lblCaptcha.Name = "lblCaptcha";
            this.lblCaptcha.Size = new System.Drawing.Size(71, 13);
            this.lblCaptcha.TabIndex = 2;
            this.lblCaptcha.Text = "Captcha Text";
            // 
            // lblSelectUser
            // 
            this.lblSelectUser.AutoSize = true;
            this.lblSelectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectUser.Location = new System.Drawing.Point(39, 31);
            this.lblSelectUser.Name = "lblSelectUser";
            this.lblSelectUser.Size = new System.Drawing.Size(62, 13);
            this.lblSelectUser.TabIndex = 1;
            this.lblSelectUser.Text = "Select User";
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserId.Location = new System.Drawing.Point(394, 31);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(43, 13);
            this.lblUserId.TabIndex = 0;
            this.lblUserId.Text = "User ID";
            // 
            // gbSelectRequest
            // 
            this.gbSelectRequest.Controls.Add(this.rdoRequestDownload);
            this.gbSelectRequest.Controls.Add(this.rdoJustification);
            this.gbSelectRequest.Controls.Add(this.rdoCorrection);
            this.gbSelectRequest.Controls.Add(this.rdoF16A);
            this.gbSelectRequest.Controls.Add(this.rdoF16);
            this.gbSelectRequest.Controls.Add(this.rdoConsole);
            this.gbSelectRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelectRequest.Location = new System.Drawing.Point(696, 144);
            this.gbSelectRequest.Name = "gbSelectRequest";
            this.gbSelectRequest.Size = new System.Drawing.Size(650, 77);
            this.gbSelectRequest.TabIndex = 4;
            this.gbSelectRequest.TabStop = false;
            this.gbSelectRequest.Text = "Select Request";
            // 
            // rdoRequestDownload
            // 
            this.rdoRequestDownload.AutoSize = true;
            this.rdoRequestDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRequestDownload.Location = new System.Drawing.Point(442, 45);
            this.rdoRequestDownload.Name = "rdoRequestDownload";
            this.rdoRequestDownload.Size = new System.Drawing.Size(131, 17);
            this.rdoRequestDownload.TabIndex = 6;
            this.rdoRequestDownload.TabStop = true;
            this.rdoRequestDownload.Text = "Request for Download";
            this.rdoRequestDownload.UseVisualStyleBackColor = true;
            this.rdoRequestDownload.CheckedChanged += new System.EventHandler(this.rdoRequestDownload_CheckedChanged);
            // 
            // rdoJustification
            // 
            this.rdoJustification.AutoSize = true;
            this.rdoJustification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoJustification.Location = new System.Drawing.Point(39, 45);
            this.rdoJustification.Name = "rdoJustification";
            this.rdoJustification.Size = new System.Drawing.Size(115, 17);
            this.rdoJustification.TabIndex = 4;
            this.rdoJustification.TabStop = true;
            this.rdoJustification.Text = "Justification Report";
            this.rdoJustification.UseVisualStyleBackColor = true;
            this.rdoJustification.CheckedChanged += new System.EventHandler(this.rdoJustification_CheckedChanged);
            // 
            // rdoCorrection
            // 
            this.rdoCorrection.AutoSize = true;
            this.rdoCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoCorrection.Location = new System.Drawing.Point(257, 45);
            this.rdoCorrection.Name = "rdoCorrection";
            this.rdoCorrection.Size = new System.Drawing.Size(131, 17);
            this.rdoCorrection.TabIndex = 3;
            this.rdoCorrection.TabStop = true;
            this.rdoCorrection.Text = "Request for Correction";
            this.rdoCorrection.UseVisualStyleBackColor = true;
            this.rdoCorrection.CheckedChanged += new System.EventHandler(this.rdoCorrection_CheckedChanged);
            // 
            // rdoF16A
            // 
            this.rdoF16A.AutoSize = true;
            this.rdoF16A.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoF16A.Location = new System.Drawing.Point(442, 22);
            this.rdoF16A.Name = "rdoF16A";
            this.rdoF16A.Size = new System.Drawing.Size(70, 17);
            this.rdoF16A.TabIndex = 2;
            this.rdoF16A.TabStop = true;
            this.rdoF16A.Text = "Form 16A";
            this.rdoF16A.UseVisualStyleBackColor = true;
            this.rdoF16A.CheckedChanged += new System.EventHandler(this.rdoF16A_CheckedChanged);
            // 
            // rdoF16
            // 
            this.rdoF16.AutoSize = true;
            this.rdoF16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoF16.Location = new System.Drawing.Point(257, 22);
            this.rdoF16.Name = "rdoF16";
            this.rdoF16.Size = new System.Drawing.Size(63, 17);
            this.rdoF16.TabIndex = 1;
            this.rdoF16.TabStop = true;
            this.rdoF16.Text = "Form 16";
            this.rdoF16.UseVisualStyleBackColor = true;
            this.rdoF16.CheckedChanged += new System.EventHandler(this.rdoF16_CheckedChanged);
            // 
            // rdoConsole
            // 
            this.rdoConsole.AutoSize = true;
            this.rdoConsole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoConsole.Location = new System.Drawing.Point(39, 22);
            this.rdoConsole.Name = "rdoConsole";
            this.rdoConsole.Size = new System.Drawing.Size(121, 17);
            this.rdoConsole.TabIndex = 0;
            this.rdoConsole.TabStop = true;
            this.rdoConsole.Text = "Request for Console";
            this.rdoConsole.UseVisualStyleBackColor = true;
            this.rdoConsole.CheckedChanged += new System.EventHandler(this.rdoConsole_CheckedChanged);
            // 
            // gbSelectKYCFlow
            // 
            this.gbSelectKYCFlow.Controls.Add(this.btnKYCProceed);
            this.gbSelectKYCFlow.Controls.Add(this.rdoNormalKYC);
            this.gbSelectKYCFlow.Controls.Add(this.rdoDigitalKYC);
            this.gbSelectKYCFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelectKYCFlow.Location = new System.Drawing.Point(696, 310);
            this.gbSelectKYCFlow.Name = "gbSelectKYCFlow";
            this.gbSelectKYCFlow.Size = new System.Drawing.Size(650, 52);
            this.gbSelectKYCFlow.TabIndex = 5;
            this.gbSelectKYCFlow.TabStop = false;
            this.gbSelectKYCFlow.Text = "KYC Flow";
            // 
            // btnKYCProceed
            // 
            this.btnKYCProceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKYCProceed.Location = new System.Drawing.Point(533, 20);
            this.btnKYCProceed.Name = "btnKYCProceed";
            this.btnKYCProceed.Size = new System.Drawing.Size(75, 23);
            this.btnKYCProceed.TabIndex = 2;
            this.btnKYCProceed.Text = "Proceed";
            this.btnKYCProceed.UseVisualStyleBackColor = true;
            this.btnKYCProceed.Click += new System.EventHandler(this.btnKYCProceed_Click);
            // 
            // rdoNormalKYC
            // 
            this.rdoNormalKYC.AutoSize = true;
            this.rdoNormalKYC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNormalKYC.Location = new System.Drawing.Point(272, 23);
            this.rdoNormalKYC.Name = "rdoNormalKYC";
            this.rdoNormalKYC.Size = new System.Drawing.Size(255, 17);
            this.rdoNormalKYC.TabIndex = 1;
            this.rdoNormalKYC.TabStop = true;
            this.rdoNormalKYC.Text = "Normal KYC Validaton (Without Digital Signature)";
            this.rdoNormalKYC.UseVisualStyleBackColor = true;
            this.rdoNormalKYC.CheckedChanged += new System.EventHandler(this.rdoNormalKYC_CheckedChanged);
            // 
            // rdoDigitalKYC
            // 
            this.rdoDigitalKYC.AutoSize = true;
            this.rdoDigitalKYC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDigitalKYC.Location = new System.Drawing.Point(39, 23);
            this.rdoDigitalKYC.Name = "rdoDigitalKYC";
            this.rdoDigitalKYC.Size = new System.Drawing.Size(224, 17);
            this.rdoDigitalKYC.TabIndex = 0;
            this.rdoDigitalKYC.TabStop = true;
            this.rdoDigitalKYC.Text = "Digital Signature supported KYC validation";
            this.rdoDigitalKYC.UseVisualStyleBackColor = true;
            this.rdoDigitalKYC.CheckedChanged += new System.EventHandler(this.rdoDigitalKYC_CheckedChanged);
            // 
            // gbRequestData
            // 
            this.gbRequestData.Controls.Add(this.dateTimePicker);
            this.gbRequestData.Controls.Add(this.btnNext);
            this.gbRequestData.Controls.Add(this.btnProceedData);
            this.gbRequestData.Controls.Add(this.btnFillData);
            this.gbRequestData.Controls.Add(this.txtAmountThree);
            this.gbRequestData.Controls.Add(this.txtAmountTwo);
            this.gbRequestData.Controls.Add(this.txtAmountOne);
            this.gbRequestData.Controls.Add(this.txtPanThree);
            this.gbRequestData.Controls.Add(this.txtPanTwo);
            this.gbRequestData.Controls.Add(this.txtPanOne);
            this.gbRequestData.Controls.Add(this.txtChallanAmount);
            this.gbRequestData.Controls.Add(this.txtChallanNumber);
            this.gbRequestData.Controls.Add(this.txtDateOnTaxDepo);
            this.gbRequestData.Controls.Add(this.txtBSRCode);
            this.gbRequestData.Controls.Add(this.txtTokenNumber);
            this.gbRequestData.Controls.Add(this.lblPanOne);
            this.gbRequestData.Controls.Add(this.lblPanTwo);
            this.gbRequestData.Controls.Add(this.lblPanThree);
            this.gbRequestData.Controls.Add(this.lblAmountOne);
            this.gbRequestData.Controls.Add(this.lblAmountTwo);
            this.gbRequestData.Controls.Add(this.lblAmountThree);
            this.gbRequestData.Controls.Add(this.lblPanStatementLabel);
            this.gbRequestData.Controls.Add(this.lblBSRCode);
            this.gbRequestData.Controls.Add(this.lblDateOnTaxDepo);
            this.gbRequestData.Controls.Add(this.lblChallanNumber);
            this.gbRequestData.Controls.Add(this.lblChallanAmount);
            this.gbRequestData.Controls.Add(this.lblTotalAmountLabel);
            this.gbRequestData.Controls.Add(this.lblTokenNumber);
            this.gbRequestData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRequestData.Location = new System.Drawing.Point(696, 414);
            this.gbRequestData.Name = "gbRequestData";
            this.gbRequestData.Size = new System.Drawing.Size(650, 293);
            this.gbRequestData.TabIndex = 6;
            this.gbRequestData.TabStop = false;
            this.gbRequestData.Text = "Request Data";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker.Location = new System.Drawing.Point(482, 92);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(124, 20);
            this.dateTimePicker.TabIndex = 27;
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(410, 260);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 26;
            this.btnNext.Text = "Next ->";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnProceedData
            // 
            this.btnProceedData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProceedData.Location = new System.Drawing.Point(293, 260);
            this.btnProceedData.Name = "btnProceedData";
            this.btnProceedData.Size = new System.Drawing.Size(75, 23);
            this.btnProceedData.TabIndex = 25;
            this.btnProceedData.Text = "Proceed";
            this.btnProceedData.UseVisualStyleBackColor = true;
            this.btnProceedData.Click += new System.EventHandler(this.btnProceedData_Click);
            // 
            // btnFillData
            // 
            this.btnFillData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillData.Location = new System.Drawing.Point(163, 260);
            this.btnFillData.Name = "btnFillData";
            this.btnFillData.Size = new System.Drawing.Size(75, 23);
            this.btnFillData.TabIndex = 24;
            this.btnFillData.Text = "Fill Data";
            this.btnFillData.UseVisualStyleBackColor = true;
            this.btnFillData.Click += new System.EventHandler(this.btnFillData_Click);
            // 
            // txtAmountThree
            // 
            this.txtAmountThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountThree.Location = new System.Drawing.Point(487, 220);
            this.txtAmountThree.Name = "txtAmountThree";
            this.txtAmountThree.ReadOnly = true;
            this.txtAmountThree.Size = new System.Drawing.Size(121, 20);
            this.txtAmountThree.TabIndex = 23;
            // 
            // txtAmountTwo
            // 
            this.txtAmountTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountTwo.Location = new System.Drawing.Point(485, 188);
            this.txtAmountTwo.Name = "txtAmountTwo";
            this.txtAmountTwo.ReadOnly = true;
            this.txtAmountTwo.Size = new System.Drawing.Size(121, 20);
            this.txtAmountTwo.TabIndex = 22;
            // 
            // txtAmountOne
            // 
            this.txtAmountOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountOne.Location = new System.Drawing.Point(485, 158);
            this.txtAmountOne.Name = "txtAmountOne";
            this.txtAmountOne.ReadOnly = true;
            this.txtAmountOne.Size = new System.Drawing.Size(121, 20);
            this.txtAmountOne.TabIndex = 21;
            // 
            // txtPanThree
            // 
            this.txtPanThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanThree.Location = new System.Drawing.Point(163, 220);
            this.txtPanThree.Name = "txtPanThree";
            this.txtPanThree.ReadOnly = true;
            this.txtPanThree.Size = new System.Drawing.Size(121, 20);
            this.txtPanThree.TabIndex = 20;
            // 
            // txtPanTwo
            // 
            this.txtPanTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanTwo.Location = new System.Drawing.Point(163, 188);
            this.txtPanTwo.Name = "txtPanTwo";
            this.txtPanTwo.ReadOnly = true;
            this.txtPanTwo.Size = new System.Drawing.Size(121, 20);
            this.txtPanTwo.TabIndex = 19;
            // 
            // txtPanOne
            // 
            this.txtPanOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPanOne.Location = new System.Drawing.Point(163, 158);
            this.txtPanOne.Name = "txtPanOne";
            this.txtPanOne.ReadOnly = true;
            this.txtPanOne.Size = new System.Drawing.Size(121, 20);
            this.txtPanOne.TabIndex = 18;
            // 
            // txtChallanAmount
            // 
            this.txtChallanAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChallanAmount.Location = new System.Drawing.Point(163, 96);
            this.txtChallanAmount.Name = "txtChallanAmount";
            this.txtChallanAmount.ReadOnly = true;
            this.txtChallanAmount.Size = new System.Drawing.Size(121, 20);
            this.txtChallanAmount.TabIndex = 17;
            // 
            // txtChallanNumber
            // 
            this.txtChallanNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChallanNumber.Location = new System.Drawing.Point(485, 65);
            this.txtChallanNumber.Name = "txtChallanNumber";
            this.txtChallanNumber.ReadOnly = true;
            this.txtChallanNumber.Size = new System.Drawing.Size(121, 20);
            this.txtChallanNumber.TabIndex = 16;
            // 
            // txtDateOnTaxDepo
            // 
            this.txtDateOnTaxDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateOnTaxDepo.Location = new System.Drawing.Point(163, 65);
            this.txtDateOnTaxDepo.Name = "txtDateOnTaxDepo";
            this.txtDateOnTaxDepo.ReadOnly = true;
            this.txtDateOnTaxDepo.Size = new System.Drawing.Size(121, 20);
            this.txtDateOnTaxDepo.TabIndex = 15;
            // 
            // txtBSRCode
            // 
            this.txtBSRCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBSRCode.Location = new System.Drawing.Point(485, 31);
            this.txtBSRCode.Name = "txtBSRCode";
            this.txtBSRCode.ReadOnly = true;
            this.txtBSRCode.Size = new System.Drawing.Size(121, 20);
            this.txtBSRCode.TabIndex = 14;
            // 
            // txtTokenNumber
            // 
            this.txtTokenNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNumber.Location = new System.Drawing.Point(163, 35);
            this.txtTokenNumber.Name = "txtTokenNumber";
            this.txtTokenNumber.ReadOnly = true;
            this.txtTokenNumber.Size = new System.Drawing.Size(121, 20);
            this.txtTokenNumber.TabIndex = 13;
            // 
            // lblPanOne
            // 
            this.lblPanOne.AutoSize = true;
            this.lblPanOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanOne.Location = new System.Drawing.Point(48, 161);
            this.lblPanOne.Name = "lblPanOne";
            this.lblPanOne.Size = new System.Drawing.Size(52, 13);
            this.lblPanOne.TabIndex = 12;
            this.lblPanOne.Text = "PAN One";
            // 
            // lblPanTwo
            // 
            this.lblPanTwo.AutoSize = true;
            this.lblPanTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanTwo.Location = new System.Drawing.Point(48, 191);
            this.lblPanTwo.Name = "lblPanTwo";
            this.lblPanTwo.Size = new System.Drawing.Size(53, 13);
            this.lblPanTwo.TabIndex = 11;
            this.lblPanTwo.Text = "PAN Two";
            // 
            // lblPanThree
            // 
            this.lblPanThree.AutoSize = true;
            this.lblPanThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanThree.Location = new System.Drawing.Point(48, 223);
            this.lblPanThree.Name = "lblPanThree";
            this.lblPanThree.Size = new System.Drawing.Size(60, 13);
            this.lblPanThree.TabIndex = 10;
            this.lblPanThree.Text = "PAN Three";
            // 
            // lblAmountOne
            // 
            this.lblAmountOne.AutoSize = true;
            this.lblAmountOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountOne.Location = new System.Drawing.Point(394, 161);
            this.lblAmountOne.Name = "lblAmountOne";
            this.lblAmountOne.Size = new System.Drawing.Size(66, 13);
            this.lblAmountOne.TabIndex = 9;
            this.lblAmountOne.Text = "Amount One";
            // 
            // lblAmountTwo
            // 
            this.lblAmountTwo.AutoSize = true;
            this.lblAmountTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountTwo.Location = new System.Drawing.Point(394, 191);
            this.lblAmountTwo.Name = "lblAmountTwo";
            this.lblAmountTwo.Size = new System.Drawing.Size(67, 13);
            this.lblAmountTwo.TabIndex = 8;
            this.lblAmountTwo.Text = "Amount Two";
            // 
            // lblAmountThree
            // 
            this.lblAmountThree.AutoSize = true;
            this.lblAmountThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountThree.Location = new System.Drawing.Point(394, 223);
            this.lblAmountThree.Name = "lblAmountThree";
            this.lblAmountThree.Size = new System.Drawing.Size(74, 13);
            this.lblAmountThree.TabIndex = 7;
            this.lblAmountThree.Text = "Amount Three";
            // 
            // lblPanStatementLabel
            // 
            this.lblPanStatementLabel.AutoSize = true;
            this.lblPanStatementLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanStatementLabel.Location = new System.Drawing.Point(160, 133);
            this.lblPanStatementLabel.Name = "lblPanStatementLabel";
            this.lblPanStatementLabel.Size = new System.Drawing.Size(105, 13);
            this.lblPanStatementLabel.TabIndex = 6;
            this.lblPanStatementLabel.Text = "PAN as in Statement\r\n";
            // 
            // lblBSRCode
            // 
            this.lblBSRCode.AutoSize = true;
            this.lblBSRCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBSRCode.Location = new System.Drawing.Point(394, 38);
            this.lblBSRCode.Name = "lblBSRCode";
            this.lblBSRCode.Size = new System.Drawing.Size(57, 13);
            this.lblBSRCode.TabIndex = 5;
            this.lblBSRCode.Text = "BSR Code";
            // 
            // lblDateOnTaxDepo
            // 
            this.lblDateOnTaxDepo.AutoSize = true;
            this.lblDateOnTaxDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOnTaxDepo.Location = new System.Drawing.Point(48, 68);
            this.lblDateOnTaxDepo.Name = "lblDateOnTaxDepo";
            this.lblDateOnTaxDepo.Size = new System.Drawing.Size(97, 13);
            this.lblDateOnTaxDepo.TabIndex = 4;
            this.lblDateOnTaxDepo.Text = "Date On Tax Depo";
            // 
            // lblChallanNumber
            // 
            this.lblChallanNumber.AutoSize = true;
            this.lblChallanNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChallanNumber.Location = new System.Drawing.Point(394, 68);
            this.lblChallanNumber.Name = "lblChallanNumber";
            this.lblChallanNumber.Size = new System.Drawing.Size(82, 13);
            this.lblChallanNumber.TabIndex = 3;
            this.lblChallanNumber.Text = "Challan Number";
            // 
            // lblChallanAmount
            // 
            this.lblChallanAmount.AutoSize = true;
            this.lblChallanAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChallanAmount.Location = new System.Drawing.Point(48, 99);
            this.lblChallanAmount.Name = "lblChallanAmount";
            this.lblChallanAmount.Size = new System.Drawing.Size(81, 13);
            this.lblChallanAmount.TabIndex = 2;
            this.lblChallanAmount.Text = "Challan Amount";
            // 
            // lblTotalAmountLabel
            // 
            this.lblTotalAmountLabel.AutoSize = true;
            this.lblTotalAmountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmountLabel.Location = new System.Drawing.Point(482, 133);
            this.lblTotalAmountLabel.Name = "lblTotalAmountLabel";
            this.lblTotalAmountLabel.Size = new System.Drawing.Size(149, 13);
            this.lblTotalAmountLabel.TabIndex = 1;
            this.lblTotalAmountLabel.Text = "Total Amount Deposited (Rs. )";
            // 
            // lblTokenNumber
            // 
            this.lblTokenNumber.AutoSize = true;
            this.lblTokenNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTokenNumber.Location = new System.Drawing.Point(46, 38);
            this.lblTokenNumber.Name = "lblTokenNumber";
            this.lblTokenNumber.Size = new System.Drawing.Size(78, 13);
            this.lblTokenNumber.TabIndex = 0;
            this.lblTokenNumber.Text = "Token Number";
            // 
            // gbSelectData
            // 
            this.gbSelectData.Controls.Add(this.cmbCategory);
            this.gbSelectData.Controls.Add(this.cmbFormType);
            this.gbSelectData.Controls.Add(this.cmbQuarter);
            this.gbSelectData.Controls.Add(this.lblQuarter);
            this.gbSelectData.Controls.Add(this.lblFormType);
            this.gbSelectData.Controls.Add(this.lblCategory);
            this.gbSelectData.Controls.Add(this.lblFinancialYear);
            this.gbSelectData.Controls.Add(this.cmbFinancialYear);
            this.gbSelectData.Controls.Add(this.btnSubmit);
            this.gbSelectData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelectData.Location = new System.Drawing.Point(696, 221);
            this.gbSelectData.Name = "gbSelectData";
            this.gbSelectData.Size = new System.Drawing.Size(650, 83);
            this.gbSelectData.TabIndex = 7;
            this.gbSelectData.TabStop = false;
            this.gbSelectData.Text = "Select Data";
            // 
            // cmbCategory
            // 
            this.cmbCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(122, 51);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(100, 21);
            this.cmbCategory.TabIndex = 13;
            // 
            // cmbFormType
            // 
            this.cmbFormType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Location = new System.Drawing.Point(531, 19);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(100, 21);
            this.cmbFormType.TabIndex = 12;
            // 
            // cmbQuarter
            // 
            this.cmbQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQuarter.FormattingEnabled = true;
            this.cmbQuarter.Location = new System.Drawing.Point(305, 20);
            this.cmbQuarter.Name = "cmbQuarter";
            this.cmbQuarter.Size = new System.Drawing.Size(100, 21);
            this.cmbQuarter.TabIndex = 11;
            // 
            // lblQuarter
            // 
            this.lblQuarter.AutoSize = true;
            this.lblQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuarter.Location = new System.Drawing.Point(246, 23);
            this.lblQuarter.Name = "lblQuarter";
            this.lblQuarter.Size = new System.Drawing.Size(42, 13);
            this.lblQuarter.TabIndex = 10;
            this.lblQuarter.Text = "Quarter";
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormType.Location = new System.Drawing.Point(455, 23);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(57, 13);
            this.lblFormType.TabIndex = 9;
            this.lblFormType.Text = "Form Type";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(42, 54);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 8;
            this.lblCategory.Text = "Category";
            // 
            // lblFinancialYear
            // 
            this.lblFinancialYear.AutoSize = true;
            this.lblFinancialYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinancialYear.Location = new System.Drawing.Point(42, 25);
            this.lblFinancialYear.Name = "lblFinancialYear";
            this.lblFinancialYear.Size = new System.Drawing.Size(74, 13);
            this.lblFinancialYear.TabIndex = 7;
            this.lblFinancialYear.Text = "Financial Year";
            // 
            // cmbFinancialYear
            // 
            this.cmbFinancialYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFinancialYear.FormattingEnabled = true;
            this.cmbFinancialYear.Location = new System.Drawing.Point(122, 20);
            this.cmbFinancialYear.Name = "cmbFinancialYear";
            this.cmbFinancialYear.Size = new System.Drawing.Size(100, 21);
            this.cmbFinancialYear.TabIndex = 6;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Location = new System.Drawing.Point(305, 49);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // gbSelectGrid
            // 
            this.gbSelectGrid.Controls.Add(this.rdoViewAll);
            this.gbSelectGrid.Controls.Add(this.rdoDate);
            this.gbSelectGrid.Controls.Add(this.rdoRequestNumber);
            this.gbSelectGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelectGrid.Location = new System.Drawing.Point(696, 362);
            this.gbSelectGrid.Name = "gbSelectGrid";
            this.gbSelectGrid.Size = new System.Drawing.Size(650, 53);
            this.gbSelectGrid.TabIndex = 6;
            this.gbSelectGrid.TabStop = false;
            this.gbSelectGrid.Text = "Select Grid";
            // 
            // rdoViewAll
            // 
            this.rdoViewAll.AutoSize = true;
            this.rdoViewAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoViewAll.Location = new System.Drawing.Point(343, 23);
            this.rdoViewAll.Name = "rdoViewAll";
            this.rdoViewAll.Size = new System.Drawing.Size(62, 17);
            this.rdoViewAll.TabIndex = 3;
            this.rdoViewAll.TabStop = true;
            this.rdoViewAll.Text = "View All";
            this.rdoViewAll.UseVisualStyleBackColor = true;
            this.rdoViewAll.CheckedChanged += new System.EventHandler(this.rdoViewAll_CheckedChanged);
            // 
            // rdoDate
            // 
            this.rdoDate.AutoSize = true;
            this.rdoDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDate.Location = new System.Drawing.Point(207, 23);
            this.rdoDate.Name = "rdoDate";
            this.rdoDate.Size = new System.Drawing.Size(48, 17);
            this.rdoDate.TabIndex = 1;
            this.rdoDate.TabStop = true;
            this.rdoDate.Text = "Date";
            this.rdoDate.UseVisualStyleBackColor = true;
            this.rdoDate.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // rdoRequestNumber
            // 
            this.rdoRequestNumber.AutoSize = true;
            this.rdoRequestNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoRequestNumber.Location = new System.Drawing.Point(39, 23);
            this.rdoRequestNumber.Name = "rdoRequestNumber";
            this.rdoRequestNumber.Size = new System.Drawing.Size(105, 17);
            this.rdoRequestNumber.TabIndex = 0;
            this.rdoRequestNumber.TabStop = true;
            this.rdoRequestNumber.Text = "Request Number";
            this.rdoRequestNumber.UseVisualStyleBackColor = true;
            this.rdoRequestNumber.CheckedChanged += new System.EventHandler(this.rdoRequestNumber_CheckedChanged);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripSeparator1,
            this.restartToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // restartToolStripMenuItem
            // 
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.restartToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restartToolStripMenuItem.Text = "Restart";
            this.restartToolStripMenuItem.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.connectionToolStripMenuItem.Text = "Connection";
            this.connectionToolStripMenuItem.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
            // 
            // requestTypeToolStripMenuItem
            // 
            this.requestTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.requestForConsoleToolStripMenuItem,
            this.form16ToolStripMenuItem,
            this.form16AToolStripMenuItem,
            this.requestForCorrectionToolStripMenuItem,
            this.justificationReportToolStripMenuItem,
            this.requestForDownloadToolStripMenuItem});
            this.requestTypeToolStripMenuItem.Name = "requestTypeToolStripMenuItem";
            this.requestTypeToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            this.requestTypeToolStripMenuItem.Text = "Request Type";
            // 
            // requestForConsoleToolStripMenuItem
            // 
            this.requestForConsoleToolStripMenuItem.Name = "requestForConsoleToolStripMenuItem";
            this.requestForConsoleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.requestForConsoleToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.requestForConsoleToolStripMenuItem.Text = "Request for Console";
            this.requestForConsoleToolStripMenuItem.Click += new System.EventHandler(this.requestForConsoleToolStripMenuItem_Click);
            // 
            // form16ToolStripMenuItem
            // 
            this.form16ToolStripMenuItem.Name = "form16ToolStripMenuItem";
            this.form16ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.form16ToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.form16ToolStripMenuItem.Text = "Form 16";
            this.form16ToolStripMenuItem.Click += new System.EventHandler(this.form16ToolStripMenuItem_Click);
            // 
            // form16AToolStripMenuItem
            // 
            this.form16AToolStripMenuItem.Name = "form16AToolStripMenuItem";
            this.form16AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.form16AToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.form16AToolStripMenuItem.Text = "Form 16A";
            this.form16AToolStripMenuItem.Click += new System.EventHandler(this.form16AToolStripMenuItem_Click);
            // 
            // requestForCorrectionToolStripMenuItem
            // 
            this.requestForCorrectionToolStripMenuItem.Name = "requestForCorrectionToolStripMenuItem";
            this.requestForCorrectionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.requestForCorrectionToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.requestForCorrectionToolStripMenuItem.Text = "Request for Correction";
            this.requestForCorrectionToolStripMenuItem.Click += new System.EventHandler(this.requestForCorrectionToolStripMenuItem_Click);
            // 
            // justificationReportToolStripMenuItem
            // 
            this.justificationReportToolStripMenuItem.Name = "justificationReportToolStripMenuItem";
            this.justificationReportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.J)));
            this.justificationReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.justificationReportToolStripMenuItem.Text = "Justification Report";
            this.justificationReportToolStripMenuItem.Click += new System.EventHandler(this.justificationReportToolStripMenuItem_Click);
            // 
            // requestForDownloadToolStripMenuItem
            // 
            this.requestForDownloadToolStripMenuItem.Name = "requestForDownloadToolStripMenuItem";
            this.requestForDownloadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D)));
            this.requestForDownloadToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.requestForDownloadToolStripMenuItem.Text = "Request for Download";
            this.requestForDownloadToolStripMenuItem.Click += new System.EventHandler(this.requestForDownloadToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.requestTypeToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(697, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(407, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalToolStripMenuItem,
            this.zoomToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click_1);
            // 
            // normalToolStripMenuItem
            // 
            this.normalToolStripMenuItem.Name = "normalToolStripMenuItem";
            this.normalToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N)));
            this.normalToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.normalToolStripMenuItem.Text = "Normal";
            this.normalToolStripMenuItem.Click += new System.EventHandler(this.normalToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Z)));
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.zoomToolStripMenuItem.Text = "Zoom";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // frmTDSMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.gbSelectGrid);
            this.Controls.Add(this.gbSelectData);
            this.Controls.Add(this.gbRequestData);
            this.Controls.Add(this.gbSelectKYCFlow);
            this.Controls.Add(this.gbSelectRequest);
            this.Controls.Add(this.gbLogin);
            this.Controls.Add(this.wbTDS);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTDSMain";
            this.Text = "TDS Auto Fill";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTDSMain_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            this.gbSelectRequest.ResumeLayout(false);
            this.gbSelectRequest.PerformLayout();
            this.gbSelectKYCFlow.ResumeLayout(false);
            this.gbSelectKYCFlow.PerformLayout();
            this.gbRequestData.ResumeLayout(false);
            this.gbRequestData.PerformLayout();
            this.gbSelectData.ResumeLayout(false);
            this.gbSelectData.PerformLayout();
            this.gbSelectGrid.ResumeLayout(false);
            this.gbSelectGrid.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.WebBrowser wbTDS;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel lblOnlineStatus;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.GroupBox gbLogin;
        private System.Windows.Forms.Label lblTan;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblCaptcha;
        private System.Windows.Forms.Label lblSelectUser;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.TextBox txtCaptcha;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtTan;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.ComboBox cmbSelectUser;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.GroupBox gbSelectRequest;
        private System.Windows.Forms.RadioButton rdoJustification;
        private System.Windows.Forms.RadioButton rdoCorrection;
        private System.Windows.Forms.RadioButton rdoF16A;
        private System.Windows.Forms.RadioButton rdoF16;
        private System.Windows.Forms.RadioButton rdoConsole;
        private System.Windows.Forms.GroupBox gbSelectKYCFlow;
        private System.Windows.Forms.Button btnKYCProceed;
        private System.Windows.Forms.RadioButton rdoNormalKYC;
        private System.Windows.Forms.RadioButton rdoDigitalKYC;
        private System.Windows.Forms.GroupBox gbRequestData;
        private System.Windows.Forms.Label lblTokenNumber;
        private System.Windows.Forms.Label lblBSRCode;
        private System.Windows.Forms.Label lblDateOnTaxDepo;
        private System.Windows.Forms.Label lblChallanNumber;
        private System.Windows.Forms.Label lblChallanAmount;
        private System.Windows.Forms.Label lblTotalAmountLabel;
        private System.Windows.Forms.Label lblPanStatementLabel;
        private System.Windows.Forms.Label lblPanOne;
        private System.Windows.Forms.Label lblPanTwo;
        private System.Windows.Forms.Label lblPanThree;
        private System.Windows.Forms.Label lblAmountOne;
        private System.Windows.Forms.Label lblAmountTwo;
        private System.Windows.Forms.Label lblAmountThree;
        private System.Windows.Forms.TextBox txtTokenNumber;
        private System.Windows.Forms.TextBox txtChallanAmount;
        private System.Windows.Forms.TextBox txtChallanNumber;
        private System.Windows.Forms.TextBox txtDateOnTaxDepo;
        private System.Windows.Forms.TextBox txtBSRCode;
        private System.Windows.Forms.TextBox txtPanThree;
        private System.Windows.Forms.TextBox txtPanTwo;
        private System.Windows.Forms.TextBox txtPanOne;
        private System.Windows.Forms.TextBox txtAmountThree;
        private System.Windows.Forms.TextBox txtAmountTwo;
        private System.Windows.Forms.TextBox txtAmountOne;
        private System.Windows.Forms.Button btnFillData;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnProceedData;
        private System.Windows.Forms.GroupBox gbSelectData;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblQuarter;
        private System.Windows.Forms.Label lblFormType;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblFinancialYear;
        private System.Windows.Forms.ComboBox cmbFinancialYear;
        private System.Windows.Forms.ComboBox cmbFormType;
        private System.Windows.Forms.ComboBox cmbQuarter;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.GroupBox gbSelectGrid;
        private System.Windows.Forms.RadioButton rdoDate;
        private System.Windows.Forms.RadioButton rdoRequestNumber;
        private System.Windows.Forms.RadioButton rdoViewAll;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.RadioButton rdoRequestDownload;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Button btnShowHidePass;
        private System.Windows.Forms.TextBox txtSelectUser;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestForConsoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem form16ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem form16AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestForCorrectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem justificationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem requestForDownloadToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
