/*
 * Holds the plugin's compile-time settings: a license module id, a user PIN, Sentry and ELK
 * endpoints, and release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Being const, each value is copied into referencing assemblies at compile time, so
        /// changing one requires rebuilding them.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.10";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
