/// <summary>
/// The states that the licence server reports for a code.
/// </summary>
internal enum LicenseStatus
{
    PROCESSING,
    NONE_FOUND,
    FOUND_MORE_THAN_ONE,
    FAILED,
    EXPIRED,
    ACCEPTED
}

/// <summary>
/// What ActivationClient reads from the licence server's reply.
/// </summary>
internal sealed class LicenseResponse
{
    private LicenseStatus _status = LicenseStatus.PROCESSING;
    private string _companyName;
    private string _message;

    public LicenseStatus GetStatus()
    {
        return _status;
    }

    public void SetStatus(LicenseStatus status)
    {
        _status = status;
    }

    public void SetCompanyName(string companyName)
    {
        _companyName = companyName;
    }

    public void SetMessage(string message)
    {
        _message = message;
    }
}
