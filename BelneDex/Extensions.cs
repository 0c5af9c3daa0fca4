/*
 * Trims a scanner name at its first ".local", and returns names without it unchanged.
 */
using System;

namespace BelneDex
{
    public static class Extensions
    {
        public static string RemoveLocal(this String scannerName)
        {
            String scannerName2 = scannerName;
            int index = scannerName.IndexOf(".local");
            if (index >= 0)
            {
                // Cuts at the first match anywhere, so "scan1.local" gives "scan1" and "a.local.b"
                // gives "a".
                scannerName2 = scannerName.Substring(0, index);
            }
            return scannerName2;
        }
    }
}
