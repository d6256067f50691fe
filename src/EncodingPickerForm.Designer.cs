using System;

public partial class EncodingPickerForm
{
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ComboBox _encodingComboBox;
    private System.Windows.Forms.Label _label1;
    private ActionButton _cancelBtn;
    private ActionButton _doneBtn;
    private System.Windows.Forms.Label _headerlbl;

    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this._encodingComboBox = new System.Windows.Forms.ComboBox();
        this._label1 = new System.Windows.Forms.Label();
        this._cancelBtn = new ActionButton();
        this._doneBtn = new ActionButton();
        this._headerlbl = new System.Windows.Forms.Label();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.White;
        this.panel1.Controls.Add(this._encodingComboBox);
        this.panel1.Controls.Add(this._label1);
        this.panel1.Location = new System.Drawing.Point(1, 39);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(322, 57);
        this.panel1.TabIndex = 13;
        // 
        // _encodingComboBox
        // 
        this._encodingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this._encodingComboBox.FormattingEnabled = true;
        this._encodingComboBox.Location = new System.Drawing.Point(83, 18);
        this._encodingComboBox.Name = "_encodingComboBox";
        this._encodingComboBox.Size = new System.Drawing.Size(228, 21);
        this._encodingComboBox.TabIndex = 38;
        // 
        // _label1
        // 
        this._label1.AutoSize = true;
        this._label1.BackColor = System.Drawing.Color.Transparent;
        this._label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._label1.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this._label1.Location = new System.Drawing.Point(6, 18);
        this._label1.Name = "_label1";
        this._label1.Size = new System.Drawing.Size(71, 17);
        this._label1.TabIndex = 37;
        this._label1.Text = "Send thru:";
        // 
        // _cancelBtn
        // 
        this._cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this._cancelBtn.BackColor = System.Drawing.Color.Transparent;
        this._cancelBtn.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this._cancelBtn.Caption = ResourceStrings.GetString(-129213438);
        this._cancelBtn.Location = new System.Drawing.Point(166, 109);
        this._cancelBtn.Name = "_cancelBtn";
        this._cancelBtn.Size = new System.Drawing.Size(70, 33);
        this._cancelBtn.TabIndex = 15;
        this._cancelBtn.Click += new System.EventHandler(this.Cancel_Click);
        // 
        // _doneBtn
        // 
        this._doneBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this._doneBtn.BackColor = System.Drawing.Color.Transparent;
        this._doneBtn.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this._doneBtn.Caption = ResourceStrings.GetString(-129213337);
        this._doneBtn.Location = new System.Drawing.Point(242, 109);
        this._doneBtn.Name = "_doneBtn";
        this._doneBtn.Size = new System.Drawing.Size(70, 33);
        this._doneBtn.TabIndex = 14;
        this._doneBtn.Click += new System.EventHandler(this.Save_Click);
        // 
        // _headerlbl
        // 
        this._headerlbl.AutoSize = true;
        this._headerlbl.BackColor = System.Drawing.Color.Transparent;
        this._headerlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._headerlbl.ForeColor = System.Drawing.Color.White;
        this._headerlbl.Location = new System.Drawing.Point(12, 9);
        this._headerlbl.Name = "_headerlbl";
        this._headerlbl.Size = new System.Drawing.Size(257, 20);
        this._headerlbl.TabIndex = 16;
        this._headerlbl.Text = "GARTELIX Mail Broadcast";
        this._headerlbl.UseCompatibleTextRendering = true;
        // 
        // EncodingPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(324, 154);
        this.Controls.Add(this._headerlbl);
        this.Controls.Add(this._cancelBtn);
        this.Controls.Add(this._doneBtn);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EncodingPickerForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "SMTP Setup";
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
