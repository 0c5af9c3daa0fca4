namespace StageHelperClasses
{
    public static class Definitions
    {
        public static string Spacer = " ";
        public static string Asterisk = "*";
    }

    /// <summary>
    /// Selects the colour LogManager.LogMsg gives to the message text.
    /// </summary>
    public enum EventsMsgType
    {
        Title,
        Info,
        Warning,
        Fatal,
        Informational = Info,
        INFO = Info,
        LOGMSG_INFO = Info,
        Debug = Info,
        Operational = Title,
        Caution = Warning,
        WARNING = Warning,
        Failure = Fatal,
        Error = Fatal,
        ERROR = Fatal,
        LOGMSG_ERROR = Fatal
    };

    public enum RC
    {
        OK,
        ERROR,
        GOOD = OK,
        good = OK,
        SUCCESS = OK,
        error = ERROR
    };

    public enum StageAxisId
    {
        STAGE_A,
        STAGE_B,
        STAGE_C,
        A = STAGE_A,
        StageX = STAGE_A,
        X_AXIS = STAGE_A,
        B = STAGE_B,
        StageY = STAGE_B,
        Y_AXIS = STAGE_B,
        C = STAGE_C,
        StageZ = STAGE_C,
        Z_AXIS = STAGE_C
    };
}
