namespace Scada.AutoReport.Config.Controls;

partial class CtrlReportType
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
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
            ListViewItem listViewItem1 = new ListViewItem("");
            lblName = new Label();
            lblDisplayName = new Label();
            txtName = new TextBox();
            txtDisplayName = new TextBox();
            lblAssembly = new Label();
            lblBuilderClass = new Label();
            txtAssembly = new TextBox();
            txtBuilderClass = new TextBox();
            lblSupportedFormats = new Label();
            txtSupportedFormats = new TextBox();
            lblCustomArgs = new Label();
            lvCustomArgs = new ListView();
            colName = new ColumnHeader();
            colValue = new ColumnHeader();
            tabControl = new TabControl();
            pageReportType = new TabPage();
            tabControl.SuspendLayout();
            pageReportType.SuspendLayout();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(5, 5);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 0;
            lblName.Text = "Name";
            // 
            // lblDisplayName
            // 
            lblDisplayName.AutoSize = true;
            lblDisplayName.Location = new Point(5, 56);
            lblDisplayName.Name = "lblDisplayName";
            lblDisplayName.Size = new Size(78, 15);
            lblDisplayName.TabIndex = 2;
            lblDisplayName.Text = "Display name";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new Point(8, 23);
            txtName.Margin = new Padding(3, 3, 3, 10);
            txtName.Name = "txtName";
            txtName.ReadOnly = true;
            txtName.Size = new Size(380, 23);
            txtName.TabIndex = 1;
            // 
            // txtDisplayName
            // 
            txtDisplayName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDisplayName.Location = new Point(8, 74);
            txtDisplayName.Margin = new Padding(3, 3, 3, 10);
            txtDisplayName.Name = "txtDisplayName";
            txtDisplayName.ReadOnly = true;
            txtDisplayName.Size = new Size(380, 23);
            txtDisplayName.TabIndex = 3;
            // 
            // lblAssembly
            // 
            lblAssembly.AutoSize = true;
            lblAssembly.Location = new Point(5, 107);
            lblAssembly.Name = "lblAssembly";
            lblAssembly.Size = new Size(58, 15);
            lblAssembly.TabIndex = 4;
            lblAssembly.Text = "Assembly";
            // 
            // lblBuilderClass
            // 
            lblBuilderClass.AutoSize = true;
            lblBuilderClass.Location = new Point(5, 158);
            lblBuilderClass.Name = "lblBuilderClass";
            lblBuilderClass.Size = new Size(72, 15);
            lblBuilderClass.TabIndex = 6;
            lblBuilderClass.Text = "Builder class";
            // 
            // txtAssembly
            // 
            txtAssembly.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtAssembly.Location = new Point(8, 125);
            txtAssembly.Margin = new Padding(3, 3, 3, 10);
            txtAssembly.Name = "txtAssembly";
            txtAssembly.ReadOnly = true;
            txtAssembly.Size = new Size(380, 23);
            txtAssembly.TabIndex = 5;
            // 
            // txtBuilderClass
            // 
            txtBuilderClass.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBuilderClass.Location = new Point(8, 176);
            txtBuilderClass.Margin = new Padding(3, 3, 3, 10);
            txtBuilderClass.Name = "txtBuilderClass";
            txtBuilderClass.ReadOnly = true;
            txtBuilderClass.Size = new Size(380, 23);
            txtBuilderClass.TabIndex = 7;
            // 
            // lblSupportedFormats
            // 
            lblSupportedFormats.AutoSize = true;
            lblSupportedFormats.Location = new Point(5, 209);
            lblSupportedFormats.Name = "lblSupportedFormats";
            lblSupportedFormats.Size = new Size(106, 15);
            lblSupportedFormats.TabIndex = 8;
            lblSupportedFormats.Text = "Supported formats";
            // 
            // txtSupportedFormats
            // 
            txtSupportedFormats.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSupportedFormats.Location = new Point(8, 227);
            txtSupportedFormats.Margin = new Padding(3, 3, 3, 10);
            txtSupportedFormats.Name = "txtSupportedFormats";
            txtSupportedFormats.ReadOnly = true;
            txtSupportedFormats.Size = new Size(380, 23);
            txtSupportedFormats.TabIndex = 9;
            // 
            // lblCustomArgs
            // 
            lblCustomArgs.AutoSize = true;
            lblCustomArgs.Location = new Point(5, 260);
            lblCustomArgs.Name = "lblCustomArgs";
            lblCustomArgs.Size = new Size(109, 15);
            lblCustomArgs.TabIndex = 10;
            lblCustomArgs.Text = "Custom arguments";
            // 
            // lvCustomArgs
            // 
            lvCustomArgs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvCustomArgs.BackColor = SystemColors.Window;
            lvCustomArgs.Columns.AddRange(new ColumnHeader[] { colName, colValue });
            lvCustomArgs.FullRowSelect = true;
            lvCustomArgs.GridLines = true;
            lvCustomArgs.Items.AddRange(new ListViewItem[] { listViewItem1 });
            lvCustomArgs.Location = new Point(8, 278);
            lvCustomArgs.Name = "lvCustomArgs";
            lvCustomArgs.Size = new Size(380, 147);
            lvCustomArgs.TabIndex = 11;
            lvCustomArgs.UseCompatibleStateImageBehavior = false;
            lvCustomArgs.View = View.Details;
            // 
            // colName
            // 
            colName.Text = "Name";
            colName.Width = 160;
            // 
            // colValue
            // 
            colValue.Text = "Value";
            colValue.Width = 200;
            // 
            // tabControl
            // 
            tabControl.Controls.Add(pageReportType);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(404, 461);
            tabControl.TabIndex = 0;
            // 
            // pageReportType
            // 
            pageReportType.Controls.Add(lvCustomArgs);
            pageReportType.Controls.Add(lblCustomArgs);
            pageReportType.Controls.Add(txtSupportedFormats);
            pageReportType.Controls.Add(lblSupportedFormats);
            pageReportType.Controls.Add(txtBuilderClass);
            pageReportType.Controls.Add(lblBuilderClass);
            pageReportType.Controls.Add(txtAssembly);
            pageReportType.Controls.Add(lblAssembly);
            pageReportType.Controls.Add(txtDisplayName);
            pageReportType.Controls.Add(lblDisplayName);
            pageReportType.Controls.Add(txtName);
            pageReportType.Controls.Add(lblName);
            pageReportType.Location = new Point(4, 24);
            pageReportType.Margin = new Padding(3, 3, 3, 10);
            pageReportType.Name = "pageReportType";
            pageReportType.Padding = new Padding(5);
            pageReportType.Size = new Size(396, 433);
            pageReportType.TabIndex = 0;
            pageReportType.Text = "Report Type";
            pageReportType.UseVisualStyleBackColor = true;
            // 
            // CtrlReportType
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl);
            Margin = new Padding(3, 3, 3, 10);
            Name = "CtrlReportType";
            Size = new Size(404, 461);
            tabControl.ResumeLayout(false);
            pageReportType.ResumeLayout(false);
            pageReportType.PerformLayout();
            ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.Label lblDisplayName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.TextBox txtDisplayName;
    private System.Windows.Forms.Label lblAssembly;
    private System.Windows.Forms.Label lblBuilderClass;
    private System.Windows.Forms.TextBox txtAssembly;
    private System.Windows.Forms.TextBox txtBuilderClass;
    private System.Windows.Forms.Label lblSupportedFormats;
    private System.Windows.Forms.TextBox txtSupportedFormats;
    private System.Windows.Forms.Label lblCustomArgs;
    private System.Windows.Forms.ListView lvCustomArgs;
    private System.Windows.Forms.ColumnHeader colName;
    private System.Windows.Forms.ColumnHeader colValue;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage pageReportType;
}
