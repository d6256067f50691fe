using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

public sealed partial class ColumnMappingForm
{
    /// <summary>
    /// Shows one row for each column of the imported file, its combo listing the subscriber
    /// columns, preselected where the names match. Returns the chosen file column to subscriber
    /// column pairs, or null on Cancel.
    /// </summary>
    internal static Dictionary<string, string> ShowColumnMapping(DataColumnCollection headerColumns, DataColumnCollection subscriberColumns)
    {
        using (ColumnMappingForm form = new ColumnMappingForm())
        {
            form._HeaderColumns = headerColumns;
            form._SubscriberColumns = subscriberColumns;
            foreach (DataColumn column in subscriberColumns)
            {
                // The combo items are filled before any row is added, because a preselected value
                // has to be one of the combo's items.
                form.subscriberColumnDataGridViewComboBoxColumn.Items.Add(column.ColumnName);
            }
            foreach (DataColumn column in headerColumns)
            {
                string match = null;
                foreach (DataColumn subscriberColumn in subscriberColumns)
                {
                    // Only the file column name is trimmed and case is ignored. If several
                    // subscriber columns match, the last one wins.
                    if (string.Equals(column.ColumnName.Trim(), subscriberColumn.ColumnName, StringComparison.OrdinalIgnoreCase))
                    {
                        match = subscriberColumn.ColumnName;
                    }
                }
                // A null match leaves the combo empty, and rows left empty are skipped when the
                // mapping is built.
                form._dataGridView1.Rows.Add(column.ColumnName, match);
            }
            if (form.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            // This commits a combo choice that is still being edited, so the last change is not
            // lost.
            form._dataGridView1.EndEdit();
            Dictionary<string, string> mapping = new Dictionary<string, string>();
            foreach (DataGridViewRow row in form._dataGridView1.Rows)
            {
                if (row.Cells[1].Value != null)
                {
                    // Keys are the untrimmed file column names, so the caller can index the file's
                    // rows with them.
                    mapping[(string)row.Cells[0].Value] = (string)row.Cells[1].Value;
                }
            }
            return mapping;
        }
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void Done_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }

    private void InitializeComponent()
    {
        this._dataGridView1 = new System.Windows.Forms.DataGridView();
        this.fileColumnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.subscriberColumnDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this._cancelBtn = new ActionButton();
        this._doneBtn = new ActionButton();
        this._headerlbl = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this._dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // _dataGridView1
        // 
        this._dataGridView1.AllowUserToAddRows = false;
        this._dataGridView1.AllowUserToDeleteRows = false;
        this._dataGridView1.AllowUserToResizeRows = false;
        this._dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this._dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.fileColumnDataGridViewTextBoxColumn, this.subscriberColumnDataGridViewComboBoxColumn });
        this._dataGridView1.Location = new System.Drawing.Point(-1, 43);
        this._dataGridView1.Name = "_dataGridView1";
        this._dataGridView1.RowHeadersVisible = false;
        this._dataGridView1.Size = new System.Drawing.Size(289, 150);
        this._dataGridView1.TabIndex = 0;
        // 
        // fileColumnDataGridViewTextBoxColumn
        // 
        this.fileColumnDataGridViewTextBoxColumn.HeaderText = "File column";
        this.fileColumnDataGridViewTextBoxColumn.Name = "fileColumnDataGridViewTextBoxColumn";
        this.fileColumnDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // subscriberColumnDataGridViewComboBoxColumn
        // 
        this.subscriberColumnDataGridViewComboBoxColumn.HeaderText = "Subscriber column";
        this.subscriberColumnDataGridViewComboBoxColumn.Name = "subscriberColumnDataGridViewComboBoxColumn";
        // 
        // _cancelBtn
        // 
        this._cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this._cancelBtn.BackColor = System.Drawing.Color.Transparent;
        this._cancelBtn.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this._cancelBtn.Caption = ResourceStrings.GetString(-129213438);
        this._cancelBtn.Location = new System.Drawing.Point(129, 208);
        this._cancelBtn.Name = "_cancelBtn";
        this._cancelBtn.Size = new System.Drawing.Size(70, 33);
        this._cancelBtn.TabIndex = 12;
        this._cancelBtn.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // _doneBtn
        // 
        this._doneBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this._doneBtn.BackColor = System.Drawing.Color.Transparent;
        this._doneBtn.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this._doneBtn.Caption = ResourceStrings.GetString(-129213337);
        this._doneBtn.Location = new System.Drawing.Point(205, 208);
        this._doneBtn.Name = "_doneBtn";
        this._doneBtn.Size = new System.Drawing.Size(70, 33);
        this._doneBtn.TabIndex = 11;
        this._doneBtn.Click += new System.EventHandler(this.Done_Click);
        // 
        // _headerlbl
        // 
        this._headerlbl.AutoSize = true;
        this._headerlbl.BackColor = System.Drawing.Color.Transparent;
        this._headerlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._headerlbl.ForeColor = System.Drawing.Color.White;
        this._headerlbl.Location = new System.Drawing.Point(12, 9);
        this._headerlbl.Name = "_headerlbl";
        this._headerlbl.Size = new System.Drawing.Size(229, 20);
        this._headerlbl.TabIndex = 14;
        this._headerlbl.Text = "Column Mapping";
        this._headerlbl.UseCompatibleTextRendering = true;
        // 
        // ColumnMappingForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(287, 253);
        this.Controls.Add(this._headerlbl);
        this.Controls.Add(this._cancelBtn);
        this.Controls.Add(this._doneBtn);
        this.Controls.Add(this._dataGridView1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ColumnMappingForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Column Mapping";
        ((System.ComponentModel.ISupportInitialize)(this._dataGridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
