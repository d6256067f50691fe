public partial class SettingsBase
{
    /// <summary>
    /// Given once in the constructor and returned unchanged by GetOwner.
    /// </summary>
    private SettingsContext _Owner;

    public SettingsBase(SettingsContext owner)
    {
        _Owner = owner;
    }

    public SettingsContext GetOwner()
    {
        return _Owner;
    }
}
