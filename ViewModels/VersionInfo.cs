/*
 * Exposes the version string as a compile-time constant.
 */
namespace ViewModels
{
    public static class VersionInfo
    {
        public const string Version = "2.0.0.28371";
    }
}
