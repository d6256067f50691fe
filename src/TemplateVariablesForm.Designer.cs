using System;
using System.Windows.Forms;

public partial class TemplateVariablesForm
{
    private DataGridView _dataGridView1;
    private ActionButton _cancelBtn;
    private ActionButton _doneBtn;
    private Label _headerlbl;

    private void InitializeComponent()
    {
        this._dataGridView1 = new System.Windows.Forms.DataGridView();
        this._cancelBtn = new ActionButton();
        this._doneBtn = new ActionButton();
        this._headerlbl = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this._dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // _dataGridView1
        // 
        this._dataGridView1.AllowUserToResizeColumns = false;
        this._dataGridView1.AllowUserToResizeRows = false;
        this._dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this._dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this._dataGridView1.Location = new System.Drawing.Point(-1, 43);
        this._dataGridView1.Name = "_dataGridView1";
        this._dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this._dataGridView1.Size = new System.Drawing.Size(289, 150);
        this._dataGridView1.TabIndex = 0;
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
        this._headerlbl.Text = "_lbl";
        this._headerlbl.UseCompatibleTextRendering = true;
        // 
        // TemplateVariablesForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(287, 253);
        this.Controls.Add(this._headerlbl);
        this.Controls.Add(this._cancelBtn);
        this.Controls.Add(this._doneBtn);
        this.Controls.Add(this._dataGridView1);
        this.Name = "TemplateVariablesForm";
        this.Text = "Template Mapping";
        ((System.ComponentModel.ISupportInitialize)(this._dataGridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
