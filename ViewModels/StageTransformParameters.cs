/*
 * Bundles a rotary table transform, the stage2World transform and rotary configuration as public
 * fields, each created by the parameterless constructor.
 */
using ScanPackHelper;

namespace ViewModels
{
    public class StageTransformParameters
    {
        public Rotary_Xform_type rotaryTableXform;
        public Xform_3d_type stage2World;
        public Rotary_Config_type rotaryData;
        public StageTransformParameters()
        {
            rotaryTableXform = new Rotary_Xform_type();
            stage2World = new Xform_3d_type();
            rotaryData = new Rotary_Config_type();
        }
    }
}
