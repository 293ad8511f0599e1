namespace Privovia.Tools
{
    /// <summary>
    /// Names of settings read by more than one class.
    /// </summary>
    public static class SettingsKeys
    {
        public const string UpdateTimestamp = "update_timestamp";
    }
}
