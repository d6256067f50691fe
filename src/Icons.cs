using System.Globalization;
using System.Resources;

[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class Icons
{
    internal Icons()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            ResourceManager temp = new ResourceManager("MailBroadcaster.Properties.Resources", typeof(Icons).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return culture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        culture = value;
    }

    internal static System.Drawing.Bitmap GetImage01()
    {
        object obj = GetResourceManager().GetObject("server32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage02()
    {
        object obj = GetResourceManager().GetObject("network32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage03()
    {
        object obj = GetResourceManager().GetObject("textredo32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage04()
    {
        object obj = GetResourceManager().GetObject("textundo32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage05()
    {
        object obj = GetResourceManager().GetObject("image_grayscale32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage06()
    {
        object obj = GetResourceManager().GetObject("image_split32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage07()
    {
        object obj = GetResourceManager().GetObject("disconnect32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage08()
    {
        object obj = GetResourceManager().GetObject("connect32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage09()
    {
        object obj = GetResourceManager().GetObject("file_pdf32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage10()
    {
        object obj = GetResourceManager().GetObject("file_word32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage11()
    {
        object obj = GetResourceManager().GetObject("excel32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage12()
    {
        object obj = GetResourceManager().GetObject("globe32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage13()
    {
        object obj = GetResourceManager().GetObject("telephone32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage14()
    {
        object obj = GetResourceManager().GetObject("message32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage15()
    {
        object obj = GetResourceManager().GetObject("email32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage16()
    {
        object obj = GetResourceManager().GetObject("key_enter32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage17()
    {
        object obj = GetResourceManager().GetObject("key_compose32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage18()
    {
        object obj = GetResourceManager().GetObject("key_menu32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage19()
    {
        object obj = GetResourceManager().GetObject("key_delete32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage20()
    {
        object obj = GetResourceManager().GetObject("key_next32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage21()
    {
        object obj = GetResourceManager().GetObject("key_forward32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage22()
    {
        object obj = GetResourceManager().GetObject("key_back32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage23()
    {
        object obj = GetResourceManager().GetObject("feed_bereichert16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage24()
    {
        object obj = GetResourceManager().GetObject("feed_services16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage25()
    {
        object obj = GetResourceManager().GetObject("feed_divitch16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage26()
    {
        object obj = GetResourceManager().GetObject("feed_directory16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage27()
    {
        object obj = GetResourceManager().GetObject("feed_countries16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage28()
    {
        object obj = GetResourceManager().GetObject("earth32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage29()
    {
        object obj = GetResourceManager().GetObject("firewall32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage30()
    {
        object obj = GetResourceManager().GetObject("legal32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetText()
    {
        return GetResourceManager().GetString("systemRequirements", culture);
    }

    internal static System.Drawing.Bitmap GetImage31()
    {
        object obj = GetResourceManager().GetObject("delete16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage32()
    {
        object obj = GetResourceManager().GetObject("add16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage33()
    {
        object obj = GetResourceManager().GetObject("imageProcessingSmall", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    private static ResourceManager resourceManager;

    private static CultureInfo culture;
}
