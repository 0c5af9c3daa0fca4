/*
 * Holds one version string as a compile-time constant for other code.
 */
namespace StageTransformControl
{
    public static class VersionInfo
    {
        public const string Version = "2.0.0.28371";
    }
}
