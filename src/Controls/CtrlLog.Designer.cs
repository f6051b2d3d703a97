namespace Scada.AutoReport.Config.Controls
{
    partial class CtrlLog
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
            tabControl = new System.Windows.Forms.TabControl();
            pageLog = new System.Windows.Forms.TabPage();
            lbLog = new System.Windows.Forms.ListBox();
            tabControl.SuspendLayout();
            pageLog.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(pageLog);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(404, 461);
            tabControl.TabIndex = 0;
            // 
            // pageLog
            // 
            pageLog.Controls.Add(lbLog);
            pageLog.Location = new System.Drawing.Point(4, 24);
            pageLog.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            pageLog.Name = "pageLog";
            pageLog.Padding = new System.Windows.Forms.Padding(5);
            pageLog.Size = new System.Drawing.Size(396, 433);
            pageLog.TabIndex = 0;
            pageLog.Text = "Log";
            pageLog.UseVisualStyleBackColor = true;
            // 
            // lbLog
            // 
            lbLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lbLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbLog.FormattingEnabled = true;
            lbLog.HorizontalScrollbar = true;
            lbLog.IntegralHeight = false;
            lbLog.ItemHeight = 13;
            lbLog.Location = new System.Drawing.Point(8, 8);
            lbLog.Name = "lbLog";
            lbLog.Size = new System.Drawing.Size(380, 417);
            lbLog.TabIndex = 0;
            // 
            // CtrlLog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl);
            Name = "CtrlLog";
            Size = new System.Drawing.Size(404, 461);
            tabControl.ResumeLayout(false);
            pageLog.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage pageLog;
        private System.Windows.Forms.ListBox lbLog;

    }
}
