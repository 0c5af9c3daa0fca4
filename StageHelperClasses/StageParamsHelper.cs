/*
 * Static flags recording the system type; each is set independently, so several may be true at
 * once.
 */
namespace StageHelperClasses
{
    public static class StageParamsHelper
    {
        public static bool SystemTypeIsStages { get; set; }
        public static bool SystemTypeIsConveyor { get; set; }
        public static bool SystemTypeIsRotaryTable { get; set; }
    }
}
