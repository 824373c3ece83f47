/*
 * Lets the user pick the entry method and enable, rename, retype and reorder the output fields of
 * an ExpressEntryData object. The constructor clones each field into entryFields, and the grid
 * mirrors that list row for row. Every edit handler writes both the grid cell and the clone at the
 * same index, and the move buttons swap both, so the two must stay in the same order. The all/none
 * header check box is derived from the grid and guarded by allNoneChanging, so setting it from
 * code does not toggle every row. OK copies the edited list and entry method onto the object
 * passed in, which GetExpressEntryData returns.
 */
using PelveNex.Properties;
using QuadeVik;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelveNex
{
    public class ExpressEntrySettingsForm : ExcelForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Positions of the grid columns, used as cell indexes; they must match the order in which
        /// AddEntryFieldRow adds cells.
        /// </summary>
        private enum eFieldColumns { Active, Name, DataType };
        /// <summary>
        /// Working copies of the fields; index i always corresponds to grid row i.
        /// </summary>
        private List<ExpressEntryData.EntryField> entryFields = new List<ExpressEntryData.EntryField>();
        private ExpressEntryData entryData;
        /// <summary>
        /// Set while code assigns cbAllNone.CheckState, so cbAllNone_CheckStateChanged returns
        /// early instead of treating the change as a user click.
        /// </summary>
        private bool allNoneChanging = false;
        private System.Windows.Forms.Button bnCancel;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label stExpressEntry1;
        private System.Windows.Forms.Label stEntryMethod;
        private System.Windows.Forms.RadioButton rbZipCodeAddress;
        private System.Windows.Forms.RadioButton rbFreeform;
        private System.Windows.Forms.Label stFields;
        private System.Windows.Forms.DataGridView dgFields;
        private System.Windows.Forms.Button bnMoveUp;
        private System.Windows.Forms.Button bnMoveDown;
        private System.Windows.Forms.Button bnHelp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dcActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcColumnName;
        private System.Windows.Forms.DataGridViewComboBoxColumn dcDataType;
        private System.Windows.Forms.TableLayoutPanel pnIcon;
        private System.Windows.Forms.TableLayoutPanel pnText2;
        private System.Windows.Forms.Panel pnText3;
        private System.Windows.Forms.CheckBox cbAllNone;
        private System.Windows.Forms.Label stExpressEntry2;
        private System.Windows.Forms.TableLayoutPanel pnButtons;

        public ExpressEntrySettingsForm(ExpressEntryData data)
        {
            entryData = data;
            foreach (ExpressEntryData.EntryField field in data.EntryFields)
                entryFields.Add(field.Clone());

            InitializeComponent();
        }

        /// <summary>
        /// Returns the same object given to the constructor, updated in place by OK.
        /// </summary>
        public ExpressEntryData GetExpressEntryData()
        {
            return entryData;
        }

        private void ExpressEntrySettingsForm_Load(object sender, EventArgs e)
        {
            Text = Resources.ListWare.lwPluginName;
            pbIcon.Image = SystemIcons.Question.ToBitmap();

            rbZipCodeAddress.Checked = entryData.EntryMethod == ExpressEntryData.eEntryMethod.ZipCodeAddress;
            rbFreeform.Checked = entryData.EntryMethod == ExpressEntryData.eEntryMethod.Freeform;

            foreach (ExpressEntryData.EntryField field in entryFields)
                AddEntryFieldRow(field);

            // Centres the check box over the Active column header: for a 40-pixel column and a
            // 14-pixel box it sits 13 pixels in from the grid's left edge plus half its horizontal
            // margin, and likewise vertically within the header height.
            cbAllNone.Location = new Point(dgFields.Left + dgFields.Margin.Size.Width / 2 + (dgFields.Columns[0].Width - cbAllNone.Width) / 2,
                                           dgFields.Top + dgFields.Margin.Size.Height / 2 + (dgFields.ColumnHeadersHeight - cbAllNone.Height) / 2);

            allNoneChanging = true;
            cbAllNone.CheckState = DetermineAllNoneState(dgFields);
            allNoneChanging = false;

            // Called directly so the move buttons start enabled or disabled to match the initial
            // current row.
            dgFields_CurrentCellChanged(null, null);
        }

        private void cbAllNone_CheckStateChanged(object sender, EventArgs e)
        {
            if (allNoneChanging)
                return;

            allNoneChanging = true;
            // The state the click produced is ignored and the rows decide: if every row is active
            // all are cleared, otherwise all are set, so an Indeterminate box becomes all checked.
            bool isSelected = DetermineAllNoneState(dgFields) != CheckState.Checked;
            for (int i = 0; i < dgFields.Rows.Count; i++)
            {
                dgFields.Rows[i].Cells[(int)eFieldColumns.Active].Value = isSelected;
                entryFields[i].Active = isSelected;
            }
            // Resets the box to the real result, Checked or Unchecked, replacing the intermediate
            // step of the three-state cycle; with no rows it stays Unchecked.
            cbAllNone.CheckState = DetermineAllNoneState(dgFields);
            allNoneChanging = false;
        }

        private void bnMoveUp_Click(object sender, EventArgs e)
        {
            if (dgFields.CurrentRow.Index > 0)
            {
                ExpressEntryData.EntryField field = entryFields[dgFields.CurrentRow.Index - 1];
                entryFields[dgFields.CurrentRow.Index - 1] = entryFields[dgFields.CurrentRow.Index];
                entryFields[dgFields.CurrentRow.Index] = field;

                // After the row above is removed, the current row's index drops by one, so
                // inserting at that index plus one puts the removed row just below it; for current
                // row 3, row 2 is removed, the current row becomes 2, and the removed row goes
                // back in at 3.
                DataGridViewRow row = dgFields.Rows[dgFields.CurrentRow.Index - 1];
                dgFields.Rows.Remove(row);
                dgFields.Rows.Insert(dgFields.CurrentRow.Index + 1, row);
            }
        }

        private void bnMoveDown_Click(object sender, EventArgs e)
        {
            if (dgFields.CurrentRow.Index < dgFields.Rows.Count - 1)
            {
                ExpressEntryData.EntryField field = entryFields[dgFields.CurrentRow.Index];
                entryFields[dgFields.CurrentRow.Index] = entryFields[dgFields.CurrentRow.Index + 1];
                entryFields[dgFields.CurrentRow.Index + 1] = field;

                // The current row itself is removed here, so the insert and the final CurrentCell
                // assignment rely on the row that followed becoming current; the moved row is
                // reinserted below it and made current again, so repeated clicks keep moving the
                // same field.
                DataGridViewRow row = dgFields.Rows[dgFields.CurrentRow.Index];
                dgFields.Rows.Remove(row);
                dgFields.Rows.Insert(dgFields.CurrentRow.Index + 1, row);
                dgFields.CurrentCell = dgFields.Rows[dgFields.CurrentRow.Index + 1].Cells[dgFields.CurrentCell.ColumnIndex];
            }
        }

        private void dgFields_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgFields.CurrentRow != null)
            {
                // The top row cannot move up and the bottom row cannot move down; with a single
                // row both buttons are disabled.
                bnMoveUp.Enabled = dgFields.CurrentRow.Index > 0;
                bnMoveDown.Enabled = dgFields.CurrentRow.Index < dgFields.Rows.Count - 1;
            }
        }

        private void dgFields_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)eFieldColumns.Active && (e.RowIndex >= 0 && e.RowIndex < dgFields.Rows.Count))
            {
                allNoneChanging = true;
                // EditedFormattedValue includes a toggle not yet committed to Value, so both the
                // header state and the field's Active flag read it rather than Value.
                cbAllNone.CheckState = DetermineAllNoneState(dgFields);
                allNoneChanging = false;

                entryFields[e.RowIndex].Active = (bool)dgFields.Rows[e.RowIndex].Cells[(int)eFieldColumns.Active].EditedFormattedValue;
            }
        }

        private void dgFields_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Does the same work as the single-click handler, so clicks the grid reports as double
            // clicks also update the header box and the field.
            if (e.ColumnIndex == (int)eFieldColumns.Active && (e.RowIndex >= 0 && e.RowIndex < dgFields.Rows.Count))
            {
                allNoneChanging = true;
                cbAllNone.CheckState = DetermineAllNoneState(dgFields);
                allNoneChanging = false;

                entryFields[e.RowIndex].Active = (bool)dgFields.Rows[e.RowIndex].Cells[(int)eFieldColumns.Active].EditedFormattedValue;
            }
        }

        private void dgFields_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgFields.CurrentCell != null)
            {
                // Starts editing on the first click, and for the data type column opens the
                // drop-down list at once, so one click both selects the cell and shows the
                // choices.
                dgFields.BeginEdit(true);
                if (dgFields.EditingControl != null && dgFields.CurrentCell.ColumnIndex == (int)eFieldColumns.DataType)
                    ((ComboBox)dgFields.EditingControl).DroppedDown = true;
            }
        }


        private void dgFields_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < dgFields.Rows.Count)
            {
                if (e.ColumnIndex == (int)eFieldColumns.Name)
                {
                    entryFields[e.RowIndex].FieldName = dgFields.Rows[e.RowIndex].Cells[(int)eFieldColumns.Name].Value.ToString();
                }
                else if (e.ColumnIndex == (int)eFieldColumns.DataType)
                {
                    // The cell holds the localized display text; it is mapped back to the enum
                    // through the resources named with the "eeDataType" prefix and written
                    // straight into the matching field.
                    ExcelDataStore.ParseEnumeratorFromResource<ExpressEntryData.eDataTypes>(dgFields.Rows[e.RowIndex].Cells[(int)eFieldColumns.DataType].Value.ToString(),
                                                                                            typeof(Resources.ListWare), "eeDataType", ref entryFields[e.RowIndex].DataType);
                }
            }
        }
        private void bnOK_Click(object sender, EventArgs e)
        {
            int activeFields = 0;
            foreach (ExpressEntryData.EntryField field in entryFields)
                if (field.Active)
                    ++activeFields;

            // At least one field must be active; returning without a DialogResult keeps the dialog
            // open.
            if (activeFields == 0)
            {
                ExcelMessageBox.ShowErrorDialog(Resources.ListWare.lwPluginName, Resources.ListWare.eeCapNoFieldsActive, Resources.ListWare.eeConNoFieldsActive);
                return;
            }
            else
            {
                entryData.EntryFields = entryFields;

                // If neither radio button is checked, the previous entry method is kept.
                if (rbFreeform.Checked)
                    entryData.EntryMethod = ExpressEntryData.eEntryMethod.Freeform;
                else if (rbZipCodeAddress.Checked)
                    entryData.EntryMethod = ExpressEntryData.eEntryMethod.ZipCodeAddress;
            }

            DialogResult = DialogResult.OK;
        }

        private void bnCancel_Click(object sender, EventArgs e)
        {
            // The clones in entryFields are discarded; the data object keeps its fields.
            DialogResult = DialogResult.Cancel;
        }

        private void bnHelp_Click(object sender, EventArgs e)
        {
            ExecuteLink(Resources.ListWare.urlExpressEntryHelpSettings);
        }

        private void AddEntryFieldRow(ExpressEntryData.EntryField field)
        {
            int cellIndex;
            DataGridViewRow row = new DataGridViewRow();

            // Cells are added in eFieldColumns order.
            cellIndex = row.Cells.Add(new DataGridViewCheckBoxCell());
            row.Cells[cellIndex].Value = field.Active;

            cellIndex = row.Cells.Add(new DataGridViewTextBoxCell());
            row.Cells[cellIndex].Value = field.FieldName;

            cellIndex = row.Cells.Add(new DataGridViewComboBoxCell());
            ExcelTaskPane.PopulateComboBoxCellFromResource<ExpressEntryData.eDataTypes>((DataGridViewComboBoxCell)row.Cells[cellIndex], typeof(Resources.ListWare), "eeDataType");
            // The combo value is the resource text for the key "eeDataType" plus the enum name. It
            // matches one of the items just populated and is parsed back in
            // dgFields_CellValueChanged.
            row.Cells[cellIndex].Value = GetResourceString(typeof(Resources.ListWare), "eeDataType" + field.DataType.ToString());

            dgFields.Rows.Add(row);
        }

        private CheckState DetermineAllNoneState(DataGridView dataGrid)
        {
            int selectedCount = 0;
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                // Cells whose edited value is null or not a bool count as unchecked.
                if (dataGrid.Rows[i].Cells[(int)eFieldColumns.Active].EditedFormattedValue != null &&
                    dataGrid.Rows[i].Cells[(int)eFieldColumns.Active].EditedFormattedValue.GetType() == typeof(bool))
                {
                    selectedCount += (bool)dataGrid.Rows[i].Cells[(int)eFieldColumns.Active].EditedFormattedValue ? 1 : 0;
                }
            }

            // For example, 3 of 5 active gives Indeterminate; with no rows both the count and the
            // row total are zero, so the first test returns Unchecked.
            if (selectedCount == 0)
                return CheckState.Unchecked;
            else if (selectedCount == dataGrid.Rows.Count)
                return CheckState.Checked;
            else
                return CheckState.Indeterminate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cbAllNone is created three-state, so a click can step it to Indeterminate; its handler
        /// replaces that with the real state.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpressEntrySettingsForm));
            this.bnHelp = new System.Windows.Forms.Button();
            this.bnCancel = new System.Windows.Forms.Button();
            this.bnOK = new System.Windows.Forms.Button();
            this.stExpressEntry1 = new System.Windows.Forms.Label();
            this.stFields = new System.Windows.Forms.Label();
            this.stEntryMethod = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.rbZipCodeAddress = new System.Windows.Forms.RadioButton();
            this.rbFreeform = new System.Windows.Forms.RadioButton();
            this.dgFields = new System.Windows.Forms.DataGridView();
            this.dcActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dcColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcDataType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bnMoveUp = new System.Windows.Forms.Button();
            this.bnMoveDown = new System.Windows.Forms.Button();
            this.pnIcon = new System.Windows.Forms.TableLayoutPanel();
            this.pnText2 = new System.Windows.Forms.TableLayoutPanel();
            this.stExpressEntry2 = new System.Windows.Forms.Label();
            this.pnText3 = new System.Windows.Forms.Panel();
            this.cbAllNone = new System.Windows.Forms.CheckBox();
            this.pnButtons = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFields)).BeginInit();
            this.pnIcon.SuspendLayout();
            this.pnText2.SuspendLayout();
            this.pnText3.SuspendLayout();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // bnHelp
            // 
            resources.ApplyResources(this.bnHelp, "bnHelp");
            this.bnHelp.Image = Properties.Resources.Help;
            this.bnHelp.Name = "bnHelp";
            this.bnHelp.UseVisualStyleBackColor = true;
            this.bnHelp.Click += new System.EventHandler(this.bnHelp_Click);
            // 
            // bnCancel
            // 
            resources.ApplyResources(this.bnCancel, "bnCancel");
            this.bnCancel.Name = "bnCancel";
            this.bnCancel.UseVisualStyleBackColor = true;
            this.bnCancel.Click += new System.EventHandler(this.bnCancel_Click);
            // 
            // bnOK
            // 
            resources.ApplyResources(this.bnOK, "bnOK");
            this.bnOK.Name = "bnOK";
            this.bnOK.UseVisualStyleBackColor = true;
            this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // stExpressEntry1
            // 
            resources.ApplyResources(this.stExpressEntry1, "stExpressEntry1");
            this.pnText2.SetColumnSpan(this.stExpressEntry1, 2);
            this.stExpressEntry1.ForeColor = System.Drawing.Color.DarkBlue;
            this.stExpressEntry1.Name = "stExpressEntry1";
            // 
            // stFields
            // 
            resources.ApplyResources(this.stFields, "stFields");
            this.stFields.Name = "stFields";
            // 
            // stEntryMethod
            // 
            resources.ApplyResources(this.stEntryMethod, "stEntryMethod");
            this.pnText2.SetColumnSpan(this.stEntryMethod, 2);
            this.stEntryMethod.Name = "stEntryMethod";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.TabStop = false;
            // 
            // rbZipCodeAddress
            // 
            resources.ApplyResources(this.rbZipCodeAddress, "rbZipCodeAddress");
            this.rbZipCodeAddress.Name = "rbZipCodeAddress";
            this.rbZipCodeAddress.TabStop = true;
            this.rbZipCodeAddress.UseVisualStyleBackColor = true;
            // 
            // rbFreeform
            // 
            resources.ApplyResources(this.rbFreeform, "rbFreeform");
            this.rbFreeform.Name = "rbFreeform";
            this.rbFreeform.TabStop = true;
            this.rbFreeform.UseVisualStyleBackColor = true;
            // 
            // dgFields
            // 
            this.dgFields.AllowUserToAddRows = false;
            this.dgFields.AllowUserToDeleteRows = false;
            this.dgFields.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgFields, "dgFields");
            this.dgFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgFields.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgFields.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFields.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dcActive,
            this.dcColumnName,
            this.dcDataType});
            this.dgFields.Name = "dgFields";
            this.dgFields.RowHeadersVisible = false;
            this.dgFields.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFields_CellContentClick);
            this.dgFields.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFields_CellContentDoubleClick);
            this.dgFields.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgFields_CellMouseClick);
            this.dgFields.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFields_CellValueChanged);
            this.dgFields.CurrentCellChanged += new System.EventHandler(this.dgFields_CurrentCellChanged);
            // 
            // dcActive
            // 
            this.dcActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dcActive.HeaderText = Resources.ListWare.gvLblColStatistic;
            this.dcActive.Name = "dcActive";
            resources.ApplyResources(this.dcActive, "dcActive");
            // 
            // dcColumnName
            // 
            this.dcColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.dcColumnName, "dcColumnName");
            this.dcColumnName.Name = "dcColumnName";
            this.dcColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dcDataType
            // 
            this.dcDataType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.dcDataType, "dcDataType");
            this.dcDataType.Name = "dcDataType";
            // 
            // bnMoveUp
            // 
            resources.ApplyResources(this.bnMoveUp, "bnMoveUp");
            this.bnMoveUp.Image = Properties.Resources.UpArrow;
            this.bnMoveUp.Name = "bnMoveUp";
            this.bnMoveUp.UseVisualStyleBackColor = true;
            this.bnMoveUp.Click += new System.EventHandler(this.bnMoveUp_Click);
            // 
            // bnMoveDown
            // 
            resources.ApplyResources(this.bnMoveDown, "bnMoveDown");
            this.bnMoveDown.Image = Properties.Resources.DownArrow;
            this.bnMoveDown.Name = "bnMoveDown";
            this.bnMoveDown.UseVisualStyleBackColor = true;
            this.bnMoveDown.Click += new System.EventHandler(this.bnMoveDown_Click);
            // 
            // pnIcon
            // 
            resources.ApplyResources(this.pnIcon, "pnIcon");
            this.pnIcon.Controls.Add(this.pbIcon, 1, 1);
            this.pnIcon.Name = "pnIcon";
            // 
            // pnText2
            // 
            resources.ApplyResources(this.pnText2, "pnText2");
            this.pnText2.Controls.Add(this.stEntryMethod, 0, 4);
            this.pnText2.Controls.Add(this.stExpressEntry1, 0, 1);
            this.pnText2.Controls.Add(this.rbZipCodeAddress, 1, 5);
            this.pnText2.Controls.Add(this.rbFreeform, 1, 6);
            this.pnText2.Controls.Add(this.stExpressEntry2, 0, 3);
            this.pnText2.Name = "pnText2";
            // 
            // stExpressEntry2
            // 
            resources.ApplyResources(this.stExpressEntry2, "stExpressEntry2");
            this.pnText2.SetColumnSpan(this.stExpressEntry2, 2);
            this.stExpressEntry2.Name = "stExpressEntry2";
            // 
            // pnText3
            // 
            resources.ApplyResources(this.pnText3, "pnText3");
            this.pnText3.Controls.Add(this.cbAllNone);
            this.pnText3.Controls.Add(this.stFields);
            this.pnText3.Controls.Add(this.dgFields);
            this.pnText3.Controls.Add(this.bnMoveUp);
            this.pnText3.Controls.Add(this.bnMoveDown);
            this.pnText3.Name = "pnText3";
            // 
            // cbAllNone
            // 
            resources.ApplyResources(this.cbAllNone, "cbAllNone");
            this.cbAllNone.Name = "cbAllNone";
            this.cbAllNone.ThreeState = true;
            this.cbAllNone.UseVisualStyleBackColor = true;
            this.cbAllNone.CheckStateChanged += new System.EventHandler(this.cbAllNone_CheckStateChanged);
            // 
            // pnButtons
            // 
            this.pnButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnButtons, "pnButtons");
            this.pnButtons.Controls.Add(this.bnHelp, 0, 0);
            this.pnButtons.Controls.Add(this.bnCancel, 2, 0);
            this.pnButtons.Controls.Add(this.bnOK, 1, 0);
            this.pnButtons.Name = "pnButtons";
            // 
            // ExpressEntrySettingsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnText3);
            this.Controls.Add(this.pnText2);
            this.Controls.Add(this.pnIcon);
            this.Controls.Add(this.pnButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExpressEntrySettingsForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ExpressEntrySettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgFields)).EndInit();
            this.pnIcon.ResumeLayout(false);
            this.pnText2.ResumeLayout(false);
            this.pnText2.PerformLayout();
            this.pnText3.ResumeLayout(false);
            this.pnText3.PerformLayout();
            this.pnButtons.ResumeLayout(false);
            this.pnButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
