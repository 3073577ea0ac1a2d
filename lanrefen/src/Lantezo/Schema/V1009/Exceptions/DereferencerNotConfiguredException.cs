using System;

namespace Lantezo.Schema.V1009.Exceptions
{
    /// <summary>
    /// Thrown when DerefAsync is called before Dereferencer has been assigned.
    /// </summary>
    public class DereferencerNotConfiguredException<T> : ApplicationException
    {
        public DereferencerNotConfiguredException() : base($"Dereferencer not configured for {typeof(T).Name} so DerefAsync() cannot be called.  See Wiki")
        {
        }
    }
}
