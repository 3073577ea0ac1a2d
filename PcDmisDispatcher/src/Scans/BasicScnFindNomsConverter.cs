/*
 * Converts a basic scan's find-nominals mode to and from a 1-based toggle index whose meaning
 * depends on the scan's method type. Both directions switch on the BasicScnMethodType of the scan
 * passed to the constructor, so the same index maps to different modes per type: for a Line scan 1
 * is NOM, but for a Circle scan 1 is MASTER. Method types without a case pass the enum's own
 * integer value through in both directions.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Scans;
using PCDLRN;

namespace PcDmisDispatcher.Scans
{
    public class BasicScnFindNomsConverter
    {
        /// <summary>
        /// Read on every call, so a change to the scan's method type or mode between calls changes
        /// the result.
        /// </summary>
        private BasicScn scanFeature;

        public BasicScnFindNomsConverter(BasicScn inputScan)
        {
            scanFeature = inputScan;
        }
        /// <summary>
        /// Gives the toggle index for the scan's current mode, e.g. Freeform with NOMINALS gives 3
        /// and Line with FIND_NOMS gives 3. A mode not listed for its method type, such as NOMINALS
        /// on a Circle scan, keeps -1.
        /// </summary>
        public int toPcdmisToggleIndex()
        {
            int toggleIndex = -1; //!!!You can use this to detect in-convertible settings

            switch (scanFeature.BasicScnMethodType)
            {
                case BasicScnMethodTypeEnum.Axis:
                case BasicScnMethodTypeEnum.Center:
                case BasicScnMethodTypeEnum.Circle:
                case BasicScnMethodTypeEnum.Cylinder:
                    if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.MASTER)
                    {
                        toggleIndex = 1;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.FIND_NOMS)
                    {
                        toggleIndex = 2;
                    }
                    break;
                case BasicScnMethodTypeEnum.Perimeter:
                case BasicScnMethodTypeEnum.Rotary:
                case BasicScnMethodTypeEnum.Freeform:
                    if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.MASTER)
                    {
                        toggleIndex = 1;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.FIND_NOMS)
                    {
                        toggleIndex = 2;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.NOMINALS)
                    {
                        toggleIndex = 3;
                    }
                    break;
                case BasicScnMethodTypeEnum.Line:
                    if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.NOM)
                    {
                        toggleIndex = 1;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.MASTER)
                    {
                        toggleIndex = 2;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.FIND_NOMS)
                    {
                        toggleIndex = 3;
                    }
                    break;
                case BasicScnMethodTypeEnum.UV:
                    if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.MASTER)
                    {
                        toggleIndex = 1;
                    }
                    else if (scanFeature.BasicScnNomsMode == FindNomsTypeEnum.NOMINALS)
                    {
                        toggleIndex = 2;
                    }
                    break;
                case BasicScnMethodTypeEnum.Grid:
                    // Grid gives 1 whatever its mode is.
                    toggleIndex = 1; //MASTER is default
                    break;
                default:
                    // Unlisted method types pass the enum's numeric value through unchanged,
                    // matching the cast back in fromPcdmisIndex.
                    toggleIndex = (int)scanFeature.BasicScnNomsMode; //!!use basic enum value
                    break;

            }
            return toggleIndex;
        }

        /// <summary>
        /// Reverses toPcdmisToggleIndex for the listed cases, e.g. Line with 2 gives MASTER and UV
        /// with 2 gives NOMINALS. An index outside the range for the type, including -1, leaves the
        /// MASTER default.
        /// </summary>
        public FindNomsTypeEnum fromPcdmisIndex(int toggleIndex)
        {
            FindNomsTypeEnum nomsType = FindNomsTypeEnum.MASTER;


            switch (scanFeature.BasicScnMethodType)
            {
                case BasicScnMethodTypeEnum.Axis:
                case BasicScnMethodTypeEnum.Center:
                case BasicScnMethodTypeEnum.Circle:
                case BasicScnMethodTypeEnum.Cylinder:
                    if (toggleIndex == 1)
                    {
                        nomsType = FindNomsTypeEnum.MASTER;
                    }
                    else if (toggleIndex == 2)
                    {
                        nomsType = FindNomsTypeEnum.FIND_NOMS;
                    }
                    break;
                case BasicScnMethodTypeEnum.Perimeter:
                case BasicScnMethodTypeEnum.Rotary:
                case BasicScnMethodTypeEnum.Freeform:
                    if (toggleIndex == 1)
                    {
                        nomsType = FindNomsTypeEnum.MASTER;
                    }
                    else if (toggleIndex == 2)
                    {
                        nomsType = FindNomsTypeEnum.FIND_NOMS;
                    }
                    else if (toggleIndex == 3)
                    {
                        nomsType = FindNomsTypeEnum.NOMINALS;
                    }
                    break;
                case BasicScnMethodTypeEnum.Line:
                    if (toggleIndex == 1)
                    {
                        nomsType = FindNomsTypeEnum.NOM;
                    }
                    else if (toggleIndex == 2)
                    {
                        nomsType = FindNomsTypeEnum.MASTER;
                    }
                    else if (toggleIndex == 3)
                    {
                        nomsType = FindNomsTypeEnum.FIND_NOMS;
                    }
                    break;
                case BasicScnMethodTypeEnum.UV:
                    if (toggleIndex == 1)
                    {
                        nomsType = FindNomsTypeEnum.MASTER;
                    }
                    else if (toggleIndex == 2)
                    {
                        nomsType = FindNomsTypeEnum.NOMINALS;
                    }
                    break;
                case BasicScnMethodTypeEnum.Grid:
                    // Grid ignores the index, so a Grid round trip always ends at MASTER.
                    nomsType = FindNomsTypeEnum.MASTER; //MASTER is default
                    break;
                default:
                    // The cast does not check that the index names a defined enum member.
                    nomsType = (FindNomsTypeEnum)toggleIndex;
                    break;

            }
            return nomsType;
        }
    }
}
