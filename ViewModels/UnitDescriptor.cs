/*
 * Pairs a UserUnits value with a display name and a float factor, all fixed at construction;
 * DebuggerDisplay makes the debugger show Name for each instance.
 */
using ScanPackHelper;
using System.Diagnostics;

namespace ViewModels
{
    [DebuggerDisplay("{" + nameof(Name) + "}")]
    public class UnitDescriptor
    {
        public UserUnits UserUnits { get; private set; }
        public string Name { get; private set; }
        public float Factor { get; private set; }
        public UnitDescriptor(UserUnits units, string name, float factor)
        {
            UserUnits = units;
            Name = name;
            Factor = factor;
        }
    }
}
