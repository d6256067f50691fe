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
        wizard.AddPage(new ValidationBinder(new MailSettingsPage()));
        wizard.AddPage(new BroadcastWizardPage(new MainForm2()));
        wizard.AddPage(new SubscriberItem(new SubscriberView()));
        return navigator;
    }
}
