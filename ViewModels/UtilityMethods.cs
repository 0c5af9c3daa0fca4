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
        public static void ConvertTextToInt(string text, Action<int> applyChange)
        {
            if (!string.IsNullOrEmpty(text))
            {
                int parsed = 0;
                if (int.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out parsed))
                {
                    applyChange?.Invoke(parsed);
                }
            }
        }

        public static void ConvertTextToUint(string text, Action<uint> applyChange)
        {
            if (!string.IsNullOrEmpty(text))
            {
                uint parsed = 0u;
                if (uint.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out parsed))
                {
                    applyChange?.Invoke(parsed);
                }
            }
        }

        /// <summary>
        /// Unlike the integer versions, this parses with the current culture.
        /// </summary>
        public static void ConvertTextToFloat(string text, Action<float> applyChange)
        {
            if (!string.IsNullOrEmpty(text))
            {
                float parsed = 0f;
                if (float.TryParse(text, out parsed))
                {
                    applyChange?.Invoke(parsed);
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
