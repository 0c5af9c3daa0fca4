/*
 * Holds the version as a const string, which is copied into callers at compile time.
 */
using System;

namespace StageConfigurationUtility2
{
    public static class VersionInfo
    {
        public const string Version = "2.0.0.28371";
    }
}
