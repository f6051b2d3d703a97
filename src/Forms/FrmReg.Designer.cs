namespace Scada.AutoReport.Config.Forms
{
    partial class FrmReg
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
            ctrlRegistration = new Scada.Forms.Controls.CtrlRegistration();
            btnCancel = new Button();
            btnSave = new Button();
            SuspendLayout();
            // 
            // ctrlRegistration
            // 
            ctrlRegistration.ComputerCode = "";
            ctrlRegistration.Location = new Point(8, 8);
            ctrlRegistration.Name = "ctrlRegistration";
            ctrlRegistration.PermanentKeyUrl = "";
            ctrlRegistration.ProductCode = "";
            ctrlRegistration.RegistrationKey = "";
            ctrlRegistration.Size = new Size(511, 383);
            ctrlRegistration.TabIndex = 0;
            ctrlRegistration.TrialKeyUrl = "";
            ctrlRegistration.RefreshCompCode += ctrlRegistration_RefreshCompCode;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(444, 398);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(363, 398);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 1;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // FrmReg
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(527, 429);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Controls.Add(ctrlRegistration);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmReg";
            Padding = new Padding(5);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Registration ";
            Load += FrmReg_Load;
            ResumeLayout(false);
        }

        #endregion

        private Scada.Forms.Controls.CtrlRegistration ctrlRegistration;
        private Button btnCancel;
        private Button btnSave;
    }
}
