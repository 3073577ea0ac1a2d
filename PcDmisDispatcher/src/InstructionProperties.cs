/*
 * Turns the additional parameters of one MetIL instruction into parameter elements for the
 * measurement routine. It adds a CheckDistance, PrehitDistance, TouchSpeed or MoveSpeed element
 * only when the parsed value differs from the value seen last. The last values live in static
 * fields shared by every caller for the life of the process, so whether an element is produced
 * depends on all earlier calls. Density is parsed and remembered the same way but never produces
 * an element; its value is exposed through the Density property.
 */
using System.Collections.Generic;
using System.Globalization;
using CharacteristicProperties;
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Parameter;

namespace PcDmisDispatcher;

public static class InstructionProperties
{
    /// <summary>
    /// Remembered values start at 0 (density at 1), so an instruction whose first check distance is
    /// 0 produces no element. The public setters overwrite these fields without emitting anything,
    /// which changes what the next instruction counts as a change.
    /// </summary>
    private static double checkDistance = 0;
    private static double prehitDistance = 0;
    private static double touchSpeed = 0;
    private static double moveSpeed3D = 0;
    private static double density = 1;
    
    public const string CheckDistanceKey = "checkDistance";
    public static double CheckDistance { get => checkDistance; set => checkDistance = value; }
    public const string PrehitDistanceKey = "prehitDistance";
    public static double PrehitDistance { get =>  prehitDistance; set => prehitDistance = value; }
    public const string TouchSpeedKey = "touchSpeed";
    public static double TouchSpeed { get => touchSpeed; set =>  touchSpeed = value; }
    public const string MoveSpeed3DKey = "moveSpeed3D";
    public static double MoveSpeed3D { get => moveSpeed3D; set => moveSpeed3D = value; }
    public const string DensityKey = "density";
    public static double Density { get => density; set => density = value; }
    
    /// <summary>
    /// Returns null, never an empty list, both when the instruction has no additional parameters
    /// and when none of the values changed. Example: with TouchSpeed stored as 0, a touchSpeed
    /// value of "5" adds a TouchSpeed element with Speed 5 and stores 5; a later instruction
    /// carrying "5" again adds nothing for that key.
    /// </summary>
    public static List<Element> CreateInstructionProperties(MetILInstruction metilInstruction)
    {
        if (metilInstruction.AdditionalParameters == null) return null;
        
        List<Element> instructionParametersToBeCreated = new();
        
        if (metilInstruction.AdditionalParameters.ContainsKeyString(CheckDistanceKey))
        {
            // Values are parsed with the invariant culture, so the decimal separator is always
            // a dot regardless of the machine's locale. Values that fail to parse are ignored and the
            // stored value stays the same.
            if (double.TryParse(metilInstruction.AdditionalParameters.GetValueFromKey(CheckDistanceKey).ToString(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var checkDistanceAux))
            {
                // Exact double comparison: only a changed value yields an element, so a value
                // repeated across many instructions is sent to the routine once.
                if (checkDistanceAux != CheckDistance)
                {
                    instructionParametersToBeCreated.Add(new CheckDistance { Distance = checkDistanceAux });

                    // The stored value is updated together with the element, so it tracks the last
                    // check distance that was actually emitted.
                    CheckDistance = checkDistanceAux;
                }
            }
        }
        
        if (metilInstruction.AdditionalParameters.ContainsKeyString(PrehitDistanceKey))
        {
            if (double.TryParse(metilInstruction.AdditionalParameters.GetValueFromKey(PrehitDistanceKey).ToString(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var prehitDistanceAux))
            {
                if (prehitDistanceAux != PrehitDistance)
                {
                    instructionParametersToBeCreated.Add(new PrehitDistance() { Distance = prehitDistanceAux });
                    PrehitDistance = prehitDistanceAux;
                }
            }
        }
        
        if (metilInstruction.AdditionalParameters.ContainsKeyString(TouchSpeedKey))
        {
            if (double.TryParse(metilInstruction.AdditionalParameters.GetValueFromKey(TouchSpeedKey).ToString(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var touchSpeedAux))
            {
                if (touchSpeedAux != TouchSpeed)
                {
                    instructionParametersToBeCreated.Add(new TouchSpeed() { Speed = touchSpeedAux });
                    TouchSpeed = touchSpeedAux;
                }
            }
        }
        
        if (metilInstruction.AdditionalParameters.ContainsKeyString(MoveSpeed3DKey))
        {
            if (double.TryParse(metilInstruction.AdditionalParameters.GetValueFromKey(MoveSpeed3DKey).ToString(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var moveSpeedAux))
            {
                if (moveSpeedAux != MoveSpeed3D)
                {
                    // The moveSpeed3D key produces a MoveSpeed element, while the remembered value
                    // is kept in MoveSpeed3D.
                    instructionParametersToBeCreated.Add(new MoveSpeed() { Speed = moveSpeedAux });
                    MoveSpeed3D = moveSpeedAux;
                }                
            }
        }

        if (metilInstruction.AdditionalParameters.ContainsKeyString(DensityKey))
        {
            if (double.TryParse(metilInstruction.AdditionalParameters.GetValueFromKey(DensityKey).ToString(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var densityAux))
            {
                // Density is only remembered; no element is added, so an instruction that changes
                // nothing but density makes the method return null.
                if (densityAux != Density)
                {
                    Density = densityAux;
                }
            }
        }
        
        // Elements come out in the fixed order check distance, prehit distance, touch speed, move
        // speed, whatever order the keys have in the parameters.
        return instructionParametersToBeCreated.Count == 0 ? null : instructionParametersToBeCreated;
    }
}
