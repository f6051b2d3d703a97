namespace Scada.AutoReport.Config.Controls
{
    partial class CtrlConnection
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
            tabControl = new TabControl();
            pageConnectionOptions = new TabPage();
            ctrlClientConnection = new Scada.Forms.Controls.CtrlClientConnection();
            pageDbConnectionOptions = new TabPage();
            ctrlDbConnection = new Scada.Forms.Controls.CtrlDbConnection();
            tabControl.SuspendLayout();
            pageConnectionOptions.SuspendLayout();
            pageDbConnectionOptions.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(pageConnectionOptions);
            tabControl.Controls.Add(pageDbConnectionOptions);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(404, 461);
            tabControl.TabIndex = 0;
            // 
            // pageConnectionOptions
            // 
            pageConnectionOptions.Controls.Add(ctrlClientConnection);
            pageConnectionOptions.Location = new Point(4, 24);
            pageConnectionOptions.Name = "pageConnectionOptions";
            pageConnectionOptions.Padding = new Padding(5);
            pageConnectionOptions.Size = new Size(396, 433);
            pageConnectionOptions.TabIndex = 0;
            pageConnectionOptions.Text = "Server Connection";
            pageConnectionOptions.UseVisualStyleBackColor = true;
            // 
            // ctrlClientConnection
            // 
            ctrlClientConnection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ctrlClientConnection.ConnectionOptions = null;
            ctrlClientConnection.InstanceEnabled = false;
            ctrlClientConnection.Location = new Point(8, 8);
            ctrlClientConnection.Name = "ctrlClientConnection";
            ctrlClientConnection.NameEnabled = false;
            ctrlClientConnection.Size = new Size(380, 417);
            ctrlClientConnection.TabIndex = 0;
            ctrlClientConnection.ConnectionOptionsChanged += ctrlClientConnection_ConnectionOptionsChanged;
            // 
            // pageDbConnectionOptions
            // 
            pageDbConnectionOptions.Controls.Add(ctrlDbConnection);
            pageDbConnectionOptions.Location = new Point(4, 24);
            pageDbConnectionOptions.Name = "pageDbConnectionOptions";
            pageDbConnectionOptions.Padding = new Padding(5);
            pageDbConnectionOptions.Size = new Size(396, 433);
            pageDbConnectionOptions.TabIndex = 1;
            pageDbConnectionOptions.Text = "DB Connection";
            pageDbConnectionOptions.UseVisualStyleBackColor = true;
            // 
            // ctrlDbConnection
            // 
            ctrlDbConnection.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ctrlDbConnection.BuildConnectionStringFunc = null;
            ctrlDbConnection.ConnectionOptions = null;
            ctrlDbConnection.DbmsEnabled = true;
            ctrlDbConnection.Location = new Point(8, 8);
            ctrlDbConnection.Name = "ctrlDbConnection";
            ctrlDbConnection.NameEnabled = true;
            ctrlDbConnection.Size = new Size(380, 417);
            ctrlDbConnection.TabIndex = 0;
            ctrlDbConnection.ConnectionOptionsChanged += ctrlDbConnection_ConnectionOptionsChanged;
            // 
            // CtrlConnection
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl);
            Margin = new Padding(3, 3, 3, 10);
            Name = "CtrlConnection";
            Size = new Size(404, 461);
            Load += CtrlConnection_Load;
            tabControl.ResumeLayout(false);
            pageConnectionOptions.ResumeLayout(false);
            pageDbConnectionOptions.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TabControl tabControl;
        private TabPage pageConnectionOptions;
        private TabPage pageDbConnectionOptions;
        private Scada.Forms.Controls.CtrlClientConnection ctrlClientConnection;
        private Scada.Forms.Controls.CtrlDbConnection ctrlDbConnection;
    }
}
