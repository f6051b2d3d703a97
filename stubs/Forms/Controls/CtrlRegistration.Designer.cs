// Stand-in for the outside library's CtrlRegistration: designer part of the registration data control.
namespace Scada.Forms.Controls;

partial class CtrlRegistration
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
        this.lblProductName = new System.Windows.Forms.Label();
        this.txtProductName = new System.Windows.Forms.TextBox();
        this.lblCompCode = new System.Windows.Forms.Label();
        this.txtCompCode = new System.Windows.Forms.TextBox();
        this.btnRefreshCompCode = new System.Windows.Forms.Button();
        this.lblRegKey = new System.Windows.Forms.Label();
        this.txtRegKey = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // lblProductName
        // 
        this.lblProductName.AutoSize = true;
        this.lblProductName.Location = new System.Drawing.Point(5, 5);
        this.lblProductName.Name = "lblProductName";
        this.lblProductName.Size = new System.Drawing.Size(49, 15);
        this.lblProductName.TabIndex = 0;
        this.lblProductName.Text = "Product";
        // 
        // txtProductName
        // 
        this.txtProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtProductName.Location = new System.Drawing.Point(8, 23);
        this.txtProductName.Name = "txtProductName";
        this.txtProductName.ReadOnly = true;
        this.txtProductName.Size = new System.Drawing.Size(495, 23);
        this.txtProductName.TabIndex = 1;
        // 
        // lblCompCode
        // 
        this.lblCompCode.AutoSize = true;
        this.lblCompCode.Location = new System.Drawing.Point(5, 56);
        this.lblCompCode.Name = "lblCompCode";
        this.lblCompCode.Size = new System.Drawing.Size(88, 15);
        this.lblCompCode.TabIndex = 2;
        this.lblCompCode.Text = "Computer code";
        // 
        // txtCompCode
        // 
        this.txtCompCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCompCode.Location = new System.Drawing.Point(8, 74);
        this.txtCompCode.Name = "txtCompCode";
        this.txtCompCode.ReadOnly = true;
        this.txtCompCode.Size = new System.Drawing.Size(404, 23);
        this.txtCompCode.TabIndex = 3;
        // 
        // btnRefreshCompCode
        // 
        this.btnRefreshCompCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnRefreshCompCode.Location = new System.Drawing.Point(418, 73);
        this.btnRefreshCompCode.Name = "btnRefreshCompCode";
        this.btnRefreshCompCode.Size = new System.Drawing.Size(85, 25);
        this.btnRefreshCompCode.TabIndex = 4;
        this.btnRefreshCompCode.Text = "Refresh";
        this.btnRefreshCompCode.UseVisualStyleBackColor = true;
        this.btnRefreshCompCode.Click += new System.EventHandler(this.btnRefreshCompCode_Click);
        // 
        // lblRegKey
        // 
        this.lblRegKey.AutoSize = true;
        this.lblRegKey.Location = new System.Drawing.Point(5, 107);
        this.lblRegKey.Name = "lblRegKey";
        this.lblRegKey.Size = new System.Drawing.Size(92, 15);
        this.lblRegKey.TabIndex = 5;
        this.lblRegKey.Text = "Registration key";
        // 
        // txtRegKey
        // 
        this.txtRegKey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.txtRegKey.Location = new System.Drawing.Point(8, 125);
        this.txtRegKey.Multiline = true;
        this.txtRegKey.Name = "txtRegKey";
        this.txtRegKey.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.txtRegKey.Size = new System.Drawing.Size(495, 250);
        this.txtRegKey.TabIndex = 6;
        // 
        // CtrlRegistration
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.txtRegKey);
        this.Controls.Add(this.lblRegKey);
        this.Controls.Add(this.btnRefreshCompCode);
        this.Controls.Add(this.txtCompCode);
        this.Controls.Add(this.lblCompCode);
        this.Controls.Add(this.txtProductName);
        this.Controls.Add(this.lblProductName);
        this.Name = "CtrlRegistration";
        this.Size = new System.Drawing.Size(511, 383);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label lblProductName;
    private System.Windows.Forms.TextBox txtProductName;
    private System.Windows.Forms.Label lblCompCode;
    private System.Windows.Forms.TextBox txtCompCode;
    private System.Windows.Forms.Button btnRefreshCompCode;
    private System.Windows.Forms.Label lblRegKey;
    private System.Windows.Forms.TextBox txtRegKey;
}
