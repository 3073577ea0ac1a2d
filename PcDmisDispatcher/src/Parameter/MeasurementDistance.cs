/*
 * Abstract base of CheckDistance, MannualRetract, PrehitDistance and RetractDistance; its
 * constructors ignore their arguments and only chain to ParameterChange(), and its CreateCommand
 * overload stores the id map, then defers to the one-argument CreateCommand.
 */
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Parameter
{
    public abstract class MeasurementDistance : ParameterChange
    {
        public MeasurementDistance() : base()
        {

        }

        public MeasurementDistance(Command cmd) : base()
        {

        }

        public MeasurementDistance(MeasurementDistance input) : base()
        {

        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
