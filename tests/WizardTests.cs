using System.Linq;
using System.Text;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;
using Xunit;

/// <summary>
/// The main window, the SMTP page, the encoding picker and closing.
/// </summary>
public class WizardTests
{
    /// <summary>
    /// Starts the program as Main does, with the SMTP page filled in.
    /// </summary>
    internal static NavigatorForm Start()
    {
        NavigatorForm navigator = Program.CreateWizard();
        navigator.Show();
        // Sends go to the local SMTP host on the port that Hosts provides.
        Ui.Find<TextBox>(navigator, "server").Text = "127.0.0.1";
        Ui.Find<TextBox>(navigator, "port").Text = Hosts.SmtpPort.ToString();
        Ui.Find<TextBox>(navigator, "mailBox").Text = "sender@example.com";
        return navigator;
    }

    internal static void Next(NavigatorForm navigator)
    {
        Ui.Click(Ui.Find<ActionButton>(navigator, "_nextBtn"));
    }

    [Fact]
    public void StartOpensOnTheSmtpPageInTrial()
    {
        Ui.Reset();
        using (NavigatorForm navigator = Program.CreateWizard())
        {
            navigator.Show();
            // The "server" box marks the SMTP page. Back is disabled on the first page, and so is
            // Send.
            Assert.Single(navigator.Controls.Find("server", true));
            Assert.False(Ui.Find<ActionButton>(navigator, "_backBtn").Enabled);
            Assert.True(Ui.Find<ActionButton>(navigator, "_nextBtn").Enabled);
            Assert.False(Ui.Find<ActionButton>(navigator, "_sendBtn").Enabled);
            Assert.True(AppState.GetInstance().IsTrial);
        }
    }

    [Fact]
    public void SmtpPageRefusesNextUntilValidThenGoesBackAndForth()
    {
        Ui.Reset();
        using (NavigatorForm navigator = Start())
        {
            TextBox port = Ui.Find<TextBox>(navigator, "port");
            ErrorProvider errors = ((MailSettingsPage)port.Parent.Parent).GetValidationErrors();
            // The error appears as soon as the text changes, before Next, and Next then stays on
            // the page.
            port.Text = "abc";
            Assert.NotEmpty(errors.GetError(port));
            Next(navigator);
            Assert.Single(navigator.Controls.Find("server", true));

            port.Text = "2526";
            Assert.Empty(errors.GetError(port));
            Next(navigator);
            Assert.Empty(navigator.Controls.Find("server", true));
            Assert.Single(navigator.Controls.Find("_editor", true));
            // Leaving the page stores the port in Settings as text.
            Assert.Equal("2526", Settings.Default.Port);

            Ui.Click(Ui.Find<ActionButton>(navigator, "_backBtn"));
            Assert.Single(navigator.Controls.Find("server", true));
        }
    }

    [Fact]
    public void ValidationFlagsEachBadBoxAndAllowsAnEmptyPassword()
    {
        Ui.Reset();
        MailSettingsPage page = new MailSettingsPage();
        ValidationBinder binder = new ValidationBinder(page);
        ErrorProvider errors = page.GetValidationErrors();
        // On an empty page, both the server and the mailbox are flagged.
        Assert.False(binder.ValidatePage());
        Assert.NotEmpty(errors.GetError(page.GetServerTextBox()));
        Assert.NotEmpty(errors.GetError(page.GetMailBoxTextBox()));

        page.GetServerTextBox().Text = "smtp.example.com";
        page.GetMailBoxTextBox().Text = "not an address";
        // The port must be digits in 1–65535, so 0, 65536 and "25x" are each flagged while 65535
        // passes.
        foreach (string port in new[] { "0", "65536", "25x" })
        {
            page.GetPortTextBox().Text = port;
            Assert.NotEmpty(errors.GetError(page.GetPortTextBox()));
        }
        page.GetPortTextBox().Text = "65535";
        Assert.Empty(errors.GetError(page.GetServerTextBox()));
        Assert.Empty(errors.GetError(page.GetPortTextBox()));
        Assert.NotEmpty(errors.GetError(page.GetMailBoxTextBox()));

        page.GetMailBoxTextBox().Text = "me@example.com";
        // An empty password does not block validation.
        Assert.Equal("", page.GetPasswordTextBox().Text);
        Assert.True(binder.ValidatePage());
    }

    [Fact]
    public void BrowsePicksTheEncodingAndDoneSavesIt()
    {
        Ui.Reset();
        using (NavigatorForm navigator = Start())
        {
            ActionButton browse = Ui.Find<ActionButton>(navigator, "browse");
            object first = null;
            string chosen = null;
            Ui.Answer(() => Ui.Click(browse), form =>
            {
                ComboBox list = Ui.Find<ComboBox>(form, "_encodingComboBox");
                first = list.SelectedItem;
                // Picks an item other than the preselected one, which needs at least two encodings
                // in the list.
                list.SelectedIndex = list.Items.IndexOf(first) == 0 ? 1 : 0;
                chosen = ((EncodingItem)list.SelectedItem).GetName();
                Ui.Click(Ui.Find<ActionButton>(form, "_doneBtn"));
            });
            // After a reset, the preselected encoding is the system default.
            Assert.Equal(EncodingItem.FromEncoding(Encoding.Default), first);
            Assert.Equal(chosen, Settings.Default.EncodingName);

            Ui.Answer(() => Ui.Click(browse), form =>
            {
                first = Ui.Find<ComboBox>(form, "_encodingComboBox").SelectedItem;
                Ui.Click(Ui.Find<ActionButton>(form, "_cancelBtn"));
            });
            // The dialog reopens on the saved encoding, and Cancel leaves it unchanged.
            Assert.Equal(chosen, ((EncodingItem)first).GetName());
        }
    }

    [Fact]
    public void ClosingSavesTheSettingsAndTheListForTheNextStart()
    {
        Ui.Reset();
        using (NavigatorForm navigator = Start())
        {
            Next(navigator);
            Next(navigator);
            Ui.Find<ToolStrip>(navigator, "_toolbar").Items["_addBtn"].PerformClick();
            DataGridView grid = Ui.Find<DataGridView>(navigator, "_grid");
            // The text is not committed with EndEdit, yet closing still saves it.
            grid.EditingControl.Text = "reader@example.com";
            Ui.Click(Ui.Find<ActionButton>(navigator, "_closeBtn"));
        }
        // Reload makes the second start read only what closing persisted.
        Settings.Default.Reload();
        using (NavigatorForm navigator = Program.CreateWizard())
        {
            navigator.Show();
            Assert.Equal("127.0.0.1", Ui.Find<TextBox>(navigator, "server").Text);
            Next(navigator);
            Next(navigator);
            DataGridView grid = Ui.Find<DataGridView>(navigator, "_grid");
            // Exactly one row must come back, with the address in its first cell.
            Assert.Equal("reader@example.com", grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }
    }
}
