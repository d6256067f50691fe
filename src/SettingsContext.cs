/// <summary>
/// What every settings page is tied to: the navigator window or a page's view.
/// </summary>
public interface SettingsContext
{
}
