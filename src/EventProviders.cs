/*
 * Bridges callbacks from event-raising COM objects to .NET delegates for four event interfaces,
 * each with one sink helper and one event provider. A provider wraps the source's
 * IConnectionPointContainer. The first add_ call looks up the connection point, and every add_
 * creates a fresh sink holding only that one delegate, advises it, and keeps it in a list with its
 * cookie. A sink receives the source's calls for its interface and forwards one only when its
 * delegate for that event is set. remove_ unadvises the first sink holding an equal delegate and
 * releases the connection point when the list empties, so a later add_ looks it up again.
 */
namespace VelsaRix {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives the source's callbacks for one advised connection. ClassInterface None means COM
    /// sees this object only through the event interface it implements, and FHidden keeps it out of
    /// type library browsers. A provider sets exactly one of the delegate fields below per
    /// instance, so a single event fires the matching method on every advised sink, but only the
    /// sink whose field is set passes it on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
     TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICMapGeoControlEvents_SinkHelper : _ICMapGeoControlEvents {
        
        /// <summary>
        /// The public delegate fields are written directly by the provider's add_ methods and
        /// compared by its remove_ methods; any left null make the matching callback a no-op for
        /// this sink.
        /// </summary>
        public _ICMapGeoControlEvents_MouseActionEventHandler m_MouseActionDelegate;
        
        public _ICMapGeoControlEvents_SelfDrawEventHandler m_SelfDrawDelegate;
        
        public _ICMapGeoControlEvents_ViewChangedEventHandler m_ViewChangedDelegate;
        
        public _ICMapGeoControlEvents_AntigroundingEventHandler m_AntigroundingDelegate;
        
        public _ICMapGeoControlEvents_KeyActionEventHandler m_KeyActionDelegate;
        
        public _ICMapGeoControlEvents_FrameActionEventHandler m_FrameActionDelegate;
        
        public _ICMapGeoControlEvents_NotifyEventHandler m_NotifyDelegate;
        
        /// <summary>
        /// Connection cookie returned by IConnectionPoint.Advise for this sink. remove_ passes it
        /// back to Unadvise, so it must stay unchanged while the sink is in the provider's list.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The COM side passes result by reference, but the delegate takes it as out. When a
        /// handler is set, it must assign result and its value goes back to the caller. When no
        /// handler is set, result keeps whatever value the caller passed in.
        /// </summary>
        public void MouseAction(int action, int button, int flags, int x, int y, int data, ref int result) {
            if ((this.m_MouseActionDelegate != null)) {
                this.m_MouseActionDelegate(action, button, flags, x, y, data, out result);
            }
        }
        
        /// <summary>
        /// Same ref-to-out forwarding as MouseAction: a set handler decides result, and with no
        /// handler the caller's value is left untouched.
        /// </summary>
        public void SelfDraw(int context, int phase, ref int result) {
            if ((this.m_SelfDrawDelegate != null)) {
                this.m_SelfDrawDelegate(context, phase, out result);
            }
        }
        
        /// <summary>
        /// No result flows back, so with no handler this call simply returns and the source sees no
        /// difference.
        /// </summary>
        public void ViewChanged(int reason, int left, int top, int right, int bottom) {
            if ((this.m_ViewChangedDelegate != null)) {
                this.m_ViewChangedDelegate(reason, left, top, right, bottom);
            }
        }
        
        /// <summary>
        /// Both objects are passed by reference in both directions, so a handler may read what the
        /// source sent and replace either one; the replacements reach the caller.
        /// </summary>
        public void Antigrounding(int status, ref object first, ref object second) {
            if ((this.m_AntigroundingDelegate != null)) {
                this.m_AntigroundingDelegate(status, ref first, ref second);
            }
        }
        
        /// <summary>
        /// Same ref-to-out forwarding as MouseAction; without a handler the caller's result value
        /// is preserved.
        /// </summary>
        public void KeyAction(int action, int keyCode, int flags, ref int result) {
            if ((this.m_KeyActionDelegate != null)) {
                this.m_KeyActionDelegate(action, keyCode, flags, out result);
            }
        }
        
        /// <summary>
        /// x and y stay ref so a handler can read and adjust the coordinates in place, while result
        /// is out and must be assigned by the handler.
        /// </summary>
        public void FrameAction(int action, ref int x, ref int y, ref int result) {
            if ((this.m_FrameActionDelegate != null)) {
                this.m_FrameActionDelegate(action, ref x, ref y, out result);
            }
        }
        
        /// <summary>
        /// data is forwarded by reference, so a handler may replace the object the source sees
        /// after the call.
        /// </summary>
        public void Notify(tagGC_NOTIFY_CODE code, ref object data) {
            if ((this.m_NotifyDelegate != null)) {
                this.m_NotifyDelegate(code, ref data);
            }
        }
        
        /// <summary>
        /// Internal so only code in this assembly, such as the providers, creates sinks. The
        /// explicit zero cookie and null delegates match the field defaults; a fresh sink forwards
        /// nothing until the provider sets one delegate.
        /// </summary>
        internal _ICMapGeoControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MouseActionDelegate = null;
            this.m_SelfDrawDelegate = null;
            this.m_ViewChangedDelegate = null;
            this.m_AntigroundingDelegate = null;
            this.m_KeyActionDelegate = null;
            this.m_FrameActionDelegate = null;
            this.m_NotifyDelegate = null;
        }
    }
    
    internal sealed partial class _ICMapGeoControlEvents_EventProvider : _ICMapGeoControlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The event source, captured in the constructor. It is used only by Init to find the
        /// connection point and is never released or cleared here.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised, in add order. It is null before the first add and again after
        /// the last sink is removed; Init recreates it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Doubles as the "initialized" flag: add_ methods call Init while it is null. remove_
        /// releases it and sets it to null when the last sink goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts an empty
        /// sink list. Callers run it under the provider's lock and only when m_ConnectionPoint is
        /// null, so a second add_ reuses the same connection point. If FindConnectionPoint throws,
        /// m_ConnectionPoint stays null and the exception passes out of the calling add_ after its
        /// finally releases the lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            byte[] tmp3 = new byte[16];
            tmp3[0] = 160;
            tmp3[1] = 250;
            tmp3[2] = 129;
            tmp3[3] = 83;
            tmp3[4] = 57;
            tmp3[5] = 173;
            tmp3[6] = 210;
            tmp3[7] = 17;
            tmp3[8] = 155;
            tmp3[9] = 171;
            tmp3[10] = 0;
            tmp3[11] = 128;
            tmp3[12] = 173;
            tmp3[13] = 183;
            tmp3[14] = 108;
            tmp3[15] = 210;
            // The 16 bytes form the interface ID of the outgoing event interface. Guid(byte[])
            // reads the first three groups little-endian and the last eight bytes in order, so the
            // byte order here is significant.
            tmp2 = new System.Guid(tmp3);
            // Asks the source for the connection point of that interface ID; the returned
            // IConnectionPoint is what Advise and Unadvise go through.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = tmp;
            // A new list is created on every Init, so sinks from a connection point that was
            // already released are never mixed with new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one MouseAction handler by giving it its own sink and connection. Adding the
        /// same handler twice creates two sinks and two cookies, so it is then called twice per
        /// event and needs two removes.
        /// </summary>
        public void add_MouseAction(_ICMapGeoControlEvents_MouseActionEventHandler handler) {
            // Locking on the provider serializes all add_ and remove_ calls for every event of
            // this interface, since they share the connection point and the list.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: the connection point is looked up on the first subscription, or
                // again after the last remove released it.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                // Advise registers the sink with the source and yields the cookie. If it throws,
                // the sink is never added to the list, and the finally still exits the lock.
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                // The delegate is set only after Advise returns, so a callback that arrives in
                // between finds a null delegate and is ignored.
                tmp.m_MouseActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose MouseAction delegate equals handler. Example: after
        /// adding MouseAction A and SelfDraw B, the list is [sinkA, sinkB]. Removing A sees a count
        /// of 2, matches at index 0, removes it, unadvises A's cookie and keeps the connection.
        /// Removing B then sees a count of 1, so it also releases the connection point and clears
        /// both fields.
        /// </summary>
        public void remove_MouseAction(_ICMapGeoControlEvents_MouseActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing was ever added or the last sink was already removed,
                // so the call does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before any removal. After a RemoveAt the loop always
                    // breaks, so the shifted indices are never read again.
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            // Sinks holding other events' delegates have this field null and are
                            // skipped. Delegate.Equals matches the same method on the same target,
                            // so a new delegate built from the same method and target still
                            // matches. If nothing matches, the loop ends with no change.
                            if (((tmp3.m_MouseActionDelegate != null) && tmp3.m_MouseActionDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                // The cookie stored at add time identifies this sink's connection
                                // to the source.
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                // With more than one sink before removal, others remain advised,
                                // so the connection point and the list are kept.
                                if ((1 < tmp)) {
                                    break;
                                }
                                // The removed sink was the last one, so the runtime wrapper for
                                // the connection point is released. Both fields are nulled, which
                                // makes the next add_ run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction, with the new sink carrying only the SelfDraw delegate; it
        /// shares the connection point and list with every other event of this interface.
        /// </summary>
        public void add_SelfDraw(_ICMapGeoControlEvents_SelfDrawEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_SelfDrawDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan as remove_MouseAction, matching on the SelfDraw field. Sinks for other events
        /// still count toward the "more than one" test, so the connection survives while any
        /// handler remains.
        /// </summary>
        public void remove_SelfDraw(_ICMapGeoControlEvents_SelfDrawEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_SelfDrawDelegate != null) && tmp3.m_SelfDrawDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction for ViewChanged: lazy Init, one new sink, Advise, then the
        /// delegate is set and the sink is listed.
        /// </summary>
        public void add_ViewChanged(_ICMapGeoControlEvents_ViewChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ViewChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_MouseAction but matching m_ViewChangedDelegate; only the first equal
        /// entry is removed.
        /// </summary>
        public void remove_ViewChanged(_ICMapGeoControlEvents_ViewChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_ViewChangedDelegate != null) && tmp3.m_ViewChangedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction for Antigrounding handlers.
        /// </summary>
        public void add_Antigrounding(_ICMapGeoControlEvents_AntigroundingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_AntigroundingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_MouseAction but matching m_AntigroundingDelegate; the connection point is
        /// released only when this was the last sink of any event.
        /// </summary>
        public void remove_Antigrounding(_ICMapGeoControlEvents_AntigroundingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_AntigroundingDelegate != null) && tmp3.m_AntigroundingDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction for KeyAction handlers.
        /// </summary>
        public void add_KeyAction(_ICMapGeoControlEvents_KeyActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_KeyActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_MouseAction but matching m_KeyActionDelegate.
        /// </summary>
        public void remove_KeyAction(_ICMapGeoControlEvents_KeyActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_KeyActionDelegate != null) && tmp3.m_KeyActionDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction for FrameAction handlers.
        /// </summary>
        public void add_FrameAction(_ICMapGeoControlEvents_FrameActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_FrameActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_MouseAction but matching m_FrameActionDelegate.
        /// </summary>
        public void remove_FrameAction(_ICMapGeoControlEvents_FrameActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_FrameActionDelegate != null) && tmp3.m_FrameActionDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same flow as add_MouseAction for Notify handlers.
        /// </summary>
        public void add_Notify(_ICMapGeoControlEvents_NotifyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapGeoControlEvents_SinkHelper tmp = new _ICMapGeoControlEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_NotifyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_MouseAction but matching m_NotifyDelegate.
        /// </summary>
        public void remove_Notify(_ICMapGeoControlEvents_NotifyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_NotifyDelegate != null) && tmp3.m_NotifyDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the source. The cast throws InvalidCastException if source does not expose
        /// IConnectionPointContainer, and no connection is made until the first add_.
        /// </summary>
        public _ICMapGeoControlEvents_EventProvider(object source) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Runs the finalization logic directly, then SuppressFinalize stops the garbage collector
        /// from running it again for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the object inspector interface. It has a single event, so each sink holds at most
    /// the SelectObject delegate, set by the provider after Advise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
     TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICMapObjectInspectorEvents_SinkHelper : _ICMapObjectInspectorEvents {
        
        public _ICMapObjectInspectorEvents_SelectObjectEventHandler m_SelectObjectDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the name unchanged; with no handler the call returns with no effect, and
        /// nothing flows back to the source.
        /// </summary>
        public void SelectObject(string objectName) {
            if ((this.m_SelectObjectDelegate != null)) {
                this.m_SelectObjectDelegate(objectName);
            }
        }
        
        /// <summary>
        /// Starts unadvised, with a zero cookie and no handler, until the provider fills both in.
        /// </summary>
        internal _ICMapObjectInspectorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SelectObjectDelegate = null;
        }
    }
    
    internal sealed partial class _ICMapObjectInspectorEvents_EventProvider : _ICMapObjectInspectorEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the map control provider, with a different interface ID. It runs
        /// under the lock only while m_ConnectionPoint is null, and starts a fresh sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            byte[] tmp3 = new byte[16];
            tmp3[0] = 165;
            tmp3[1] = 228;
            tmp3[2] = 202;
            tmp3[3] = 59;
            tmp3[4] = 253;
            tmp3[5] = 218;
            tmp3[6] = 210;
            tmp3[7] = 17;
            tmp3[8] = 155;
            tmp3[9] = 239;
            tmp3[10] = 0;
            tmp3[11] = 128;
            tmp3[12] = 173;
            tmp3[13] = 183;
            tmp3[14] = 108;
            tmp3[15] = 210;
            tmp2 = new System.Guid(tmp3);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Advises a new sink per handler and stores its cookie. A handler added twice is called
        /// twice per event.
        /// </summary>
        public void add_SelectObject(_ICMapObjectInspectorEvents_SelectObjectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapObjectInspectorEvents_SinkHelper tmp = new _ICMapObjectInspectorEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_SelectObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink with an equal SelectObject delegate. Because this interface has
        /// one event, every listed sink holds that delegate, so the count test simply checks
        /// whether this was the last subscriber.
        /// </summary>
        public void remove_SelectObject(_ICMapObjectInspectorEvents_SelectObjectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapObjectInspectorEvents_SinkHelper tmp3 = ((_ICMapObjectInspectorEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_SelectObjectDelegate != null) && tmp3.m_SelectObjectDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only keeps the source; the connection point is looked up on the first add_SelectObject.
        /// </summary>
        public _ICMapObjectInspectorEvents_EventProvider(object source) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Same pattern as the other providers: finalization logic runs now and is then suppressed.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the geo database search interface, carrying at most one Action delegate per
    /// instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
     TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IFindInGeoDatabaseEvents_SinkHelper : _IFindInGeoDatabaseEvents {
        
        public _IFindInGeoDatabaseEvents_ActionEventHandler m_ActionDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the three integers through as they came; nothing is returned to the source, so a
        /// missing handler changes nothing.
        /// </summary>
        public void Action(int action, int first, int second) {
            if ((this.m_ActionDelegate != null)) {
                this.m_ActionDelegate(action, first, second);
            }
        }
        
        /// <summary>
        /// Fresh sinks carry no handler and a zero cookie until advised.
        /// </summary>
        internal _IFindInGeoDatabaseEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ActionDelegate = null;
        }
    }
    
    internal sealed partial class _IFindInGeoDatabaseEvents_EventProvider : _IFindInGeoDatabaseEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up this interface's connection point from its own 16-byte ID and creates the sink
        /// list. Callers hold the lock and check for null first.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            byte[] tmp3 = new byte[16];
            tmp3[0] = 34;
            tmp3[1] = 230;
            tmp3[2] = 180;
            tmp3[3] = 113;
            tmp3[4] = 119;
            tmp3[5] = 69;
            tmp3[6] = 132;
            tmp3[7] = 75;
            tmp3[8] = 157;
            tmp3[9] = 254;
            tmp3[10] = 31;
            tmp3[11] = 234;
            tmp3[12] = 134;
            tmp3[13] = 146;
            tmp3[14] = 3;
            tmp3[15] = 69;
            tmp2 = new System.Guid(tmp3);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Same subscribe steps as the other providers: Init if needed, Advise a new sink, record
        /// the cookie, set the delegate after Advise, and list the sink.
        /// </summary>
        public void add_Action(_IFindInGeoDatabaseEvents_ActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFindInGeoDatabaseEvents_SinkHelper tmp = new _IFindInGeoDatabaseEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_ActionDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose Action delegate equals handler and unadvises it. When that
        /// sink was the only one, the connection point is released and both fields are nulled for a
        /// later Init.
        /// </summary>
        public void remove_Action(_IFindInGeoDatabaseEvents_ActionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _IFindInGeoDatabaseEvents_SinkHelper tmp3 = ((_IFindInGeoDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_ActionDelegate != null) && tmp3.m_ActionDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException for a source without IConnectionPointContainer;
        /// nothing else happens until a handler is added.
        /// </summary>
        public _IFindInGeoDatabaseEvents_EventProvider(object source) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Runs finalization logic directly, then suppresses the collector's own finalizer call.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the CM93 manager interface. Its three events share one connection point per
    /// provider, and each sink carries just one of the three delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden),
     ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICMapCM93ManagerEvents_SinkHelper : _ICMapCM93ManagerEvents {
        
        public _ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler m_DisplayTypeChangedDelegate;
        
        public _ICMapCM93ManagerEvents_GDBListChangedEventHandler m_GDBListChangedDelegate;
        
        public _ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler m_DataSetLoadStatusDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the display type and both strings unchanged; with no handler the callback is
        /// ignored.
        /// </summary>
        public void DisplayTypeChanged(int displayType, string name, string description) {
            if ((this.m_DisplayTypeChangedDelegate != null)) {
                this.m_DisplayTypeChangedDelegate(displayType, name, description);
            }
        }
        
        /// <summary>
        /// A parameterless notification, so a sink forwards it only when it holds a GDBListChanged
        /// handler.
        /// </summary>
        public void GDBListChanged() {
            if ((this.m_GDBListChangedDelegate != null)) {
                this.m_GDBListChangedDelegate();
            }
        }
        
        /// <summary>
        /// The Guid travels by reference, so a handler can read it and also overwrite the caller's
        /// value; with no handler it is left unchanged.
        /// </summary>
        public void DataSetLoadStatus(int status, ref System.Guid dataSetId) {
            if ((this.m_DataSetLoadStatusDelegate != null)) {
                this.m_DataSetLoadStatusDelegate(status, ref dataSetId);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and all three delegates null; the provider sets one delegate
        /// after Advise.
        /// </summary>
        internal _ICMapCM93ManagerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DisplayTypeChangedDelegate = null;
            this.m_GDBListChangedDelegate = null;
            this.m_DataSetLoadStatusDelegate = null;
        }
    }
    
    internal sealed partial class _ICMapCM93ManagerEvents_EventProvider : _ICMapCM93ManagerEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up this interface's connection point from its own ID and starts a new sink list.
        /// It runs only under the lock while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            byte[] tmp3 = new byte[16];
            tmp3[0] = 51;
            tmp3[1] = 185;
            tmp3[2] = 162;
            tmp3[3] = 239;
            tmp3[4] = 128;
            tmp3[5] = 215;
            tmp3[6] = 210;
            tmp3[7] = 17;
            tmp3[8] = 155;
            tmp3[9] = 234;
            tmp3[10] = 0;
            tmp3[11] = 128;
            tmp3[12] = 173;
            tmp3[13] = 183;
            tmp3[14] = 108;
            tmp3[15] = 210;
            tmp2 = new System.Guid(tmp3);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Same subscribe steps as the other providers, setting only m_DisplayTypeChangedDelegate
        /// on the new sink.
        /// </summary>
        public void add_DisplayTypeChanged(_ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapCM93ManagerEvents_SinkHelper tmp = new _ICMapCM93ManagerEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_DisplayTypeChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink with an equal DisplayTypeChanged delegate. Sinks for
        /// GDBListChanged or DataSetLoadStatus keep the connection alive through the count test.
        /// </summary>
        public void remove_DisplayTypeChanged(_ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapCM93ManagerEvents_SinkHelper tmp3 = ((_ICMapCM93ManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_DisplayTypeChangedDelegate != null) && tmp3.m_DisplayTypeChangedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps, setting only m_GDBListChangedDelegate.
        /// </summary>
        public void add_GDBListChanged(_ICMapCM93ManagerEvents_GDBListChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapCM93ManagerEvents_SinkHelper tmp = new _ICMapCM93ManagerEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_GDBListChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal scan, matching m_GDBListChangedDelegate.
        /// </summary>
        public void remove_GDBListChanged(_ICMapCM93ManagerEvents_GDBListChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapCM93ManagerEvents_SinkHelper tmp3 = ((_ICMapCM93ManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_GDBListChangedDelegate != null) && tmp3.m_GDBListChangedDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe steps, setting only m_DataSetLoadStatusDelegate.
        /// </summary>
        public void add_DataSetLoadStatus(_ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ICMapCM93ManagerEvents_SinkHelper tmp = new _ICMapCM93ManagerEvents_SinkHelper();
                int tmp2 = 0;
                this.m_ConnectionPoint.Advise(tmp, out tmp2);
                tmp.m_dwCookie = tmp2;
                tmp.m_DataSetLoadStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal scan, matching m_DataSetLoadStatusDelegate. Releasing the connection point
        /// here happens only when no sink for any of the three events remains.
        /// </summary>
        public void remove_DataSetLoadStatus(_ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapCM93ManagerEvents_SinkHelper tmp3 = ((_ICMapCM93ManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            if (((tmp3.m_DataSetLoadStatusDelegate != null) && tmp3.m_DataSetLoadStatusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp2);
                                this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                                if ((1 < tmp)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the source cast to IConnectionPointContainer; the connection point itself is
        /// found later by Init.
        /// </summary>
        public _ICMapCM93ManagerEvents_EventProvider(object source) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        /// <summary>
        /// Same dispose pattern as the other providers: finalization logic runs immediately and is
        /// then suppressed.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
