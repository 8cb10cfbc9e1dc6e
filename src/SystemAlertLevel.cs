/*
 * Alert severities with underlying values Info 0, Warning 1, Error 2.
 */
namespace ExtensionUtility
{
    public enum SystemAlertLevel
    {
        Info,
        Warning,
        Error
    }
}
