/*
 * Pairs a pass/fail flag with a description, both set only by the constructor, and lists the kinds
 * of stage, including a NULL kind.
 */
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

    public enum StageType
    {
        LINEAR_X,
        LINEAR_Y,
        LINEAR_Z,
        ROTARY_Y,
        ROTARY_TABLE,
        NULL,
        FOCUS,
        TILT
    }
}
