/*
 * Compile-time constants for the plugin: a license module id, a user PIN, a Sentry DSN, a logging
 * endpoint, and release and project identifiers.
 */
namespace Plugin.Extension  {
    public static class Consts {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Const values are copied into calling assemblies at compile time, so changing one means
        /// rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "0.5.1.176";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
