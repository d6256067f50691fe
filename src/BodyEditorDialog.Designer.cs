public partial class BodyEditorDialog {

    #region [ Windows Form Designer Members ]

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox textBox;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;

    protected override void Dispose (bool disposing) {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    #endregion

    #region [ Windows Form Designer Generated Code ]

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ( )
    {
        this.textBox = new System.Windows.Forms.TextBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // textBox
        // 
        this.textBox.Location = new System.Drawing.Point(12, 12);
        this.textBox.Multiline = true;
        this.textBox.Name = "textBox";
        this.textBox.Size = new System.Drawing.Size(268, 201);
        this.textBox.TabIndex = 0;
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(204, 220);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "&OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(123, 220);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // BodyEditorDialog
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(292, 252);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.textBox);
        this.Name = "BodyEditorDialog";
        this.Text = "GARTELIX MailBroadcaster 1.3.0.1 - Rich Text Editor";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    #region [ Manipulação de Eventos ]

    private void okButton_Click (object sender, System.EventArgs e) {
        this.confirmed = true;
        this.Close();
    }

    private void cancelButton_Click (object sender, System.EventArgs e) {
        this.Close();
    }

    #endregion

    #region [ Métodos Públicos ]

    public string GetBodyText () {
        return this.textBox.Text;
    }

    public bool IsConfirmed () {
        return this.confirmed;
    }

    #endregion

}
