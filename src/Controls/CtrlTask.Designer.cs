namespace Scada.AutoReport.Config.Controls;

partial class CtrlTask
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
            tabControl = new TabControl();
            pageTask = new TabPage();
            chkActive = new CheckBox();
            lblID = new Label();
            txtID = new TextBox();
            lblName = new Label();
            txtName = new TextBox();
            tabControl.SuspendLayout();
            pageTask.SuspendLayout();
            SuspendLayout();
            // 
            // chkActive
            // 
            chkActive.AutoSize = true;
            chkActive.Location = new Point(8, 8);
            chkActive.Margin = new Padding(3, 3, 3, 10);
            chkActive.Name = "chkActive";
            chkActive.Size = new Size(59, 19);
            chkActive.TabIndex = 0;
            chkActive.Text = "Active";
            chkActive.UseVisualStyleBackColor = true;
            chkActive.CheckedChanged += chkActive_CheckedChanged;
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new Point(5, 37);
            lblID.Name = "lblID";
            lblID.Size = new Size(18, 15);
            lblID.TabIndex = 1;
            lblID.Text = "ID";
            // 
            // txtID
            // 
            txtID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtID.Location = new Point(8, 55);
            txtID.Margin = new Padding(3, 3, 3, 10);
            txtID.Name = "txtID";
            txtID.ReadOnly = true;
            txtID.Size = new Size(380, 23);
            txtID.TabIndex = 2;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(5, 88);
            lblName.Name = "lblName";
            lblName.Size = new Size(39, 15);
            lblName.TabIndex = 3;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new Point(8, 106);
            txtName.Margin = new Padding(3, 3, 3, 10);
            txtName.Name = "txtName";
            txtName.Size = new Size(380, 23);
            txtName.TabIndex = 4;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // tabControl
            // 
            tabControl.Controls.Add(pageTask);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(404, 461);
            tabControl.TabIndex = 0;
            // 
            // pageTask
            // 
            pageTask.Controls.Add(txtName);
            pageTask.Controls.Add(lblName);
            pageTask.Controls.Add(txtID);
            pageTask.Controls.Add(lblID);
            pageTask.Controls.Add(chkActive);
            pageTask.Location = new Point(4, 24);
            pageTask.Margin = new Padding(3, 3, 3, 10);
            pageTask.Name = "pageTask";
            pageTask.Padding = new Padding(5);
            pageTask.Size = new Size(396, 433);
            pageTask.TabIndex = 0;
            pageTask.Text = "Task";
            pageTask.UseVisualStyleBackColor = true;
            // 
            // CtrlTask
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl);
            Margin = new Padding(3, 3, 3, 10);
            Name = "CtrlTask";
            Size = new Size(404, 461);
            tabControl.ResumeLayout(false);
            pageTask.ResumeLayout(false);
            pageTask.PerformLayout();
            ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage pageTask;
    private System.Windows.Forms.CheckBox chkActive;
    private System.Windows.Forms.Label lblID;
    private System.Windows.Forms.TextBox txtID;
    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txtName;
}
