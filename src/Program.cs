using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Builds the wizard's three pages in order (SMTP settings, message, subscribers) and runs it.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        NavigatorForm navigator = new NavigatorForm();
        SubscriberNavigatorForm wizard = new SubscriberNavigatorForm(navigator);
        wizard.AddSubscriber(new ValidationBinder(new MailSettingsPage()));
        wizard.AddSubscriber(new BroadcastWizardPage(new MainForm2()));
        wizard.AddSubscriber(new SubscriberItem(new SubscriberView()));
        Application.Run(navigator);
    }
}
