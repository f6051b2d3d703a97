namespace Scada.AutoReport.Config.Controls
{
    partial class CtrlGeneral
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblMailCnlNum = new System.Windows.Forms.Label();
            numMailCnlNum = new System.Windows.Forms.NumericUpDown();
            lblCmdCnlNum = new System.Windows.Forms.Label();
            numCmdCnlNum = new System.Windows.Forms.NumericUpDown();
            lblRetention = new System.Windows.Forms.Label();
            numRetention = new System.Windows.Forms.NumericUpDown();
            chkPackReport = new System.Windows.Forms.CheckBox();
            txtReportDir = new System.Windows.Forms.TextBox();
            lblReportDir = new System.Windows.Forms.Label();
            txtCssPath = new System.Windows.Forms.TextBox();
            lblCssPath = new System.Windows.Forms.Label();
            cbTimeZone = new System.Windows.Forms.ComboBox();
            lblTimeZone = new System.Windows.Forms.Label();
            cbCulture = new System.Windows.Forms.ComboBox();
            lblCulture = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.pageGeneral = new System.Windows.Forms.TabPage();
            this.btnBrowseReportDir = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numMailCnlNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCmdCnlNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRetention)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMailCnlNum
            // 
            lblMailCnlNum.AutoSize = true;
            lblMailCnlNum.Location = new System.Drawing.Point(5, 343);
            lblMailCnlNum.Name = "lblMailCnlNum";
            lblMailCnlNum.Size = new System.Drawing.Size(175, 15);
            lblMailCnlNum.TabIndex = 14;
            lblMailCnlNum.Text = "Channel number to send emails";
            // 
            // numMailCnlNum
            // 
            numMailCnlNum.Location = new System.Drawing.Point(8, 361);
            numMailCnlNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numMailCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numMailCnlNum.Name = "numMailCnlNum";
            numMailCnlNum.Size = new System.Drawing.Size(120, 23);
            numMailCnlNum.TabIndex = 15;
            numMailCnlNum.ValueChanged += numMailCnlNum_ValueChanged;
            // 
            // lblCmdCnlNum
            // 
            lblCmdCnlNum.AutoSize = true;
            lblCmdCnlNum.Location = new System.Drawing.Point(5, 292);
            lblCmdCnlNum.Name = "lblCmdCnlNum";
            lblCmdCnlNum.Size = new System.Drawing.Size(213, 15);
            lblCmdCnlNum.TabIndex = 12;
            lblCmdCnlNum.Text = "Channel number to receive commands";
            // 
            // numCmdCnlNum
            // 
            numCmdCnlNum.Location = new System.Drawing.Point(8, 310);
            numCmdCnlNum.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numCmdCnlNum.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            numCmdCnlNum.Name = "numCmdCnlNum";
            numCmdCnlNum.Size = new System.Drawing.Size(120, 23);
            numCmdCnlNum.TabIndex = 13;
            numCmdCnlNum.ValueChanged += numCmdCnlNum_ValueChanged;
            // 
            // lblRetention
            // 
            lblRetention.AutoSize = true;
            lblRetention.Location = new System.Drawing.Point(5, 241);
            lblRetention.Name = "lblRetention";
            lblRetention.Size = new System.Drawing.Size(88, 15);
            lblRetention.TabIndex = 10;
            lblRetention.Text = "Retention, days";
            // 
            // numRetention
            // 
            numRetention.Location = new System.Drawing.Point(8, 259);
            numRetention.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            numRetention.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numRetention.Name = "numRetention";
            numRetention.Size = new System.Drawing.Size(120, 23);
            numRetention.TabIndex = 11;
            numRetention.Value = new decimal(new int[] { 365, 0, 0, 0 });
            numRetention.ValueChanged += numRetention_ValueChanged;
            // 
            // chkPackReport
            // 
            chkPackReport.AutoSize = true;
            chkPackReport.Location = new System.Drawing.Point(8, 212);
            chkPackReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            chkPackReport.Name = "chkPackReport";
            chkPackReport.Size = new System.Drawing.Size(91, 19);
            chkPackReport.TabIndex = 9;
            chkPackReport.Text = "Pack reports";
            chkPackReport.UseVisualStyleBackColor = true;
            chkPackReport.CheckedChanged += chkPackReport_CheckedChanged;
            // 
            // txtReportDir
            // 
            txtReportDir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtReportDir.Location = new System.Drawing.Point(8, 176);
            txtReportDir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtReportDir.Name = "txtReportDir";
            txtReportDir.Size = new System.Drawing.Size(297, 23);
            txtReportDir.TabIndex = 7;
            txtReportDir.TextChanged += txtReportDir_TextChanged;
            // 
            // lblReportDir
            // 
            lblReportDir.AutoSize = true;
            lblReportDir.Location = new System.Drawing.Point(5, 158);
            lblReportDir.Name = "lblReportDir";
            lblReportDir.Size = new System.Drawing.Size(92, 15);
            lblReportDir.TabIndex = 6;
            lblReportDir.Text = "Report directory";
            // 
            // txtCssPath
            // 
            txtCssPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCssPath.Location = new System.Drawing.Point(8, 125);
            txtCssPath.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            txtCssPath.Name = "txtCssPath";
            txtCssPath.Size = new System.Drawing.Size(380, 23);
            txtCssPath.TabIndex = 5;
            txtCssPath.TextChanged += txtCssPath_TextChanged;
            // 
            // lblCssPath
            // 
            lblCssPath.AutoSize = true;
            lblCssPath.Location = new System.Drawing.Point(5, 107);
            lblCssPath.Name = "lblCssPath";
            lblCssPath.Size = new System.Drawing.Size(54, 15);
            lblCssPath.TabIndex = 4;
            lblCssPath.Text = "CSS path";
            // 
            // cbTimeZone
            // 
            cbTimeZone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbTimeZone.FormattingEnabled = true;
            cbTimeZone.Location = new System.Drawing.Point(8, 74);
            cbTimeZone.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbTimeZone.Name = "cbTimeZone";
            cbTimeZone.Size = new System.Drawing.Size(380, 23);
            cbTimeZone.TabIndex = 3;
            cbTimeZone.SelectedIndexChanged += cbTimeZone_SelectedIndexChanged;
            cbTimeZone.TextUpdate += cbTimeZone_SelectedIndexChanged;
            // 
            // lblTimeZone
            // 
            lblTimeZone.AutoSize = true;
            lblTimeZone.Location = new System.Drawing.Point(5, 56);
            lblTimeZone.Name = "lblTimeZone";
            lblTimeZone.Size = new System.Drawing.Size(62, 15);
            lblTimeZone.TabIndex = 2;
            lblTimeZone.Text = "Time zone";
            // 
            // cbCulture
            // 
            cbCulture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbCulture.FormattingEnabled = true;
            cbCulture.Location = new System.Drawing.Point(8, 23);
            cbCulture.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            cbCulture.Name = "cbCulture";
            cbCulture.Size = new System.Drawing.Size(380, 23);
            cbCulture.TabIndex = 1;
            cbCulture.SelectedIndexChanged += cbCulture_SelectedIndexChanged;
            cbCulture.TextUpdate += cbCulture_SelectedIndexChanged;
            // 
            // lblCulture
            // 
            lblCulture.AutoSize = true;
            lblCulture.Location = new System.Drawing.Point(5, 5);
            lblCulture.Name = "lblCulture";
            lblCulture.Size = new System.Drawing.Size(46, 15);
            lblCulture.TabIndex = 0;
            lblCulture.Text = "Culture";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.pageGeneral);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(404, 461);
            this.tabControl.TabIndex = 0;
            // 
            // pageGeneral
            // 
            this.pageGeneral.Controls.Add(numMailCnlNum);
            this.pageGeneral.Controls.Add(lblMailCnlNum);
            this.pageGeneral.Controls.Add(numCmdCnlNum);
            this.pageGeneral.Controls.Add(lblCmdCnlNum);
            this.pageGeneral.Controls.Add(numRetention);
            this.pageGeneral.Controls.Add(lblRetention);
            this.pageGeneral.Controls.Add(chkPackReport);
            this.pageGeneral.Controls.Add(this.btnBrowseReportDir);
            this.pageGeneral.Controls.Add(txtReportDir);
            this.pageGeneral.Controls.Add(lblReportDir);
            this.pageGeneral.Controls.Add(txtCssPath);
            this.pageGeneral.Controls.Add(lblCssPath);
            this.pageGeneral.Controls.Add(cbTimeZone);
            this.pageGeneral.Controls.Add(lblTimeZone);
            this.pageGeneral.Controls.Add(cbCulture);
            this.pageGeneral.Controls.Add(lblCulture);
            this.pageGeneral.Location = new System.Drawing.Point(4, 24);
            this.pageGeneral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.Padding = new System.Windows.Forms.Padding(5);
            this.pageGeneral.Size = new System.Drawing.Size(396, 433);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Text = "General Options";
            this.pageGeneral.UseVisualStyleBackColor = true;
            // 
            // btnBrowseReportDir
            // 
            this.btnBrowseReportDir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowseReportDir.Location = new System.Drawing.Point(311, 176);
            this.btnBrowseReportDir.Name = "btnBrowseReportDir";
            this.btnBrowseReportDir.Size = new System.Drawing.Size(77, 23);
            this.btnBrowseReportDir.TabIndex = 8;
            this.btnBrowseReportDir.Text = "browse...";
            this.btnBrowseReportDir.UseVisualStyleBackColor = true;
            this.btnBrowseReportDir.Click += btnBrowseReportDir_Click;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // CtrlGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.Name = "CtrlGeneral";
            this.Size = new System.Drawing.Size(404, 461);
            ((System.ComponentModel.ISupportInitialize)(this.numMailCnlNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCmdCnlNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRetention)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCulture;
        private System.Windows.Forms.ComboBox cbTimeZone;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.ComboBox cbCulture;
        private System.Windows.Forms.Label lblCssPath;
        private System.Windows.Forms.TextBox txtCssPath;
        private System.Windows.Forms.TextBox txtReportDir;
        private System.Windows.Forms.Label lblReportDir;
        private System.Windows.Forms.CheckBox chkPackReport;
        private System.Windows.Forms.NumericUpDown numRetention;
        private System.Windows.Forms.Label lblRetention;
        private System.Windows.Forms.Label lblCmdCnlNum;
        private System.Windows.Forms.NumericUpDown numCmdCnlNum;
        private System.Windows.Forms.Label lblMailCnlNum;
        private System.Windows.Forms.NumericUpDown numMailCnlNum;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pageGeneral;
        private System.Windows.Forms.Button btnBrowseReportDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
