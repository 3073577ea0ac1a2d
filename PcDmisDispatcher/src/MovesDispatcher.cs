/*
 * Turns move instructions into Move elements. CreateMovePoint first appends the instruction's
 * property elements to the caller's list. It then maps MoveAbsolute to a point move through its
 * destination and MoveToSafePosition to a clearpoint move, and throws for any other instruction
 * type. ConvertValuesAccordingToSettings changes a MoveAbsolute to inches in place, so it must run
 * before CreateMovePoint for the move to carry inch values.
 */
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Moves;
using PcDmisDispatcher.Views;

namespace PcDmisDispatcher;

public static class MovesDispatcher
{
    /// <summary>
    /// Last coordinates received by the coordinate overload; kept separately from the fields in
    /// MeasuredFeaturesDispatcher.
    /// </summary>
    private static double currentX;
    private static double currentY;
    private static double currentZ;

    public static void ConvertValuesAccordingToSettings(MetILInstruction instruction, bool isInch)
    {
        if (instruction is MoveAbsolute moveAbsoluteInstruction)
        {
            // When isInch is false, or the instruction is not a MoveAbsolute, nothing is changed.
            if (isInch) moveAbsoluteInstruction.ToInch();
        }
    }

    public static Element CreateMovePoint(MetILInstruction instruction, List<Element> elementList)
    {
        var instructionProperties = InstructionProperties.CreateInstructionProperties(instruction);
        if (instructionProperties != null)
        {
            elementList.AddRange(instructionProperties);
        }

        if (instruction is MoveAbsolute moveAbsoluteInstruction)
        {
            return CreateMovePoint(moveAbsoluteInstruction.Destination.X, moveAbsoluteInstruction.Destination.Y,
                moveAbsoluteInstruction.Destination.Z);
        }

        if (instruction is MoveToSafePosition moveToSafePositionInstruction)
        {
            return new Move()
            {
                Type = MoveType.MOVE_CLEARPOINT
            };
        }

        // Reached for every instruction that is neither move type.
        throw new Exception($"{instruction.GetType()} is not valid for a move.");
    }

    /// <summary>
    /// Any null coordinate switches the move to expression form.
    /// </summary>
    public static Element CreateMovePoint(double? x, double? y, double? z)
    {
        var useExpression = false;
        if ((x == null) || (y == null) || (z == null))
        {
            useExpression = true;
        }

        if (x.HasValue) currentX = x.Value;
        if (y.HasValue) currentY = y.Value;
        if (z.HasValue) currentZ = z.Value;

        // Missing axes get a null expression, and present axes get double.ToString(), which uses
        // the current culture. For example, (10, null, 5) gives ExpressionX "10", ExpressionY null
        // and ExpressionZ "5".
        if (useExpression)
        {
            return new Move()
            {
                Type = MoveType.MOVE_POINT,
                ExpressionX = x?.ToString(),
                ExpressionY = y?.ToString(),
                ExpressionZ = z?.ToString(),
                UseExpression = true
            };
        }

        // Reached only when all three coordinates are present, so the point equals the arguments.
        return new Move()
        {
            Type = MoveType.MOVE_POINT,
            Point = new Point(currentX, currentY, currentZ)
        };
    }
}
