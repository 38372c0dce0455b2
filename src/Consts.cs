/*
 * Holds compile-time constants for the plugin: a license module id, a user pin, remote logging
 * endpoints, and release and naming labels used to identify its output.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        
        public const string IikoUserPin = "<iiko-user-pin>";
        
        public const string SentryDsn = "https://<sentry-key>@sentry.vendor.example/27";
        public const string ElkUrl = "https://logs.vendor.example";

        /// <summary>
        /// Being const, these values are embedded into referencing assemblies at compile time, so
        /// changing one requires rebuilding them.
        /// </summary>
        public const string ReleaseVersion = "0.6.2";
        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-trattoria";

        public const string SourceName = "plugin";
        public const string PluginName = "TrattoriaPlugin";
    }
}
