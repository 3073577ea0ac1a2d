/*
 * Exception thrown by MagazineAssembly.Update when its static Updater delegate is null;
 * typeof(T).Name puts the entity type into the message.
 */
using System;

namespace Lantezo.Schema.V1009
{
    public class UpdaterNotConfiguredException<T> : ApplicationException
    {
        public UpdaterNotConfiguredException() : base($"Updater not configured for {typeof(T).Name} so Put() cannot be called.  See Wiki")
        {
        }
    }
}
