/*
 * Connects .NET event handlers to a COM connection point for a single outgoing event interface.
 * The constructor keeps the connection point container only through a weak reference. The first
 * add_ call runs Init, which looks up the connection point and creates the shared list of sink
 * helpers. Each add_ method advises a new sink helper, stores the returned cookie and one delegate
 * on it, and appends it to that list. Each remove_ method unadvises the first helper whose
 * delegate of its kind equals the handler; when that helper was the last entry, it releases the
 * connection point and clears the list so the next add_ starts over with Init. Every add_ and
 * remove_ method holds a lock on the provider instance.
 */
namespace PCDLRN {
    /// <summary>
    /// Implements the event interface through fifteen explicit add_/remove_ pairs that all share
    /// one connection point and one helper list, so helpers for different events are mixed in the
    /// same list.
    /// </summary>
    internal sealed class IPartProgramEvents_EventProvider : IPartProgramEvents_Event, System.IDisposable {
        /// <summary>
        /// Held weakly, with trackResurrection false from the constructor, so this provider does
        /// not keep the container alive. Init reads Target whenever it has to look up the
        /// connection point, both the first time and again after a full release.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one entry per successful add_ call, in subscription order and across all event
        /// kinds. It is null before the first add_ and again after the remove_ that empties it,
        /// which is why every remove_ checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared by the remove_ that takes out the last helper. The add_ methods
        /// treat null here as the signal that Init must run before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from add_ methods while the lock on this instance is held. It asks the
        /// container for the connection point of the interface whose id is built below, then starts
        /// an empty helper list. Running it again after a full release repeats the lookup and
        /// replaces the list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid guid;
            // The System.Guid(byte[]) constructor needs exactly 16 bytes. The resulting id selects
            // which outgoing interface's connection point the container returns.
            guid = new System.Guid(new byte[] { 157, 8, 37, 71, 74, 197, 211, 17, 145, 181, 0, 192, 79, 121, 99, 39 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out tmp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            // A fresh list is created on every Init, so a re-init after the last removal starts
            // from zero entries rather than reusing old helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a separate sink helper. Adding the same handler twice therefore
        /// yields two helpers with two cookies, and it stays connected until it has been removed
        /// twice.
        /// </summary>
        public void add_OnObjectAboutToExecute(PCDLRN.IPartProgramEvents_OnObjectAboutToExecuteEventHandler handler) {
            // Locking this instance serializes Init, Advise and list changes with every other add_
            // and remove_ on the same provider.
            System.Threading.Monitor.Enter(this);
            try {
                // m_ConnectionPoint is null both before the first subscription and after the last
                // remove_ released it. In either case Init looks it up again.
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns a cookie that identifies this
                // connection for Unadvise. If Advise throws, the helper is neither recorded nor
                // added, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set; the helper's other event fields stay null.
                // The remove_ methods rely on that null check to skip helpers of other kinds.
                sinkHelper.m_OnObjectAboutToExecuteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Releases the lock even when Init, Advise or the list add throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans helpers in list order and removes only the first whose OnObjectAboutToExecute
        /// delegate equals handler. A handler that was never added, or a call made before any add_,
        /// changes nothing and raises no error.
        /// </summary>
        public void remove_OnObjectAboutToExecute(PCDLRN.IPartProgramEvents_OnObjectAboutToExecuteEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null before any add_ or after the last helper was removed; then there is nothing
                // to unadvise.
                if (null != this.m_aEventSinkHelpers) {
                    // size is the count before removal. The loop breaks right after RemoveAt, so
                    // this stale bound is never used to index past the shrunk list.
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The null check skips helpers created for other events. Delegate.Equals
                        // compares target and method, so a separately created delegate for the
                        // same method on the same object still matches.
                        if (null != sinkHelper.m_OnObjectAboutToExecuteDelegate && sinkHelper.m_OnObjectAboutToExecuteDelegate.Equals(handler)) {
                            // The entry leaves the list before Unadvise runs, so it is already
                            // gone even if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A size of 1 means this helper was the only entry of any kind.
                            // Example: with three helpers, removing one leaves two and keeps the
                            // connection point. With one helper, the connection point is released,
                            // both fields become null, and the next add_ runs Init again.
                            if (1 == size) {
                                // ReleaseComObject lowers the runtime callable wrapper's reference
                                // count on the connection point object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so each call removes at most one subscription
                            // even when equal handlers were added several times.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null handler still gets a helper and a cookie here. Because every remove_ skips
        /// helpers whose field is null, no remove_ call can match that helper afterwards.
        /// </summary>
        public void add_OnObjectExecuted(PCDLRN.IPartProgramEvents_OnObjectExecutedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored on the helper so that remove_ can pass exactly this value
                // back to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnObjectExecutedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Helpers of all kinds share one list. This remove_ can therefore be the one that releases
        /// the connection point, if it takes out the last remaining helper, even when other events
        /// were subscribed earlier.
        /// </summary>
        public void remove_OnObjectExecuted(PCDLRN.IPartProgramEvents_OnObjectExecutedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only helpers carrying an OnObjectExecuted delegate are candidates. A
                        // helper added for a different event never matches here, even if it wraps
                        // the same method.
                        if (null != sinkHelper.m_OnObjectExecutedDelegate && sinkHelper.m_OnObjectExecutedDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was taken before RemoveAt, so 1 here means the list is now
                            // empty.
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Init runs once per stretch of subscriptions: from the first add_ until the remove_ that
        /// empties the list, and again on the next add_ after that.
        /// </summary>
        public void add_OnStartExecution(PCDLRN.IPartProgramEvents_OnStartExecutionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper joins the list, so every list entry holds a cookie
                // from a successful Advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStartExecutionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Returns quietly when no equal delegate is found; the caller gets no signal whether
        /// anything was removed.
        /// </summary>
        public void remove_OnStartExecution(PCDLRN.IPartProgramEvents_OnStartExecutionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnStartExecutionDelegate && sinkHelper.m_OnStartExecutionDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise receives the cookie saved by the matching add_; after it
                            // returns, this helper is no longer advised on the connection point.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribing to two different events on the same provider makes two Advise calls and two
        /// list entries, one helper per delegate.
        /// </summary>
        public void add_OnEndExecution(PCDLRN.IPartProgramEvents_OnEndExecutionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEndExecutionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null handler never matches, because the null check on the stored field comes before
        /// Equals is called.
        /// </summary>
        public void remove_OnEndExecution(PCDLRN.IPartProgramEvents_OnEndExecutionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnEndExecutionDelegate && sinkHelper.m_OnEndExecutionDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: list [A, B], removing B. size is 2, so the connection point
                            // stays and A remains advised.
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock is taken on the provider object itself, so any other code that locks this same
        /// object also waits behind subscription changes.
        /// </summary>
        public void add_OnAddObject(PCDLRN.IPartProgramEvents_OnAddObjectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting the delegate after Advise and the cookie keeps every field of the helper
                // filled in before it is appended.
                sinkHelper.m_OnAddObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Because the loop stops at the first match, two equal OnAddObject handlers need two
        /// remove calls, and the first call removes the one added earliest.
        /// </summary>
        public void remove_OnAddObject(PCDLRN.IPartProgramEvents_OnAddObjectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnAddObjectDelegate && sinkHelper.m_OnAddObjectDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                // After this release the wrapper must not be used. Nulling the
                                // field right after keeps later add_ calls from reaching it and
                                // makes them run Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each handler adds one more COM connection to the same connection point, each with its
        /// own cookie.
        /// </summary>
        public void add_OnExecuteDialogErrorMsg(PCDLRN.IPartProgramEvents_OnExecuteDialogErrorMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExecuteDialogErrorMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The scan casts list entries to the helper type. Every entry is a helper because only the
        /// add_ methods append to this list.
        /// </summary>
        public void remove_OnExecuteDialogErrorMsg(PCDLRN.IPartProgramEvents_OnExecuteDialogErrorMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnExecuteDialogErrorMsgDelegate && sinkHelper.m_OnExecuteDialogErrorMsgDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Clearing the list together with the connection point keeps the two
                            // fields in step: Init sets both, and the last removal nulls both.
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The check, Advise and append run under one lock, so two threads cannot both see a null
        /// connection point and each run Init.
        /// </summary>
        public void add_OnExecuteDialogStatusMsg(PCDLRN.IPartProgramEvents_OnExecuteDialogStatusMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnExecuteDialogStatusMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The helper list is nulled and rebuilt rather than emptied, so code holding the old list
        /// would not see later entries; only this class reads the field.
        /// </summary>
        public void remove_OnExecuteDialogStatusMsg(PCDLRN.IPartProgramEvents_OnExecuteDialogStatusMsgEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnExecuteDialogStatusMsgDelegate && sinkHelper.m_OnExecuteDialogStatusMsgDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only the removal that empties the whole list triggers the release.
                            // Removing the last status-message handler while other events are
                            // still subscribed keeps the connection.
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same advise-then-record sequence as every other add_; only the delegate field
        /// on the helper differs.
        /// </summary>
        public void add_OnObjectAboutToExecute2(PCDLRN.IPartProgramEvents_OnObjectAboutToExecute2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnObjectAboutToExecute2Delegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The index into the list and the cookie passed to Unadvise come from the same helper, so
        /// the list entry and the COM connection are removed together.
        /// </summary>
        public void remove_OnObjectAboutToExecute2(PCDLRN.IPartProgramEvents_OnObjectAboutToExecute2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnObjectAboutToExecute2Delegate && sinkHelper.m_OnObjectAboutToExecute2Delegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// An exception from Init, for example when the container cannot supply the connection
        /// point, propagates to the caller before any helper is created.
        /// </summary>
        public void add_OnObjectExecuted2(PCDLRN.IPartProgramEvents_OnObjectExecuted2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnObjectExecuted2Delegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching uses the OnObjectExecuted2 field only, so handlers for OnObjectExecuted and
        /// OnObjectExecuted2 are removed independently.
        /// </summary>
        public void remove_OnObjectExecuted2(PCDLRN.IPartProgramEvents_OnObjectExecuted2EventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnObjectExecuted2Delegate && sinkHelper.m_OnObjectExecuted2Delegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One helper per handler means the list grows by exactly one entry on each successful
        /// call.
        /// </summary>
        public void add_OnGuess(PCDLRN.IPartProgramEvents_OnGuessEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGuessDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The search is linear over all helpers of every kind, so its cost grows with the total
        /// number of subscriptions on this provider.
        /// </summary>
        public void remove_OnGuess(PCDLRN.IPartProgramEvents_OnGuessEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnGuessDelegate && sinkHelper.m_OnGuessDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // size is local to this call and was read under the lock, so no other
                            // add_ can change the count between the read and this check.
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock taken here is re-entrant for the same thread, so a handler running on this
        /// thread may call other add_ or remove_ methods.
        /// </summary>
        public void add_OnStartCollisionDetect(PCDLRN.IPartProgramEvents_OnStartCollisionDetectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStartCollisionDetectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Whichever stored helper equals handler first in list order is the one unadvised,
        /// regardless of when later duplicates were added.
        /// </summary>
        public void remove_OnStartCollisionDetect(PCDLRN.IPartProgramEvents_OnStartCollisionDetectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnStartCollisionDetectDelegate && sinkHelper.m_OnStartCollisionDetectDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A repeat subscription after all handlers were removed goes through Init again and gets a
        /// newly looked-up connection point.
        /// </summary>
        public void add_OnAddCollisionDetected(PCDLRN.IPartProgramEvents_OnAddCollisionDetectedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAddCollisionDetectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Leaves the list unchanged when it holds no helper with an OnAddCollisionDetected
        /// delegate.
        /// </summary>
        public void remove_OnAddCollisionDetected(PCDLRN.IPartProgramEvents_OnAddCollisionDetectedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnAddCollisionDetectedDelegate && sinkHelper.m_OnAddCollisionDetectedDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cookie local starts at 0 but is always overwritten by Advise's out parameter before
        /// it is stored.
        /// </summary>
        public void add_OnEndCollisionDetect(PCDLRN.IPartProgramEvents_OnEndCollisionDetectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEndCollisionDetectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The early null test on the list protects both the loop and m_ConnectionPoint. The two
        /// fields are null together, so Unadvise is never reached without a connection point.
        /// </summary>
        public void remove_OnEndCollisionDetect(PCDLRN.IPartProgramEvents_OnEndCollisionDetectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnEndCollisionDetectDelegate && sinkHelper.m_OnEndCollisionDetectDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same lazy lookup as every add_; the connection point is fetched only when a
        /// handler is first attached.
        /// </summary>
        public void add_OnReportPrintStart(PCDLRN.IPartProgramEvents_OnReportPrintStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReportPrintStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal is by delegate equality, not by cookie; callers never see the cookie.
        /// </summary>
        public void remove_OnReportPrintStart(PCDLRN.IPartProgramEvents_OnReportPrintStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnReportPrintStartDelegate && sinkHelper.m_OnReportPrintStartDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Once appended, the helper stays advised until a matching remove_ call runs; nothing else
        /// in this class unadvises it.
        /// </summary>
        public void add_OnReportPrintEnd(PCDLRN.IPartProgramEvents_OnReportPrintEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null == this.m_ConnectionPoint) {
                    this.Init();
                }
                PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = new PCDLRN.IPartProgramEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReportPrintEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal sequence: take the entry out of the list, unadvise it, and release the
        /// connection point if the list was a single entry.
        /// </summary>
        public void remove_OnReportPrintEnd(PCDLRN.IPartProgramEvents_OnReportPrintEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (null != this.m_aEventSinkHelpers) {
                    int size = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < size; index++) {
                        PCDLRN.IPartProgramEvents_SinkHelper sinkHelper = (PCDLRN.IPartProgramEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (null != sinkHelper.m_OnReportPrintEndDelegate && sinkHelper.m_OnReportPrintEndDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 == size) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException here. No connection point is looked up yet; that waits for the
        /// first add_.
        /// </summary>
        public IPartProgramEvents_EventProvider(object connectionPointContainer) {
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Only suppresses finalization. It neither unadvises helpers nor releases the connection
        /// point, which happens only through the remove_ methods.
        /// </summary>
        public void Dispose() {
            System.GC.SuppressFinalize(this);
        }
    }
}
