// Stand-in for the outside library's CtrlDbConnection: designer part of the database connection options editor.
namespace Scada.Forms.Controls;

partial class CtrlDbConnection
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
        this.lblDBMS = new System.Windows.Forms.Label();
        this.cbDBMS = new System.Windows.Forms.ComboBox();
        this.lblServer = new System.Windows.Forms.Label();
        this.txtServer = new System.Windows.Forms.TextBox();
        this.lblDatabase = new System.Windows.Forms.Label();
        this.txtDatabase = new System.Windows.Forms.TextBox();
        this.lblUsername = new System.Windows.Forms.Label();
        this.txtUsername = new System.Windows.Forms.TextBox();
        this.lblPassword = new System.Windows.Forms.Label();
        this.txtPassword = new System.Windows.Forms.TextBox();
        this.lblConnectionString = new System.Windows.Forms.Label();
        this.txtConnectionString = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Location = new System.Drawing.Point(5, 5);
        this.lblName.Name = "lblName";
        this.lblName.Size = new System.Drawing.Size(32, 15);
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
        // lblDBMS
        // 
        this.lblDBMS.AutoSize = true;
        this.lblDBMS.Location = new System.Drawing.Point(5, 56);
        this.lblDBMS.Name = "lblDBMS";
        this.lblDBMS.Size = new System.Drawing.Size(32, 15);
        this.lblDBMS.TabIndex = 2;
        this.lblDBMS.Text = "DBMS";
        // 
        // cbDBMS
        // 
        this.cbDBMS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cbDBMS.FormattingEnabled = true;
        this.cbDBMS.Items.AddRange(new object[] {
        "PostgreSQL",
        "MySQL",
        "MSSQL",
        "Oracle"});
        this.cbDBMS.Location = new System.Drawing.Point(8, 74);
        this.cbDBMS.Name = "cbDBMS";
        this.cbDBMS.Size = new System.Drawing.Size(360, 23);
        this.cbDBMS.TabIndex = 3;
        this.cbDBMS.SelectedIndexChanged += new System.EventHandler(this.cbDBMS_SelectedIndexChanged);
        this.cbDBMS.TextChanged += new System.EventHandler(this.cbDBMS_TextChanged);
        // 
        // lblServer
        // 
        this.lblServer.AutoSize = true;
        this.lblServer.Location = new System.Drawing.Point(5, 107);
        this.lblServer.Name = "lblServer";
        this.lblServer.Size = new System.Drawing.Size(46, 15);
        this.lblServer.TabIndex = 4;
        this.lblServer.Text = "Server";
        // 
        // txtServer
        // 
        this.txtServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtServer.Location = new System.Drawing.Point(8, 125);
        this.txtServer.Name = "txtServer";
        this.txtServer.Size = new System.Drawing.Size(360, 23);
        this.txtServer.TabIndex = 5;
        this.txtServer.TextChanged += new System.EventHandler(this.txtServer_TextChanged);
        // 
        // lblDatabase
        // 
        this.lblDatabase.AutoSize = true;
        this.lblDatabase.Location = new System.Drawing.Point(5, 158);
        this.lblDatabase.Name = "lblDatabase";
        this.lblDatabase.Size = new System.Drawing.Size(60, 15);
        this.lblDatabase.TabIndex = 6;
        this.lblDatabase.Text = "Database";
        // 
        // txtDatabase
        // 
        this.txtDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtDatabase.Location = new System.Drawing.Point(8, 176);
        this.txtDatabase.Name = "txtDatabase";
        this.txtDatabase.Size = new System.Drawing.Size(360, 23);
        this.txtDatabase.TabIndex = 7;
        this.txtDatabase.TextChanged += new System.EventHandler(this.txtDatabase_TextChanged);
        // 
        // lblUsername
        // 
        this.lblUsername.AutoSize = true;
        this.lblUsername.Location = new System.Drawing.Point(5, 209);
        this.lblUsername.Name = "lblUsername";
        this.lblUsername.Size = new System.Drawing.Size(60, 15);
        this.lblUsername.TabIndex = 8;
        this.lblUsername.Text = "Username";
        // 
        // txtUsername
        // 
        this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtUsername.Location = new System.Drawing.Point(8, 227);
        this.txtUsername.Name = "txtUsername";
        this.txtUsername.Size = new System.Drawing.Size(360, 23);
        this.txtUsername.TabIndex = 9;
        this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
        // 
        // lblPassword
        // 
        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new System.Drawing.Point(5, 260);
        this.lblPassword.Name = "lblPassword";
        this.lblPassword.Size = new System.Drawing.Size(60, 15);
        this.lblPassword.TabIndex = 10;
        this.lblPassword.Text = "Password";
        // 
        // txtPassword
        // 
        this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtPassword.Location = new System.Drawing.Point(8, 278);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.PasswordChar = '*';
        this.txtPassword.Size = new System.Drawing.Size(360, 23);
        this.txtPassword.TabIndex = 11;
        this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
        // 
        // lblConnectionString
        // 
        this.lblConnectionString.AutoSize = true;
        this.lblConnectionString.Location = new System.Drawing.Point(5, 311);
        this.lblConnectionString.Name = "lblConnectionString";
        this.lblConnectionString.Size = new System.Drawing.Size(123, 15);
        this.lblConnectionString.TabIndex = 12;
        this.lblConnectionString.Text = "Connection string";
        // 
        // txtConnectionString
        // 
        this.txtConnectionString.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtConnectionString.Location = new System.Drawing.Point(8, 329);
        this.txtConnectionString.Multiline = true;
        this.txtConnectionString.Name = "txtConnectionString";
        this.txtConnectionString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtConnectionString.Size = new System.Drawing.Size(360, 80);
        this.txtConnectionString.TabIndex = 13;
        this.txtConnectionString.TextChanged += new System.EventHandler(this.txtConnectionString_TextChanged);
        // 
        // CtrlDbConnection
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.txtConnectionString);
        this.Controls.Add(this.lblConnectionString);
        this.Controls.Add(this.txtPassword);
        this.Controls.Add(this.lblPassword);
        this.Controls.Add(this.txtUsername);
        this.Controls.Add(this.lblUsername);
        this.Controls.Add(this.txtDatabase);
        this.Controls.Add(this.lblDatabase);
        this.Controls.Add(this.txtServer);
        this.Controls.Add(this.lblServer);
        this.Controls.Add(this.cbDBMS);
        this.Controls.Add(this.lblDBMS);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.lblName);
        this.Name = "CtrlDbConnection";
        this.Size = new System.Drawing.Size(380, 417);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblName;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label lblDBMS;
    private System.Windows.Forms.ComboBox cbDBMS;
    private System.Windows.Forms.Label lblServer;
    private System.Windows.Forms.TextBox txtServer;
    private System.Windows.Forms.Label lblDatabase;
    private System.Windows.Forms.TextBox txtDatabase;
    private System.Windows.Forms.Label lblUsername;
    private System.Windows.Forms.TextBox txtUsername;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblConnectionString;
    private System.Windows.Forms.TextBox txtConnectionString;
}
