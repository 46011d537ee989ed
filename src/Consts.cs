namespace Plugin.Extension
{
    /// <summary>
    /// Shared plugin settings; keep these constants in sync with the log sinks and error tracking
    /// that read them.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор модуля лицензии плагина.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// PIN сервисного пользователя.
        /// </summary>
        public const string IikoUserPin = "<USER_PIN>";

        /// <summary>
        /// Внутренний Sentry сервер.
        /// </summary>
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";

        /// <summary>
        /// Внутренний ELK.
        /// </summary>
        public const string ElkUrl = "https://elk.example";

        /// <summary>
        /// Release details identifying this build and source in error-tracking and log-server
        /// entries.
        /// </summary>
        public const string ReleaseVersion = "0.5.27";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
