/*
 * Small dialog for choosing two values shown side by side with an equals sign between them. OK and
 * Cancel close it through their DialogResult values, and Enter and Escape map to them.
 */
using System.Windows.Forms;

public sealed partial class PairSelectionForm : Form
{
    /// <summary>
    /// Set by any text change in either combo and never cleared here.
    /// </summary>
    private bool _changed;
    private System.ComponentModel.IContainer components;
    private Button _okButton;
    private Button _cancelButton;
    private ComboBox _firstCombo;
    private ComboBox _secondCombo;
    private GroupBox _groupBox;
    private Label _label;

    public PairSelectionForm()
    {
        InitializeComponent();
        // UpdateState runs before the handlers are hooked, so the initial state is set without
        // raising TextChanged. Both combos are watched.
        UpdateState();
        _firstCombo.TextChanged += Combo_TextChanged;
        _secondCombo.TextChanged += Combo_TextChanged;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// OK is enabled only while the second combo has text.
    /// </summary>
    private void UpdateState()
    {
        // Whitespace counts as text, so a single space enables OK.
        _okButton.Enabled = _secondCombo.Text.Length != 0;
    }

    private void Combo_TextChanged(object sender, System.EventArgs e)
    {
        _changed = true;
        UpdateState();
    }

    private void InitializeComponent()
    {
        this._okButton = new System.Windows.Forms.Button();
        this._cancelButton = new System.Windows.Forms.Button();
        this._firstCombo = new System.Windows.Forms.ComboBox();
        this._secondCombo = new System.Windows.Forms.ComboBox();
        this._groupBox = new System.Windows.Forms.GroupBox();
        this._label = new System.Windows.Forms.Label();
        this._groupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // _groupBox
        // 
        this._groupBox.Controls.Add(this._firstCombo);
        this._groupBox.Controls.Add(this._label);
        this._groupBox.Controls.Add(this._secondCombo);
        this._groupBox.Location = new System.Drawing.Point(12, 12);
        this._groupBox.Name = "_groupBox";
        this._groupBox.Size = new System.Drawing.Size(300, 60);
        this._groupBox.TabIndex = 0;
        this._groupBox.TabStop = false;
        // 
        // _firstCombo
        // 
        this._firstCombo.Location = new System.Drawing.Point(10, 22);
        this._firstCombo.Name = "_firstCombo";
        this._firstCombo.Size = new System.Drawing.Size(120, 21);
        this._firstCombo.TabIndex = 0;
        // 
        // _label
        // 
        this._label.Location = new System.Drawing.Point(136, 25);
        this._label.Name = "_label";
        this._label.Size = new System.Drawing.Size(28, 16);
        this._label.TabIndex = 1;
        this._label.Text = "=";
        this._label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // _secondCombo
        // 
        this._secondCombo.Location = new System.Drawing.Point(170, 22);
        this._secondCombo.Name = "_secondCombo";
        this._secondCombo.Size = new System.Drawing.Size(120, 21);
        this._secondCombo.TabIndex = 2;
        // 
        // _okButton
        // 
        this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._okButton.Location = new System.Drawing.Point(156, 82);
        this._okButton.Name = "_okButton";
        this._okButton.Size = new System.Drawing.Size(75, 23);
        this._okButton.TabIndex = 1;
        this._okButton.Text = "&OK";
        // 
        // _cancelButton
        // 
        this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._cancelButton.Location = new System.Drawing.Point(237, 82);
        this._cancelButton.Name = "_cancelButton";
        this._cancelButton.Size = new System.Drawing.Size(75, 23);
        this._cancelButton.TabIndex = 2;
        this._cancelButton.Text = "Cancel";
        // 
        // PairSelectionForm
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new System.Drawing.Size(324, 117);
        this.Controls.Add(this._groupBox);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._cancelButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PairSelectionForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Pair";
        this._groupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
