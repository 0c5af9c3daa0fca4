/*
 * Holds one encoder reading as three integer axis counts. The Point_3d_type constructor rounds
 * each float coordinate to the nearest int, with halves going away from zero, and then chains to
 * the int constructor.
 */
using ScanPackHelper;

namespace ViewModels
{
    public class EncoderCount
    {
        public int EncoderCountAxisA { get; private set; }
        public int EncoderCountAxisB { get; private set; }
        public int EncoderCountAxisC { get; private set; }

        public EncoderCount(Point_3d_type encoderCount) : this(encoderCount.x.RoundFloatToInt(), encoderCount.y.RoundFloatToInt(), encoderCount.z.RoundFloatToInt()) { }

        public EncoderCount(int encoderCountAxisA, int encoderCountAxisB, int encoderCountAxisC)
        {
            EncoderCountAxisA = encoderCountAxisA;
            EncoderCountAxisB = encoderCountAxisB;
            EncoderCountAxisC = encoderCountAxisC;
        }
    }
}
