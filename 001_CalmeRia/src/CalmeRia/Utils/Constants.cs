namespace CalmeRia.Utils
{
    public static class Constants
    {
        // Each is both the config.xml element name and the Preferences key of the store link.
        public const string GOOGLE_APPSTORE_LINK = "GoogleAppStoreLink";
        public const string IOS_APPSTORE_LINK = "iOSAppStoreLink";
    }
}
