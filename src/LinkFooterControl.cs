/*
 * Docked footer bar with two white links. The first opens the activation dialog. The second opens
 * the template variables form as a modal child of this control and disposes it once closed.
 */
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
        this._panel = new FooterPanel();
        this._firstLink = new System.Windows.Forms.LinkLabel();
        this._secondLink = new System.Windows.Forms.LinkLabel();
        this._panel.SuspendLayout();
        this.SuspendLayout();
        // 
        // _panel
        // 
        this._panel.BackColor = System.Drawing.Color.FromArgb(13, 91, 157);
        this._panel.Controls.Add(this._firstLink);
        this._panel.Controls.Add(this._secondLink);
        this._panel.Dock = System.Windows.Forms.DockStyle.Fill;
        this._panel.Name = "_panel";
        // 
        // _firstLink
        // 
        this._firstLink.AutoSize = true;
        this._firstLink.LinkColor = System.Drawing.Color.White;
        this._firstLink.Location = new System.Drawing.Point(12, 5);
        this._firstLink.Name = "_firstLink";
        this._firstLink.TabIndex = 0;
        this._firstLink.TabStop = true;
        this._firstLink.Text = "Activation";
        this._firstLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FirstLink_LinkClicked);
        // 
        // _secondLink
        // 
        this._secondLink.AutoSize = true;
        this._secondLink.LinkColor = System.Drawing.Color.White;
        this._secondLink.Location = new System.Drawing.Point(120, 5);
        this._secondLink.Name = "_secondLink";
        this._secondLink.TabIndex = 1;
        this._secondLink.TabStop = true;
        this._secondLink.Text = "Template variables";
        this._secondLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SecondLink_LinkClicked);
        // 
        // LinkFooterControl
        // 
        this.Controls.Add(this._panel);
        this.Name = "LinkFooterControl";
        this.Size = new System.Drawing.Size(875, 24);
        this._panel.ResumeLayout(false);
        this._panel.PerformLayout();
        this.ResumeLayout(false);
    }

    private void FirstLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // ShowActivationDialog blocks until the dialog closes.
        ActivationDialog.ShowActivationDialog();
    }

    private void SecondLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        using (TemplateVariablesForm form = new TemplateVariablesForm())
        {
            form.ShowDialog(this);
        }
    }
}
