namespace Scada.AutoReport.Config.Forms
{
    partial class FrmMain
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            toolStrip = new System.Windows.Forms.ToolStrip();
            btnStart = new System.Windows.Forms.ToolStripButton();
            btnStop = new System.Windows.Forms.ToolStripButton();
            btnRestart = new System.Windows.Forms.ToolStripButton();
            toolSep1 = new System.Windows.Forms.ToolStripSeparator();
            btnApply = new System.Windows.Forms.ToolStripButton();
            btnCancel = new System.Windows.Forms.ToolStripButton();
            toolSep2 = new System.Windows.Forms.ToolStripSeparator();
            btnAddTask = new System.Windows.Forms.ToolStripButton();
            btnAddReport = new System.Windows.Forms.ToolStripButton();
            toolSep3 = new System.Windows.Forms.ToolStripSeparator();
            btnMoveUp = new System.Windows.Forms.ToolStripButton();
            btnMoveDown = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            toolSep4 = new System.Windows.Forms.ToolStripSeparator();
            btnCut = new System.Windows.Forms.ToolStripButton();
            btnCopy = new System.Windows.Forms.ToolStripButton();
            btnPaste = new System.Windows.Forms.ToolStripButton();
            toolSep5 = new System.Windows.Forms.ToolStripSeparator();
            btnReg = new System.Windows.Forms.ToolStripButton();
            tvTasks = new System.Windows.Forms.TreeView();
            cmsTree = new System.Windows.Forms.ContextMenuStrip(components);
            miCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            ilTree = new System.Windows.Forms.ImageList(components);
            statusStrip = new System.Windows.Forms.StatusStrip();
            lblCurDate = new System.Windows.Forms.ToolStripStatusLabel();
            lblCurTime = new System.Windows.Forms.ToolStripStatusLabel();
            lblServiceState = new System.Windows.Forms.ToolStripStatusLabel();
            ctrlTask = new Scada.AutoReport.Config.Controls.CtrlTask();
            ctrlReportType = new Scada.AutoReport.Config.Controls.CtrlReportType();
            ctrlReport = new Scada.AutoReport.Config.Controls.CtrlReport();
            ctrlGeneral = new Scada.AutoReport.Config.Controls.CtrlGeneral();
            ctrlConnection = new Scada.AutoReport.Config.Controls.CtrlConnection();
            pnlMain = new System.Windows.Forms.Panel();
            ctrlLog = new Scada.AutoReport.Config.Controls.CtrlLog();
            lblHint = new System.Windows.Forms.Label();
            tmrRefresh = new System.Windows.Forms.Timer(components);
            toolStrip.SuspendLayout();
            cmsTree.SuspendLayout();
            statusStrip.SuspendLayout();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip
            // 
            toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnStart, btnStop, btnRestart, toolSep1, btnApply, btnCancel, toolSep2, btnAddTask, btnAddReport, toolSep3, btnMoveUp, btnMoveDown, btnDelete, toolSep4, btnCut, btnCopy, btnPaste, toolSep5, btnReg });
            toolStrip.Location = new System.Drawing.Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new System.Drawing.Size(684, 25);
            toolStrip.TabIndex = 0;
            toolStrip.Text = "toolStrip";
            // 
            // btnStart
            // 
            btnStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnStart.Image = Properties.Resources.start;
            btnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(23, 22);
            btnStart.Text = "Start Service";
            btnStart.Click += btnStartRestart_Click;
            // 
            // btnStop
            // 
            btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnStop.Image = Properties.Resources.stop;
            btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(23, 22);
            btnStop.Text = "Stop Service";
            btnStop.Click += btnStop_Click;
            // 
            // btnRestart
            // 
            btnRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRestart.Image = Properties.Resources.restart;
            btnRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRestart.Name = "btnRestart";
            btnRestart.Size = new System.Drawing.Size(23, 22);
            btnRestart.Text = "Restart Service";
            btnRestart.Click += btnStartRestart_Click;
            // 
            // toolSep1
            // 
            toolSep1.Name = "toolSep1";
            toolSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnApply
            // 
            btnApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnApply.Image = Properties.Resources.apply;
            btnApply.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnApply.Name = "btnApply";
            btnApply.Size = new System.Drawing.Size(23, 22);
            btnApply.Text = "Apply Changes";
            btnApply.Click += btnApply_Click;
            // 
            // btnCancel
            // 
            btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCancel.Image = Properties.Resources.cancel;
            btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(23, 22);
            btnCancel.Text = "Cancel Changes";
            btnCancel.Click += btnCancel_Click;
            // 
            // toolSep2
            // 
            toolSep2.Name = "toolSep2";
            toolSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddTask
            // 
            btnAddTask.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAddTask.Image = Properties.Resources.task;
            btnAddTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAddTask.Name = "btnAddTask";
            btnAddTask.Size = new System.Drawing.Size(23, 22);
            btnAddTask.Text = "Add Task";
            btnAddTask.Click += btnAddTask_Click;
            // 
            // btnAddReport
            // 
            btnAddReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAddReport.Image = Properties.Resources.report;
            btnAddReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAddReport.Name = "btnAddReport";
            btnAddReport.Size = new System.Drawing.Size(23, 22);
            btnAddReport.Text = "Add Report";
            btnAddReport.Click += btnAddReport_Click;
            // 
            // toolSep3
            // 
            toolSep3.Name = "toolSep3";
            toolSep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMoveUp
            // 
            btnMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnMoveUp.Image = Properties.Resources.move_up;
            btnMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnMoveUp.Name = "btnMoveUp";
            btnMoveUp.Size = new System.Drawing.Size(23, 22);
            btnMoveUp.Text = "Move Up";
            btnMoveUp.Click += btnMoveUp_Click;
            // 
            // btnMoveDown
            // 
            btnMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnMoveDown.Image = Properties.Resources.move_down;
            btnMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnMoveDown.Name = "btnMoveDown";
            btnMoveDown.Size = new System.Drawing.Size(23, 22);
            btnMoveDown.Text = "Move Down";
            btnMoveDown.Click += btnMoveDown_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = Properties.Resources.delete;
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Delete";
            btnDelete.ToolTipText = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // toolSep4
            // 
            toolSep4.Name = "toolSep4";
            toolSep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCut
            // 
            btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCut.Image = Properties.Resources.cut;
            btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCut.Name = "btnCut";
            btnCut.Size = new System.Drawing.Size(23, 22);
            btnCut.Text = "Cut";
            btnCut.Click += btnCut_Click;
            // 
            // btnCopy
            // 
            btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnCopy.Image = Properties.Resources.copy;
            btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(23, 22);
            btnCopy.Text = "Copy";
            btnCopy.Click += btnCopy_Click;
            // 
            // btnPaste
            // 
            btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPaste.Image = Properties.Resources.paste;
            btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPaste.Name = "btnPaste";
            btnPaste.Size = new System.Drawing.Size(23, 22);
            btnPaste.Text = "Paste";
            btnPaste.Click += btnPaste_Click;
            // 
            // toolSep5
            // 
            toolSep5.Name = "toolSep5";
            toolSep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnReg
            // 
            btnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnReg.Image = Properties.Resources.key;
            btnReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnReg.Name = "btnReg";
            btnReg.Size = new System.Drawing.Size(23, 22);
            btnReg.Text = "Registration";
            btnReg.Click += btnReg_Click;
            // 
            // tvTasks
            // 
            tvTasks.ContextMenuStrip = cmsTree;
            tvTasks.Dock = System.Windows.Forms.DockStyle.Left;
            tvTasks.HideSelection = false;
            tvTasks.ImageIndex = 0;
            tvTasks.ImageList = ilTree;
            tvTasks.Location = new System.Drawing.Point(0, 25);
            tvTasks.Name = "tvTasks";
            tvTasks.SelectedImageIndex = 0;
            tvTasks.Size = new System.Drawing.Size(280, 514);
            tvTasks.TabIndex = 1;
            tvTasks.AfterCollapse += tvTasks_AfterCollapse;
            tvTasks.AfterExpand += tvTasks_AfterExpand;
            tvTasks.AfterSelect += tvTasks_AfterSelect;
            // 
            // cmsTree
            // 
            cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { miCollapseAll });
            cmsTree.Name = "cmsTree";
            cmsTree.Size = new System.Drawing.Size(137, 26);
            // 
            // miCollapseAll
            // 
            miCollapseAll.Image = Properties.Resources.collapse_all;
            miCollapseAll.Name = "miCollapseAll";
            miCollapseAll.Size = new System.Drawing.Size(136, 22);
            miCollapseAll.Text = "Collapse All";
            miCollapseAll.Click += miCollapseAll_Click;
            // 
            // ilTree
            // 
            ilTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            ilTree.ImageSize = new System.Drawing.Size(16, 16);
            ilTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lblCurDate, lblCurTime, lblServiceState });
            statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            statusStrip.Location = new System.Drawing.Point(0, 539);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(684, 22);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 3;
            statusStrip.Text = "statusStrip";
            // 
            // lblCurDate
            // 
            lblCurDate.AutoSize = false;
            lblCurDate.Name = "lblCurDate";
            lblCurDate.Size = new System.Drawing.Size(75, 17);
            lblCurDate.Text = "15.02.2008";
            // 
            // lblCurTime
            // 
            lblCurTime.AutoSize = false;
            lblCurTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            lblCurTime.Name = "lblCurTime";
            lblCurTime.Size = new System.Drawing.Size(75, 17);
            lblCurTime.Text = "19:20:00";
            // 
            // lblServiceState
            // 
            lblServiceState.Name = "lblServiceState";
            lblServiceState.Size = new System.Drawing.Size(72, 17);
            lblServiceState.Text = "Service state";
            lblServiceState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctrlTask
            // 
            ctrlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlTask.Location = new System.Drawing.Point(0, 0);
            ctrlTask.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlTask.Name = "ctrlTask";
            ctrlTask.Size = new System.Drawing.Size(404, 514);
            ctrlTask.TabIndex = 5;
            ctrlTask.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlReportType
            // 
            ctrlReportType.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlReportType.Location = new System.Drawing.Point(0, 0);
            ctrlReportType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlReportType.Name = "ctrlReportType";
            ctrlReportType.Size = new System.Drawing.Size(404, 514);
            ctrlReportType.TabIndex = 4;
            // 
            // ctrlReport
            // 
            ctrlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlReport.Location = new System.Drawing.Point(0, 0);
            ctrlReport.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlReport.Name = "ctrlReport";
            ctrlReport.Size = new System.Drawing.Size(404, 514);
            ctrlReport.TabIndex = 3;
            ctrlReport.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlGeneral
            // 
            ctrlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlGeneral.Location = new System.Drawing.Point(0, 0);
            ctrlGeneral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlGeneral.Name = "ctrlGeneral";
            ctrlGeneral.Size = new System.Drawing.Size(404, 514);
            ctrlGeneral.TabIndex = 1;
            ctrlGeneral.ObjectChanged += ctrl_ObjectChanged;
            // 
            // ctrlConnection
            // 
            ctrlConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlConnection.Location = new System.Drawing.Point(0, 0);
            ctrlConnection.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlConnection.Name = "ctrlConnection";
            ctrlConnection.Size = new System.Drawing.Size(404, 514);
            ctrlConnection.TabIndex = 0;
            ctrlConnection.ObjectChanged += ctrl_ObjectChanged;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(ctrlLog);
            pnlMain.Controls.Add(ctrlTask);
            pnlMain.Controls.Add(ctrlConnection);
            pnlMain.Controls.Add(ctrlGeneral);
            pnlMain.Controls.Add(ctrlReport);
            pnlMain.Controls.Add(ctrlReportType);
            pnlMain.Controls.Add(lblHint);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(280, 25);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(404, 514);
            pnlMain.TabIndex = 2;
            // 
            // ctrlLog
            // 
            ctrlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            ctrlLog.Location = new System.Drawing.Point(0, 0);
            ctrlLog.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            ctrlLog.Name = "ctrlLog";
            ctrlLog.Size = new System.Drawing.Size(404, 514);
            ctrlLog.TabIndex = 0;
            // 
            // lblHint
            // 
            lblHint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblHint.BackColor = System.Drawing.SystemColors.Control;
            lblHint.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblHint.ForeColor = System.Drawing.SystemColors.GrayText;
            lblHint.Location = new System.Drawing.Point(0, 0);
            lblHint.Name = "lblHint";
            lblHint.Size = new System.Drawing.Size(401, 74);
            lblHint.TabIndex = 7;
            lblHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrRefresh
            // 
            tmrRefresh.Interval = 200;
            tmrRefresh.Tick += tmrRefresh_Tick;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 561);
            Controls.Add(pnlMain);
            Controls.Add(tvTasks);
            Controls.Add(statusStrip);
            Controls.Add(toolStrip);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(250, 200);
            Name = "FrmMain";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = " Auto Report Configurator";
            FormClosing += FrmMain_FormClosing;
            Load += FrmMain_Load;
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            cmsTree.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.TreeView tvTasks;
        private System.Windows.Forms.ToolStripButton btnAddTask;
        private System.Windows.Forms.ToolStripButton btnAddReport;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblServiceState;
        private Scada.AutoReport.Config.Controls.CtrlTask ctrlTask;
        private Scada.AutoReport.Config.Controls.CtrlReportType ctrlReportType;
        private Scada.AutoReport.Config.Controls.CtrlReport ctrlReport;
        private Scada.AutoReport.Config.Controls.CtrlGeneral ctrlGeneral;
        private System.Windows.Forms.ToolStripSeparator toolSep2;
        private System.Windows.Forms.ToolStripButton btnMoveUp;
        private System.Windows.Forms.ToolStripButton btnMoveDown;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolSep4;
        private System.Windows.Forms.ToolStripButton btnCut;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnPaste;
        private System.Windows.Forms.ToolStripSeparator toolSep1;
        private System.Windows.Forms.ToolStripButton btnStart;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.ToolStripButton btnRestart;
        private System.Windows.Forms.ToolStripSeparator toolSep5;
        private System.Windows.Forms.ToolStripButton btnApply;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem miCollapseAll;
        private System.Windows.Forms.ToolStripSeparator toolSep3;
        private System.Windows.Forms.ToolStripButton btnReg;
        private Scada.AutoReport.Config.Controls.CtrlConnection ctrlConnection;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ImageList ilTree;
        private Scada.AutoReport.Config.Controls.CtrlLog ctrlLog;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.ToolStripStatusLabel lblCurDate;
        private System.Windows.Forms.ToolStripStatusLabel lblCurTime;
    }
}
