using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;
using Xunit;

/// <summary>
/// The message page, its editor's commands, HTML files, the help dialog and the body editor.
/// </summary>
public class MessageTests : IDisposable
{
    /// <summary>
    /// Disposing the window also disposes the view inside it.
    /// </summary>
    private readonly Form _window = new Form();
    private readonly MainForm2 _view = new MainForm2();
    private readonly BroadcastWizardPage _page;

    public MessageTests()
    {
        Ui.Reset();
        _page = new BroadcastWizardPage(_view);
        _window.Controls.Add(_view);
        _window.Show();
        // Activate loads the template, which is why the editor starts with a styled paragraph.
        _page.Activate();
    }

    public void Dispose()
    {
        _window.Dispose();
    }

    private ToolStripItem Tool(string name)
    {
        return Ui.Find<ToolStrip>(_view, "_toolbar").Items[name];
    }

    private static string TempFile()
    {
        return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
    }

    [Fact]
    public void LoadsTheTemplateAndNextSavesTheMessageForTheNextStart()
    {
        Assert.StartsWith("<p style=", _view.GetEditor().GetHtml());
        _view.GetEditor().SetHtml("<p>Hello</p>");
        _view.SetSubject("News");
        _view.SetAttachment("/tmp/report.pdf");
        // Passing Validate and CanGoNext stores the message. The Reload below drops the in-memory
        // settings, so the fresh page must read what was persisted.
        Assert.True(_page.Validate() && _page.CanGoNext());

        Settings.Default.Reload();
        MainForm2 view = new MainForm2();
        new BroadcastWizardPage(view).Activate();
        Assert.Equal("<p>Hello</p>", view.GetEditor().GetHtml());
        Assert.Equal("News", view.GetSubject());
        Assert.Equal("/tmp/report.pdf", view.GetAttachment());
    }

    [Fact]
    public void EditCommandsActOnTheEditorAndTheToolbarFollowsIt()
    {
        // The accented characters check that lengths and the clipboard round trip hold for
        // non-ASCII text; the string is 9 characters long.
        string text = "Café ação";
        RichTextBox html = Ui.Find<RichTextBox>(_view, "_html");
        _view.GetEditor().SetHtml(string.Empty);
        // Inserting through SelectedText leaves the caret after the text with nothing selected, so
        // undo becomes available but cut and copy do not.
        html.SelectedText = text;
        Assert.True(Tool("_undoBtn").Enabled);
        Assert.False(Tool("_cutBtn").Enabled);
        Assert.False(Tool("_copyBtn").Enabled);

        Tool("_selectallBtn").PerformClick();
        Assert.Equal(text.Length, html.SelectionLength);
        Assert.True(Tool("_cutBtn").Enabled);
        Assert.True(Tool("_copyBtn").Enabled);
        Tool("_cutBtn").PerformClick();
        Assert.Equal(string.Empty, html.Text);
        // The cut put the text on the system clipboard, so paste is now enabled.
        Assert.True(Tool("_pasteBtn").Enabled);
        Tool("_pasteBtn").PerformClick();
        Assert.Equal(text, html.Text);
        Tool("_selectallBtn").PerformClick();
        Tool("_copyBtn").PerformClick();
        // The caret moves to the end so the paste appends instead of replacing the selection: 9 +
        // 9 = 18 characters.
        html.Select(text.Length, 0);
        Tool("_pasteBtn").PerformClick();
        Assert.Equal(text + text, html.Text);

        // One undo removes the whole second paste.
        Tool("_undoBtn").PerformClick();
        Assert.Equal(text, html.Text);
        Assert.True(Tool("_redoBtn").Enabled);
        Tool("_redoBtn").PerformClick();
        Assert.Equal(text + text, html.Text);
    }

    [Fact]
    public void SaveWritesTheHtmlToAFileAndOpenReadsItBack()
    {
        string path = TempFile();
        _view.GetEditor().SetHtml("<p>saved</p>");
        // The chosen file receives exactly the editor's HTML and nothing else.
        Ui.Answer(Tool("_saveBtn").PerformClick, Ui.ChooseFile(path));
        Assert.Equal("<p>saved</p>", File.ReadAllText(path));

        _view.GetEditor().SetHtml(string.Empty);
        Ui.Answer(Tool("_openBtn").PerformClick, Ui.ChooseFile(path));
        Assert.Equal("<p>saved</p>", _view.GetEditor().GetHtml());
    }

    [Fact]
    public void NewKeepsOnCancelClearsOnNoAndClearsOnYesOnlyOnceSaved()
    {
        Action fill = () =>
        {
            _view.GetEditor().SetHtml("<p>draft</p>");
            _view.SetSubject("subject");
            _view.SetAttachment("file.txt");
        };
        Func<bool> cleared = () => _view.GetEditor().GetHtml() == "" && _view.GetSubject() == "" && _view.GetAttachment() == "";
        fill();
        // Cancel on the first question keeps the draft, the subject and the attachment.
        Ui.Answer(Tool("_newBtn").PerformClick, Ui.Press("Cancel"));
        Assert.Equal("subject", _view.GetSubject());
        // Answering Yes and then cancelling the save dialog still keeps the draft, so clearing
        // happens only after a save.
        Ui.Answer(Tool("_newBtn").PerformClick, Ui.Press("Yes"), Ui.Press("Cancel"));
        Assert.Equal("<p>draft</p>", _view.GetEditor().GetHtml());

        string path = TempFile();
        // Yes with a chosen file writes the draft there and then clears all three fields.
        Ui.Answer(Tool("_newBtn").PerformClick, Ui.Press("Yes"), Ui.ChooseFile(path));
        Assert.True(cleared());
        Assert.Equal("<p>draft</p>", File.ReadAllText(path));

        fill();
        // No clears the fields without saving.
        Ui.Answer(Tool("_newBtn").PerformClick, Ui.Press("No"));
        Assert.True(cleared());
    }

    [Fact]
    public void RecipientsOverTheLimitOrInvalidBlockNext()
    {
        TextBox recipients = Ui.Find<TextBox>(_view, "_recipientsTb");
        bool valid = true;
        // One address over the limit. Each failed Validate shows a message that is closed with OK.
        recipients.Text = string.Join(";", Enumerable.Range(0, AppConstants.MaxRecipients + 1).Select(i => "r" + i + "@example.com"));
        Ui.Answer(() => valid = _page.Validate(), Ui.Press("OK"));
        Assert.False(valid);
        recipients.Text = "a@example.com; not-an-address";
        Ui.Answer(() => valid = _page.Validate(), Ui.Press("OK"));
        Assert.False(valid);
        // Commas are accepted as separators too, and the spaces after them are allowed.
        recipients.Text = "a@example.com, b@example.com";
        Assert.True(_page.Validate());
    }

    [Fact]
    public void ValidateRecipientsCountsEachBadAddressAndTheExcess()
    {
        List<string> errors = new List<string>();
        // The result counts one for each bad address plus one if the list is longer than the
        // limit. The errors list is never cleared, so it keeps growing across these calls.
        Assert.Equal(0, MailUtilities.ValidateRecipients(new List<string>(), 2, errors));
        Assert.Equal(0, MailUtilities.ValidateRecipients(new List<string> { "a@example.com", "b@example.com" }, 2, errors));
        // Both "a@" and the form with a display name count as bad here, which gives 2.
        Assert.Equal(2, MailUtilities.ValidateRecipients(new List<string> { "a@", "a@example.com", "Name <b@example.com>" }, 3, errors));
        Assert.Equal(2, errors.Count);
        Assert.Equal(1, MailUtilities.ValidateRecipients(new List<string> { "a@example.com", "b@example.com", "c@example.com" }, 2, errors));
        // The bad "b" plus the excess over 2 gives 2, and errors grows to 2 + 1 + 2 = 5.
        Assert.Equal(2, MailUtilities.ValidateRecipients(new List<string> { "a@example.com", "b", "c@example.com" }, 2, errors));
        Assert.Equal(5, errors.Count);
    }

    [Fact]
    public void HelpShowsTheSendStateOverAPreviewOfTheHtml()
    {
        _view.GetEditor().SetHtml("<p>preview</p>");
        string state = null;
        string document = null;
        Ui.Answer(Tool("_helpBtn").PerformClick, form =>
        {
            state = Ui.Find<Label>(form, "_stateLabel").Text;
            document = Ui.All(form).OfType<HtmlPreviewControl>().Single().GetDocuments().First.Value;
            Ui.Click(Ui.Find<ActionButton>(form, "_closeBtn"));
        });
        // The label reads the state, then ": ", then the sent count.
        Assert.Equal(AppState.GetInstance().GetState() + ": " + AppState.GetInstance().GetSentCount(), state);
        Assert.Equal("<p>preview</p>", document);
    }

    [Fact]
    public void BodyEditorReplacesTheHtmlOnOkAndKeepsItOnCancel()
    {
        _view.GetEditor().SetHtml("<p>before</p>");
        ToolStripItem button = Tool("_bodyeditorBtn");
        Ui.Answer(button.PerformClick, form =>
        {
            // OK replaces the editor's HTML with the box's text, while Cancel leaves the HTML as
            // it was.
            Ui.Find<TextBox>(form, "textBox").Text = "<p>after</p>";
            Ui.Click(Ui.Find<Button>(form, "okButton"));
        });
        Assert.Equal("<p>after</p>", _view.GetEditor().GetHtml());
        Ui.Answer(button.PerformClick, form =>
        {
            Ui.Find<TextBox>(form, "textBox").Text = "<p>dropped</p>";
            Ui.Click(Ui.Find<Button>(form, "cancelButton"));
        });
        Assert.Equal("<p>after</p>", _view.GetEditor().GetHtml());
    }

    [Fact]
    public void PreviewWalksItsListOfDocuments()
    {
        HtmlPreviewControl preview = new HtmlPreviewControl();
        // An empty preview cannot move either way. A document added to it can be stepped onto, and
        // after that, being the only one, there is nowhere left to go.
        Assert.False(preview.CanGoForward() || preview.CanGoBack());
        preview.GetDocuments().AddLast("<p>1</p>");
        Assert.True(preview.CanGoForward());
        preview.GoForward();
        Assert.False(preview.CanGoForward() || preview.CanGoBack());

        // A new list starts on its first document: two steps forward reach the last one, and two
        // steps back return to the first.
        preview.SetDocuments(new LinkedList<string>(new[] { "<p>a</p>", "<p>b</p>", "<p>c</p>" }));
        Assert.False(preview.CanGoBack());
        preview.GoForward();
        preview.GoForward();
        Assert.False(preview.CanGoForward());
        preview.GoBack();
        Assert.True(preview.CanGoForward() && preview.CanGoBack());
        preview.GoBack();
        Assert.False(preview.CanGoBack());
    }
}
