using System.Windows.Forms;

/// <summary>
/// The strip that holds the footer's links.
/// </summary>
public class FooterPanel : Panel
{
}
