namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Objects the server hands out and takes back through the interfaces of this interop, whose
    /// own members nothing here calls. They are dispatch-only and no IID of theirs is known here,
    /// so they are declared as plain interfaces without members and are only passed along.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Section
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface tool
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ControlPoint
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CadHandle
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DataType
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Target
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Page
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface FeatData
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CadPolyLineOnSurface
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface CadPointOnSurface
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface QuickFeatureSelection
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Strategy
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface MiniroutineInfo
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface MiniroutineTimeInfo
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface MarkedSetInfo
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DimData
    {
    }

    /// <summary>
    /// Event interfaces of the three event sources. The ...EventProvider classes and the coclasses
    /// that name them add and remove handlers through their own add_/remove_ methods, so these
    /// declare no events; ComEventInterface ties each to its source interface and provider.
    /// </summary>
    [ComEventInterface(typeof(IApplicationEvents), typeof(IApplicationEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IApplicationEvents_Event
    {
    }

    [ComEventInterface(typeof(IMachineEvents), typeof(IMachineEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IMachineEvents_Event
    {
    }

    [ComEventInterface(typeof(IPartProgramEvents), typeof(IPartProgramEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPartProgramEvents_Event
    {
    }
}
