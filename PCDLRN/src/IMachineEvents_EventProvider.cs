/*
 * Connects .NET event subscription to a COM connection point. Each add accessor registers a new
 * IMachineEvents_SinkHelper with the container's connection point through Advise and records it.
 * Each remove accessor finds the helper holding an equal delegate, Unadvises it by its cookie and
 * drops it. Init looks up the connection point on the first add. A remove that takes out the last
 * recorded helper releases and clears it, so the next add looks it up again. Every accessor locks
 * on the provider instance, so the shared list and connection point change under one lock.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PCDLRN
{
    /// <summary>
    /// Implements the IMachineEvents_Event add and remove accessors for the single connection-point
    /// container passed to the constructor.
    /// </summary>
    internal sealed class IMachineEvents_EventProvider : IMachineEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak handle to the COM object that exposes connection points, so the provider does not
        /// keep it alive. Init reads its Target each time the connection point must be found again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, in order of addition. It is null until the first add and
        /// again after the last remove, and it is non-null exactly while m_ConnectionPoint is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. Null means it is not yet found or was released after the
        /// last remove, and the add accessors test this to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface whose IID is built below and starts
        /// an empty helper list. If the container has been garbage-collected, Target is null and
        /// the call throws NullReferenceException. An error HRESULT from FindConnectionPoint
        /// surfaces as an exception before either field is set.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ConnectionPointT = null;
            // The IID is built from its 16-byte layout, as taken by the Guid(byte[]) constructor,
            // and passed by reference to FindConnectionPoint.
            Guid eventSrcIid = new Guid(new byte[]
            {
                0x05,
                0x54,
                0x55,
                0x72,
                0x03,
                0xEC,
                0xD1,
                0x11,
                0x94,
                0xC4,
                0x00,
                0x60,
                0x08,
                0x40,
                0x43,
                0xB5
            });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventSrcIid, out ConnectionPointT);
            m_ConnectionPoint = (IConnectionPoint)ConnectionPointT;
            // A new list is created together with the connection point, so the two fields are
            // always null or non-null together.
            m_aEventSinkHelpers = new ArrayList();
        }


        /// <summary>
        /// Subscribes a LearnHit handler by giving it its own sink helper and its own Advise
        /// connection. A handler added twice therefore holds two connections until it is removed
        /// twice.
        /// </summary>
        public void add_LearnHit(IMachineEvents_LearnHitEventHandler value)
        {
            lock (this)
            {
                // This is the first subscriber, or the first after the last one was removed, so
                // the connection point must be looked up again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Only the LearnHit field of this helper is set. Its other delegate fields stay
                // null, so the helper ignores the other events the source sends to it.
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie for this
                // connection. The delegate is assigned afterwards, so an event arriving in between
                // finds a null field and is skipped.
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                // The cookie is kept on the helper because the remove accessor needs it for
                // Unadvise.
                aCP.m_dwCookie = dwCookie;
                aCP.m_LearnHitDelegate = value;
                // The helper is recorded only after Advise returned. If Advise throws, nothing is
                // added to the list.
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Unsubscribes one LearnHit handler by scanning helpers in order and undoing the first
        /// whose LearnHit delegate equals value. Nothing happens if no handler was ever added, all
        /// were removed, or no equal delegate is found. Example: helpers [A, B] for two handlers;
        /// removing B's handler finds it at index 1, Unadvises B's cookie and leaves [A].
        /// </summary>
        public void remove_LearnHit(IMachineEvents_LearnHitEventHandler value)
        {
            lock (this)
            {
                // Null means no connection is open, so there is nothing to Unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is taken before removing, so it includes the helper about to be
                    // removed.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers created for other events have a null LearnHit field and are
                        // passed over. Delegate.Equals compares target and method, so a separately
                        // created but equal delegate also matches.
                        if (aCP.m_LearnHitDelegate != null && aCP.m_LearnHitDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            // A count of 1 means the list is now empty, so the connection point is
                            // released and both fields cleared, and the next add calls Init again.
                            // Example: one LearnHit and one ExecuteHit subscriber give a count of
                            // 2, so removing either keeps the connection point.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping here removes at most one helper and keeps the loop from
                            // reading past the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_LearnHit, storing the handler in the helper's ExecuteHit field.
        /// </summary>
        public void add_ExecuteHit(IMachineEvents_ExecuteHitEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_ExecuteHitDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Mirrors remove_LearnHit for ExecuteHit handlers. The emptiness test counts helpers of
        /// every event, so the connection point survives while any other event still has a
        /// subscriber.
        /// </summary>
        public void remove_ExecuteHit(IMachineEvents_ExecuteHitEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_ExecuteHitDelegate != null && aCP.m_ExecuteHitDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Subscribes an ErrorMsg handler through its own advised helper. The lookup through Init
        /// happens only when no connection point is held.
        /// </summary>
        public void add_ErrorMsg(IMachineEvents_ErrorMsgEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_ErrorMsgDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Undoes the first helper whose ErrorMsg delegate equals value. It releases the connection
        /// point if that helper was the last one of any kind.
        /// </summary>
        public void remove_ErrorMsg(IMachineEvents_ErrorMsgEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_ErrorMsgDelegate != null && aCP.m_ErrorMsgDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Advises a new helper for a Command handler. The cookie and delegate are set after
        /// Advise, and the helper is recorded last.
        /// </summary>
        public void add_Command(IMachineEvents_CommandEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_CommandDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes one Command subscription. A handler added twice needs two calls to this accessor
        /// to disconnect both helpers.
        /// </summary>
        public void remove_Command(IMachineEvents_CommandEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_CommandDelegate != null && aCP.m_CommandDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each Readout handler gets its own connection, so Advise is called once per handler
        /// added, counted across all events.
        /// </summary>
        public void add_Readout(IMachineEvents_ReadoutEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_ReadoutDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Scans in addition order, so with two equal Readout handlers the earlier helper is
        /// removed first.
        /// </summary>
        public void remove_Readout(IMachineEvents_ReadoutEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_ReadoutDelegate != null && aCP.m_ReadoutDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an ExecuteManualScanHit handler, in the same order as add_LearnHit: Advise,
        /// then cookie, delegate and list entry.
        /// </summary>
        public void add_ExecuteManualScanHit(IMachineEvents_ExecuteManualScanHitEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_ExecuteManualScanHitDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes the first ExecuteManualScanHit helper with an equal delegate. A null value
        /// matches nothing, because helpers with a null field are skipped.
        /// </summary>
        public void remove_ExecuteManualScanHit(IMachineEvents_ExecuteManualScanHitEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_ExecuteManualScanHitDelegate != null && aCP.m_ExecuteManualScanHitDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a FeatureID handler. If Init throws, no helper is created and the connection
        /// point stays null.
        /// </summary>
        public void add_FeatureID(IMachineEvents_FeatureIDEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_FeatureIDDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose FeatureID delegate equals value and drops it from the
        /// list.
        /// </summary>
        public void remove_FeatureID(IMachineEvents_FeatureIDEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_FeatureIDDelegate != null && aCP.m_FeatureIDDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other add accessors, filling the FeatureType field.
        /// </summary>
        public void add_FeatureType(IMachineEvents_FeatureTypeEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_FeatureTypeDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes one FeatureType subscription. When it was the last helper of any event,
        /// ReleaseComObject drops the runtime wrapper's reference to the connection point.
        /// </summary>
        public void remove_FeatureType(IMachineEvents_FeatureTypeEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_FeatureTypeDelegate != null && aCP.m_FeatureTypeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an RMS handler, which receives a single double per event through its helper.
        /// </summary>
        public void add_RMS(IMachineEvents_RMSEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_RMSDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes one RMS subscription, matched by delegate equality.
        /// </summary>
        public void remove_RMS(IMachineEvents_RMSEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_RMSDelegate != null && aCP.m_RMSDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Subscribes a DistanceToTarget handler; the helper passes on the five values of each
        /// event.
        /// </summary>
        public void add_DistanceToTarget(IMachineEvents_DistanceToTargetEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_DistanceToTargetDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes the first DistanceToTarget helper whose delegate equals value.
        /// </summary>
        public void remove_DistanceToTarget(IMachineEvents_DistanceToTargetEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_DistanceToTargetDelegate != null && aCP.m_DistanceToTargetDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Subscribes a DistanceToClosestCAD handler with its own connection.
        /// </summary>
        public void add_DistanceToClosestCAD(IMachineEvents_DistanceToClosestCADEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_DistanceToClosestCADDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes one DistanceToClosestCAD subscription, closing the connection point if no helper
        /// remains.
        /// </summary>
        public void remove_DistanceToClosestCAD(IMachineEvents_DistanceToClosestCADEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_DistanceToClosestCADDelegate != null && aCP.m_DistanceToClosestCADDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Subscribes a ReadoutExt handler; the helper passes on three values per event.
        /// </summary>
        public void add_ReadoutExt(IMachineEvents_ReadoutExtEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var aCP = new IMachineEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aCP, out dwCookie);
                aCP.m_dwCookie = dwCookie;
                aCP.m_ReadoutExtDelegate = value;
                m_aEventSinkHelpers.Add(aCP);
            }
        }

        /// <summary>
        /// Removes one ReadoutExt subscription. Like every remove accessor, it does nothing once
        /// the list is null.
        /// </summary>
        public void remove_ReadoutExt(IMachineEvents_ReadoutExtEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        var aCP = (IMachineEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aCP.m_ReadoutExtDelegate != null && aCP.m_ReadoutExtDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aCP.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only as a weak reference, without resurrection tracking. The cast
        /// throws InvalidCastException if the object does not implement IConnectionPointContainer.
        /// No COM call happens here; the connection point is found on the first add.
        /// </summary>
        public IMachineEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Zwalnia zasoby używane przez ten obiekt.
        /// </summary>
        public void Dispose()
        {
            // Only suppresses finalization. Helpers are unadvised through the remove accessors,
            // not here.
            GC.SuppressFinalize(this);
        }
    }
}
