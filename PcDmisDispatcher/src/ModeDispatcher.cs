/*
 * Wraps the given mode string in a Mode element with an empty ID.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Modes;

namespace PcDmisDispatcher;

public static class ModeDispatcher
{
    public static Element CreateMode(string value)
    {
        return new Mode() { ID = "", ModeType = value };
    }
}
