using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The main window: the current page above, the wizard's buttons and status line below it, the
/// footer's links at the bottom. SubscriberNavigatorForm drives it.
/// </summary>
public sealed class NavigatorForm : GradientForm, SettingsContext
{
    private Panel _pagePanel;
    private Panel _buttonPanel;
    private Label _statusLabel;
    private ActionButton _backBtn;
    private ActionButton _nextBtn;
    private ActionButton _sendBtn;
    private ActionButton _stopBtn;
    private ActionButton _closeBtn;
    private LinkFooterControl _footer;

    public NavigatorForm()
    {
        InitializeComponent();
    }

    public void AddNextClick(EventHandler handler)
    {
        _nextBtn.Click += handler;
    }

    public void AddBackClick(EventHandler handler)
    {
        _backBtn.Click += handler;
    }

    public void AddSendClick(EventHandler handler)
    {
        _sendBtn.Click += handler;
    }

    public void AddLoad(EventHandler handler)
    {
        Load += handler;
    }

    public void AddFormClosing(FormClosingEventHandler handler)
    {
        FormClosing += handler;
    }

    public void SetBackEnabled(bool enabled)
    {
        _backBtn.Enabled = enabled;
    }

    public void SetNextEnabled(bool enabled)
    {
        _nextBtn.Enabled = enabled;
    }

    public void SetSendEnabled(bool enabled)
    {
        _sendBtn.Enabled = enabled;
    }

    public void SetStopEnabled(bool enabled)
    {
        _stopBtn.Enabled = enabled;
    }

    public void SetCloseEnabled(bool enabled)
    {
        _closeBtn.Enabled = enabled;
    }

    public void SetStatusText(string text)
    {
        _statusLabel.Text = text;
    }

    /// <summary>
    /// Puts the page's view in the page area in place of the one shown before.
    /// </summary>
    public void ShowPage(SettingsContext page)
    {
        // The page has to be a Control, or this cast throws InvalidCastException.
        Control view = (Control)page;
        view.Dock = DockStyle.Fill;
        // Clear removes the old view without disposing it, so it can be shown again later.
        _pagePanel.Controls.Clear();
        _pagePanel.Controls.Add(view);
    }

    private void Stop_Click(object sender, EventArgs e)
    {
        // Stop goes straight to the shared AppState rather than through the form's driver.
        AppState.GetInstance().StopSending();
    }

    private void Close_Click(object sender, EventArgs e)
    {
        Close();
    }

    private ActionButton CreateButton(string caption, int left, EventHandler handler)
    {
        ActionButton button = new ActionButton();
        button.BackColor = Color.Transparent;
        button.Caption = caption;
        button.Location = new Point(left, 8);
        // For example, "Back" gives "_backBtn".
        button.Name = "_" + caption.ToLowerInvariant() + "Btn";
        button.Size = new Size(70, 33);
        // Back, Next and Send are created with a null handler; theirs arrive through AddBackClick,
        // AddNextClick and AddSendClick.
        if (handler != null)
        {
            button.Click += handler;
        }
        _buttonPanel.Controls.Add(button);
        return button;
    }

    private void InitializeComponent()
    {
        this._pagePanel = new Panel();
        this._buttonPanel = new Panel();
        this._statusLabel = new Label();
        this._footer = new LinkFooterControl();
        this.SuspendLayout();
        this._pagePanel.Dock = DockStyle.Fill;
        this._pagePanel.Name = "_pagePanel";
        this._buttonPanel.BackColor = Color.Transparent;
        this._buttonPanel.Dock = DockStyle.Bottom;
        this._buttonPanel.Height = 49;
        this._buttonPanel.Name = "_buttonPanel";
        this._statusLabel.BackColor = Color.Transparent;
        this._statusLabel.ForeColor = Color.White;
        this._statusLabel.Location = new Point(12, 18);
        this._statusLabel.Name = "_statusLabel";
        this._statusLabel.Size = new Size(470, 17);
        this._buttonPanel.Controls.Add(this._statusLabel);
        this._backBtn = CreateButton("Back", 490, null);
        this._nextBtn = CreateButton("Next", 566, null);
        this._sendBtn = CreateButton("Send", 642, null);
        this._stopBtn = CreateButton("Stop", 718, this.Stop_Click);
        this._closeBtn = CreateButton("Close", 794, this.Close_Click);
        this._footer.Dock = DockStyle.Bottom;
        this._footer.Name = "_footer";
        this.ClientSize = new Size(875, 476);
        this.Controls.Add(this._pagePanel);
        this.Controls.Add(this._buttonPanel);
        this.Controls.Add(this._footer);
        this.Name = "NavigatorForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = AppConstants.AppCaption;
        this.ResumeLayout(false);
    }
}
