/*
 * Holds a fixed version string as a compile-time constant for this assembly.
 */
using System;

internal class VersionInfo
{
    public const string Version = "1.0.1.115";
}
