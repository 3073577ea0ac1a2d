/*
 * Exception thrown by MagazineAssembly.Delete when its static Deleter delegate is null;
 * typeof(T).Name puts the entity type into the message.
 */
using System;

namespace Lantezo.Schema.V1009
{
    public class DeleterNotConfiguredException<T> : ApplicationException
    {
        public DeleterNotConfiguredException() : base($"Deleter not configured for {typeof(T).Name} so Put() cannot be called.  See Wiki")
        {
        }
    }
}
