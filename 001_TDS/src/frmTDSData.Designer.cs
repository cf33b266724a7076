namespace TDS
{
    partial class frmTDSData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTDSData));
            this.dgvDataCount = new System.Windows.Forms.DataGridView();
            this.dgvDataFromCount = new System.Windows.Forms.DataGridView();
            this.txtDataFormType = new System.Windows.Forms.TextBox();
            this.txtDataQuater = new System.Windows.Forms.TextBox();
            this.txtDataFinancialYear = new System.Windows.Forms.TextBox();
            this.lblDataFormType = new System.Windows.Forms.Label();
            this.lblDataQuater = new System.Windows.Forms.Label();
            this.lblDataFinacialYear = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataFromCount)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataCount
            // 
            this.dgvDataCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataCount.Location = new System.Drawing.Point(3, 50);
            this.dgvDataCount.Name = "dgvDataCount";
            this.dgvDataCount.ReadOnly = true;
            this.dgvDataCount.Size = new System.Drawing.Size(240, 375);
            this.dgvDataCount.TabIndex = 16;
            this.dgvDataCount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataCount_CellDoubleClick);
            // 
            // dgvDataFromCount
            // 
            this.dgvDataFromCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataFromCount.Location = new System.Drawing.Point(249, 50);
            this.dgvDataFromCount.Name = "dgvDataFromCount";
            this.dgvDataFromCount.ReadOnly = true;
            this.dgvDataFromCount.Size = new System.Drawing.Size(670, 375);
            this.dgvDataFromCount.TabIndex = 15;
            this.dgvDataFromCount.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDataFromCount_CellDoubleClick);
            // 
            // txtDataFormType
            // 
            this.txtDataFormType.Location = new System.Drawing.Point(484, 10);
            this.txtDataFormType.Name = "txtDataFormType";
            this.txtDataFormType.ReadOnly = true;
            this.txtDataFormType.Size = new System.Drawing.Size(100, 20);
            this.txtDataFormType.TabIndex = 14;
            // 
            // txtDataQuater
            // 
            this.txtDataQuater.Location = new System.Drawing.Point(272, 11);
            this.txtDataQuater.Name = "txtDataQuater";
            this.txtDataQuater.ReadOnly = true;
            this.txtDataQuater.Size = new System.Drawing.Size(100, 20);
            this.txtDataQuater.TabIndex = 13;
            // 
            // txtDataFinancialYear
            // 
            this.txtDataFinancialYear.Location = new System.Drawing.Point(86, 10);
            this.txtDataFinancialYear.Name = "txtDataFinancialYear";
            this.txtDataFinancialYear.ReadOnly = true;
            this.txtDataFinancialYear.Size = new System.Drawing.Size(100, 20);
            this.txtDataFinancialYear.TabIndex = 12;
            // 
            // lblDataFormType
            // 
            this.lblDataFormType.AutoSize = true;
            this.lblDataFormType.Location = new System.Drawing.Point(410, 14);
            this.lblDataFormType.Name = "lblDataFormType";
            this.lblDataFormType.Size = new System.Drawing.Size(57, 13);
            this.lblDataFormType.TabIndex = 11;
            this.lblDataFormType.Text = "Form Type";
            // 
            // lblDataQuater
            // 
            this.lblDataQuater.AutoSize = true;
            this.lblDataQuater.Location = new System.Drawing.Point(227, 14);
            this.lblDataQuater.Name = "lblDataQuater";
            this.lblDataQuater.Size = new System.Drawing.Size(39, 13);
            this.lblDataQuater.TabIndex = 10;
            this.lblDataQuater.Text = "Quater";
            // 
            // lblDataFinacialYear
            // 
            this.lblDataFinacialYear.AutoSize = true;
            this.lblDataFinacialYear.Location = new System.Drawing.Point(12, 14);
            this.lblDataFinacialYear.Name = "lblDataFinacialYear";
            this.lblDataFinacialYear.Size = new System.Drawing.Size(68, 13);
            this.lblDataFinacialYear.TabIndex = 9;
            this.lblDataFinacialYear.Text = "Finacial Year";
            // 
            // frmTDSData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 426);
            this.Controls.Add(this.dgvDataCount);
            this.Controls.Add(this.dgvDataFromCount);
            this.Controls.Add(this.txtDataFormType);
            this.Controls.Add(this.txtDataQuater);
            this.Controls.Add(this.txtDataFinancialYear);
            this.Controls.Add(this.lblDataFormType);
            this.Controls.Add(this.lblDataQuater);
            this.Controls.Add(this.lblDataFinacialYear);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTDSData";
            this.Text = "TDS Data";
            this.Load += new System.EventHandler(this.frmTDSData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataFromCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDataCount;
        private System.Windows.Forms.DataGridView dgvDataFromCount;
        private System.Windows.Forms.TextBox txtDataFormType;
        private System.Windows.Forms.TextBox txtDataQuater;
        private System.Windows.Forms.TextBox txtDataFinancialYear;
        private System.Windows.Forms.Label lblDataFormType;
        private System.Windows.Forms.Label lblDataQuater;
        private System.Windows.Forms.Label lblDataFinacialYear;
    }
}
