using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The message editor: a box for the recipients above a RichTextBox that holds the HTML.
/// </summary>
public sealed class CommandHost : UserControl
{
    public delegate void HostCommandHandler();

    private TextBox _recipientsTb;
    private RichTextBox _editor;
    /// <summary>
    /// Handlers are added only through AddCommandStateChanged.
    /// </summary>
    private event HostCommandHandler CommandStateChanged;

    public CommandHost()
    {
        InitializeComponent();
    }

    public void AddCommandStateChanged(HostCommandHandler handler)
    {
        CommandStateChanged += handler;
    }

    private void Editor_Changed(object sender, EventArgs e)
    {
        // No handler may be registered yet. TextChanged and SelectionChanged both land here, so
        // Cut and Copy state follows the selection as well as the text.
        if (CommandStateChanged != null)
        {
            CommandStateChanged();
        }
    }

    public void SelectAll()
    {
        _editor.SelectAll();
    }

    public void Undo()
    {
        _editor.Undo();
    }

    public void Redo()
    {
        _editor.Redo();
    }

    public void Cut()
    {
        _editor.Cut();
    }

    public void Copy()
    {
        _editor.Copy();
    }

    public void Paste()
    {
        // Pasting only Unicode text keeps clipboard formatting out of the HTML source, and it
        // matches CanPaste checking for text.
        _editor.Paste(DataFormats.GetFormat(DataFormats.UnicodeText));
    }

    public bool CanUndo()
    {
        return _editor.CanUndo;
    }

    public bool CanRedo()
    {
        return _editor.CanRedo;
    }

    public bool CanCut()
    {
        return _editor.SelectionLength != 0;
    }

    public bool CanCopy()
    {
        return _editor.SelectionLength != 0;
    }

    public bool CanPaste()
    {
        return Clipboard.ContainsText();
    }

    public void SetHtml(string html)
    {
        _editor.Text = html;
    }

    public string GetHtml()
    {
        return _editor.Text;
    }

    /// <summary>
    /// The addresses in the recipients box, split on ; or ,.
    /// </summary>
    public List<string> GetRecipients()
    {
        List<string> recipients = new List<string>();
        // RemoveEmptyEntries drops the empty pieces in "a;;b", but whitespace-only pieces survive
        // it, hence the Trim check. For example, "a@x; ,b@y" gives [a@x, b@y].
        foreach (string recipient in _recipientsTb.Text.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (recipient.Trim().Length != 0)
            {
                recipients.Add(recipient.Trim());
            }
        }
        return recipients;
    }

    /// <summary>
    /// Adds the text at the end of the editor in the given style.
    /// </summary>
    public void AppendText(string text, bool bold, bool italic, bool underline)
    {
        FontStyle style = (bold ? FontStyle.Bold : FontStyle.Regular) | (italic ? FontStyle.Italic : FontStyle.Regular) | (underline ? FontStyle.Underline : FontStyle.Regular);
        // A zero-length selection at the end makes the font below apply only to the inserted text.
        // The font has to be set before SelectedText.
        _editor.Select(_editor.TextLength, 0);
        _editor.SelectionFont = new Font(_editor.Font, style);
        _editor.SelectedText = text;
    }

    private void InitializeComponent()
    {
        this._recipientsTb = new TextBox();
        this._editor = new RichTextBox();
        this.SuspendLayout();
        this._recipientsTb.Dock = DockStyle.Top;
        this._recipientsTb.Name = "_recipientsTb";
        this._editor.AcceptsTab = true;
        this._editor.DetectUrls = false;
        this._editor.Dock = DockStyle.Fill;
        this._editor.Name = "_html";
        // HTML source keeps its lines; Mono would also wrap text set before the page is shown at
        // the box's first, narrow width.
        this._editor.WordWrap = false;
        this._editor.TextChanged += new EventHandler(this.Editor_Changed);
        this._editor.SelectionChanged += new EventHandler(this.Editor_Changed);
        this.Controls.Add(this._editor);
        this.Controls.Add(this._recipientsTb);
        this.Name = "CommandHost";
        this.Size = new Size(500, 260);
        this.ResumeLayout(false);
    }
}
