using System.Configuration;

namespace GARTELIX.MailBroadcaster.Properties
{
    /// <summary>
    /// The values that the pages bind and read, saved per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The setting's name is the property name, so the indexer key must stay equal to it;
        /// renaming only one breaks the lookup. The "" default makes a first run read an empty
        /// string rather than null.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Html
        {
            get { return (string)this["Html"]; }
            set { this["Html"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Subject
        {
            get { return (string)this["Subject"]; }
            set { this["Subject"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Attachment
        {
            get { return (string)this["Attachment"]; }
            set { this["Attachment"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Subscribers
        {
            // The whole subscriber table is kept as one string and rebuilt with
            // MailUtilities.TableFromString.
            get { return (string)this["Subscribers"]; }
            set { this["Subscribers"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string EncodingName
        {
            get { return (string)this["EncodingName"]; }
            set { this["EncodingName"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TemplateVariables
        {
            get { return (string)this["TemplateVariables"]; }
            set { this["TemplateVariables"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Server
        {
            get { return (string)this["Server"]; }
            set { this["Server"] = value; }
        }

        /// <summary>
        /// The port is stored as text; the setting itself never checks it is a number.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Port
        {
            get { return (string)this["Port"]; }
            set { this["Port"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MailBox
        {
            get { return (string)this["MailBox"]; }
            set { this["MailBox"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        /// <summary>
        /// "False" is parsed into the bool, so UseSsl starts off false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool UseSsl
        {
            get { return (bool)this["UseSsl"]; }
            set { this["UseSsl"] = value; }
        }
    }
}
