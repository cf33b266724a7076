namespace TDSPAN
{
    partial class frmTDSPan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTDSPan));
            this.cmbPanDataFormType = new System.Windows.Forms.ComboBox();
            this.cmbPanDataQuater = new System.Windows.Forms.ComboBox();
            this.btnPanVerification = new System.Windows.Forms.Button();
            this.txtSelectUser = new System.Windows.Forms.TextBox();
            this.btnLogout = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtCaptcha = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbPanDataFinancialYear = new System.Windows.Forms.ComboBox();
            this.txtTan = new System.Windows.Forms.TextBox();
            this.cmbSelectUser = new System.Windows.Forms.ComboBox();
            this.lblTan = new System.Windows.Forms.Label();
            this.btnPanDataNext = new System.Windows.Forms.Button();
            this.lblDataFormType = new System.Windows.Forms.Label();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.lblDataFinacialYear = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblCaptcha = new System.Windows.Forms.Label();
            this.lblSelectUser = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.lblDataQuater = new System.Windows.Forms.Label();
            this.btnGoLink = new System.Windows.Forms.Button();
            this.dgvPanData = new System.Windows.Forms.DataGridView();
            this.gbLogin = new System.Windows.Forms.GroupBox();
            this.btnShowHidePass = new System.Windows.Forms.Button();
            this.wbTDSPan = new System.Windows.Forms.WebBrowser();
            this.rdoValidOrInvalid = new System.Windows.Forms.RadioButton();
            this.rdoTotallyUnavailable = new System.Windows.Forms.RadioButton();
            this.dgvTotallyUnavailablePan = new System.Windows.Forms.DataGridView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOnlineStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanData)).BeginInit();
            this.gbLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotallyUnavailablePan)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPanDataFormType
            // 
            this.cmbPanDataFormType.FormattingEnabled = true;
            this.cmbPanDataFormType.Location = new System.Drawing.Point(1145, 198);
            this.cmbPanDataFormType.Name = "cmbPanDataFormType";
            this.cmbPanDataFormType.Size = new System.Drawing.Size(84, 21);
            this.cmbPanDataFormType.TabIndex = 75;
            // 
            // cmbPanDataQuater
            // 
            this.cmbPanDataQuater.FormattingEnabled = true;
            this.cmbPanDataQuater.Location = new System.Drawing.Point(949, 198);
            this.cmbPanDataQuater.Name = "cmbPanDataQuater";
            this.cmbPanDataQuater.Size = new System.Drawing.Size(89, 21);
            this.cmbPanDataQuater.TabIndex = 74;
            // 
            // btnPanVerification
            // 
            this.btnPanVerification.Location = new System.Drawing.Point(947, 153);
            this.btnPanVerification.Name = "btnPanVerification";
            this.btnPanVerification.Size = new System.Drawing.Size(141, 23);
            this.btnPanVerification.TabIndex = 67;
            this.btnPanVerification.Text = "Start Pan Verification";
            this.btnPanVerification.UseVisualStyleBackColor = true;
            this.btnPanVerification.Click += new System.EventHandler(this.btnPanVerification_Click);
            // 
            // txtSelectUser
            // 
            this.txtSelectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelectUser.Location = new System.Drawing.Point(107, 28);
            this.txtSelectUser.Name = "txtSelectUser";
            this.txtSelectUser.Size = new System.Drawing.Size(281, 20);
            this.txtSelectUser.TabIndex = 56;
            this.txtSelectUser.TextChanged += new System.EventHandler(this.txtSelectUser_TextChanged);
            // 
            // btnLogout
            // 
            this.btnLogout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogout.Location = new System.Drawing.Point(478, 88);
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
            // cmbPanDataFinancialYear
            // 
            this.cmbPanDataFinancialYear.FormattingEnabled = true;
            this.cmbPanDataFinancialYear.Location = new System.Drawing.Point(788, 198);
            this.cmbPanDataFinancialYear.Name = "cmbPanDataFinancialYear";
            this.cmbPanDataFinancialYear.Size = new System.Drawing.Size(89, 21);
            this.cmbPanDataFinancialYear.TabIndex = 73;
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
            // cmbSelectUser
            // 
            this.cmbSelectUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelectUser.FormattingEnabled = true;
            this.cmbSelectUser.Location = new System.Drawing.Point(163, 28);
            this.cmbSelectUser.Name = "cmbSelectUser";
            this.cmbSelectUser.Size = new System.Drawing.Size(121, 21);
            this.cmbSelectUser.TabIndex = 5;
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
            // btnPanDataNext
            // 
            this.btnPanDataNext.Location = new System.Drawing.Point(1250, 196);
            this.btnPanDataNext.Name = "btnPanDataNext";
            this.btnPanDataNext.Size = new System.Drawing.Size(75, 23);
            this.btnPanDataNext.TabIndex = 72;
            this.btnPanDataNext.Text = "Next ->";
            this.btnPanDataNext.UseVisualStyleBackColor = true;
            this.btnPanDataNext.Click += new System.EventHandler(this.btnPanDataNext_Click);
            // 
            // lblDataFormType
            // 
            this.lblDataFormType.AutoSize = true;
            this.lblDataFormType.Location = new System.Drawing.Point(1072, 201);
            this.lblDataFormType.Name = "lblDataFormType";
            this.lblDataFormType.Size = new System.Drawing.Size(57, 13);
            this.lblDataFormType.TabIndex = 71;
            this.lblDataFormType.Text = "Form Type";
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Location = new System.Drawing.Point(1100, 153);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(114, 23);
            this.btnExportToExcel.TabIndex = 68;
            this.btnExportToExcel.Text = "Export as Excel file";
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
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
            // lblDataFinacialYear
            // 
            this.lblDataFinacialYear.AutoSize = true;
            this.lblDataFinacialYear.Location = new System.Drawing.Point(714, 201);
            this.lblDataFinacialYear.Name = "lblDataFinacialYear";
            this.lblDataFinacialYear.Size = new System.Drawing.Size(68, 13);
            this.lblDataFinacialYear.TabIndex = 69;
            this.lblDataFinacialYear.Text = "Finacial Year";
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
            // lblDataQuater
            // 
            this.lblDataQuater.AutoSize = true;
            this.lblDataQuater.Location = new System.Drawing.Point(904, 201);
            this.lblDataQuater.Name = "lblDataQuater";
            this.lblDataQuater.Size = new System.Drawing.Size(39, 13);
            this.lblDataQuater.TabIndex = 70;
            this.lblDataQuater.Text = "Quater";
            // 
            // btnGoLink
            // 
            this.btnGoLink.Location = new System.Drawing.Point(746, 153);
            this.btnGoLink.Name = "btnGoLink";
            this.btnGoLink.Size = new System.Drawing.Size(184, 23);
            this.btnGoLink.TabIndex = 66;
            this.btnGoLink.Text = "Go to pan Verification Link";
            this.btnGoLink.UseVisualStyleBackColor = true;
            this.btnGoLink.Click += new System.EventHandler(this.btnGoLink_Click);
            // 
            // dgvPanData
            // 
            this.dgvPanData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPanData.Location = new System.Drawing.Point(704, 260);
            this.dgvPanData.Name = "dgvPanData";
            this.dgvPanData.ReadOnly = true;
            this.dgvPanData.Size = new System.Drawing.Size(637, 457);
            this.dgvPanData.TabIndex = 65;
            // 
            // gbLogin
            // 
            this.gbLogin.Controls.Add(this.btnShowHidePass);
            this.gbLogin.Controls.Add(this.txtSelectUser);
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
            this.gbLogin.Location = new System.Drawing.Point(704, 27);
            this.gbLogin.Name = "gbLogin";
            this.gbLogin.Size = new System.Drawing.Size(650, 120);
            this.gbLogin.TabIndex = 64;
            this.gbLogin.TabStop = false;
            this.gbLogin.Text = "Login";
            // 
            // btnShowHidePass
            // 
            this.btnShowHidePass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowHidePass.Location = new System.Drawing.Point(562, 88);
            this.btnShowHidePass.Name = "btnShowHidePass";
            this.btnShowHidePass.Size = new System.Drawing.Size(75, 23);
            this.btnShowHidePass.TabIndex = 81;
            this.btnShowHidePass.Text = "Show";
            this.btnShowHidePass.UseVisualStyleBackColor = true;
            this.btnShowHidePass.Click += new System.EventHandler(this.btnShowHidePass_Click);
            // 
            // wbTDSPan
            // 
            this.wbTDSPan.Location = new System.Drawing.Point(0, 0);
            this.wbTDSPan.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbTDSPan.Name = "wbTDSPan";
            this.wbTDSPan.ScriptErrorsSuppressed = true;
            this.wbTDSPan.Size = new System.Drawing.Size(700, 704);
            this.wbTDSPan.TabIndex = 63;
            this.wbTDSPan.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // rdoValidOrInvalid
            // 
            this.rdoValidOrInvalid.AutoSize = true;
            this.rdoValidOrInvalid.Location = new System.Drawing.Point(732, 237);
            this.rdoValidOrInvalid.Name = "rdoValidOrInvalid";
            this.rdoValidOrInvalid.Size = new System.Drawing.Size(129, 17);
            this.rdoValidOrInvalid.TabIndex = 76;
            this.rdoValidOrInvalid.TabStop = true;
            this.rdoValidOrInvalid.Text = "Valid And Invalid PAN";
            this.rdoValidOrInvalid.UseVisualStyleBackColor = true;
            this.rdoValidOrInvalid.CheckedChanged += new System.EventHandler(this.rdoValidOrInvalid_CheckedChanged);
            // 
            // rdoTotallyUnavailable
            // 
            this.rdoTotallyUnavailable.AutoSize = true;
            this.rdoTotallyUnavailable.Location = new System.Drawing.Point(882, 237);
            this.rdoTotallyUnavailable.Name = "rdoTotallyUnavailable";
            this.rdoTotallyUnavailable.Size = new System.Drawing.Size(140, 17);
            this.rdoTotallyUnavailable.TabIndex = 77;
            this.rdoTotallyUnavailable.TabStop = true;
            this.rdoTotallyUnavailable.Text = "Totally Unavailable PAN";
            this.rdoTotallyUnavailable.UseVisualStyleBackColor = true;
            this.rdoTotallyUnavailable.CheckedChanged += new System.EventHandler(this.rdoTotallyUnavailable_CheckedChanged);
            // 
            // dgvTotallyUnavailablePan
            // 
            this.dgvTotallyUnavailablePan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotallyUnavailablePan.Location = new System.Drawing.Point(704, 260);
            this.dgvTotallyUnavailablePan.Name = "dgvTotallyUnavailablePan";
            this.dgvTotallyUnavailablePan.ReadOnly = true;
            this.dgvTotallyUnavailablePan.Size = new System.Drawing.Size(637, 444);
            this.dgvTotallyUnavailablePan.TabIndex = 78;
            // 
            // menuStrip1
            //
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(707, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(136, 24);
            this.menuStrip1.TabIndex = 79;
            this.menuStrip1.Text = "menuStrip1";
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
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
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
            this.restartToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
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
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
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
            this.connectionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.connectionToolStripMenuItem.Text = "Connection";
            this.connectionToolStripMenuItem.Click += new System.EventHandler(this.connectionToolStripMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatusLabel,
            this.lblOnlineStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1350, 22);
            this.statusStrip.TabIndex = 80;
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
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click_1);
            // 
            // frmTDSPan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 729);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.rdoTotallyUnavailable);
            this.Controls.Add(this.rdoValidOrInvalid);
            this.Controls.Add(this.cmbPanDataFormType);
            this.Controls.Add(this.cmbPanDataQuater);
            this.Controls.Add(this.btnPanVerification);
            this.Controls.Add(this.cmbPanDataFinancialYear);
            this.Controls.Add(this.btnPanDataNext);
            this.Controls.Add(this.lblDataFormType);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.lblDataFinacialYear);
            this.Controls.Add(this.lblDataQuater);
            this.Controls.Add(this.btnGoLink);
            this.Controls.Add(this.gbLogin);
            this.Controls.Add(this.wbTDSPan);
            this.Controls.Add(this.dgvTotallyUnavailablePan);
            this.Controls.Add(this.dgvPanData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTDSPan";
            this.Text = "TDS PAN";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTDSPan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanData)).EndInit();
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotallyUnavailablePan)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbPanDataFormType;
        private System.Windows.Forms.ComboBox cmbPanDataQuater;
        private System.Windows.Forms.Button btnPanVerification;
        private System.Windows.Forms.TextBox txtSelectUser;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox txtCaptcha;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.ComboBox cmbPanDataFinancialYear;
        private System.Windows.Forms.TextBox txtTan;
        private System.Windows.Forms.ComboBox cmbSelectUser;
        private System.Windows.Forms.Label lblTan;
        private System.Windows.Forms.Button btnPanDataNext;
        private System.Windows.Forms.Label lblDataFormType;
        private System.Windows.Forms.Button btnExportToExcel;
        private System.Windows.Forms.TextBox txtUserId;
        private System.Windows.Forms.Label lblDataFinacialYear;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblCaptcha;
        private System.Windows.Forms.Label lblSelectUser;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.Label lblDataQuater;
        private System.Windows.Forms.Button btnGoLink;
        private System.Windows.Forms.DataGridView dgvPanData;
        private System.Windows.Forms.GroupBox gbLogin;
        private System.Windows.Forms.WebBrowser wbTDSPan;
        private System.Windows.Forms.RadioButton rdoValidOrInvalid;
        private System.Windows.Forms.RadioButton rdoTotallyUnavailable;
        private System.Windows.Forms.DataGridView dgvTotallyUnavailablePan;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel lblOnlineStatus;
        private System.Windows.Forms.Button btnShowHidePass;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
