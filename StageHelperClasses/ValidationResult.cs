namespace StageHelperClasses
{
    public class ValidationResult
    {
        public bool Result { get; private set; }

        public string Description { get; private set; }

        public ValidationResult(bool result, string description)
        {
            Result = result;
            Description = description;
        }
    }

    /// <summary>
    /// NULL is a value of its own, meaning no stage type.
    /// </summary>
    public enum StageType
    {
        LINEAR_X,
        LINEAR_Y,
        LINEAR_Z,
        ROTARY_Y,
        ROTARY_TABLE,
        NULL,
        FOCUS,
        TILT,
        StageType_A = LINEAR_X,
        StageA = LINEAR_X,
        X = LINEAR_X,
        XAxis = LINEAR_X,
        ST_X_STAGE = LINEAR_X,
        StageType_B = LINEAR_Y,
        StageB = LINEAR_Y,
        Y = LINEAR_Y,
        YAxis = LINEAR_Y,
        ST_Y_STAGE = LINEAR_Y,
        StageType_C = LINEAR_Z,
        StageC = LINEAR_Z,
        Z = LINEAR_Z,
        ZAxis = LINEAR_Z,
        ST_Z_STAGE = LINEAR_Z,
        StageType_R = ROTARY_Y,
        ST_ROTARY_STAGE = ROTARY_Y,
        StageType_Rotary = ROTARY_TABLE,
        UndefinedValueZero = NULL
    }
}
