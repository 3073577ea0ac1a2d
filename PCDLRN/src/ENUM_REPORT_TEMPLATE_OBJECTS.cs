/*
 * Assigns report template object kinds fixed numeric IDs that are neither contiguous nor in member
 * order; for example, ID_HOB_CIRCLE 60471 follows ID_HOB_ARC 60478. Match exact values rather than
 * ranges, and note that zero names no member.
 */
namespace PCDLRN
{
    public enum ENUM_REPORT_TEMPLATE_OBJECTS : int
    {
        ID_HOB_TEXT = 60448,
        ID_HOB_TEXT_RT = 60449,
        ID_HOB_LINE = 60450,
        ID_HOB_POLYLINE = 60472,
        ID_HOB_BORDER = 60473,
        ID_HOB_ARC = 60478,
        ID_HOB_CIRCLE = 60471,
        ID_HOB_BITMAP = 60462,
        ID_HOB_PTR = 60459,
        ID_HOB_GAUGE = 60452,
        ID_HOB_GRAPH = 60458,
        ID_HOB_PCD_TEXT_REPORT_OBJECT = 26515,
        ID_HOB_PCD_CAD_REPORT_OBJECT = 26514,
        ID_HOB_PCD_COMMAND_TEXT_OB = 26324,
        ID_HOB_PCD_GRID_CTRL_OB = 19100,
        ID_HOB_PCD_LEADERLINE_OB = 19101,
        ID_HOB_PCD_DIMCOLOR_OB = 19102,
        ID_HOB_PCD_ANALWIN_OB = 19104,
        ID_HOB_CADIMAGEOBJECT_OB = 19105,
        ID_HOB_PCD_SPC_CHART_OB = 26619,
        ID_HOB_PCD_LABEL_OB = 26603,
    }
}
