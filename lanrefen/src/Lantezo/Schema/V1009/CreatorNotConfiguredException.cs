/*
 * Exception thrown by MagazineAssembly.Create when its static Creator delegate is null;
 * typeof(T).Name puts the entity type into the message.
 */
using System;

namespace Lantezo.Schema.V1009
{
    public class CreatorNotConfiguredException<T> : ApplicationException
    {
        public CreatorNotConfiguredException() : base($"Creator not configured for {typeof(T).Name} so Put() cannot be called.  See Wiki")
        {
        }
    }
}
