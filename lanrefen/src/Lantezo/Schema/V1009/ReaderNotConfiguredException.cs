/*
 * Exception thrown by MagazineAssembly.Read when its static Reader delegate is null;
 * typeof(T).Name puts the entity type into the message.
 */
using System;

namespace Lantezo.Schema.V1009
{
    public class ReaderNotConfiguredException<T> : ApplicationException
    {
        public ReaderNotConfiguredException() : base($"Reader not configured for {typeof(T).Name} so DeRef() cannot be called.  See Wiki")
        {
        }
    }
}
