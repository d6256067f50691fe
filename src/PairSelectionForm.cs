using System.Windows.Forms;

public sealed partial class PairSelectionForm : Form
{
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
        // UpdateState runs before the handler is hooked, so the initial state is set without
        // raising TextChanged. Only the second combo is watched.
        UpdateState();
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
}
