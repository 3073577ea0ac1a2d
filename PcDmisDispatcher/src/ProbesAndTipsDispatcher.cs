/*
 * Creates probe and tip elements. InitProbe creates the ActiveProbe, which the instruction
 * overload of CreateTip needs and updates. CreateTip returns null without a probe. Otherwise it
 * appends the instruction's property elements and reads the tool end index from a MoveAbsolute or
 * MeasurePoint. It builds a SetActiveTip only when the probe reports that tip as not yet existing,
 * and then stores it as the probe's ActiveTip. MoveAbsolute instructions with joint positions take
 * the A, B and C values into the tip, and existence is then checked against the whole instruction
 * rather than the index.
 */
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Probes;
using PcDmisDispatcher.Processors;

namespace PcDmisDispatcher;

public static class ProbesAndTipsDispatcher
{
    public static Element CreateProbe(string name)
    {
        return new Probe()
        {
            ID = name
        };
    }

    public static Element CreateTip(string name, double i, double j, double k, double angle)
    {
        return new SetActiveTip()
        {
            Name = name,
            TipVector = new Vector(i, j, k),
            Angle = angle
        };
    }

    public static Element CreateTip(MetILInstruction instruction, List<Element> elementList, ActiveProbe activeProbe)
    {
        // Returning here also skips adding the instruction's property elements.
        if (activeProbe == null)
        {
            return null;
        }

        var instructionProperties = InstructionProperties.CreateInstructionProperties(instruction);
        if (instructionProperties != null)
        {
            elementList.AddRange(instructionProperties);
        }


        SetActiveTip tip = null;
        var hasJointPositions = false;
        // The star index is the tool end index plus one; for example, tool end index 0 gives star
        // index 1.
        uint starIndex = 0;

        if (instruction is MoveAbsolute moveAbsoluteInstruction)
        {
            starIndex = moveAbsoluteInstruction.ToolEndIndex + 1;
            var jointPositions = moveAbsoluteInstruction.SpecifiedJointPositions;
            // A null joint list makes the comparison false, so it counts as having no joint
            // positions.
            hasJointPositions = jointPositions?.Count > 0;

            if (hasJointPositions)
            {
                var valueA = jointPositions.GetValueFromKey("A");
                var valueB = jointPositions.GetValueFromKey("B");
                var valueC = jointPositions.GetValueFromKey("C");
                // With joint positions present but no A, B or C key, no tip is made.
                if ((valueA.HasValue || valueB.HasValue || valueC.HasValue) && (activeProbe.DoesTipAlreadyExist(moveAbsoluteInstruction) == false))
                {
                    tip = new SetActiveTip(valueA, valueB, valueC);
                    tip.ID = moveAbsoluteInstruction.ToolEndIndex.ToString();
                }
            }
            else
            {
                if (!activeProbe.DoesTipAlreadyExist(moveAbsoluteInstruction.ToolEndIndex))
                {
                    tip = new SetActiveTip();
                    tip.ID = moveAbsoluteInstruction.ToolEndIndex.ToString();
                }
            }
        }
        else if (instruction is MeasurePoint measurePointInstruction)
        {
            starIndex = measurePointInstruction.ToolEndIndex + 1;

            if (!activeProbe.DoesTipAlreadyExist(measurePointInstruction.ToolEndIndex))
            {
                tip = new SetActiveTip();
                tip.ID = measurePointInstruction.ToolEndIndex.ToString();
            }
        }

        // tip stays null for other instruction types or an existing tip, leaving the probe
        // unchanged.
        if (tip != null)
        {
            tip.ProbeName = activeProbe.Name;
            activeProbe.ActiveTip = tip;
            tip.SetStarTipIndex(starIndex);

            tip.FormatTipName(hasJointPositions);
        }

        // A null return means no new tip element.
        return tip;
    }

    public static ActiveProbe InitProbe(string probeGuid, string probeName)
    {
        return new ActiveProbe(probeGuid, probeName);
    }
}
