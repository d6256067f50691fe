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

    internal static System.Drawing.Bitmap GetServer32()
    {
        object obj = GetResourceManager().GetObject("server32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetNetwork32()
    {
        object obj = GetResourceManager().GetObject("network32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetTextRedo32()
    {
        object obj = GetResourceManager().GetObject("textredo32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetTextUndo32()
    {
        object obj = GetResourceManager().GetObject("textundo32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImageGrayscale32()
    {
        object obj = GetResourceManager().GetObject("image_grayscale32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImageSplit32()
    {
        object obj = GetResourceManager().GetObject("image_split32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetDisconnect32()
    {
        object obj = GetResourceManager().GetObject("disconnect32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetConnect32()
    {
        object obj = GetResourceManager().GetObject("connect32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFilePdf32()
    {
        object obj = GetResourceManager().GetObject("file_pdf32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFileWord32()
    {
        object obj = GetResourceManager().GetObject("file_word32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetExcel32()
    {
        object obj = GetResourceManager().GetObject("excel32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetGlobe32()
    {
        object obj = GetResourceManager().GetObject("globe32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetTelephone32()
    {
        object obj = GetResourceManager().GetObject("telephone32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetMessage32()
    {
        object obj = GetResourceManager().GetObject("message32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetEmail32()
    {
        object obj = GetResourceManager().GetObject("email32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyEnter32()
    {
        object obj = GetResourceManager().GetObject("key_enter32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyCompose32()
    {
        object obj = GetResourceManager().GetObject("key_compose32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyMenu32()
    {
        object obj = GetResourceManager().GetObject("key_menu32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyDelete32()
    {
        object obj = GetResourceManager().GetObject("key_delete32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyNext32()
    {
        object obj = GetResourceManager().GetObject("key_next32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyForward32()
    {
        object obj = GetResourceManager().GetObject("key_forward32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetKeyBack32()
    {
        object obj = GetResourceManager().GetObject("key_back32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFeedBereichert16()
    {
        object obj = GetResourceManager().GetObject("feed_bereichert16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFeedServices16()
    {
        object obj = GetResourceManager().GetObject("feed_services16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFeedDivitch16()
    {
        object obj = GetResourceManager().GetObject("feed_divitch16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFeedDirectory16()
    {
        object obj = GetResourceManager().GetObject("feed_directory16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFeedCountries16()
    {
        object obj = GetResourceManager().GetObject("feed_countries16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetEarth32()
    {
        object obj = GetResourceManager().GetObject("earth32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetFirewall32()
    {
        object obj = GetResourceManager().GetObject("firewall32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetLegal32()
    {
        object obj = GetResourceManager().GetObject("legal32", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetSystemRequirements()
    {
        return GetResourceManager().GetString("systemRequirements", culture);
    }

    internal static System.Drawing.Bitmap GetDelete16()
    {
        object obj = GetResourceManager().GetObject("delete16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetAdd16()
    {
        object obj = GetResourceManager().GetObject("add16", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImageProcessingSmall()
    {
        object obj = GetResourceManager().GetObject("imageProcessingSmall", culture);
        return ((System.Drawing.Bitmap)(obj));
    }

    private static ResourceManager resourceManager;

    private static CultureInfo culture;
}
