/*
 * Base for wizard pages. The navigator calls Activate on entry, Validate and then CanGoNext to
 * move forward, and CanGoBack to move back. By default validation passes, and both moves save the
 * application settings.
 */
using GARTELIX.MailBroadcaster.Properties;

public partial class ActivatableSettingsBase : SettingsBase
{
    private bool _enabled = true;

    public ActivatableSettingsBase(SettingsContext owner) : base(owner)
    {

    }

    public SettingsContext GetPageUserInterface()
    {
        return GetOwner();
    }

    public bool Validate()
    {
        return ValidatePage();
    }

    public bool CanGoNext()
    {
        return SavePage();
    }

    public bool CanGoBack()
    {
        return SavePage();
    }

    public void Activate()
    {
        LoadPage();
    }

    public virtual bool ValidatePage()
    {
        return true;
    }

    public virtual bool SavePage()
    {
        Settings.Default.Save();
        return true;
    }

    public virtual void LoadPage()
    {
    }
}
