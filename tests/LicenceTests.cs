using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;
using Xunit;

/// <summary>
/// The licence check against the stand-in server, the footer's dialogs and the pair selection.
/// </summary>
public class LicenceTests
{
    /// <summary>
    /// Raises the link's non-public click handler by reflection, as a user's click on its first
    /// link would. The label must hold at least one link.
    /// </summary>
    private static void Follow(LinkLabel link)
    {
        typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    [Fact]
    public void ActivationIsRefusedByTheServerAndTheProgramStaysInTrial()
    {
        Ui.Reset();
        using (Hosts.StartLicenceServer())
        using (NavigatorForm navigator = Program.CreateWizard())
        {
            navigator.Show();
            LinkLabel link = Ui.Find<LinkLabel>(navigator, "_firstLink");
            // The server refuses this code, so the form is followed by a message box that is
            // closed with OK.
            Action<Form> activate = form =>
            {
                Ui.Find<TextBox>(form, "-129214310").Text = "abcd-1234";
                Ui.Click(Ui.Find<ActionButton>(form, "_doneBtn"));
            };
            Ui.Answer(() => Follow(link), activate, Ui.Press("OK"));
            Assert.True(AppState.GetInstance().IsTrial);

            // Cancelling the activation form must also leave the program in trial.
            Ui.Answer(() => Follow(link), form => Ui.Click(Ui.Find<ActionButton>(form, "_cancelBtn")));
            Assert.True(AppState.GetInstance().IsTrial);
        }
    }

    [Fact]
    public void ActivationFailsOnEmptyCodesRefusalsAndNetworkErrors()
    {
        // An empty code throws ArgumentNullException from ValidateActivation, while
        // IsActivationValid returns false instead of throwing.
        Assert.Throws<ArgumentNullException>(() => ActivationClient.ValidateActivation(""));
        Assert.False(ActivationClient.IsActivationValid(""));
        using (Hosts.StartLicenceServer())
        {
            // While the licence server runs, a refused code surfaces as ApplicationException.
            Assert.Throws<ApplicationException>(() => ActivationClient.ValidateActivation("ABCD-1234"));
            Assert.False(ActivationClient.IsActivationValid("ABCD-1234"));
        }
        // Once the server is disposed, the request fails with WebException, and IsActivationValid
        // still returns false rather than throwing.
        Assert.Throws<WebException>(() => ActivationClient.ValidateActivation("ABCD-1234"));
        Assert.False(ActivationClient.IsActivationValid("ABCD-1234"));
    }

    [Fact]
    public void TemplateVariablesAreSavedOnDoneAndDroppedOnCancel()
    {
        Ui.Reset();
        using (NavigatorForm navigator = Program.CreateWizard())
        {
            navigator.Show();
            LinkLabel link = Ui.Find<LinkLabel>(navigator, "_secondLink");
            Func<Form, DataTable> table = form => (DataTable)Ui.Find<DataGridView>(form, "_dataGridView1").DataSource;
            Ui.Answer(() => Follow(link), form =>
            {
                table(form).Rows.Add("{name}");
                Ui.Click(Ui.Find<ActionButton>(form, "_doneBtn"));
            });
            string saved = Settings.Default.TemplateVariables;
            // Every saved row ends in CRLF, including the last one.
            Assert.Equal("-129217992\r\n{name}\r\n", saved);

            // This is filled inside the callback, so it holds what the reopened form shows before
            // anything is added.
            string[] shown = null;
            Ui.Answer(() => Follow(link), form =>
            {
                shown = table(form).Rows.Cast<DataRow>().Select(row => (string)row[0]).ToArray();
                table(form).Rows.Add("{company}");
                Ui.Click(Ui.Find<ActionButton>(form, "_cancelBtn"));
            });
            // The reopened form shows only what Done saved; the row added before Cancel is
            // dropped, and the setting stays unchanged.
            Assert.Equal(new[] { "{name}" }, shown);
            Assert.Equal(saved, Settings.Default.TemplateVariables);
        }
    }

    [Fact]
    public void PairSelectionAllowsOkOnlyWhileTheSecondComboHasText()
    {
        using (PairSelectionForm form = new PairSelectionForm())
        {
            Button ok = Ui.Find<Button>(form, "_okButton");
            // OK starts disabled. Text in the first combo alone does not enable it; only the
            // second combo's text decides.
            Assert.False(ok.Enabled);
            Ui.Find<ComboBox>(form, "_firstCombo").Text = "first";
            Assert.False(ok.Enabled);
            Ui.Find<ComboBox>(form, "_secondCombo").Text = "second";
            Assert.True(ok.Enabled);
            Ui.Find<ComboBox>(form, "_secondCombo").Text = "";
            Assert.False(ok.Enabled);
        }
    }
}
