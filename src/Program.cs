using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(CreateWizard());
    }

    /// <summary>
    /// The main window with the wizard's three pages in order: SMTP settings, message, subscribers.
    /// </summary>
    internal static NavigatorForm CreateWizard()
    {
        NavigatorForm navigator = new NavigatorForm();
        SubscriberNavigatorForm wizard = new SubscriberNavigatorForm(navigator);
        wizard.AddSubscriber(new ValidationBinder(new MailSettingsPage()));
        wizard.AddSubscriber(new BroadcastWizardPage(new MainForm2()));
        wizard.AddSubscriber(new SubscriberItem(new SubscriberView()));
        return navigator;
    }
}
