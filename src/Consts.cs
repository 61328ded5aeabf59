/*
 * Compile-time constants for the plugin: a license module id, a user pin, logging endpoints, and
 * release and naming labels.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// As const fields, these values are compiled into each assembly that reads them.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.vendor.example/49";
        public const string ElkUrl = "https://logs.vendor.example";
        public const string ReleaseVersion = "0.5.103";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
