/*
 * Exposes the version string as a const, which referencing assemblies embed when they compile.
 */
using System;

namespace StageConfigControl
{
    public static class VersionInfo
    {
        public const string Version = "2.0.0.28371";
    }
}
