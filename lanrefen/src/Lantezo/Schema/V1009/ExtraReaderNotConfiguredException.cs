/*
 * Exception for a missing ExtraReader on type T. The caller passes its own method name, so passing
 * "Find" produces a message saying Find() cannot be called.
 */
using System;

namespace Lantezo.Schema.V1009
{
    public class ExtraReaderNotConfiguredException<T> : ApplicationException
    {
        public ExtraReaderNotConfiguredException(string method) : base($"ExtraReader not configured for {typeof(T).Name}  so {method}() cannot be called.  See Wiki")
        {
        }
    }
}
