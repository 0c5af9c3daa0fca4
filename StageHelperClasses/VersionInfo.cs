/// <summary>
/// Two version constants: one in the global namespace, one in StageHelperClasses.
/// </summary>
class VersionInfo
{
    public const string Version = "1.0.1.535";
}

namespace StageHelperClasses
{
    public static class VersionInfo
    {
        public const string Version = "2.0.0.28371";
    }
}
