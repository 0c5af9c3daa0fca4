using System;
using System.Globalization;

namespace ViewModels
{
    public static class UtilityMethods
    {
        public static void DisposeImplementation(bool disposing, ref bool isDisposed, Action actManaged, Action actCallBase, Action actUnmanaged = null)
        {
            // The flag is set before any action runs, so a second call does nothing, even after an
            // action threw.
            if (isDisposed) return;
            isDisposed = true;

            //
            // The Dispose(bool disposing) executes in two distinct scenarios.
            //
            //    1.If disposing equals true, the method has been called directly or 
            //      indirectly by a user's code. Managed and unmanaged resources can be disposed.
            //
            //    2. If disposing equals false, the method has been called by the 
            //       runtime from inside the finalizer and you should not reference 
            //       other objects. Only unmanaged resources can be disposed.
            //

            if (disposing)
            {
                actManaged?.Invoke();
            }

            actUnmanaged?.Invoke();

            // call within the implementation to cascade the dispose 
            // through the inheritance hierarchy.
            actCallBase?.Invoke();
        }

        /// <summary>
        /// Null, empty or unparseable text leaves applyChange uncalled. Parsing uses the invariant
        /// culture, so "1,000" gives 1000.
        /// </summary>
        public static void ConvertTextToInt(string soi, Action<int> applyChange)
        {
            if (!string.IsNullOrEmpty(soi))
            {
                int ToParse = 0;
                if (int.TryParse(soi, NumberStyles.Number, CultureInfo.InvariantCulture, out ToParse))
                {
                    applyChange?.Invoke(ToParse);
                }
            }
        }

        public static void ConvertTextToUint(string soi, Action<uint> applyChange)
        {
            if (!string.IsNullOrEmpty(soi))
            {
                uint ToParse = 0u;
                if (uint.TryParse(soi, NumberStyles.Number, CultureInfo.InvariantCulture, out ToParse))
                {
                    applyChange?.Invoke(ToParse);
                }
            }
        }

        /// <summary>
        /// Unlike the integer versions, this parses with the current culture.
        /// </summary>
        public static void ConvertTextToFloat(string soi, Action<float> applyChange)
        {
            if (!string.IsNullOrEmpty(soi))
            {
                float ToParse = 0f;
                if (float.TryParse(soi, out ToParse))
                {
                    applyChange?.Invoke(ToParse);
                }
            }
        }

        
        public static int RoundFloatToInt(this float flt)
        {
            // Adds ±0.5 and then truncates, which rounds halves away from zero: 2.5 gives 3, -2.5
            // gives -3, and -2.4 gives -2.
            return (int)((flt < 0.0 ? -0.5 : 0.5) + flt);
        }
    }
}
