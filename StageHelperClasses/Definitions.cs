/*
 * Holds shared static strings and the enums for message severity, return codes and stage axis
 * identifiers.
 */
namespace StageHelperClasses
{
    public static class Definitions
    {
        public static string Spacer = " ";
        public static string Asterisk = "*";
    }

    public enum EventsMsgType
    {
        Title,
        Info,
        Warning,
        Fatal
    };

    public enum RC
    {
        OK,
        ERROR
    };

    public enum StageAxisId
    {
        STAGE_A,
        STAGE_B,
        STAGE_C
    };
}
