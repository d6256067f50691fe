using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The subscribers page, the CSV import with its column mapping, and sending over SMTP.
/// </summary>
public class SubscriberTests : IDisposable
{
    private readonly NavigatorForm _navigator;
    private readonly DataGridView _grid;
    /// <summary>
    /// Each test gets its own folder. The SMTP host writes every received mail as a file in its
    /// "new" subfolder, which does not exist until a mail arrives.
    /// </summary>
    private readonly string _maildir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string _attachment = Path.GetTempFileName();

    public SubscriberTests()
    {
        Ui.Reset();
        _navigator = WizardTests.Start();
        WizardTests.Next(_navigator);
        // The cast relies on the editor sitting two levels below the message view.
        MainForm2 message = (MainForm2)Ui.Find<CommandHost>(_navigator, "_editor").Parent.Parent;
        message.GetEditor().SetHtml("<p>Hello subscriber</p>");
        message.SetSubject("News");
        message.SetAttachment(_attachment);
        WizardTests.Next(_navigator);
        _grid = Ui.Find<DataGridView>(_navigator, "_grid");
    }

    public void Dispose()
    {
        _navigator.Dispose();
    }

    private ToolStripItem Tool(string name)
    {
        return Ui.Find<ToolStrip>(_navigator, "_toolbar").Items[name];
    }

    private void Add(string address)
    {
        // Add opens a new row in edit mode; EndEdit commits the typed address into the cell.
        Tool("_addBtn").PerformClick();
        _grid.EditingControl.Text = address;
        _grid.EndEdit();
    }

    private string[] Addresses()
    {
        // Cells are read by the email column's name, and empty cells come back as "".
        return _grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[ColumnMappingForm.EMAIL].Value)).ToArray();
    }

    private string[] Received()
    {
        string folder = Path.Combine(_maildir, "new");
        return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).ToArray() : new string[0];
    }

    private void Send()
    {
        // The confirmation question is answered Yes.
        Ui.Answer(() => Ui.Click(Ui.Find<ActionButton>(_navigator, "_sendBtn")), Ui.Press("Yes"));
    }

    [Fact]
    public void AddAndRemoveChangeTheList()
    {
        Add("a@example.com");
        Add("b@example.com");
        Assert.Equal(new[] { "a@example.com", "b@example.com" }, Addresses());
        // A new row that is still being edited is discarded by Remove, and its text does not stay
        // visible.
        Tool("_addBtn").PerformClick();
        _grid.EditingControl.Text = "bad address";
        Tool("_removeBtn").PerformClick();
        Assert.Equal(new[] { "a@example.com", "b@example.com" }, Addresses());
        Assert.DoesNotContain(Ui.All(_grid), c => c.Visible && c.Text == "bad address");
        _grid.ClearSelection();
        // Selecting a single cell is enough for Remove to delete its row.
        _grid.Rows[0].Cells[0].Selected = true;
        Tool("_removeBtn").PerformClick();
        Assert.Equal(new[] { "b@example.com" }, Addresses());
    }

    [Fact]
    public void ImportMapsTheFileColumnsAndAppendsItsRows()
    {
        Add("first@example.com");
        string path = Path.GetTempFileName();
        // "Address" matches no known column and has to be mapped by hand, while the name column is
        // preselected. The quoted field keeps its comma as part of one value.
        File.WriteAllText(path, "Address," + ColumnMappingForm.NAME + "\r\nann@example.com,\"Smith, Ann\"\r\nbob@example.com,Bob\r\n");
        object preselected = null;
        Ui.Answer(Tool("_importBtn").PerformClick, Ui.ChooseFile(path), form =>
        {
            DataGridView mapping = Ui.Find<DataGridView>(form, "_dataGridView1");
            preselected = mapping.Rows[1].Cells[1].Value;
            mapping.Rows[0].Cells[1].Value = ColumnMappingForm.EMAIL;
            Ui.Click(Ui.Find<ActionButton>(form, "_doneBtn"));
        });
        Assert.Equal(ColumnMappingForm.NAME, preselected);
        // Imported rows are appended after the rows already in the list.
        Assert.Equal(new[] { "first@example.com", "ann@example.com", "bob@example.com" }, Addresses());
        Assert.Equal("Smith, Ann", _grid.Rows[1].Cells[ColumnMappingForm.NAME].Value);

        // Cancelling the mapping imports nothing, so the list stays at 3.
        Ui.Answer(Tool("_importBtn").PerformClick, Ui.ChooseFile(path), form => Ui.Click(Ui.Find<ActionButton>(form, "_cancelBtn")));
        Assert.Equal(3, Addresses().Length);
    }

    [Fact]
    public void CsvRoundTripKeepsQuotesCommasAndLineBreaks()
    {
        DataTable table = new DataTable();
        table.Columns.Add("a,b");
        table.Columns.Add("plain");
        table.Rows.Add("say \"hi\"", "line\r\nbreak");
        // The empty field must come back as "" for the item arrays to match.
        table.Rows.Add("", "x,y");
        string text = MailUtilities.TableToString(table);
        // Fields containing a comma, a quote or a line break are quoted, and inner quotes are
        // doubled. Rows end in CRLF, while a line break inside a quoted field is kept as is.
        Assert.StartsWith("\"a,b\",plain\r\n\"say \"\"hi\"\"\",\"line\r\nbreak\"\r\n", text);

        DataTable back = MailUtilities.TableFromString(text);
        Assert.Equal(new[] { "a,b", "plain" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(2, back.Rows.Count);
        Assert.Equal(table.Rows[0].ItemArray, back.Rows[0].ItemArray);
        Assert.Equal(table.Rows[1].ItemArray, back.Rows[1].ItemArray);
    }

    [Fact]
    public void SendRefusesAnEmptyListOrABadAddress()
    {
        using (Hosts.StartSmtp(_maildir))
        {
            // With an empty list, Send shows a message closed with OK and sends nothing.
            Ui.Answer(() => Ui.Click(Ui.Find<ActionButton>(_navigator, "_sendBtn")), Ui.Press("OK"));
            Add("not an address");
            Ui.Answer(() => Ui.Click(Ui.Find<ActionButton>(_navigator, "_sendBtn")), Ui.Press("OK"));
            Assert.NotEqual(SendState.Sending, AppState.GetInstance().GetState());
            Assert.Empty(Received());
        }
    }

    [Fact]
    public void SendMailsEachSubscriberThenUnlocksThePage()
    {
        using (Hosts.StartSmtp(_maildir))
        {
            Add("one@example.com");
            Add("two@example.com");
            Add("three@example.com");
            // This setting decides the charset checked in each mail below.
            GARTELIX.MailBroadcaster.Properties.Settings.Default.EncodingName = "iso-8859-1";
            Send();
            // Send returns while the mails are still going out: the grid is locked, Send is
            // disabled and Stop is enabled.
            Assert.True(_grid.ReadOnly);
            Assert.False(Ui.Find<ActionButton>(_navigator, "_sendBtn").Enabled);
            Assert.True(Ui.Find<ActionButton>(_navigator, "_stopBtn").Enabled);
            Ui.WaitFor(() => AppState.GetInstance().GetState() != SendState.Sending);

            Assert.Equal(SendState.Finished, AppState.GetInstance().GetState());
            Assert.Equal("-129219324", Ui.Find<Label>(_navigator, "_statusLabel").Text);
            Assert.False(_grid.ReadOnly);
            Assert.True(Ui.Find<ActionButton>(_navigator, "_sendBtn").Enabled);
            string[] received = Received();
            Assert.Equal(3, received.Length);
            foreach (string address in Addresses())
            {
                // Single makes sure each subscriber received exactly one mail.
                string mail = received.Single(m => m.Contains("To: " + address));
                Assert.Contains("Subject: News", mail);
                Assert.Contains("From: sender@example.com", mail);
                Assert.Contains(Path.GetFileName(_attachment), mail);
                Assert.Contains("content-type: text/html; charset=iso-8859-1", mail);
                Assert.Contains("<p>Hello subscriber</p>", mail);
            }
        }
    }

    [Fact]
    public void StopEndsALongSendAndClosingAsksFirst()
    {
        using (Hosts.StartSmtp(_maildir))
        {
            // 200 subscribers keep the send running long enough for Close and Stop to happen
            // during it.
            for (int i = 0; i < 200; i++)
            {
                Add("reader" + i + "@example.com");
            }
            Send();
            // Closing while sending asks first, and No keeps the window open.
            Ui.Answer(_navigator.Close, Ui.Press("No"));
            Assert.True(_navigator.Visible);
            Ui.Click(Ui.Find<ActionButton>(_navigator, "_stopBtn"));
            Ui.WaitFor(() => AppState.GetInstance().GetState() != SendState.Sending);
            Assert.Equal(SendState.Stopped, AppState.GetInstance().GetState());
            // The stop may come before any mail or after some, but never after all 200.
            Assert.InRange(Received().Length, 0, 199);
            Assert.True(Ui.Find<ActionButton>(_navigator, "_sendBtn").Enabled);
        }
    }
}
