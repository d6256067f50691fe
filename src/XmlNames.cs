using System.Configuration;

/// <summary>
/// The element names and status words of the licence server's reply, and its two URL formats
/// from the appSettings ({0} client name, {1} code, {2} MAC address).
/// </summary>
internal static class XmlNames
{
    internal const string STATUS = "STATUS";
    internal const string COMPNAME = "COMPNAME";
    internal const string MESSAGE = "MESSAGE";

    internal const string PROCESSING = "PROCESSING";
    internal const string NONE_FOUND = "NONE_FOUND";
    internal const string FOUND = "FOUND";
    internal const string FAILED = "FAILED";
    internal const string EXPIRED = "EXPIRED";
    internal const string ACCEPTED = "ACCEPTED";

    internal static readonly string VERIFY_URL_FORMAT = ConfigurationManager.AppSettings["VerifyUrlFormat"];
    internal static readonly string SHOULDVERIFY_URL_FORMAT = ConfigurationManager.AppSettings["ShouldVerifyUrlFormat"];
}
