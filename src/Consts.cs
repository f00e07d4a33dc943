/*
 * Holds compile-time constants for the plugin: its license module id, a user PIN, Sentry and ELK
 * endpoints, release version and type, and project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// As consts, these values are compiled into every assembly that reads them, so changing
        /// one means rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.example/49";
        public const string ElkUrl = "https://elk.example";
        public const string ReleaseVersion = "0.5.55";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
