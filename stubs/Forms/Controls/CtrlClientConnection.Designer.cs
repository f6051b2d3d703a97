// Stand-in for the outside library's CtrlClientConnection: designer part of the connection options editor.
namespace Scada.Forms.Controls;

partial class CtrlClientConnection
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
        this.lblName = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.lblHost = new System.Windows.Forms.Label();
        this.txtHost = new System.Windows.Forms.TextBox();
        this.lblPort = new System.Windows.Forms.Label();
        this.numPort = new System.Windows.Forms.NumericUpDown();
        this.lblUsername = new System.Windows.Forms.Label();
        this.txtUsername = new System.Windows.Forms.TextBox();
        this.lblPassword = new System.Windows.Forms.Label();
        this.txtPassword = new System.Windows.Forms.TextBox();
        this.lblInstance = new System.Windows.Forms.Label();
        this.txtInstance = new System.Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
        this.SuspendLayout();
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(5, 5);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(39, 15);
        this.lblName.TabIndex = 0;
        this.lblName.Text = "Name";
        // 
        // txtName
        // 
        this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtName.Location = new System.Drawing.Point(8, 23);
        this.txtName.Name = "txtName";
        this.txtName.Size = new System.Drawing.Size(360, 23);
        this.txtName.TabIndex = 1;
        this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
        // 
        // lblHost
        // 
        this.lblHost.AutoSize = true;
        this.lblHost.Location = new System.Drawing.Point(5, 56);
        this.lblHost.Name = "lblHost";
        this.lblHost.Size = new System.Drawing.Size(32, 15);
        this.lblHost.TabIndex = 2;
        this.lblHost.Text = "Host";
        // 
        // txtHost
        // 
        this.txtHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtHost.Location = new System.Drawing.Point(8, 74);
        this.txtHost.Name = "txtHost";
        this.txtHost.Size = new System.Drawing.Size(360, 23);
        this.txtHost.TabIndex = 3;
        this.txtHost.TextChanged += new System.EventHandler(this.txtHost_TextChanged);
        // 
        // lblPort
        // 
        this.lblPort.AutoSize = true;
        this.lblPort.Location = new System.Drawing.Point(5, 107);
        this.lblPort.Name = "lblPort";
        this.lblPort.Size = new System.Drawing.Size(29, 15);
        this.lblPort.TabIndex = 4;
        this.lblPort.Text = "Port";
        // 
        // numPort
        // 
        this.numPort.Location = new System.Drawing.Point(8, 125);
        this.numPort.Maximum = new decimal(new int[] {
        65535,
        0,
        0,
        0});
        this.numPort.Name = "numPort";
        this.numPort.Size = new System.Drawing.Size(120, 23);
        this.numPort.TabIndex = 5;
        this.numPort.ValueChanged += new System.EventHandler(this.numPort_ValueChanged);
        // 
        // lblUsername
        // 
        this.lblUsername.AutoSize = true;
        this.lblUsername.Location = new System.Drawing.Point(5, 158);
        this.lblUsername.Name = "lblUsername";
        this.lblUsername.Size = new System.Drawing.Size(60, 15);
        this.lblUsername.TabIndex = 6;
        this.lblUsername.Text = "Username";
        // 
        // txtUsername
        // 
        this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtUsername.Location = new System.Drawing.Point(8, 176);
        this.txtUsername.Name = "txtUsername";
        this.txtUsername.Size = new System.Drawing.Size(360, 23);
        this.txtUsername.TabIndex = 7;
        this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
        // 
        // lblPassword
        // 
        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new System.Drawing.Point(5, 209);
        this.lblPassword.Name = "lblPassword";
        this.lblPassword.Size = new System.Drawing.Size(57, 15);
        this.lblPassword.TabIndex = 8;
        this.lblPassword.Text = "Password";
        // 
        // txtPassword
        // 
        this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPassword.Location = new System.Drawing.Point(8, 227);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.PasswordChar = '*';
        this.txtPassword.Size = new System.Drawing.Size(360, 23);
        this.txtPassword.TabIndex = 9;
        this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
        // 
        // lblInstance
        // 
        this.lblInstance.AutoSize = true;
        this.lblInstance.Location = new System.Drawing.Point(5, 260);
        this.lblInstance.Name = "lblInstance";
        this.lblInstance.Size = new System.Drawing.Size(51, 15);
        this.lblInstance.TabIndex = 10;
        this.lblInstance.Text = "Instance";
        // 
        // txtInstance
        // 
        this.txtInstance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtInstance.Location = new System.Drawing.Point(8, 278);
        this.txtInstance.Name = "txtInstance";
        this.txtInstance.Size = new System.Drawing.Size(360, 23);
        this.txtInstance.TabIndex = 11;
        this.txtInstance.TextChanged += new System.EventHandler(this.txtInstance_TextChanged);
        // 
        // CtrlClientConnection
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.txtInstance);
        this.Controls.Add(this.lblInstance);
        this.Controls.Add(this.txtPassword);
        this.Controls.Add(this.lblPassword);
        this.Controls.Add(this.txtUsername);
        this.Controls.Add(this.lblUsername);
        this.Controls.Add(this.numPort);
        this.Controls.Add(this.lblPort);
        this.Controls.Add(this.txtHost);
        this.Controls.Add(this.lblHost);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.lblName);
        this.Name = "CtrlClientConnection";
        this.Size = new System.Drawing.Size(380, 417);
        ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label lblHost;
    private System.Windows.Forms.TextBox txtHost;
    private System.Windows.Forms.Label lblPort;
    private System.Windows.Forms.NumericUpDown numPort;
    private System.Windows.Forms.Label lblUsername;
    private System.Windows.Forms.TextBox txtUsername;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblInstance;
    private System.Windows.Forms.TextBox txtInstance;
}
