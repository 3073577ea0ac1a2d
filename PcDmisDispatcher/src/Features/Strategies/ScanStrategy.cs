/*
 * Implements the PC-DMIS command conversion contract for scan strategies, but FromPcdmisCommand
 * and ToPcdmisCommand both throw NotSupportedException. Any call therefore ends in that exception
 * instead of returning false.
 */
using System;

using PcDmisDispatcher;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using PCDLRN;

namespace PcDmisDispatcher.Features.Strategies
{
    public class ScanStrategy : IPCDCommandConvertable
    {
        public bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        public bool ToPcdmisCommand(ref Command cmd)
        {
            throw new NotSupportedException();
        }
    }
}
