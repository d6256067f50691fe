using System.Windows.Forms;

public sealed partial class LinkFooterControl : UserControl
{
    private System.ComponentModel.IContainer components;
    private FooterPanel _panel;
    private LinkLabel _firstLink;
    private LinkLabel _secondLink;

    public LinkFooterControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Disposes the designer components, then the control itself through the base.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
