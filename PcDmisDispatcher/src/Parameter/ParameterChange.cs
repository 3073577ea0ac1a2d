/*
 * Abstract root of the parameter classes, built on Features.Element; its constructors discard
 * their arguments, and the two-argument CreateCommand assigns PcDmisToCruiserIdsMap first, so the
 * one-argument CreateCommand runs with the map already set.
 */
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Parameter
{
    public abstract class ParameterChange : Features.Element
    {
        public ParameterChange() : base()
        {

        }

        public ParameterChange(Command cmd) : base()
        {

        }

        public ParameterChange(ParameterChange input) : base()
        {

        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
