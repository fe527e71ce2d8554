/*
 * Connects .NET event handlers to the query builder control's COM connection point. Each add_
 * method wraps one handler in a new sink helper, advises the connection point with that helper,
 * and keeps the helper and its cookie in a list. The matching remove_ method finds the first
 * helper holding an equal delegate for that event, unadvises its cookie and drops it from the
 * list. The connection point is looked up on the first add, from a container held only through a
 * weak reference, and is released when the last helper is removed, so a later add looks it up
 * again. Every add and remove call locks on the provider instance, which guards the shared
 * connection point and helper list.
 */
namespace Interop.ActiveQueryBuilderXControls {
    using System;
    
    
    /// <summary>
    ///Event provider simplifies implementation of type library defined COM event interfaces and aids in unsubscribing to COM events.
    ///</summary>
    internal sealed partial class IActiveQueryBuilderXEvents_EventProvider : IActiveQueryBuilderXEvents_Event, IDisposable {
        
        // FIELDS DECLARATION
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        ///List with SinkHelper objects, helps administrate events' delegate objects.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        ///Reference to an IConnectionPoint instance.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        ///Advise sink setup: This section initiates the link between connection and container.       
        ///</summary>
        private void Init() {
            // Init is called only from an add method, inside its lock, when no connection point is
            // held. It sets m_ConnectionPoint and m_aEventSinkHelpers together, and the remove
            // methods clear them together. The container is reached through the weak reference's
            // Target; if the container has already been collected, Target is null and the lookup
            // below throws, leaving both fields unchanged.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
            // FindConnectionPoint looks the connection point up by the Guid of the events
            // interface, the IID that the control's connection point serves.
            System.Guid iid = typeof(IActiveQueryBuilderXEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            // The field is assigned only after FindConnectionPoint returns, so a lookup that
            // throws leaves m_ConnectionPoint null and the next add runs Init again.
            m_ConnectionPoint = connectionPoint;
            // Init runs only while m_ConnectionPoint is null, and the list is cleared at that same
            // point, so replacing the list here drops no registered helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Delegate to add a typed event handler for event OnActivate.
        ///</summary>
        public void add_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler) {
            // Every add and remove method locks on this same provider object, so the lazy Init,
            // the Advise call and the list update act as one step with respect to other
            // subscribers.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    // The connection point is null before the first subscription and again after
                    // the last handler has been removed; in both cases Init looks it up and starts
                    // a new helper list.
                    Init();
                }
                // Each handler gets its own sink helper and its own Advise connection, so
                // subscribing the same delegate twice creates two helpers and two connections.
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as the event sink and returns the cookie that
                // identifies this connection; if Advise throws, the helper is never added to the
                // list and the remove methods never see it.
                m_ConnectionPoint.Advise(h, out cookie);
                // The cookie is stored on the helper because Unadvise in remove_OnActivate needs
                // it to end exactly this connection.
                h.m_dwCookie = cookie;
                // This method assigns only the OnActivate delegate field, which is how
                // remove_OnActivate tells that a helper belongs to this event.
                h.m_OnActivateDelegate = handler;
                // The list is this class's record of live connections, and the remove methods work
                // from it; a helper missing from it could not be unadvised by them.
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnActivate.
        ///</summary>
        public void remove_OnActivate(IActiveQueryBuilderXEvents_OnActivateEventHandler handler) {
            // The remove methods share the provider's lock with the add methods, so the list and
            // the connection point cannot change during the scan.
            lock(this) {
                // The list is null before the first add and after the last removal, so a remove
                // call on a provider with no subscriptions does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read before the loop. The loop stops at its first removal, so
                    // the shrinking list never leaves the index pointing past its end.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A helper matches only if its OnActivate delegate is set and equal to the
                        // handler. Delegate equality compares target and method, so a new delegate
                        // built from the same instance method matches one added earlier.
                        if (((h.m_OnActivateDelegate != null) 
                                    && (h.m_OnActivateDelegate.Equals(handler)))) {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the helper is no longer tracked by this provider.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the connection made when this helper was advised, identified by
                            // the cookie stored at add time.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // cnt is the count before removal, so cnt == 1 means the list is now
                            // empty. Example: with one OnActivate and one OnClick subscriber, the
                            // first removal sees cnt 2 and keeps the connection point; the second
                            // sees cnt 1 and releases it.
                            if ((cnt == 1)) {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point once no helper needs it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state,
                                // so the next add calls Init and looks the connection point up
                                // again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. If the same delegate was
                            // added twice, a second remove call is needed for the other helper; a
                            // handler that matches nothing leaves every connection in place.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Delegate to add a typed event handler for event OnClick.
        ///</summary>
        public void add_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler) {
            // Follows the same sequence as the other add methods: under the shared lock, ensure a
            // connection point exists, then advise one new helper dedicated to this OnClick
            // handler.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                // The cookie local starts at 0 and receives the value the connection point assigns
                // to this connection; remove_OnClick later passes that value to Unadvise.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnClick.
        ///</summary>
        public void remove_OnClick(IActiveQueryBuilderXEvents_OnClickEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers created by the other add methods do not have their OnClick field
                        // assigned by this class, so the null check skips them and only OnClick
                        // subscriptions are compared.
                        if (((h.m_OnClickDelegate != null) 
                                    && (h.m_OnClickDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Example: with three helpers in the list, removing one OnClick
                            // handler gives cnt 3, so the connection point stays; only the removal
                            // that empties the list releases it.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnCreate.
        ///</summary>
        public void add_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler) {
            lock(this) {
                // m_ConnectionPoint serves as the initialized flag; Init fills it and the helper
                // list together.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Storing the handler on the helper ties this connection to the OnCreate event;
                // remove_OnCreate looks for it in this same field.
                h.m_OnCreateDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnCreate.
        ///</summary>
        public void remove_OnCreate(IActiveQueryBuilderXEvents_OnCreateEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate.Equals is used rather than reference equality, so a handler
                        // removed through a separately created but equal delegate is still found.
                        if (((h.m_OnCreateDelegate != null) 
                                    && (h.m_OnCreateDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break ends the scan right after the removal, so i is never used
                            // against the shortened list.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Delegate to add a typed event handler for event OnDblClick.
        ///</summary>
        public void add_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A new helper per call means the list can hold several helpers for the same
                // event, each with its own cookie.
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_OnDblClickDelegate = handler;
                // The helper is listed only after Advise has returned a cookie, so each helper in
                // the list has a connection to end.
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnDblClick.
        ///</summary>
        public void remove_OnDblClick(IActiveQueryBuilderXEvents_OnDblClickEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((h.m_OnDblClickDelegate != null) 
                                    && (h.m_OnDblClickDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved on this helper, so only the
                            // connection for this one OnDblClick handler ends; helpers for other
                            // handlers keep their connections.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // A list that held two helpers gives cnt 2 here, so the connection
                            // point and the list stay, with one helper left.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnDestroy.
        ///</summary>
        public void add_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler) {
            // All add methods lock on the same provider object, so a concurrent add for another
            // event cannot run Init a second time.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the exception leaves the lock and this method before the
                // helper is listed, so no cookie has to be undone.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_OnDestroyDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnDestroy.
        ///</summary>
        public void remove_OnDestroy(IActiveQueryBuilderXEvents_OnDestroyEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    // Helpers are scanned in insertion order, so among several equal OnDestroy
                    // handlers the earliest-added one is removed first.
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((h.m_OnDestroyDelegate != null) 
                                    && (h.m_OnDestroyDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Release depends on the list becoming empty, not on the event
                                // type, so removing the last OnDestroy handler keeps the
                                // connection point while handlers for other events remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnDeactivate.
        ///</summary>
        public void add_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler) {
            lock(this) {
                // After every handler has been removed, the field is null again, so subscribing
                // after that point looks the connection point up anew through the weak reference.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Only m_OnDeactivateDelegate is assigned on this helper, so the helper matches in
                // remove_OnDeactivate and in no other remove method.
                h.m_OnDeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnDeactivate.
        ///</summary>
        public void remove_OnDeactivate(IActiveQueryBuilderXEvents_OnDeactivateEventHandler handler) {
            lock(this) {
                // Calling remove_OnDeactivate before any add, or twice after a single add, finds
                // the list null and returns with no effect.
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((h.m_OnDeactivateDelegate != null) 
                                    && (h.m_OnDeactivateDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Example: add one OnDeactivate handler, then remove it. The list held
                            // one helper, so cnt is 1, and after Unadvise the connection point is
                            // released and both fields are reset.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnKeyPress.
        ///</summary>
        public void add_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler) {
            lock(this) {
                // The first subscription for any event, not just OnKeyPress, triggers Init; later
                // adds reuse the same connection point.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                // The cookie lives on the helper rather than in a separate table, so the removal
                // from the list and the Unadvise call both work from the same object.
                h.m_dwCookie = cookie;
                h.m_OnKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnKeyPress.
        ///</summary>
        public void remove_OnKeyPress(IActiveQueryBuilderXEvents_OnKeyPressEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A null handler never matches, because Equals on a non-null delegate
                        // returns false for null; removing null is therefore a no-op.
                        if (((h.m_OnKeyPressDelegate != null) 
                                    && (h.m_OnKeyPressDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling the field after ReleaseComObject keeps later calls from
                                // reaching the released wrapper; the next add finds null and runs
                                // Init.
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
        ///Delegate to add a typed event handler for event OnPaint.
        ///</summary>
        public void add_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler) {
            // The lock is held across the Advise call into the control, so other add and remove
            // calls on this provider wait until Advise returns.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Stores the OnPaint handler on its own helper; no helper created by this class
                // carries handlers for two events.
                h.m_OnPaintDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnPaint.
        ///</summary>
        public void remove_OnPaint(IActiveQueryBuilderXEvents_OnPaintEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matching reads the OnPaint field only, so an equal delegate that was
                        // added under another event is not removed here.
                        if (((h.m_OnPaintDelegate != null) 
                                    && (h.m_OnPaintDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping after one match means each remove call undoes at most one
                            // add call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Delegate to add a typed event handler for event OnFilterTable.
        ///</summary>
        public void add_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler) {
            lock(this) {
                // Init can throw if the lookup fails. Nothing is advised in that case and
                // m_ConnectionPoint stays null, so the next add tries again.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The helper keeps the OnFilterTable handler while it sits in the list;
                // remove_OnFilterTable finds it through this field.
                h.m_OnFilterTableDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnFilterTable.
        ///</summary>
        public void remove_OnFilterTable(IActiveQueryBuilderXEvents_OnFilterTableEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    // The loop bound is the count read before any removal. It stays valid because
                    // the loop breaks right after its single RemoveAt.
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((h.m_OnFilterTableDelegate != null) 
                                    && (h.m_OnFilterTableDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Example: handlers for OnFilterTable and OnPaint are registered.
                            // Removing the OnFilterTable one sees cnt 2 and keeps the connection
                            // point for the OnPaint helper.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnFilterView.
        ///</summary>
        public void add_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler) {
            lock(this) {
                // Whichever add runs first, under the lock, performs Init; the others see a
                // non-null connection point and skip it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                // Each Advise call yields its own cookie, so two subscriptions of the same
                // OnFilterView delegate can be ended one at a time.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_OnFilterViewDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnFilterView.
        ///</summary>
        public void remove_OnFilterView(IActiveQueryBuilderXEvents_OnFilterViewEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A helper counts as an OnFilterView subscription only when its
                        // OnFilterView delegate is non-null.
                        if (((h.m_OnFilterViewDelegate != null) 
                                    && (h.m_OnFilterViewDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // cnt still holds the size before removal, so this test asks whether
                            // the removed helper was the last one.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnFilterProcedure.
        ///</summary>
        public void add_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler) {
            lock(this) {
                // No connection point is held before the first add; the lookup waits until a
                // handler actually subscribes.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // After this assignment the helper holds both a cookie to end its connection and
                // the OnFilterProcedure handler the connection was made for.
                h.m_OnFilterProcedureDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnFilterProcedure.
        ///</summary>
        public void remove_OnFilterProcedure(IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The handler is compared with each helper's OnFilterProcedure delegate in
                        // list order, and the first equal one is taken.
                        if (((h.m_OnFilterProcedureDelegate != null) 
                                    && (h.m_OnFilterProcedureDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Release happens only when this removal emptied the list; while other
                            // helpers are still advised, the connection point stays in place for
                            // them.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnSQLChanged.
        ///</summary>
        public void add_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler) {
            lock(this) {
                // Subscribing to OnSQLChanged alone is enough to set up the connection point for
                // the whole provider.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // remove_OnSQLChanged finds this helper through the field set here and ends its
                // connection with the cookie set on the line above.
                h.m_OnSQLChangedDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnSQLChanged.
        ///</summary>
        public void remove_OnSQLChanged(IActiveQueryBuilderXEvents_OnSQLChangedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for other events are passed over, because their add method did
                        // not set their OnSQLChanged field.
                        if (((h.m_OnSQLChangedDelegate != null) 
                                    && (h.m_OnSQLChangedDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Both fields are set to null together, so the connection point
                                // and the list stay cleared together.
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
        ///Delegate to add a typed event handler for event OnError.
        ///</summary>
        public void add_OnError(IActiveQueryBuilderXEvents_OnErrorEventHandler handler) {
            lock(this) {
                // The test reads the field inside the lock, so two threads adding the first
                // handlers cannot both run Init.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The OnError handler sits on its own helper; adding it again produces another
                // helper, and each one needs its own remove call.
                h.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnError.
        ///</summary>
        public void remove_OnError(IActiveQueryBuilderXEvents_OnErrorEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // When nothing matches, the method returns without changes, so removing an
                        // OnError handler that was never added leaves every connection as it was.
                        if (((h.m_OnErrorDelegate != null) 
                                    && (h.m_OnErrorDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: after the same delegate is added to OnError twice, the
                                // first remove sees cnt 2 and keeps the connection point; the
                                // second sees cnt 1 and releases it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnCustomExpressionBuilder.
        ///</summary>
        public void add_OnCustomExpressionBuilder(IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler handler) {
            lock(this) {
                // The connection point is shared by every event of this provider; the
                // OnCustomExpressionBuilder subscription only adds one more helper on it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Only the OnCustomExpressionBuilder field is set, so no other remove method can
                // match this helper.
                h.m_OnCustomExpressionBuilderDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnCustomExpressionBuilder.
        ///</summary>
        public void remove_OnCustomExpressionBuilder(IActiveQueryBuilderXEvents_OnCustomExpressionBuilderEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The non-null check comes first, so Equals is called only on helpers that
                        // were created for this event.
                        if (((h.m_OnCustomExpressionBuilderDelegate != null) 
                                    && (h.m_OnCustomExpressionBuilderDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise is called only on helpers that came from the list, so the
                            // cookie it passes is one this provider received from Advise.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnBeforeAddDatasource.
        ///</summary>
        public void add_OnBeforeAddDatasource(IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler handler) {
            lock(this) {
                // Init also creates the helper list, so the Add call below always has a list to
                // write to once Init has returned.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The helper ties the OnBeforeAddDatasource handler to the cookie above; both are
                // needed later to find and end the connection.
                h.m_OnBeforeAddDatasourceDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnBeforeAddDatasource.
        ///</summary>
        public void remove_OnBeforeAddDatasource(IActiveQueryBuilderXEvents_OnBeforeAddDatasourceEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Removal is by value, not by position: the caller passes the same or an
                        // equal delegate, and the first helper holding it is taken out.
                        if (((h.m_OnBeforeAddDatasourceDelegate != null) 
                                    && (h.m_OnBeforeAddDatasourceDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: two helpers for OnBeforeAddDatasource with different
                                // delegates; removing one sees cnt 2 and the connection point
                                // stays for the other.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnAfterAddDatasource.
        ///</summary>
        public void add_OnAfterAddDatasource(IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler handler) {
            lock(this) {
                // Subscribing again after a full unsubscribe re-runs Init, because the last
                // removal set this field back to null.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Each add call stores exactly one handler, so the helper count equals the number
                // of add calls whose Advise succeeded and that have not been removed.
                h.m_OnAfterAddDatasourceDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnAfterAddDatasource.
        ///</summary>
        public void remove_OnAfterAddDatasource(IActiveQueryBuilderXEvents_OnAfterAddDatasourceEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for the OnAfterAddDatasource event are identified only by this
                        // field being non-null.
                        if (((h.m_OnAfterAddDatasourceDelegate != null) 
                                    && (h.m_OnAfterAddDatasourceDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // When the emptied list triggers release, the connection point is
                                // released after the last Unadvise, so no connection remains open
                                // on it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnBeforeDeleteDatasource.
        ///</summary>
        public void add_OnBeforeDeleteDatasource(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler handler) {
            lock(this) {
                // Under the lock, a connection point is guaranteed to exist before a helper is
                // advised on it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Storing the OnBeforeDeleteDatasource handler is what lets
                // remove_OnBeforeDeleteDatasource recognize this helper later.
                h.m_OnBeforeDeleteDatasourceDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnBeforeDeleteDatasource.
        ///</summary>
        public void remove_OnBeforeDeleteDatasource(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasourceEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // An equal delegate registered under OnBeforeDeleteDatasource2 is stored
                        // in a different field and is not matched by this method.
                        if (((h.m_OnBeforeDeleteDatasourceDelegate != null) 
                                    && (h.m_OnBeforeDeleteDatasourceDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // cnt equal to 1 means the helper just removed was the only one of
                                // any event type, so the connection point is no longer needed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnBeforeAddDatasource2.
        ///</summary>
        public void add_OnBeforeAddDatasource2(IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler handler) {
            lock(this) {
                // This add method differs from remove_OnBeforeAddDatasource2's path only in
                // direction; both rely on m_ConnectionPoint and the list being set or cleared
                // together.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The OnBeforeAddDatasource2 field is separate from the OnBeforeAddDatasource
                // field, so handlers for the two events never match each other's removal.
                h.m_OnBeforeAddDatasource2Delegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnBeforeAddDatasource2.
        ///</summary>
        public void remove_OnBeforeAddDatasource2(IActiveQueryBuilderXEvents_OnBeforeAddDatasource2EventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only a set and equal OnBeforeAddDatasource2 delegate leads to removal;
                        // all other helpers are skipped unchanged.
                        if (((h.m_OnBeforeAddDatasource2Delegate != null) 
                                    && (h.m_OnBeforeAddDatasource2Delegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: a list of four helpers loses one here with cnt 4, so
                                // nothing is released; three removals later the last one sees cnt
                                // 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnAfterAddDatasource2.
        ///</summary>
        public void add_OnAfterAddDatasource2(IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler handler) {
            lock(this) {
                // The check and Init happen under the same lock as the Advise call, so no other
                // add can observe a half-initialized provider.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The helper's OnAfterAddDatasource2 field holds the handler for as long as the
                // helper remains in the list.
                h.m_OnAfterAddDatasource2Delegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnAfterAddDatasource2.
        ///</summary>
        public void remove_OnAfterAddDatasource2(IActiveQueryBuilderXEvents_OnAfterAddDatasource2EventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The first equal OnAfterAddDatasource2 delegate in list order is the one
                        // removed; later duplicates stay registered.
                        if (((h.m_OnAfterAddDatasource2Delegate != null) 
                                    && (h.m_OnAfterAddDatasource2Delegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Releasing the connection point here is the counterpart of the
                                // FindConnectionPoint lookup in Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnBeforeDeleteDatasource2.
        ///</summary>
        public void add_OnBeforeDeleteDatasource2(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler handler) {
            lock(this) {
                // Adding a handler to any event first makes sure the connection point exists;
                // OnBeforeDeleteDatasource2 is no exception.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Only this event's field is assigned, which keeps the helper out of every other
                // remove method's match.
                h.m_OnBeforeDeleteDatasource2Delegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnBeforeDeleteDatasource2.
        ///</summary>
        public void remove_OnBeforeDeleteDatasource2(IActiveQueryBuilderXEvents_OnBeforeDeleteDatasource2EventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The null test keeps helpers for other events from being compared at all.
                        if (((h.m_OnBeforeDeleteDatasource2Delegate != null) 
                                    && (h.m_OnBeforeDeleteDatasource2Delegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: one OnBeforeDeleteDatasource2 handler and nothing else
                                // registered; its removal sees cnt 1, releases the connection
                                // point and clears both fields.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnObjectMetadataLoading.
        ///</summary>
        public void add_OnObjectMetadataLoading(IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler handler) {
            lock(this) {
                // If the weak reference's target has been collected by the time this first add
                // runs, Init cannot reach the container, and the add fails before any helper
                // exists.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The OnObjectMetadataLoading handler is stored on the helper so that its removal
                // can find the matching cookie.
                h.m_OnObjectMetadataLoadingDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnObjectMetadataLoading.
        ///</summary>
        public void remove_OnObjectMetadataLoading(IActiveQueryBuilderXEvents_OnObjectMetadataLoadingEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A helper is removed only when its OnObjectMetadataLoading delegate
                        // equals the handler passed in.
                        if (((h.m_OnObjectMetadataLoadingDelegate != null) 
                                    && (h.m_OnObjectMetadataLoadingDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // The connection point is kept as long as any helper, for any
                                // event, remains in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnObjectMetadataLoaded.
        ///</summary>
        public void add_OnObjectMetadataLoaded(IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler handler) {
            lock(this) {
                // Reuses the existing connection point when one is held; only the first add after
                // an empty state calls Init.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Setting the OnObjectMetadataLoaded field marks which event this helper's
                // connection was made for.
                h.m_OnObjectMetadataLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnObjectMetadataLoaded.
        ///</summary>
        public void remove_OnObjectMetadataLoaded(IActiveQueryBuilderXEvents_OnObjectMetadataLoadedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Equal delegates compare by target and method, so passing the same
                        // handler used at add time finds this helper.
                        if (((h.m_OnObjectMetadataLoadedDelegate != null) 
                                    && (h.m_OnObjectMetadataLoadedDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: the list held one helper, so cnt is 1 and this removal
                                // empties it; the connection point is released and the next add
                                // calls Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnSleep.
        ///</summary>
        public void add_OnSleep(IActiveQueryBuilderXEvents_OnSleepEventHandler handler) {
            lock(this) {
                // The lock makes Init, Advise and the list update one unit with respect to remove
                // calls on other threads.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // A handler added twice for OnSleep yields two helpers, each needing its own
                // remove_OnSleep call.
                h.m_OnSleepDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnSleep.
        ///</summary>
        public void remove_OnSleep(IActiveQueryBuilderXEvents_OnSleepEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only helpers whose OnSleep delegate is set take part in the comparison.
                        if (((h.m_OnSleepDelegate != null) 
                                    && (h.m_OnSleepDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Release follows only when the list has just become empty;
                                // otherwise the remaining helpers still use the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnWake.
        ///</summary>
        public void add_OnWake(IActiveQueryBuilderXEvents_OnWakeEventHandler handler) {
            lock(this) {
                // As with every add method, the first subscriber on an empty provider triggers the
                // connection point lookup.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The handler is stored on the same helper that carries the cookie, so one object
                // describes the whole subscription.
                h.m_OnWakeDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnWake.
        ///</summary>
        public void remove_OnWake(IActiveQueryBuilderXEvents_OnWakeEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A remove_OnWake call with a handler that was never added scans the list
                        // and leaves it unchanged.
                        if (((h.m_OnWakeDelegate != null) 
                                    && (h.m_OnWakeDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: OnWake and OnWakeQuery each have one handler; removing
                                // the OnWake one sees cnt 2, so the connection point stays for
                                // OnWakeQuery.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnWakeQuery.
        ///</summary>
        public void add_OnWakeQuery(IActiveQueryBuilderXEvents_OnWakeQueryEventHandler handler) {
            lock(this) {
                // The connection point is looked up at most once for each run of subscriptions
                // between empty states.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The OnWakeQuery field is the only delegate this method assigns on its helper.
                h.m_OnWakeQueryDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnWakeQuery.
        ///</summary>
        public void remove_OnWakeQuery(IActiveQueryBuilderXEvents_OnWakeQueryEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The search stops at the first helper whose OnWakeQuery delegate equals
                        // the handler.
                        if (((h.m_OnWakeQueryDelegate != null) 
                                    && (h.m_OnWakeQueryDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // With the list emptied, releasing the connection point leaves the
                                // provider holding no COM reference to it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnCustomizeDatasourceCaption.
        ///</summary>
        public void add_OnCustomizeDatasourceCaption(IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler handler) {
            lock(this) {
                // A subscription here shares the provider's single connection point with every
                // other event.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The helper stays in the list until remove_OnCustomizeDatasourceCaption removes
                // it by matching this field.
                h.m_OnCustomizeDatasourceCaptionDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnCustomizeDatasourceCaption.
        ///</summary>
        public void remove_OnCustomizeDatasourceCaption(IActiveQueryBuilderXEvents_OnCustomizeDatasourceCaptionEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for other events are skipped, because only their own add method
                        // sets a delegate field on them.
                        if (((h.m_OnCustomizeDatasourceCaptionDelegate != null) 
                                    && (h.m_OnCustomizeDatasourceCaptionDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Releasing only on the last removal keeps the connection point
                                // alive for helpers that are still advised.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnActiveQueryPartSQLChanged.
        ///</summary>
        public void add_OnActiveQueryPartSQLChanged(IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler handler) {
            lock(this) {
                // Init runs here only if no connection point is held; otherwise the existing one
                // is reused.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The OnActiveQueryPartSQLChanged handler is paired with the cookie set just
                // above, so the remove method can end this exact connection.
                h.m_OnActiveQueryPartSQLChangedDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnActiveQueryPartSQLChanged.
        ///</summary>
        public void remove_OnActiveQueryPartSQLChanged(IActiveQueryBuilderXEvents_OnActiveQueryPartSQLChangedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matching reads only the OnActiveQueryPartSQLChanged field, so an equal
                        // delegate added under OnSQLChanged is not touched here.
                        if (((h.m_OnActiveQueryPartSQLChangedDelegate != null) 
                                    && (h.m_OnActiveQueryPartSQLChangedDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Example: with only this event's handler registered, cnt is 1, so
                                // the connection point is released and both fields are reset.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        ///Delegate to add a typed event handler for event OnMetadataLoaded.
        ///</summary>
        public void add_OnMetadataLoaded(IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler handler) {
            lock(this) {
                // Subscribing to OnMetadataLoaded on an empty provider first performs the
                // connection point lookup through the weak reference.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IActiveQueryBuilderXEvents_SinkHelper h = new IActiveQueryBuilderXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // One helper per handler keeps each OnMetadataLoaded subscription independently
                // removable.
                h.m_OnMetadataLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(h);
            }
        }
        
        /// <summary>
        ///Delegate to remove a typed event handler for event OnMetadataLoaded.
        ///</summary>
        public void remove_OnMetadataLoaded(IActiveQueryBuilderXEvents_OnMetadataLoadedEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        IActiveQueryBuilderXEvents_SinkHelper h = ((IActiveQueryBuilderXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The first helper with an equal OnMetadataLoaded delegate is removed;
                        // later duplicates stay until further remove calls.
                        if (((h.m_OnMetadataLoadedDelegate != null) 
                                    && (h.m_OnMetadataLoadedDelegate.Equals(handler)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1)) {
                                // Release happens only when the emptied list leaves no helper
                                // advised on the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        // CONSTRUCTORS
        public IActiveQueryBuilderXEvents_EventProvider(object connectionPointContainer) {
            // The argument is cast to IConnectionPointContainer at once, so an object that does
            // not implement it fails here with InvalidCastException rather than at the first add.
            // A null argument passes the cast and only fails later, in Init. The weak reference,
            // which does not track resurrection, does not keep the container alive, and nothing is
            // looked up until the first add.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer)), false);
        }
        
        #region IDisposable Members
        public void Dispose() {
            // Runs the Finalize method's cleanup immediately, on the caller's thread.
            Finalize();
            // Once the cleanup has run explicitly, SuppressFinalize stops the garbage collector
            // from finalizing this instance, so the cleanup does not run a second time.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
