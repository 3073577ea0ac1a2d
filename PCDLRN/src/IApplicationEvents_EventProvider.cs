/*
 * Connects .NET event subscriptions for the IApplicationEvents_Event interface to a COM connection
 * point. Each add_ method finds the connection point on the container if none is held, advises a
 * new IApplicationEvents_SinkHelper that carries only that one delegate, and lists the helper.
 * Each remove_ method takes the first listed helper holding an equal delegate, unadvises its
 * cookie and drops it. All of these methods share one helper list and one connection point,
 * whatever their event, and lock on the provider instance while using them. Removing the last
 * helper of any kind releases the connection point and nulls both fields, so the next add starts
 * again through Init.
 */
namespace PCDLRN
{
    internal sealed partial class IApplicationEvents_EventProvider : IApplicationEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak link to the source object, set once in the constructor. Init reads its Target each
        /// time it runs, so the provider itself never keeps the container alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one IApplicationEvents_SinkHelper per successful add, for every event kind mixed
        /// together in add order. It is null before the first add and again after the last remove,
        /// which is why the remove methods test it first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. Null also means Init must run again. It goes back to
        /// null once the helper list empties and the runtime wrapper is released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface ID in the byte table below and starts a
        /// new empty helper list. It is called only from add methods, under the lock, and only
        /// while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The array goes to the Guid(byte[]) constructor, which throws ArgumentException for
            // any length other than 16. The value is used only as the lookup key passed to
            // FindConnectionPoint.
            System.Guid guid = new System.Guid(new byte[]
			{
				7,
				142,
				32,
				187,
				143,
				199,
				211,
				17,
				145,
				183,
				0,
				192,
				79,
				121,
				99,
				39
			});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            // Reached only if the lookup above succeeded. If the container has been collected,
            // Target is null and the call throws. A failing HRESULT from FindConnectionPoint also
            // surfaces as an exception. Either way both fields keep their old values, and a later
            // add retries Init.
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            // The list is built after the connection point is stored. Wherever the code nulls
            // m_ConnectionPoint it also nulls the list, so no listed helpers are lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one OnJogProbePoint handler by giving it its own sink. Every call creates and
        /// advises a new helper, even for a delegate already subscribed or for null. Two adds of
        /// the same delegate therefore give two helpers and two cookies.
        /// </summary>
        public void add_OnJogProbePoint(IApplicationEvents_OnJogProbePointEventHandler handler)
        {
            // Locks on the provider instance itself, so all add and remove methods for every event
            // run one at a time. Any outside code that locks on this object also waits here.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is subscribed yet, or the last
                // subscription was removed. Init then finds the point and creates the helper list,
                // which the Add below relies on.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A separate helper per subscription lets each one be unadvised on its own through
                // its own cookie.
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper with the COM source and receives the cookie that identifies
                // this link. If Advise throws, the helper is never listed and the finally still
                // releases the lock.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove methods needs
                // exactly this value to cut the same link.
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is filled. The helper's fields for other events
                // stay null, which is how remove methods for other events skip it.
                iApplicationEvents_SinkHelper.m_OnJogProbePointDelegate = handler;
                // Listed only after Advise succeeds, so every helper in the list has a live
                // cookie.
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                // Released in finally, so a throw from Init or Advise never leaves the provider
                // locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one OnJogProbePoint handler. It scans the shared helper list in add order,
        /// removes the first helper whose m_OnJogProbePointDelegate equals the argument, and
        /// unadvises that helper's cookie. An unknown or null handler changes nothing and throws
        /// nothing.
        /// </summary>
        public void remove_OnJogProbePoint(IApplicationEvents_OnJogProbePointEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove. There is then
                // nothing to unsubscribe, and the method just returns.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Counts the helpers for all events together, read before the loop. The loop
                    // breaks right after RemoveAt, so this bound is never used on the shortened
                    // list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null check skips helpers made by other add methods. Delegate.Equals
                        // needs the same delegate type, target and method; for multicast delegates
                        // it compares whole invocation lists, so a combined handler does not match
                        // its single parts.
                        if (iApplicationEvents_SinkHelper.m_OnJogProbePointDelegate != null && iApplicationEvents_SinkHelper.m_OnJogProbePointDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone and the release step below is skipped.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Count was read before RemoveAt, so 1 means the list is now empty
                            // across all events. Example: helpers for OnJogProbePoint and
                            // OnLoadProbe give count 2, so removing the first keeps the connection
                            // point. Removing the second later sees count 1 and releases it.
                            if (count == 1)
                            {
                                // Drops this runtime's reference to the connection point wrapper.
                                // Nulling both fields then makes the next add, for any event, run
                                // Init again and build a new list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match. A delegate added twice therefore needs two
                            // remove calls, and the earlier helper goes first.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs even when Unadvise or ReleaseComObject throws, so the lock is never left
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnWristRotated handler through a new helper, sharing the one connection
        /// point and helper list with every other event. The first add of any event pays for Init,
        /// and later adds reuse its result.
        /// </summary>
        public void add_OnWristRotated(IApplicationEvents_OnWristRotatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The cookie comes back through the out parameter. The local's starting 0 is
                // replaced when Advise succeeds.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnWristRotatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest OnWristRotated helper that holds an equal delegate. Helpers of
        /// other events stay listed and advised.
        /// </summary>
        public void remove_OnWristRotated(IApplicationEvents_OnWristRotatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Worked case: list [OnDialogOpen helper, OnWristRotated helper with h],
                        // remove(h). Count is 2; i=0 fails the null check; i=1 matches, so
                        // RemoveAt(1) runs and its cookie is unadvised. With count 2 the
                        // connection point is kept.
                        if (iApplicationEvents_SinkHelper.m_OnWristRotatedDelegate != null && iApplicationEvents_SinkHelper.m_OnWristRotatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnRotaryTableRotated subscription. The lock is held across Init, Advise and the
        /// list Add, so a concurrent remove cannot null the connection point between these steps.
        /// </summary>
        public void add_OnRotaryTableRotated(IApplicationEvents_OnRotaryTableRotatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // Set after Advise returns and before the list Add. Remove methods therefore see
                // the helper only once both its cookie and delegate are filled in.
                iApplicationEvents_SinkHelper.m_OnRotaryTableRotatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnRotaryTableRotated subscription under the same lock every add uses, so the
        /// list and connection point cannot change in the middle of the scan.
        /// </summary>
        public void remove_OnRotaryTableRotated(IApplicationEvents_OnRotaryTableRotatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnRotaryTableRotatedDelegate != null && iApplicationEvents_SinkHelper.m_OnRotaryTableRotatedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Reached only when this removal empties the whole list. The
                                // connection point is released once here, not once per event kind.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnRotaryTableRotated2 subscription. Its field and delegate type are separate
        /// from add_OnRotaryTableRotated's, so the two events never match each other's handlers,
        /// even when one method backs both.
        /// </summary>
        public void add_OnRotaryTableRotated2(IApplicationEvents_OnRotaryTableRotated2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnRotaryTableRotated2Delegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnRotaryTableRotated2 subscription. With a null list, for instance when
        /// called before any add, it does nothing.
        /// </summary>
        public void remove_OnRotaryTableRotated2(IApplicationEvents_OnRotaryTableRotated2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnRotaryTableRotated2Delegate != null && iApplicationEvents_SinkHelper.m_OnRotaryTableRotated2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Example: a single OnRotaryTableRotated2 helper is the whole list, so
                            // count is 1. Removing it unadvises the helper, releases the
                            // connection point and nulls both fields.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnLoadProbe subscription. A null handler is accepted and advised like any other.
        /// Its helper cannot be found again by remove_OnLoadProbe, because that method skips null
        /// fields.
        /// </summary>
        public void add_OnLoadProbe(IApplicationEvents_OnLoadProbeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // If this throws after Init ran in the same call, the connection point stays
                // stored with an empty list. The next add then reuses both without calling Init.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnLoadProbeDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnLoadProbe helper whose delegate equals the handler. A handler never
        /// added leaves the list, the cookies and the connection point as they were.
        /// </summary>
        public void remove_OnLoadProbe(IApplicationEvents_OnLoadProbeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnLoadProbeDelegate != null && iApplicationEvents_SinkHelper.m_OnLoadProbeDelegate.Equals(handler))
                        {
                            // Indices shift down after RemoveAt. That is harmless here, since the
                            // loop exits at the break that follows.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnLowLevelMatrixChanged subscription with the same steps as every other add
        /// method: lock, Init if needed, new helper, Advise, store cookie and delegate, then list
        /// it.
        /// </summary>
        public void add_OnLowLevelMatrixChanged(IApplicationEvents_OnLowLevelMatrixChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own link. With three handlers for this event there
                // are three cookies, and each is removed separately.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnLowLevelMatrixChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnLowLevelMatrixChanged subscription. The scan is linear over all helpers of
        /// all events, so its cost grows with the total number of subscriptions.
        /// </summary>
        public void remove_OnLowLevelMatrixChanged(IApplicationEvents_OnLowLevelMatrixChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnLowLevelMatrixChangedDelegate != null && iApplicationEvents_SinkHelper.m_OnLowLevelMatrixChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie stored by add_OnLowLevelMatrixChanged. That value is
                            // what tells the connection point which of its links to cut.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnClosingApplication subscription. Init runs at most once between the first add
        /// and the last remove. Each add after that only advises and lists a helper.
        /// </summary>
        public void add_OnClosingApplication(IApplicationEvents_OnClosingApplicationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnClosingApplicationDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnClosingApplication subscription. When it was the only helper left, the
        /// whole connection is torn down along with it.
        /// </summary>
        public void remove_OnClosingApplication(IApplicationEvents_OnClosingApplicationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnClosingApplicationDelegate != null && iApplicationEvents_SinkHelper.m_OnClosingApplicationDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs while the lock is held. No add can advise a new helper
                            // on this connection point until the release decision below has been
                            // made.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCreatePartProgram subscription. Helpers are appended, so list order is
        /// subscription order across all events, and that order decides which duplicate a remove
        /// takes first.
        /// </summary>
        public void add_OnCreatePartProgram(IApplicationEvents_OnCreatePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The helper object itself is the sink passed to the source. The provider keeps it
                // reachable through the list for as long as it stays advised.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnCreatePartProgramDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCreatePartProgram subscription. Matching uses
        /// m_OnCreatePartProgramDelegate only; the helper's cookie identifies the link to unadvise.
        /// </summary>
        public void remove_OnCreatePartProgram(IApplicationEvents_OnCreatePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnCreatePartProgramDelegate != null && iApplicationEvents_SinkHelper.m_OnCreatePartProgramDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Example: helpers [OnCreatePartProgram h, OnCreatePartProgram h] give
                            // count 2, so the first remove(h) takes index 0 and keeps the
                            // connection. A second remove(h) sees count 1 and releases it.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnObjectAboutToExecute subscription. It is separate from
        /// add_OnObjectAboutToExecute2, which fills a different helper field with a different
        /// delegate type.
        /// </summary>
        public void add_OnObjectAboutToExecute(IApplicationEvents_OnObjectAboutToExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Until this returns, the helper is not in the list. The lock keeps remove methods
                // from seeing that gap.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnObjectAboutToExecuteDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnObjectAboutToExecute subscription. Helpers filled by
        /// add_OnObjectAboutToExecute2 have this field null and are skipped.
        /// </summary>
        public void remove_OnObjectAboutToExecute(IApplicationEvents_OnObjectAboutToExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnObjectAboutToExecuteDelegate != null && iApplicationEvents_SinkHelper.m_OnObjectAboutToExecuteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Runs after the helper has left the list. If it throws, the count
                            // check below is skipped, so the connection point stays stored even if
                            // the list ends up empty.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnObjectExecuted subscription. If no subscription of any kind is active, it
        /// first creates the connection point and list through Init.
        /// </summary>
        public void add_OnObjectExecuted(IApplicationEvents_OnObjectExecutedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // Only m_OnObjectExecutedDelegate is set. m_OnObjectExecuted2Delegate on the same
                // helper stays null.
                iApplicationEvents_SinkHelper.m_OnObjectExecutedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnObjectExecuted subscription. The count, loop and release logic match every
        /// other remove method; only the compared delegate field differs.
        /// </summary>
        public void remove_OnObjectExecuted(IApplicationEvents_OnObjectExecutedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnObjectExecutedDelegate != null && iApplicationEvents_SinkHelper.m_OnObjectExecutedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // After this, adding any handler calls Init again and asks the
                                // container for a fresh connection point. That works only while
                                // the weak reference still reaches the container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnStartExecution subscription. The provider records the handler only on its
        /// helper and keeps no other state per event.
        /// </summary>
        public void add_OnStartExecution(IApplicationEvents_OnStartExecutionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advise must follow Init inside the same lock, because m_ConnectionPoint is used
                // directly here and would otherwise be null.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnStartExecutionDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnStartExecution subscription. The lock is taken before the null check, so
        /// another remove cannot null the list between the check and the scan.
        /// </summary>
        public void remove_OnStartExecution(IApplicationEvents_OnStartExecutionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A handler given as a different delegate instance with the same target
                        // and method still matches, because Equals compares target and method
                        // rather than identity.
                        if (iApplicationEvents_SinkHelper.m_OnStartExecutionDelegate != null && iApplicationEvents_SinkHelper.m_OnStartExecutionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnEndExecution subscription. Repeated adds of one handler are not merged, so
        /// each add needs its own remove.
        /// </summary>
        public void add_OnEndExecution(IApplicationEvents_OnEndExecutionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                // The connection point chooses the cookie values. This code treats them as opaque
                // and only hands them back to Unadvise.
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnEndExecutionDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnEndExecution subscription. With three helpers listed, count is 3, and a
        /// match unadvises only its own cookie, leaving the other two links active.
        /// </summary>
        public void remove_OnEndExecution(IApplicationEvents_OnEndExecutionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnEndExecutionDelegate != null && iApplicationEvents_SinkHelper.m_OnEndExecutionDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Releasing only at count 1 ties the connection point's lifetime
                                // to the total number of listed helpers, not to any single event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnAddObject subscription. On the first add of any event, this call also pays for
        /// finding the connection point on the container.
        /// </summary>
        public void add_OnAddObject(IApplicationEvents_OnAddObjectEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                // Stored right after Advise and before the delegate, so the helper holds its
                // cookie before it is listed.
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnAddObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnAddObject subscription. If nothing matches, the loop runs out at count and
        /// the method returns with nothing changed.
        /// </summary>
        public void remove_OnAddObject(IApplicationEvents_OnAddObjectEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Worked case: list [OnAddObject h1, OnAddObject h2], remove(h2). Count is
                        // 2. At i=0 the field is non-null but h1 is not equal; i=1 matches and is
                        // removed. The connection point stays.
                        if (iApplicationEvents_SinkHelper.m_OnAddObjectDelegate != null && iApplicationEvents_SinkHelper.m_OnAddObjectDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnOpenPartProgram subscription. Nothing is returned, so the caller never holds
        /// the cookie and can undo the add only through remove_OnOpenPartProgram with an equal
        /// delegate.
        /// </summary>
        public void add_OnOpenPartProgram(IApplicationEvents_OnOpenPartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnOpenPartProgramDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnOpenPartProgram subscription. Only the add methods put items in the list,
        /// and they add only helpers, so the cast of each item holds.
        /// </summary>
        public void remove_OnOpenPartProgram(IApplicationEvents_OnOpenPartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnOpenPartProgramDelegate != null && iApplicationEvents_SinkHelper.m_OnOpenPartProgramDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Count 1 here means this helper was the only one listed when the scan
                            // began.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnClosePartProgram subscription. It is separate from add_OnClosePartProgram2,
        /// which fills its own field with its own delegate type.
        /// </summary>
        public void add_OnClosePartProgram(IApplicationEvents_OnClosePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // A failed Advise leaves the list unchanged, so remove_OnClosePartProgram will not
                // find a handler whose add threw.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnClosePartProgramDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnClosePartProgram subscription. Helpers from add_OnClosePartProgram2 fail
        /// the null check and are skipped.
        /// </summary>
        public void remove_OnClosePartProgram(IApplicationEvents_OnClosePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnClosePartProgramDelegate != null && iApplicationEvents_SinkHelper.m_OnClosePartProgramDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // The release and both null assignments happen together under the
                                // lock. No add can see the connection point gone while the old
                                // list remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnSavePartProgram subscription. Every add allocates a helper, even when the
        /// handler is already subscribed.
        /// </summary>
        public void add_OnSavePartProgram(IApplicationEvents_OnSavePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // This field is what remove_OnSavePartProgram compares. The helper keeps no other
                // record of which event it serves.
                iApplicationEvents_SinkHelper.m_OnSavePartProgramDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnSavePartProgram subscription. Matching uses value equality, so a handler
        /// rebuilt from the same instance method and target is found.
        /// </summary>
        public void remove_OnSavePartProgram(IApplicationEvents_OnSavePartProgramEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnSavePartProgramDelegate != null && iApplicationEvents_SinkHelper.m_OnSavePartProgramDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise gets the cookie recorded at add time and cuts only this
                            // helper's link.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnUpdateStatusMessage subscription. Example: with one helper of another event
        /// listed, Init is skipped, Advise creates a second link, and the list grows to two.
        /// </summary>
        public void add_OnUpdateStatusMessage(IApplicationEvents_OnUpdateStatusMessageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnUpdateStatusMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnUpdateStatusMessage subscription. A list that Init created but no
        /// successful Advise filled has count 0, so the loop body never runs.
        /// </summary>
        public void remove_OnUpdateStatusMessage(IApplicationEvents_OnUpdateStatusMessageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnUpdateStatusMessageDelegate != null && iApplicationEvents_SinkHelper.m_OnUpdateStatusMessageDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // With count 2 or more, the connection point stays stored for the
                            // remaining helpers. Only a count of 1 leads to release.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnOpenRemotePanelDialog subscription. Its field differs from
        /// m_OnOpenRemotePanelDialog2Delegate, which the variant with 2 uses.
        /// </summary>
        public void add_OnOpenRemotePanelDialog(IApplicationEvents_OnOpenRemotePanelDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advise takes the helper as the sink for this link. The provider still owns the
                // helper through its list entry.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnOpenRemotePanelDialog subscription. Helpers of the variant with 2, and of
        /// all other events, are left untouched.
        /// </summary>
        public void remove_OnOpenRemotePanelDialog(IApplicationEvents_OnOpenRemotePanelDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialogDelegate != null && iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialogDelegate.Equals(handler))
                        {
                            // Removes by index i rather than by value, so exactly the matched
                            // entry goes, even if another entry holds an equal delegate.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnConnectSlave subscription. Because of the lock on this instance,
        /// add_OnDisconnectSlave and this method never interleave.
        /// </summary>
        public void add_OnConnectSlave(IApplicationEvents_OnConnectSlaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                // m_ConnectionPoint is non-null here: either it already was, or Init has just set
                // it. If Init threw, this line is never reached.
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnConnectSlaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnConnectSlave subscription. The first matching helper in add order is the
        /// one taken.
        /// </summary>
        public void remove_OnConnectSlave(IApplicationEvents_OnConnectSlaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnConnectSlaveDelegate != null && iApplicationEvents_SinkHelper.m_OnConnectSlaveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Only this provider's reference on the connection point wrapper
                                // is dropped here. The container object is not released by this
                                // step.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDisconnectSlave subscription. The new helper is listed after every helper
        /// added earlier, for any event.
        /// </summary>
        public void add_OnDisconnectSlave(IApplicationEvents_OnDisconnectSlaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnDisconnectSlaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDisconnectSlave subscription. Calling it with a handler that was added
        /// through add_OnConnectSlave finds nothing, because the delegate types and fields differ.
        /// </summary>
        public void remove_OnDisconnectSlave(IApplicationEvents_OnDisconnectSlaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnDisconnectSlaveDelegate != null && iApplicationEvents_SinkHelper.m_OnDisconnectSlaveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Example: the list is [OnDisconnectSlave h] only. Count is 1 and
                                // h matches at i=0, so the list empties and the connection point
                                // is released. The next add_OnConnectSlave then runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnObjectAboutToExecute2 subscription by filling
        /// m_OnObjectAboutToExecute2Delegate. The helper's OnObjectAboutToExecute field stays null.
        /// </summary>
        public void add_OnObjectAboutToExecute2(IApplicationEvents_OnObjectAboutToExecute2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnObjectAboutToExecute2Delegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnObjectAboutToExecute2 subscription, matching on its own field only.
        /// </summary>
        public void remove_OnObjectAboutToExecute2(IApplicationEvents_OnObjectAboutToExecute2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnObjectAboutToExecute2Delegate != null && iApplicationEvents_SinkHelper.m_OnObjectAboutToExecute2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // If this Unadvise throws, the exception leaves the method after the
                            // finally releases the lock. The helper has already been unlisted.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnObjectExecuted2 subscription. As with every add, the cookie stays only on the
        /// helper and is never returned.
        /// </summary>
        public void add_OnObjectExecuted2(IApplicationEvents_OnObjectExecuted2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnObjectExecuted2Delegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnObjectExecuted2 subscription. Helpers from add_OnObjectExecuted are
        /// skipped even when the same method backs them, since their field here is null.
        /// </summary>
        public void remove_OnObjectExecuted2(IApplicationEvents_OnObjectExecuted2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnObjectExecuted2Delegate != null && iApplicationEvents_SinkHelper.m_OnObjectExecuted2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Takes effect only for the final listed helper. A remove that
                                // sees count 3 or 2 leaves this branch alone.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnOpenRemotePanelDialog2 subscription through its own helper and cookie.
        /// </summary>
        public void add_OnOpenRemotePanelDialog2(IApplicationEvents_OnOpenRemotePanelDialog2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // Stores the handler in the field for the variant with 2.
                // remove_OnOpenRemotePanelDialog checks a different field and will not find it.
                iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialog2Delegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnOpenRemotePanelDialog2 subscription, passing over every helper whose field
        /// of this kind is null.
        /// </summary>
        public void remove_OnOpenRemotePanelDialog2(IApplicationEvents_OnOpenRemotePanelDialog2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialog2Delegate != null && iApplicationEvents_SinkHelper.m_OnOpenRemotePanelDialog2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Nulling m_ConnectionPoint after the release keeps later adds
                                // from calling Advise on a released wrapper; they go through Init
                                // instead.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCloseRemotePanelDialog subscription. It is stored independently of the
        /// open-dialog subscriptions, each with its own helper.
        /// </summary>
        public void add_OnCloseRemotePanelDialog(IApplicationEvents_OnCloseRemotePanelDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnCloseRemotePanelDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCloseRemotePanelDialog subscription. Open-dialog helpers are unaffected
        /// unless this removal empties the list.
        /// </summary>
        public void remove_OnCloseRemotePanelDialog(IApplicationEvents_OnCloseRemotePanelDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnCloseRemotePanelDialogDelegate != null && iApplicationEvents_SinkHelper.m_OnCloseRemotePanelDialogDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie here was stored on this helper by
                            // add_OnCloseRemotePanelDialog.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnPCDMessageBoxOpen subscription. Init is called under the same lock as the null
        /// check, so two threads cannot both see null and both run it.
        /// </summary>
        public void add_OnPCDMessageBoxOpen(IApplicationEvents_OnPCDMessageBoxOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnPCDMessageBoxOpenDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnPCDMessageBoxOpen subscription from the shared list.
        /// </summary>
        public void remove_OnPCDMessageBoxOpen(IApplicationEvents_OnPCDMessageBoxOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnPCDMessageBoxOpenDelegate != null && iApplicationEvents_SinkHelper.m_OnPCDMessageBoxOpenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Example: list [OnPCDMessageBoxOpen h, OnPCDMessageBoxClose g].
                                // remove_OnPCDMessageBoxOpen(h) sees count 2 and keeps the
                                // connection. remove_OnPCDMessageBoxClose(g) then sees count 1 and
                                // releases it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnPCDMessageBoxClose subscription. The helper holds only this delegate and its
        /// cookie.
        /// </summary>
        public void add_OnPCDMessageBoxClose(IApplicationEvents_OnPCDMessageBoxCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnPCDMessageBoxCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnPCDMessageBoxClose subscription. Helpers are found by delegate equality,
        /// not by cookie.
        /// </summary>
        public void remove_OnPCDMessageBoxClose(IApplicationEvents_OnPCDMessageBoxCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnPCDMessageBoxCloseDelegate != null && iApplicationEvents_SinkHelper.m_OnPCDMessageBoxCloseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop at once, before i moves onto the shifted list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnOpenExecutionDialog subscription. If no connection point is held and the
        /// container has been collected, Init throws and nothing is added.
        /// </summary>
        public void add_OnOpenExecutionDialog(IApplicationEvents_OnOpenExecutionDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnOpenExecutionDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnOpenExecutionDialog subscription. It uses only the stored connection point
        /// and never the weak reference, so it still works after the container is gone.
        /// </summary>
        public void remove_OnOpenExecutionDialog(IApplicationEvents_OnOpenExecutionDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnOpenExecutionDialogDelegate != null && iApplicationEvents_SinkHelper.m_OnOpenExecutionDialogDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCloseExecutionDialog subscription. While any subscription is active, the
        /// stored connection point is reused and the weak reference is not read.
        /// </summary>
        public void add_OnCloseExecutionDialog(IApplicationEvents_OnCloseExecutionDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnCloseExecutionDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCloseExecutionDialog subscription. A handler subscribed twice still has
        /// one helper left after the first call.
        /// </summary>
        public void remove_OnCloseExecutionDialog(IApplicationEvents_OnCloseExecutionDialogEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnCloseExecutionDialogDelegate != null && iApplicationEvents_SinkHelper.m_OnCloseExecutionDialogDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // The last removal of any event kind is the one that releases the
                                // connection point here.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCommentInputDialogOpen subscription with a new helper and cookie.
        /// </summary>
        public void add_OnCommentInputDialogOpen(IApplicationEvents_OnCommentInputDialogOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                // Kept in its own field, so remove_OnCommentInputDialogOpen can find it and the
                // close variant cannot.
                iApplicationEvents_SinkHelper.m_OnCommentInputDialogOpenDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCommentInputDialogOpen subscription, scanning every listed helper until
        /// the first match.
        /// </summary>
        public void remove_OnCommentInputDialogOpen(IApplicationEvents_OnCommentInputDialogOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnCommentInputDialogOpenDelegate != null && iApplicationEvents_SinkHelper.m_OnCommentInputDialogOpenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Count 1 means no subscription of any other event is left.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnCommentInputDialogClose subscription. A handler added here and also to the
        /// open variant gets two helpers, one per event.
        /// </summary>
        public void add_OnCommentInputDialogClose(IApplicationEvents_OnCommentInputDialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnCommentInputDialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCommentInputDialogClose subscription. An open-variant helper for the same
        /// method stays in place.
        /// </summary>
        public void remove_OnCommentInputDialogClose(IApplicationEvents_OnCommentInputDialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnCommentInputDialogCloseDelegate != null && iApplicationEvents_SinkHelper.m_OnCommentInputDialogCloseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Example: three helpers for three different events. Removing any one
                            // sees count 3 and only unadvises, leaving two helpers and the
                            // connection point.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnExecutionDialogButton subscription. The add does not check whether the
        /// delegate is already in the list.
        /// </summary>
        public void add_OnExecutionDialogButton(IApplicationEvents_OnExecutionDialogButtonEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnExecutionDialogButtonDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnExecutionDialogButton subscription. On a match, the helper is both
        /// unlisted and unadvised in this single call.
        /// </summary>
        public void remove_OnExecutionDialogButton(IApplicationEvents_OnExecutionDialogButtonEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnExecutionDialogButtonDelegate != null && iApplicationEvents_SinkHelper.m_OnExecutionDialogButtonDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // The release happens only on the match path inside the loop. Ending
                            // the loop without a match never releases.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnClosePartProgram2 subscription in its own field, independent of
        /// add_OnClosePartProgram.
        /// </summary>
        public void add_OnClosePartProgram2(IApplicationEvents_OnClosePartProgram2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnClosePartProgram2Delegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnClosePartProgram2 subscription. Handlers added through
        /// add_OnClosePartProgram stay subscribed.
        /// </summary>
        public void remove_OnClosePartProgram2(IApplicationEvents_OnClosePartProgram2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnClosePartProgram2Delegate != null && iApplicationEvents_SinkHelper.m_OnClosePartProgram2Delegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Both fields are nulled right after the release, returning the
                            // provider to its state after construction, with the weak reference
                            // still held.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnQuickFeatureSelection subscription. Its steps are the same as every other add
        /// method's and differ only in the delegate field filled.
        /// </summary>
        public void add_OnQuickFeatureSelection(IApplicationEvents_OnQuickFeatureSelectionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnQuickFeatureSelectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnQuickFeatureSelection subscription, scanning from index 0 up to the count
        /// read on entry.
        /// </summary>
        public void remove_OnQuickFeatureSelection(IApplicationEvents_OnQuickFeatureSelectionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnQuickFeatureSelectionDelegate != null && iApplicationEvents_SinkHelper.m_OnQuickFeatureSelectionDelegate.Equals(handler))
                        {
                            // RemoveAt(i) shifts later helpers down one place. The rest keep their
                            // order.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDialogOpen subscription. If this is the first add since the last remove
        /// released everything, Init builds a new list and finds the connection point again.
        /// </summary>
        public void add_OnDialogOpen(IApplicationEvents_OnDialogOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnDialogOpenDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDialogOpen subscription. A second call with the same handler after its
        /// only helper is gone finds no match.
        /// </summary>
        public void remove_OnDialogOpen(IApplicationEvents_OnDialogOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnDialogOpenDelegate != null && iApplicationEvents_SinkHelper.m_OnDialogOpenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // The test uses the count from before the removal, so it is the same
                            // as checking that the list is empty after RemoveAt.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnDialogClose subscription. Monitor.Enter is reentrant, so a thread that already
        /// holds this lock can call it without deadlock.
        /// </summary>
        public void add_OnDialogClose(IApplicationEvents_OnDialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnDialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDialogClose subscription. The finally releases the lock even if Unadvise
        /// or ReleaseComObject throws.
        /// </summary>
        public void remove_OnDialogClose(IApplicationEvents_OnDialogCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers from add_OnDialogOpen hold null here and fail the first test, so
                        // Equals is never called on them.
                        if (iApplicationEvents_SinkHelper.m_OnDialogCloseDelegate != null && iApplicationEvents_SinkHelper.m_OnDialogCloseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnPropertySheetOpen subscription. The helper is listed only after Advise gives
        /// it a cookie.
        /// </summary>
        public void add_OnPropertySheetOpen(IApplicationEvents_OnPropertySheetOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnPropertySheetOpenDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnPropertySheetOpen subscription. Property-sheet close helpers are skipped
        /// by their null field.
        /// </summary>
        public void remove_OnPropertySheetOpen(IApplicationEvents_OnPropertySheetOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnPropertySheetOpenDelegate != null && iApplicationEvents_SinkHelper.m_OnPropertySheetOpenDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Example: list [OnPropertySheetOpen h] after an OnPropertySheetClose
                            // helper was already removed. Count is 1, so this removal releases the
                            // connection point.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnPropertySheetClose subscription. Its delegate type fixes which remove method
        /// can undo it.
        /// </summary>
        public void add_OnPropertySheetClose(IApplicationEvents_OnPropertySheetCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnPropertySheetCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnPropertySheetClose subscription. Calling it a second time for a single add
        /// returns quietly.
        /// </summary>
        public void remove_OnPropertySheetClose(IApplicationEvents_OnPropertySheetCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnPropertySheetCloseDelegate != null && iApplicationEvents_SinkHelper.m_OnPropertySheetCloseDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Teardown runs only when no other helper remains. Otherwise the
                            // stored connection point goes on serving the rest.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMachineConnecting subscription. On success the helper list grows by exactly
        /// one; on failure it does not grow.
        /// </summary>
        public void add_OnMachineConnecting(IApplicationEvents_OnMachineConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnMachineConnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMachineConnecting subscription. On a match the list shrinks by exactly
        /// one.
        /// </summary>
        public void remove_OnMachineConnecting(IApplicationEvents_OnMachineConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnMachineConnectingDelegate != null && iApplicationEvents_SinkHelper.m_OnMachineConnectingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Example: four listed helpers removed one by one see counts 4, 3 and
                            // 2 and keep the connection. The fourth remove sees 1 and releases it.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMachineConnected subscription. A handler for OnMachineConnecting lives in a
        /// different field and is not affected.
        /// </summary>
        public void add_OnMachineConnected(IApplicationEvents_OnMachineConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnMachineConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMachineConnected subscription by matching m_OnMachineConnectedDelegate.
        /// </summary>
        public void remove_OnMachineConnected(IApplicationEvents_OnMachineConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnMachineConnectedDelegate != null && iApplicationEvents_SinkHelper.m_OnMachineConnectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // While helpers are listed, m_ConnectionPoint is never replaced, so
                            // this unadvises on the same object that advised the helper.
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMachineConnectionTimeOut subscription. The lock spans the Advise call, so a
        /// slow source holds up other adds and removes until it returns.
        /// </summary>
        public void add_OnMachineConnectionTimeOut(IApplicationEvents_OnMachineConnectionTimeOutEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnMachineConnectionTimeOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMachineConnectionTimeOut subscription. Its Unadvise likewise runs under
        /// the lock.
        /// </summary>
        public void remove_OnMachineConnectionTimeOut(IApplicationEvents_OnMachineConnectionTimeOutEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnMachineConnectionTimeOutDelegate != null && iApplicationEvents_SinkHelper.m_OnMachineConnectionTimeOutDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // After the release, the next add needs the container again
                                // through the weak reference.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMachineDisconnecting subscription with its own helper and cookie. It follows
        /// the same lock, Init, Advise and list steps as the others.
        /// </summary>
        public void add_OnMachineDisconnecting(IApplicationEvents_OnMachineDisconnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnMachineDisconnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMachineDisconnecting subscription. A null argument matches nothing,
        /// because every field that passes the null check is non-null.
        /// </summary>
        public void remove_OnMachineDisconnecting(IApplicationEvents_OnMachineDisconnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnMachineDisconnectingDelegate != null && iApplicationEvents_SinkHelper.m_OnMachineDisconnectingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // Example: one OnMachineDisconnecting helper and one
                                // OnMachineConnected helper. Removing the first sees count 2 and
                                // only unadvises.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnMachineHomingStarted subscription. The handler stays reachable from this
        /// provider through its helper until removed.
        /// </summary>
        public void add_OnMachineHomingStarted(IApplicationEvents_OnMachineHomingStartedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnMachineHomingStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnMachineHomingStarted subscription. Once its list entry and cookie are
        /// gone, the provider holds no reference to that helper.
        /// </summary>
        public void remove_OnMachineHomingStarted(IApplicationEvents_OnMachineHomingStartedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnMachineHomingStartedDelegate != null && iApplicationEvents_SinkHelper.m_OnMachineHomingStartedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnReportPrintStart subscription. Start and end handlers are stored in separate
        /// helpers.
        /// </summary>
        public void add_OnReportPrintStart(IApplicationEvents_OnReportPrintStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnReportPrintStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnReportPrintStart subscription. An OnReportPrintEnd helper for the same
        /// method is left alone.
        /// </summary>
        public void remove_OnReportPrintStart(IApplicationEvents_OnReportPrintStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnReportPrintStartDelegate != null && iApplicationEvents_SinkHelper.m_OnReportPrintStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            // Count 1 releases the connection point no matter which events the
                            // earlier removed helpers belonged to; only the current total matters.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnReportPrintEnd subscription. Like every add, it leaves the connection point
        /// lookup to whichever subscription comes first.
        /// </summary>
        public void add_OnReportPrintEnd(IApplicationEvents_OnReportPrintEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = new IApplicationEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(iApplicationEvents_SinkHelper, out cookie);
                iApplicationEvents_SinkHelper.m_dwCookie = cookie;
                iApplicationEvents_SinkHelper.m_OnReportPrintEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(iApplicationEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnReportPrintEnd subscription. The scan, release and null steps are the same
        /// as for every other event.
        /// </summary>
        public void remove_OnReportPrintEnd(IApplicationEvents_OnReportPrintEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IApplicationEvents_SinkHelper iApplicationEvents_SinkHelper = (IApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (iApplicationEvents_SinkHelper.m_OnReportPrintEndDelegate != null && iApplicationEvents_SinkHelper.m_OnReportPrintEndDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(iApplicationEvents_SinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is nulled last. Any later remove, for any event, then
                                // returns at its null check until an add rebuilds the list.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts the argument to IConnectionPointContainer, which throws InvalidCastException if
        /// the object does not support it; for a COM object the cast queries the interface. No
        /// connection point is looked up until the first add.
        /// </summary>
        public IApplicationEvents_EventProvider(object connectionPointContainer)
        {
            // trackResurrection false makes this a short weak reference, which stops tracking once
            // the container is finalized. Init's Target read then yields null.
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Gets object's non-public instance Finalize by reflection and invokes it on this
        /// instance. Invoking a virtual method this way dispatches to the most derived override for
        /// this instance.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Finalization has just been run by hand, so SuppressFinalize keeps the garbage
            // collector from running it a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
