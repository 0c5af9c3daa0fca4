/*
 * Identifies each page of the configuration wizard: the general and rotary table steps, finish
 * pages for each stage kind, and linear, rotary and conveyor stage pages, plus NotYetAssigned and
 * CURRENT_PAGE.
 */
namespace ViewModels
{
    public enum WizardPageId
    {
        NotYetAssigned,
        Introduction,
        GeneralConfiguration,
        RotaryTableConfiguration,
        EncoderCountsPerRevolution,
        CountDirection,
        IndexOffset,
        FinishRotaryTable,
        FinishStageX, 
        FinishStageY,
        FinishStageZ,
        FinishStageRotaryY,
        StageLINEAR_X,
        StageLINEAR_Y,
        StageLINEAR_Z,
        StageROTARY_Y,
        ConveyorLINEAR_X,
        ConveyorLINEAR_Y,
        ConveyorLINEAR_Z,
        FinishPageNormal,
        CURRENT_PAGE,
    }
}
