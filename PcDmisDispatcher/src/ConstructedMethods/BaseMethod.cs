/*
 * Common base for constructed-method settings; every member throws NotSupportedException unless a
 * subclass overrides it, and epsilon is the tolerance subclasses use when comparing doubles.
 */
using PcDmisDispatcher.Interfaces;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class BaseMethod : IComparable, IPCDCommandConvertable, ICloneable
    {
        /// <summary>
        /// Two doubles whose difference is within this value (0.01) are treated as equal by the
        /// subclasses' CompareTo.
        /// </summary>
        public const double epsilon = .01;
        public virtual bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            throw new NotSupportedException();
        }

        public virtual bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            throw new NotSupportedException();
        }

        public virtual object Clone()
        {
            throw new NotSupportedException();
        }

        public virtual int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }
}
