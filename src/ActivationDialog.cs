/*
 * Modal dialog that takes an activation code and checks it through ActivationClient. It records
 * the outcome in AppState and, on success, also in the executable's configuration file. Its
 * background is painted with the same horizontal blue gradient that GradientForm uses.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class ActivationDialog : Form
{
    private System.ComponentModel.IContainer components;
    private Panel panel1;
    private ActionButton _cancelBtn;
    private ActionButton _doneBtn;
    private Label _label1;
    private TextBox _activationCodeTb;
    private Label _headerlbl;

    private ActivationDialog()
    {
        InitializeComponent();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        Brush brush = new LinearGradientBrush(rect, Color.FromArgb(31, 177, 244), Color.FromArgb(13, 91, 157), LinearGradientMode.Horizontal);
        e.Graphics.FillRectangle(brush, rect);
    }

    public static void ShowActivationDialog()
    {
        ActivationDialog form = new ActivationDialog();
        form.ShowDialog();
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// The code is upper-cased and trimmed both for the check and for storage, so ' abc1 ' is sent
    /// and saved as 'ABC1'. Any exception, whether from the check or from saving the configuration,
    /// shows the failure message and marks the app as a trial. The dialog closes with OK in both
    /// cases.
    /// </summary>
    private void Activate_Click(object sender, EventArgs e)
    {
        try
        {
            ActivationClient.ValidateActivation(_activationCodeTb.Text.ToUpper().Trim());
            AppState.GetInstance().IsTrial = false;
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config != null)
            {
                // Removing first makes the new code replace an old one, since adding to an
                // existing appSettings key appends to its value.
                if (config.AppSettings.Settings[AppConstants.Text09] != null)
                {
                    config.AppSettings.Settings.Remove(AppConstants.Text09);
                }
                config.AppSettings.Settings.Add(AppConstants.Text09, _activationCodeTb.Text.ToUpper().Trim());
                config.Save();
            }
            MessageBox.Show(ResourceStrings.GetString(-129213523), AppConstants.AppCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception)
        {
            MessageBox.Show(ResourceStrings.GetString(-129213482), AppConstants.AppCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            AppState.GetInstance().IsTrial = true;
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this._label1 = new System.Windows.Forms.Label();
        this._activationCodeTb = new System.Windows.Forms.TextBox();
        this._headerlbl = new System.Windows.Forms.Label();
        this._cancelBtn = new ActionButton();
        this._doneBtn = new ActionButton();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.White;
        this.panel1.Controls.Add(this._label1);
        this.panel1.Controls.Add(this._activationCodeTb);
        this.panel1.Location = new System.Drawing.Point(-1, 37);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(322, 57);
        this.panel1.TabIndex = 0;
        // 
        // _label1
        // 
        this._label1.AutoSize = true;
        this._label1.BackColor = System.Drawing.Color.Transparent;
        this._label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._label1.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this._label1.Location = new System.Drawing.Point(6, 18);
        this._label1.Name = "_label1";
        this._label1.Size = new System.Drawing.Size(115, 17);
        this._label1.TabIndex = 37;
        this._label1.Text = ResourceStrings.GetString(-129214288);
        // 
        // _activationCodeTb
        // 
        this._activationCodeTb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._activationCodeTb.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this._activationCodeTb.Location = new System.Drawing.Point(127, 18);
        this._activationCodeTb.Name = ResourceStrings.GetString(-129214310);
        this._activationCodeTb.Size = new System.Drawing.Size(181, 23);
        this._activationCodeTb.TabIndex = 36;
        // 
        // _headerlbl
        // 
        this._headerlbl.AutoSize = true;
        this._headerlbl.BackColor = System.Drawing.Color.Transparent;
        this._headerlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this._headerlbl.ForeColor = System.Drawing.Color.White;
        this._headerlbl.Location = new System.Drawing.Point(8, 9);
        this._headerlbl.Name = "_headerlbl";
        this._headerlbl.Size = new System.Drawing.Size(199, 20);
        this._headerlbl.TabIndex = 13;
        this._headerlbl.Text = ResourceStrings.GetString(-129214325);
        this._headerlbl.UseCompatibleTextRendering = true;
        // 
        // _cancelBtn
        // 
        this._cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this._cancelBtn.BackColor = System.Drawing.Color.Transparent;
        this._cancelBtn.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this._cancelBtn.Caption = ResourceStrings.GetString(-129213438);
        this._cancelBtn.Location = new System.Drawing.Point(161, 104);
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
        this._doneBtn.Location = new System.Drawing.Point(237, 104);
        this._doneBtn.Name = "_doneBtn";
        this._doneBtn.Size = new System.Drawing.Size(70, 33);
        this._doneBtn.TabIndex = 11;
        this._doneBtn.Click += new System.EventHandler(this.Activate_Click);
        // 
        // ActivationDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(319, 149);
        this.Controls.Add(this._headerlbl);
        this.Controls.Add(this._cancelBtn);
        this.Controls.Add(this._doneBtn);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.GetString(-129214235);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ResourceStrings.GetString(-129214254);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
