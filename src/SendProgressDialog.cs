using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows where the broadcast stands and how many messages went out, over a preview of the
/// editor's HTML.
/// </summary>
public sealed class SendProgressDialog : GradientForm
{
    private Label _stateLabel;
    private HtmlPreviewControl _preview;
    private ActionButton _closeBtn;
    private Timer _timer;

    public SendProgressDialog(CommandHost host)
    {
        InitializeComponent();
        // The preview gets the HTML as it is when the dialog opens; later edits do not reach it.
        _preview.SetDocuments(new LinkedList<string>(new string[] { host.GetHtml() }));
        // Filling the label now means it is not blank during the first 500 ms before the timer
        // ticks.
        UpdateState(this, EventArgs.Empty);
        _timer.Start();
    }

    private void UpdateState(object sender, EventArgs e)
    {
        _stateLabel.Text = AppState.GetInstance().GetState() + ": " + AppState.GetInstance().GetSentCount();
    }

    private void Close_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // The timer has no container, so it is disposed here, which ends the ticks.
            _timer.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this._stateLabel = new Label();
        this._preview = new HtmlPreviewControl();
        this._closeBtn = new ActionButton();
        this._timer = new Timer();
        this.SuspendLayout();
        this._stateLabel.BackColor = Color.Transparent;
        this._stateLabel.ForeColor = Color.White;
        this._stateLabel.Location = new Point(12, 12);
        this._stateLabel.Name = "_stateLabel";
        this._stateLabel.Size = new Size(400, 20);
        this._preview.Location = new Point(12, 40);
        this._preview.Name = "_preview";
        this._preview.Size = new Size(546, 300);
        this._closeBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this._closeBtn.BackColor = Color.Transparent;
        this._closeBtn.Caption = "Close";
        this._closeBtn.Location = new Point(488, 350);
        this._closeBtn.Name = "_closeBtn";
        this._closeBtn.Size = new Size(70, 33);
        this._closeBtn.Click += new EventHandler(this.Close_Click);
        this._timer.Interval = 500;
        this._timer.Tick += new EventHandler(this.UpdateState);
        this.ClientSize = new Size(570, 395);
        this.Controls.Add(this._stateLabel);
        this.Controls.Add(this._preview);
        this.Controls.Add(this._closeBtn);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SendProgressDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = AppConstants.AppCaption;
        this.ResumeLayout(false);
    }
}
