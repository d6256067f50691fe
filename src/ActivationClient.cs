/*
 * Checks an activation code against a remote service over HTTP GET and reports whether it was
 * accepted. Both entry points build a URL from the client name, the code and the first running
 * network adapter's hardware address. They pass it to ProcessRequest, which reads the XML reply
 * into a LicenseResponse. ValidateActivation throws on any refusal, while IsActivationValid turns
 * every failure into false.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml;

internal sealed class ActivationClient
{
    public ActivationClient()
    { }

    protected static string GetClientName()
    {
        return ResourceStrings.GetString(-129220055);
    }

    /// <summary>
    /// Takes the first adapter whose status is Up and returns its address as unseparated hex
    /// digits. If no adapter is up, the result is an empty string, and that empty string still goes
    /// into the URL.
    /// </summary>
    private static string GetMacAddress()
    {
        string addr = string.Empty;
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

        foreach (NetworkInterface adapter in nics)
        {
            if (adapter.OperationalStatus == OperationalStatus.Up)
            {
                addr = adapter.GetPhysicalAddress().ToString();
                break;
            }
        }

        return addr;
    }

    /// <summary>
    /// Scans the reply for STATUS, COMPNAME and MESSAGE elements in any order. Other elements are
    /// skipped, and a later duplicate overwrites an earlier one. Network and XML errors propagate
    /// to the caller, but the response is closed either way.
    /// </summary>
    private static LicenseResponse ProcessRequest(string url)
    {
        HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
        webReq.Method = "GET";
        HttpWebResponse webResp = null;
        LicenseResponse result;

        try
        {
            webResp = (HttpWebResponse)webReq.GetResponse();
            result = new LicenseResponse();

            using (XmlReader rdr = XmlReader.Create(webResp.GetResponseStream()))
            {
                while (rdr.Read())
                {
                    if (rdr.NodeType == XmlNodeType.Element)
                    {
                        if (rdr.Name == XmlNames.STATUS)
                        {
                            string status = rdr.ReadElementString();
                            result.SetStatus(GetStatus(status));
                        }
                        else if (rdr.Name == XmlNames.COMPNAME)
                        {
                            string compName = rdr.ReadElementString();
                            result.SetCompanyName(MailUtilities.Decode(compName));
                        }
                        else if (rdr.Name == XmlNames.MESSAGE)
                        {
                            string message = rdr.ReadElementString();
                            result.SetMessage(MailUtilities.Decode(message));
                        }
                    }
                }
            }
        }
        finally
        {
            if (webResp != null)
            {
                webResp.Close();
            }
        }
        
        return result;
    }

    /// <summary>
    /// Any text that matches none of the known names, including an empty one, falls back to
    /// PROCESSING. FOUND maps to FOUND_MORE_THAN_ONE.
    /// </summary>
    private static LicenseStatus GetStatus(string status)
    {
        LicenseStatus result = LicenseStatus.PROCESSING;

        if (status == XmlNames.PROCESSING)
            result = LicenseStatus.PROCESSING;
        else if (status == XmlNames.NONE_FOUND)
            result = LicenseStatus.NONE_FOUND;
        else if (status == XmlNames.FOUND)
            result = LicenseStatus.FOUND_MORE_THAN_ONE;
        else if (status == XmlNames.FAILED)
            result = LicenseStatus.FAILED;
        else if (status == XmlNames.EXPIRED)
            result = LicenseStatus.EXPIRED;
        else if (status == XmlNames.ACCEPTED)
            result = LicenseStatus.ACCEPTED;
        return result;
    }

    internal static void ValidateActivation(string authCode)
    {
        if (string.IsNullOrEmpty(authCode))
            throw new ArgumentNullException("Authentication Code");
        string url = string.Format(XmlNames.VERIFY_URL_FORMAT, GetClientName(), authCode, GetMacAddress());

        LicenseResponse result = ProcessRequest(url);
        if (result.GetStatus() != LicenseStatus.ACCEPTED)
            throw new ApplicationException("Registration Failed");
    }

    /// <summary>
    /// Unlike ValidateActivation, an empty code or any exception during the request gives false
    /// instead of throwing, so callers get a plain yes or no.
    /// </summary>
    internal static bool IsActivationValid(string authCode)
    {
        if (string.IsNullOrEmpty(authCode))
            return false;

        bool hasBeenVerified = true;

        try
        {
            string url = string.Format(XmlNames.SHOULDVERIFY_URL_FORMAT, GetClientName(), authCode, GetMacAddress());
            LicenseResponse result = ProcessRequest(url);
            hasBeenVerified = (result.GetStatus() == LicenseStatus.ACCEPTED);
        }
        catch (Exception)
        {
            hasBeenVerified = false;
        }

        return hasBeenVerified;
    }
}
