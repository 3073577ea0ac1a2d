/*
 * Carries a basic scan's learn mode between the core model and a PC-DMIS BSCAN command. Going out,
 * modeToPcdmis writes the mode straight to the command's OperationMode. Coming back,
 * fromPcdmisIndex reads a 1-based toggle index whose meaning depends on the scan's method type.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Scans;
using PcDmisDispatcher.SharedFunctions;
using PCDLRN;

using System;

namespace PcDmisDispatcher.Scans
{
    public class BasicScnLearnModeConverter
    {

        private BasicScn scanFeature;
        /// <summary>
        /// Stays null unless the command passed in is a BSCAN, and in that case modeToPcdmis does
        /// nothing.
        /// </summary>
        private IBasicScan scanCommand;

        /// <summary>
        /// command is dereferenced before any check, so it must not be null.
        /// </summary>
        public BasicScnLearnModeConverter(BasicScn inputScan, Command command)
        {
            scanFeature = inputScan;
            if (command.Type == OBTYPE.BSCAN)
            {
                scanCommand = command.BasicScanCommand;
            }
        }

        #region to PCDMIS
        /// <summary>
        /// Maps by mode alone, not by method type. A mode outside the four cases leaves
        /// OperationMode as it was.
        /// </summary>
        public void modeToPcdmis()
        {
            if (scanCommand == null) return;

            switch (scanFeature.BasicScnLearnMode)
            {
                case BasicScnLearnModeEnum.DEFINED:
                    scanCommand.OperationMode = BSCANOPMODE_ENUM.OPM_DEFINED;
                    break;
                case BasicScnLearnModeEnum.FEATURE:
                    scanCommand.OperationMode = BSCANOPMODE_ENUM.OPM_FEATURE;
                    break;
                case BasicScnLearnModeEnum.NORMAL:
                    scanCommand.OperationMode = BSCANOPMODE_ENUM.OPM_NORMAL;
                    break;
                case BasicScnLearnModeEnum.RELEARN:
                    scanCommand.OperationMode = BSCANOPMODE_ENUM.OPM_RELEARN;
                    break;
            }
        }
        #endregion

        #region to CoreModel
        /// <summary>
        /// The same index means different modes per type: 2 is FEATURE for Axis, RELEARN for
        /// Center, NORMAL for Line and RELEARN for Rotary. An index the type does not list keeps
        /// the NORMAL default.
        /// </summary>
        public BasicScnLearnModeEnum fromPcdmisIndex(int toggleIndex)
        {
            BasicScnLearnModeEnum learnMode = BasicScnLearnModeEnum.NORMAL;

            switch (scanFeature.BasicScnMethodType)
            {
                case BasicScnMethodTypeEnum.Axis:
                case BasicScnMethodTypeEnum.Circle:
                case BasicScnMethodTypeEnum.Cylinder:
                    if (toggleIndex == 1)
                        learnMode = BasicScnLearnModeEnum.NORMAL;
                    else if (toggleIndex == 2)
                        learnMode = BasicScnLearnModeEnum.FEATURE;
                    break;
                case BasicScnMethodTypeEnum.Center:
                    if (toggleIndex == 1)
                        learnMode = BasicScnLearnModeEnum.NORMAL;
                    else if (toggleIndex == 2)
                        learnMode = BasicScnLearnModeEnum.RELEARN;
                    break;
                case BasicScnMethodTypeEnum.Perimeter:
                case BasicScnMethodTypeEnum.Freeform:
                    if (toggleIndex == 1)
                        learnMode = BasicScnLearnModeEnum.DEFINED; //OPM_DEFINED
                    else if (toggleIndex == 2)
                        learnMode = BasicScnLearnModeEnum.NORMAL;
                    break;
                case BasicScnMethodTypeEnum.Line:
                    if (toggleIndex == 1)
                        learnMode = BasicScnLearnModeEnum.DEFINED; //OPM_DEFINED
                    else if (toggleIndex == 2)
                        learnMode = BasicScnLearnModeEnum.NORMAL;
                    else if (toggleIndex == 3)
                        learnMode = BasicScnLearnModeEnum.RELEARN;
                    break;
                case BasicScnMethodTypeEnum.Rotary:
                    if (toggleIndex == 1)
                        learnMode = BasicScnLearnModeEnum.DEFINED; //OPM_DEFINED
                    else if (toggleIndex == 2)
                        learnMode = BasicScnLearnModeEnum.RELEARN;
                    else if (toggleIndex == 3)
                        learnMode = BasicScnLearnModeEnum.NORMAL;
                    break;
                case BasicScnMethodTypeEnum.UV:
                    // UV ignores the index entirely.
                    learnMode = BasicScnLearnModeEnum.NORMAL; //Normal is Only value
                    break;
                default:
                    // Unlisted method types take the index as the enum's numeric value, with no
                    // range check.
                    learnMode = (BasicScnLearnModeEnum)toggleIndex;
                    break;
            }
            return learnMode;
        }
        #endregion

    }
}
