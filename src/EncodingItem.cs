using System.Text;

/// <summary>
/// An encoding in the picker's list. Two items are equal when their names are.
/// </summary>
public sealed class EncodingItem
{
    private readonly Encoding _encoding;

    private EncodingItem(Encoding encoding)
    {
        _encoding = encoding;
    }

    public static EncodingItem FromEncoding(Encoding encoding)
    {
        return new EncodingItem(encoding);
    }

    /// <summary>
    /// The encoding's web name, which Encoding.GetEncoding reads back.
    /// </summary>
    public string GetName()
    {
        return _encoding.WebName;
    }

    public override string ToString()
    {
        return _encoding.EncodingName + " (" + _encoding.WebName + ")";
    }

    public override bool Equals(object obj)
    {
        EncodingItem other = obj as EncodingItem;
        return other != null && other.GetName() == GetName();
    }

    public override int GetHashCode()
    {
        return GetName().GetHashCode();
    }
}
