/*
 * Abstract base of Acceleration, MoveSpeed, ScanSpeed, TouchSpeed and WristSpeed; the Command and
 * copy constructors use neither argument and call ParameterChange(), and CreateCommand with a map
 * saves the map before calling CreateCommand(partProgram).
 */
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Parameter
{
    public abstract class MeasurementSpeed : ParameterChange
    {
        public MeasurementSpeed() : base()
        {

        }

        public MeasurementSpeed(Command cmd) : base()
        {

        }

        public MeasurementSpeed(MeasurementSpeed input) : base()
        {

        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
