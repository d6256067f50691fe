public partial class ActivatableSettingsBase : SettingsBase
{
    /// <summary>
    /// Every page starts enabled unless something later switches it off.
    /// </summary>
    private bool _enabled = true;

    public ActivatableSettingsBase(SettingsContext owner) : base(owner)
    {

    }
}
