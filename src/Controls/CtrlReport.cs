/*
 * Edits one report configuration in a Windows Forms control. The ReportTypes setter binds the type
 * combo box. The ReportConfig setter fills every editor from a configuration and only then makes
 * it the edited object. Event handlers write each edit straight back into that object and raise
 * ObjectChanged with a TreeUpdateTypes value. While reportConfig is null the handlers ignore
 * control changes, which lets the setters load controls without echoing values back. Custom
 * arguments are edited in place: a press and release over a cell of a selected row overlays
 * txtCell on that cell, and leaving txtCell commits or discards the text into CustomArgs.
 */
using Scada.Config;
using Scada.Forms;
using Scada.Report;
using System.ComponentModel;

namespace Scada.AutoReport.Config.Controls
{
    /// <summary>
    /// Represents a control for editing a report configuration.
    /// <para>Представляет элемент управления для редактирования конфигурации отчёта.</para>
    /// </summary>
    public class CtrlReport : UserControl
    {
        /// <summary>
        /// Specifies the symbol of new row in the list view.
        /// <para>Задает обозначение новой строки в списке.</para>
        /// </summary>
        private const string NewRowSymbol = "*";


        /// <summary>
        /// The types of reports.
        /// </summary>
        private ReportTypeList reportTypes;
        /// <summary>
        /// The report configuration.
        /// </summary>
        private ReportConfig reportConfig;
        /// <summary>
        /// The state of editing the list view.
        /// </summary>
        private ListEditState listEditState;

        /// <summary>
        /// The container of the components.
        /// </summary>
        private IContainer components;
        private CheckBox chkActive;
        private Label lblReportType;
        private Label lblPrefix;
        private TextBox txtPrefix;
        private Label lblArchiveCode;
        private Label lblCustomArgs;
        private TextBox txtArchiveCode;
        /// <summary>
        /// Rows are name/value pairs of custom arguments, ending with a row whose name is
        /// NewRowSymbol that the user fills in to add an argument.
        /// </summary>
        private ListView lvCustomArgs;
        private ColumnHeader colName;
        private ColumnHeader colValue;
        private TabControl tabControl;
        private TabPage pageReport;
        private ComboBox cbReportType;
        private RadioButton rbXlsx;
        private RadioButton rbXml2003;
        private RadioButton rbPdf;
        /// <summary>
        /// Hidden text box that is moved over a list view cell only while that cell is being
        /// edited.
        /// </summary>
        private TextBox txtCell;
        private RadioButton rbHtml;
        private BindingSource bindingSource;


        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public CtrlReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the column headers are created there.
            SetColumnNames();

            // Cleared before ReportTypes is assigned, so the SelectedIndexChanged raised by
            // binding the combo box finds no configuration to write into.
            reportConfig = null;
            listEditState = null;

            // Goes through the property so an empty list is bound to the combo box before any
            // caller supplies types.
            ReportTypes = new ReportTypeList();
        }

        /// <summary>
        /// Gets or sets the list of report types.
        /// <para>Получает или задает список типов отчётов.</para>
        /// </summary>
        internal ReportTypeList ReportTypes
        {
            get
            {
                return reportTypes;
            }
            set
            {
                // Detaches the edited configuration so that rebinding DataSource, which can change
                // the selection, is ignored by the handlers instead of overwriting TypeName; the
                // configuration is not reattached, so ReportConfig has to be set again afterwards.
                reportConfig = null;
                // A null list becomes an empty one, so binding and the FindIndex lookup in
                // ShowReportConfig always have a list.
                reportTypes = value ?? [];
                cbReportType.DataSource = reportTypes;
                // The combo box shows DisplayName, while the handler stores the selected type's
                // Name in the configuration.
                cbReportType.DisplayMember = nameof(ReportTypeConfig.DisplayName);
            }
        }

        /// <summary>
        /// Gets or sets the report configuration.
        /// <para>Получает или задает конфигурацию отчёта.</para>
        /// </summary>
        internal ReportConfig ReportConfig
        {
            get
            {
                return reportConfig;
            }
            set
            {
                // Order matters: with the field null, every control assignment made by
                // ShowReportConfig fires a handler that does nothing, and the new object becomes
                // live only afterwards. Setting null clears the editors and leaves the control
                // detached.
                reportConfig = null;
                ShowReportConfig(value);
                reportConfig = value;
            }
        }


        /// <summary>
        /// Sets the names of the control properties to work with designer-generated code.
        /// </summary>
        private void SetColumnNames()
        {
            colName.Name = nameof(colName);
            colValue.Name = nameof(colValue);
        }


        /// <summary>
        /// Displays the report configuration.
        /// </summary>
        private void ShowReportConfig(ReportConfig reportConfig)
        {
            if (reportConfig == null)
            {
                // Null resets all editors to defaults, with every format button enabled and PDF
                // checked.
                chkActive.Checked = false;
                cbReportType.SelectedIndex = -1;
                txtPrefix.Text = "";
                rbPdf.Enabled = true;
                rbPdf.Checked = true;
                rbXml2003.Enabled = true;
                rbXml2003.Checked = false;
                rbXlsx.Enabled = true;
                rbXlsx.Checked = false;
                rbHtml.Enabled = true;
                rbHtml.Checked = false;
                txtArchiveCode.Text = "";
                lvCustomArgs.Items.Clear();
            }
            else
            {
                chkActive.Checked = reportConfig.Active;
                // FindIndex returns -1 when the stored type name is not in the list, which clears
                // the selection, so SetFormatEnabled below then disables all format buttons.
                cbReportType.SelectedIndex = ReportTypes.FindIndex(t => t.Name == reportConfig.TypeName);
                txtPrefix.Text = reportConfig.Prefix;
                txtArchiveCode.Text = reportConfig.ArchiveCode;
                // Must follow the type selection because it reads cbReportType.SelectedItem.
                SetFormatEnabled();
                SetFormatSelected(reportConfig.Format);

                // Stored arguments are listed first, then the type's default argument names that
                // are still missing, then the new-row marker.
                FillCustomArgs(reportConfig.CustomArgs);
                AddDefaultArgs(reportConfig);
            }
        }

        /// <summary>
        /// Sets the controls of output format according to supported formats.
        /// </summary>
        private void SetFormatEnabled()
        {
            // Each button is enabled only if the selected type lists its format; for example, a
            // type supporting Pdf and Xlsx leaves XML 2003 and HTML disabled.
            if (cbReportType.SelectedItem is ReportTypeConfig reportTypeConfig)
            {
                rbPdf.Enabled = reportTypeConfig.SupportedFormats.Contains(OutputFormat.Pdf);
                rbXml2003.Enabled = reportTypeConfig.SupportedFormats.Contains(OutputFormat.Xml2003);
                rbXlsx.Enabled = reportTypeConfig.SupportedFormats.Contains(OutputFormat.Xlsx);
                rbHtml.Enabled = reportTypeConfig.SupportedFormats.Contains(OutputFormat.Html);
            }
            else
            {
                rbPdf.Enabled = false;
                rbXml2003.Enabled = false;
                rbXlsx.Enabled = false;
                rbHtml.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the selected output format.
        /// </summary>
        private void SetFormatSelected(OutputFormat format)
        {
            // All buttons are cleared first, so a format that matches no button leaves none
            // checked.
            rbPdf.Checked = false;
            rbXml2003.Checked = false;
            rbXlsx.Checked = false;
            rbHtml.Checked = false;

            if (format == OutputFormat.Pdf)
                rbPdf.Checked = true;
            else if (format == OutputFormat.Xml2003)
                rbXml2003.Checked = true;
            else if (format == OutputFormat.Xlsx)
                rbXlsx.Checked = true;
            else if (format == OutputFormat.Html)
                rbHtml.Checked = true;
        }

        /// <summary>
        /// Fills the list of custom report arguments.
        /// </summary>
        private void FillCustomArgs(OptionList customArgs)
        {
            // BeginUpdate and EndUpdate suppress repainting while the rows are rebuilt.
            lvCustomArgs.BeginUpdate();
            lvCustomArgs.Items.Clear();

            foreach (var pair in customArgs)
            {
                lvCustomArgs.Items.Add(new ListViewItem([pair.Key, pair.Value]));
            }

            lvCustomArgs.EndUpdate();
        }

        /// <summary>
        /// Adds default arguments to the specified report configuration.
        /// </summary>
        private void AddDefaultArgs(ReportConfig reportConfig)
        {
            if (cbReportType.SelectedItem is ReportTypeConfig reportTypeConfig)
            {
                // Default names are only shown with empty values and are not written into the
                // configuration; one reaches CustomArgs only after its row is edited and committed
                // in txtCell_Leave.
                foreach (string argName in reportTypeConfig.CustomArgs.Keys)
                {
                    if (!reportConfig.CustomArgs.ContainsKey(argName))
                        lvCustomArgs.Items.Add(new ListViewItem([argName, ""]));
                }
            }

            // Called unconditionally; AddEmptyArg itself avoids a second marker row.
            AddEmptyArg();
        }

        /// <summary>
        /// Adds an empty row to the list view of custom report arguments.
        /// </summary>
        private void AddEmptyArg()
        {
            // Appends the marker row only when the list is empty or its last row is not already
            // the marker. For example, after a name is typed into the marker row, the last row no
            // longer reads "*", so a fresh marker row is added.
            if (lvCustomArgs.Items.Count <= 0 || lvCustomArgs.Items[^1].Text != NewRowSymbol)
                lvCustomArgs.Items.Add(new ListViewItem([NewRowSymbol, ""]));
        }

        /// <summary>
        /// Invokes an event of changing the object.
        /// </summary>
        private void OnObjectChanged(object changeArgument)
        {
            // The event args carry the edited configuration together with the argument, which the
            // handlers pass as a TreeUpdateTypes value.
            ObjectChanged?.Invoke(this, new ObjectChangedEventArgs(reportConfig, changeArgument));
        }


        /// <summary>
        /// Sets focus to the first editable control.
        /// </summary>
        public void SetFocus()
        {
            cbReportType.Select();
        }


        /// <summary>
        /// Occurs when an object has been changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler<ObjectChangedEventArgs> ObjectChanged;


        /// <summary>
        /// Handles the CheckedChanged event of the chkActive control.
        /// </summary>
        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (reportConfig != null)
            {
                reportConfig.Active = chkActive.Checked;
                // Of the handlers, only the prefix one passes CurrentNode; the others pass None.
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbReportType control.
        /// </summary>
        private void cbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportConfig != null)
            {
                if (cbReportType.SelectedItem is ReportTypeConfig reportTypeConfig)
                {
                    // Changing the type stores its name, re-enables the formats and then checks
                    // the first supported format. FirstOrDefault yields the enum's default value
                    // when the list is empty, which may match no button. The radio changes write
                    // Format through rbFormat_CheckedChanged.
                    reportConfig.TypeName = reportTypeConfig.Name;
                    SetFormatEnabled();
                    SetFormatSelected(reportTypeConfig.SupportedFormats.FirstOrDefault());
                    // The list is rebuilt so the new type's defaults appear; arguments already
                    // stored for the previous type stay in CustomArgs.
                    FillCustomArgs(reportConfig.CustomArgs);
                    AddDefaultArgs(reportConfig);

                    OnObjectChanged(TreeUpdateTypes.None);
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtPrefix control.
        /// </summary>
        private void txtPrefix_TextChanged(object sender, EventArgs e)
        {
            if (reportConfig != null)
            {
                reportConfig.Prefix = txtPrefix.Text;
                // Unlike the other handlers, this one passes CurrentNode.
                OnObjectChanged(TreeUpdateTypes.CurrentNode);
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtArchiveCode control.
        /// </summary>
        private void txtArchiveCode_TextChanged(object sender, EventArgs e)
        {
            if (reportConfig != null)
            {
                reportConfig.ArchiveCode = txtArchiveCode.Text;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the output format control.
        /// </summary>
        private void rbFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (reportConfig != null)
            {
                // The handler fires for the button being unchecked as well as for the one being
                // checked, so the format is derived from the whole group each time. In
                // SetFormatSelected, switching PDF to XLSX first writes Undefined when rbPdf is
                // cleared, then Xlsx when rbXlsx is checked.
                var format = OutputFormat.Undefined;

                if (rbPdf.Checked)
                    format = OutputFormat.Pdf;
                else if (rbXml2003.Checked)
                    format = OutputFormat.Xml2003;
                else if (rbXlsx.Checked)
                    format = OutputFormat.Xlsx;
                else if (rbHtml.Checked)
                    format = OutputFormat.Html;

                reportConfig.Format = format;
                OnObjectChanged(TreeUpdateTypes.None);
            }
        }


        /// <summary>
        /// Handles the MouseDown event of the lvCustomArgs control.
        /// </summary>
        private void lvCustomArgs_MouseDown(object sender, MouseEventArgs e)
        {
            if (reportConfig != null)
            {
                // An edit is armed only when the pressed row is among the selected items and the
                // point falls on one of its cells.
                ListViewItem item = lvCustomArgs.GetItemAt(e.X, e.Y);

                if (item != null && lvCustomArgs.SelectedItems.Contains(item))
                {
                    ListViewItem.ListViewSubItem subItem = item.GetSubItemAt(e.X, e.Y);

                    if (subItem != null)
                    {
                        listEditState = new ListEditState()
                        {
                            Item = item,
                            SubItem = subItem,
                            CancelEdit = false
                        };
                        // Returning keeps the armed state; every other path falls through and
                        // clears it, so MouseUp does nothing.
                        return;
                    }
                }
            }

            listEditState = null;
        }

        /// <summary>
        /// Handles the MouseUp event of the lvCustomArgs control.
        /// </summary>
        private void lvCustomArgs_MouseUp(object sender, MouseEventArgs e)
        {
            if (listEditState != null)
            {
                // Subitem bounds are relative to the list view, and txtCell shares its parent
                // page, so the list view's location is added. For example, with the list at (8,
                // 240) and a cell at left 160, top 20, width 190, height 17, the box is placed at
                // (171, 260) and sized 189 by 17.
                Rectangle rect = listEditState.SubItem.Bounds;
                txtCell.SetBounds(
                    rect.Left + lvCustomArgs.Left + 3,
                    rect.Top + lvCustomArgs.Top,
                    rect.Width - 1,
                    rect.Height);
                txtCell.Text = listEditState.SubItem.Text;
                txtCell.Show();
                // Focusing the box means a later loss of focus, from Enter, Escape or clicking
                // elsewhere, reaches txtCell_Leave, where the edit is committed or discarded.
                txtCell.Focus();
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the txtCell control.
        /// </summary>
        private void txtCell_KeyDown(object sender, KeyEventArgs e)
        {
            if (listEditState != null)
            {
                switch (e.KeyCode)
                {
                    // Enter and Escape both return focus to the list view, which raises Leave on
                    // txtCell; only the CancelEdit flag set here decides whether Leave saves the
                    // text.
                    case Keys.Enter:
                        listEditState.CancelEdit = false;
                        lvCustomArgs.Focus();
                        e.Handled = true;
                        break;

                    case Keys.Escape:
                        listEditState.CancelEdit = true;
                        lvCustomArgs.Focus();
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the Leave event of the txtCell control.
        /// </summary>
        private void txtCell_Leave(object sender, EventArgs e)
        {
            // The box is hidden whether the edit is committed or canceled.
            txtCell.Hide();

            if (listEditState != null && !listEditState.CancelEdit)
            {
                // The name is read before and after writing the text to detect a rename; when the
                // value column is edited, both names are equal and nothing is removed.
                string oldName = listEditState.ArgName;
                listEditState.SubItem.Text = txtCell.Text;
                string newName = listEditState.ArgName;

                // The old key is removed on a rename unless it was empty or the marker. For
                // example, typing "Title" into the marker row's name removes nothing and then
                // stores CustomArgs["Title"] with an empty value.
                if (oldName != newName && !string.IsNullOrEmpty(oldName) && oldName != NewRowSymbol)
                    reportConfig.CustomArgs.Remove(oldName);

                // An empty name or the marker is never stored, so editing the marker row's value
                // alone changes nothing in the configuration. Clearing a name removes the old key
                // but leaves its row in the list.
                if (!string.IsNullOrEmpty(newName) && newName != NewRowSymbol)
                    reportConfig.CustomArgs[newName] = listEditState.ArgValue;

                AddEmptyArg();
                OnObjectChanged(TreeUpdateTypes.None);
            }

            // Cleared in every case, so a later Leave cannot apply the same edit again.
            listEditState = null;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose rather
            // than from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ListViewItem listViewItem1 = new ListViewItem("");
            lvCustomArgs = new ListView();
            colName = new ColumnHeader();
            colValue = new ColumnHeader();
            lblCustomArgs = new Label();
            txtArchiveCode = new TextBox();
            lblArchiveCode = new Label();
            txtPrefix = new TextBox();
            lblPrefix = new Label();
            lblReportType = new Label();
            chkActive = new CheckBox();
            tabControl = new TabControl();
            pageReport = new TabPage();
            txtCell = new TextBox();
            rbHtml = new RadioButton();
            rbXlsx = new RadioButton();
            rbXml2003 = new RadioButton();
            rbPdf = new RadioButton();
            cbReportType = new ComboBox();
            bindingSource = new BindingSource(components);
            tabControl.SuspendLayout();
            pageReport.SuspendLayout();
            ((ISupportInitialize)bindingSource).BeginInit();
            SuspendLayout();
            // 
            // lvCustomArgs
            // 
            lvCustomArgs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvCustomArgs.BackColor = SystemColors.Window;
            lvCustomArgs.Columns.AddRange(new ColumnHeader[] { colName, colValue });
            lvCustomArgs.FullRowSelect = true;
            lvCustomArgs.GridLines = true;
            lvCustomArgs.Items.AddRange(new ListViewItem[] { listViewItem1 });
            lvCustomArgs.Location = new Point(8, 240);
            lvCustomArgs.MultiSelect = false;
            lvCustomArgs.Name = "lvCustomArgs";
            lvCustomArgs.Size = new Size(380, 185);
            lvCustomArgs.TabIndex = 12;
            lvCustomArgs.UseCompatibleStateImageBehavior = false;
            lvCustomArgs.View = View.Details;
            lvCustomArgs.MouseDown += lvCustomArgs_MouseDown;
            lvCustomArgs.MouseUp += lvCustomArgs_MouseUp;
            // 
            // colName
            // 
            colName.Text = "Name";
            colName.Width = 160;
            // 
            // colValue
            // 
            colValue.Text = "Value";
            colValue.Width = 190;
            // 
            // lblCustomArgs
            // 
            lblCustomArgs.AutoSize = true;
            lblCustomArgs.Location = new Point(5, 222);
            lblCustomArgs.Name = "lblCustomArgs";
            lblCustomArgs.Size = new Size(109, 15);
            lblCustomArgs.TabIndex = 11;
            lblCustomArgs.Text = "Custom arguments";
            // 
            // txtArchiveCode
            // 
            txtArchiveCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtArchiveCode.Location = new Point(8, 189);
            txtArchiveCode.Margin = new Padding(3, 3, 3, 10);
            txtArchiveCode.Name = "txtArchiveCode";
            txtArchiveCode.Size = new Size(380, 23);
            txtArchiveCode.TabIndex = 10;
            txtArchiveCode.TextChanged += txtArchiveCode_TextChanged;
            // 
            // lblArchiveCode
            // 
            lblArchiveCode.AutoSize = true;
            lblArchiveCode.Location = new Point(5, 171);
            lblArchiveCode.Name = "lblArchiveCode";
            lblArchiveCode.Size = new Size(76, 15);
            lblArchiveCode.TabIndex = 9;
            lblArchiveCode.Text = "Archive code";
            // 
            // txtPrefix
            // 
            txtPrefix.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPrefix.Location = new Point(8, 106);
            txtPrefix.Margin = new Padding(3, 3, 3, 10);
            txtPrefix.Name = "txtPrefix";
            txtPrefix.Size = new Size(380, 23);
            txtPrefix.TabIndex = 4;
            txtPrefix.TextChanged += txtPrefix_TextChanged;
            // 
            // lblPrefix
            // 
            lblPrefix.AutoSize = true;
            lblPrefix.Location = new Point(5, 88);
            lblPrefix.Name = "lblPrefix";
            lblPrefix.Size = new Size(36, 15);
            lblPrefix.TabIndex = 3;
            lblPrefix.Text = "Prefix";
            // 
            // lblReportType
            // 
            lblReportType.AutoSize = true;
            lblReportType.Location = new Point(5, 37);
            lblReportType.Name = "lblReportType";
            lblReportType.Size = new Size(68, 15);
            lblReportType.TabIndex = 1;
            lblReportType.Text = "Report type";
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
            // tabControl
            // 
            tabControl.Controls.Add(pageReport);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(404, 461);
            tabControl.TabIndex = 0;
            // 
            // pageReport
            // 
            pageReport.Controls.Add(txtCell);
            pageReport.Controls.Add(lvCustomArgs);
            pageReport.Controls.Add(lblCustomArgs);
            pageReport.Controls.Add(txtArchiveCode);
            pageReport.Controls.Add(lblArchiveCode);
            pageReport.Controls.Add(rbHtml);
            pageReport.Controls.Add(rbXlsx);
            pageReport.Controls.Add(rbXml2003);
            pageReport.Controls.Add(rbPdf);
            pageReport.Controls.Add(txtPrefix);
            pageReport.Controls.Add(lblPrefix);
            pageReport.Controls.Add(cbReportType);
            pageReport.Controls.Add(lblReportType);
            pageReport.Controls.Add(chkActive);
            pageReport.Location = new Point(4, 24);
            pageReport.Margin = new Padding(3, 3, 3, 10);
            pageReport.Name = "pageReport";
            pageReport.Padding = new Padding(5);
            pageReport.Size = new Size(396, 433);
            pageReport.TabIndex = 0;
            pageReport.Text = "Report";
            pageReport.UseVisualStyleBackColor = true;
            // 
            // txtCell
            // 
            txtCell.Location = new Point(14, 265);
            txtCell.Name = "txtCell";
            txtCell.Size = new Size(100, 23);
            txtCell.TabIndex = 0;
            txtCell.Visible = false;
            txtCell.KeyDown += txtCell_KeyDown;
            txtCell.Leave += txtCell_Leave;
            // 
            // rbHtml
            // 
            rbHtml.AutoSize = true;
            rbHtml.Location = new Point(308, 142);
            rbHtml.Margin = new Padding(3, 3, 3, 10);
            rbHtml.Name = "rbHtml";
            rbHtml.Size = new Size(58, 19);
            rbHtml.TabIndex = 8;
            rbHtml.TabStop = true;
            rbHtml.Text = "HTML";
            rbHtml.UseVisualStyleBackColor = true;
            rbHtml.CheckedChanged += rbFormat_CheckedChanged;
            // 
            // rbXlsx
            // 
            rbXlsx.AutoSize = true;
            rbXlsx.Location = new Point(208, 142);
            rbXlsx.Margin = new Padding(3, 3, 3, 10);
            rbXlsx.Name = "rbXlsx";
            rbXlsx.Size = new Size(51, 19);
            rbXlsx.TabIndex = 7;
            rbXlsx.TabStop = true;
            rbXlsx.Text = "XLSX";
            rbXlsx.UseVisualStyleBackColor = true;
            rbXlsx.CheckedChanged += rbFormat_CheckedChanged;
            // 
            // rbXml2003
            // 
            rbXml2003.AutoSize = true;
            rbXml2003.Location = new Point(108, 142);
            rbXml2003.Margin = new Padding(3, 3, 3, 10);
            rbXml2003.Name = "rbXml2003";
            rbXml2003.Size = new Size(76, 19);
            rbXml2003.TabIndex = 6;
            rbXml2003.TabStop = true;
            rbXml2003.Text = "XML 2003";
            rbXml2003.UseVisualStyleBackColor = true;
            rbXml2003.CheckedChanged += rbFormat_CheckedChanged;
            // 
            // rbPdf
            // 
            rbPdf.AutoSize = true;
            rbPdf.Location = new Point(8, 142);
            rbPdf.Margin = new Padding(3, 3, 3, 10);
            rbPdf.Name = "rbPdf";
            rbPdf.Size = new Size(46, 19);
            rbPdf.TabIndex = 5;
            rbPdf.TabStop = true;
            rbPdf.Text = "PDF";
            rbPdf.UseVisualStyleBackColor = true;
            rbPdf.CheckedChanged += rbFormat_CheckedChanged;
            // 
            // cbReportType
            // 
            cbReportType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbReportType.FormattingEnabled = true;
            cbReportType.Location = new Point(8, 55);
            cbReportType.Margin = new Padding(3, 3, 3, 10);
            cbReportType.Name = "cbReportType";
            cbReportType.Size = new Size(380, 23);
            cbReportType.TabIndex = 2;
            cbReportType.SelectedIndexChanged += cbReportType_SelectedIndexChanged;
            // 
            // bindingSource
            // 
            bindingSource.AllowNew = false;
            // 
            // CtrlReport
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl);
            Margin = new Padding(3, 3, 3, 10);
            Name = "CtrlReport";
            Size = new Size(404, 461);
            tabControl.ResumeLayout(false);
            pageReport.ResumeLayout(false);
            pageReport.PerformLayout();
            ((ISupportInitialize)bindingSource).EndInit();
            ResumeLayout(false);
        }


        /// <summary>
        /// Specifies the state of editing the list view.
        /// </summary>
        private class ListEditState
        {
            /// <summary>
            /// Gets or sets the list view item being edited.
            /// </summary>
            public ListViewItem Item { get; init; }


            /// <summary>
            /// Gets or sets the list view subitem being edited.
            /// </summary>
            public ListViewItem.ListViewSubItem SubItem { get; init; }


            /// <summary>
            /// Gets or sets the value indicating that the editing were canceled.
            /// </summary>
            public bool CancelEdit { get; set; }

            /// <summary>
            /// Gets the argument name at the edited row.
            /// </summary>
            public string ArgName => Item?.SubItems[0].Text;

            /// <summary>
            /// Gets the argument value at the edited row.
            /// </summary>
            public string ArgValue => Item?.SubItems[1].Text;
        }
    }
}
