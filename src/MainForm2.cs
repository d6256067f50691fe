using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The message page's view: a toolbar over the editor, the subject and the attachment boxes.
/// BroadcastWizardPage handles what its toolbar asks for.
/// </summary>
public sealed class MainForm2 : BaseForm
{
    private ToolStrip _toolbar;
    private ToolStripButton _newBtn;
    private ToolStripButton _openBtn;
    private ToolStripButton _saveBtn;
    private ToolStripButton _undoBtn;
    private ToolStripButton _redoBtn;
    private ToolStripButton _cutBtn;
    private ToolStripButton _copyBtn;
    private ToolStripButton _pasteBtn;
    private ToolStripButton _selectAllBtn;
    private ToolStripButton _helpBtn;
    private ToolStripButton _bodyEditorBtn;
    private Label _subjectLabel;
    private TextBox _subjectTb;
    private Label _attachmentLabel;
    private TextBox _attachmentTb;
    private CommandHost _editor;
    private Label _descriptionLabel;

    public MainForm2()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Each call adds another handler; earlier ones stay subscribed.
    /// </summary>
    public void AddNewRequested(EventHandler handler)
    {
        _newBtn.Click += handler;
    }

    public void AddOpenRequested(EventHandler handler)
    {
        _openBtn.Click += handler;
    }

    public void AddSaveRequested(EventHandler handler)
    {
        _saveBtn.Click += handler;
    }

    public void AddUndoRequested(EventHandler handler)
    {
        _undoBtn.Click += handler;
    }

    public void AddRedoRequested(EventHandler handler)
    {
        _redoBtn.Click += handler;
    }

    public void AddCutRequested(EventHandler handler)
    {
        _cutBtn.Click += handler;
    }

    public void AddCopyRequested(EventHandler handler)
    {
        _copyBtn.Click += handler;
    }

    public void AddPasteRequested(EventHandler handler)
    {
        _pasteBtn.Click += handler;
    }

    public void AddSelectAllRequested(EventHandler handler)
    {
        _selectAllBtn.Click += handler;
    }

    public void AddHelpRequested(EventHandler handler)
    {
        _helpBtn.Click += handler;
    }

    public void SetUndoEnabled(bool enabled)
    {
        _undoBtn.Enabled = enabled;
    }

    public void SetRedoEnabled(bool enabled)
    {
        _redoBtn.Enabled = enabled;
    }

    public void SetCutEnabled(bool enabled)
    {
        _cutBtn.Enabled = enabled;
    }

    public void SetCopyEnabled(bool enabled)
    {
        _copyBtn.Enabled = enabled;
    }

    public void SetPasteEnabled(bool enabled)
    {
        _pasteBtn.Enabled = enabled;
    }

    public CommandHost GetEditor()
    {
        return _editor;
    }

    public string GetSubject()
    {
        return _subjectTb.Text;
    }

    public void SetSubject(string text)
    {
        _subjectTb.Text = text;
    }

    /// <summary>
    /// The attachment's file name.
    /// </summary>
    public string GetAttachment()
    {
        return _attachmentTb.Text;
    }

    public void SetAttachment(string text)
    {
        _attachmentTb.Text = text;
    }

    /// <summary>
    /// Opens the body editor on the HTML and puts the text back when it is confirmed.
    /// </summary>
    private void BodyEditor_Click(object sender, EventArgs e)
    {
        using (BodyEditorDialog dialog = new BodyEditorDialog(_editor.GetHtml()))
        {
            dialog.ShowDialog(this);
            // The HTML is replaced only on confirmation; any other way of closing the dialog
            // leaves it unchanged.
            if (dialog.IsConfirmed())
            {
                _editor.SetHtml(dialog.GetBodyText());
            }
        }
    }

    private ToolStripButton CreateButton(string text)
    {
        ToolStripButton button = new ToolStripButton(text);
        // The name is built from the caption: "Select all" becomes "_selectallBtn" and "Body
        // editor" becomes "_bodyeditorBtn".
        button.Name = "_" + text.Replace(" ", string.Empty).ToLowerInvariant() + "Btn";
        // Buttons appear in creation order, so the separators added between calls split them into
        // groups.
        _toolbar.Items.Add(button);
        return button;
    }

    private Label CreateLabel(string text, int top)
    {
        Label label = new Label();
        label.AutoSize = true;
        label.BackColor = Color.Transparent;
        label.ForeColor = Color.FromArgb(51, 153, 255);
        label.Location = new Point(26, top);
        label.Text = text;
        // tableLayoutPanel belongs to BaseForm, so this must run after the base constructor. The
        // labels join the panel as they are created, which puts them ahead of the toolbar and the
        // boxes in its control order.
        this.tableLayoutPanel.Controls.Add(label);
        return label;
    }

    private void InitializeComponent()
    {
        this._toolbar = new ToolStrip();
        this._subjectTb = new TextBox();
        this._attachmentTb = new TextBox();
        this._editor = new CommandHost();
        this._descriptionLabel = new Label();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this._toolbar.GripStyle = ToolStripGripStyle.Hidden;
        // Under Mono a stack layout keeps the item places it computed before the page had its
        // width, and the items overlap; a flow layout places them again.
        this._toolbar.LayoutStyle = ToolStripLayoutStyle.Flow;
        this._toolbar.Name = "_toolbar";
        this._newBtn = CreateButton("New");
        this._openBtn = CreateButton("Open");
        this._saveBtn = CreateButton("Save");
        this._toolbar.Items.Add(new ToolStripSeparator());
        this._undoBtn = CreateButton("Undo");
        this._redoBtn = CreateButton("Redo");
        this._cutBtn = CreateButton("Cut");
        this._copyBtn = CreateButton("Copy");
        this._pasteBtn = CreateButton("Paste");
        this._selectAllBtn = CreateButton("Select all");
        this._toolbar.Items.Add(new ToolStripSeparator());
        this._bodyEditorBtn = CreateButton("Body editor");
        this._bodyEditorBtn.Click += new EventHandler(this.BodyEditor_Click);
        this._helpBtn = CreateButton("Help");
        this._subjectLabel = CreateLabel("Subject", 36);
        this._subjectTb.Location = new Point(110, 33);
        this._subjectTb.Name = "_subjectTb";
        this._subjectTb.Size = new Size(540, 20);
        this._attachmentLabel = CreateLabel("Attachment", 62);
        this._attachmentTb.Location = new Point(110, 59);
        this._attachmentTb.Name = "_attachmentTb";
        this._attachmentTb.Size = new Size(540, 20);
        this._editor.Location = new Point(26, 88);
        this._editor.Name = "_editor";
        this._editor.Size = new Size(624, 305);
        this.tableLayoutPanel.Controls.Add(this._toolbar);
        this.tableLayoutPanel.Controls.Add(this._subjectTb);
        this.tableLayoutPanel.Controls.Add(this._attachmentTb);
        this.tableLayoutPanel.Controls.Add(this._editor);
        this._descriptionLabel.BackColor = Color.Transparent;
        this._descriptionLabel.ForeColor = Color.White;
        this._descriptionLabel.Location = new Point(13, 0);
        this._descriptionLabel.Size = new Size(179, 120);
        this._descriptionLabel.Text = "Recipients (at most " + AppConstants.MaxRecipients + ", separated by ; or ,) above the message's HTML.";
        this.tableLayoutPanel2.Controls.Add(this._descriptionLabel);
        this.Name = "MainForm2";
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
