/*
 * Wraps a single unsigned Sdh value, fixed at construction and read-only afterwards.
 */
namespace ViewModels
{
    public class ScannerInformation
    {
        public uint Sdh { get; private set; }

        public ScannerInformation(uint sdh)
        {
            Sdh = sdh;
        }
    }
}
