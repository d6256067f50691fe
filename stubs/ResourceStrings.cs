// Stand-in for the program's hidden string table, which the first commit does not hold. It decodes
// nothing and holds no text: every id comes back as its own number written out.
using System.Globalization;

internal static class ResourceStrings
{
    internal static string GetString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
