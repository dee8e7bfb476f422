/*
 * Holds the plugin's fixed settings: license module id, user PIN, Sentry DSN, ELK address, and
 * release and naming strings.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// As consts, the values are compiled into callers, so other assemblies must be rebuilt to see
    /// a change.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/33";
        
        public const string ElkUrl = "https://elk.example";
        
        public const string ReleaseVersion = "2.5.29";
        
        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-bit";
        
        public const string SourceName = "plugin";
        
        public const string PluginName = "Plugin.BeInTouch";
    }
}
