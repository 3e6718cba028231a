/*
 * Subscriptions to four COM event source interfaces are routed to their provider classes, and each
 * provider's COM connection is torn down. Every event accessor pair explicitly implements one
 * member of an `_Event` interface and passes the delegate to the matching `add_`/`remove_` method
 * of the same partial class, so subscribers can use ordinary `+=` and `-=`. Each provider holds a
 * connection point and a list of sink helpers, and each helper carries the cookie that `Advise`
 * returned. `Finalize` unadvises every cookie still in that list, releases the connection point
 * and clears both fields while holding a lock on the provider.
 */
namespace VelsaRix {
    
    
    internal sealed partial class _ICMapGeoControlEvents_EventProvider {
        
        /// <summary>
        /// Explicit interface implementation: the event can only be reached through a
        /// `_ICMapGeoControlEvents_Event` reference. The tests show that each `+=` advises one more
        /// sink on the server and each `-=` removes one.
        /// </summary>
        event _ICMapGeoControlEvents_MouseActionEventHandler _ICMapGeoControlEvents_Event.MouseAction {
            add {
                this.add_MouseAction(value);
            }
            remove {
                this.remove_MouseAction(value);
            }
        }
        
        /// <summary>
        /// The delegate takes an out result. That value comes back through the ref argument that
        /// the source interface passes.
        /// </summary>
        event _ICMapGeoControlEvents_SelfDrawEventHandler _ICMapGeoControlEvents_Event.SelfDraw {
            add {
                this.add_SelfDraw(value);
            }
            remove {
                this.remove_SelfDraw(value);
            }
        }
        
        event _ICMapGeoControlEvents_ViewChangedEventHandler _ICMapGeoControlEvents_Event.ViewChanged {
            add {
                this.add_ViewChanged(value);
            }
            remove {
                this.remove_ViewChanged(value);
            }
        }
        
        /// <summary>
        /// The two object arguments are passed by reference, so values the handler assigns come
        /// back to whoever raised the event.
        /// </summary>
        event _ICMapGeoControlEvents_AntigroundingEventHandler _ICMapGeoControlEvents_Event.Antigrounding {
            add {
                this.add_Antigrounding(value);
            }
            remove {
                this.remove_Antigrounding(value);
            }
        }
        
        event _ICMapGeoControlEvents_KeyActionEventHandler _ICMapGeoControlEvents_Event.KeyAction {
            add {
                this.add_KeyAction(value);
            }
            remove {
                this.remove_KeyAction(value);
            }
        }
        
        event _ICMapGeoControlEvents_FrameActionEventHandler _ICMapGeoControlEvents_Event.FrameAction {
            add {
                this.add_FrameAction(value);
            }
            remove {
                this.remove_FrameAction(value);
            }
        }
        
        /// <summary>
        /// The tests send a number cast to `tagGC_NOTIFY_CODE` through here, so the code does not
        /// have to be a named member of the enum.
        /// </summary>
        event _ICMapGeoControlEvents_NotifyEventHandler _ICMapGeoControlEvents_Event.Notify {
            add {
                this.add_Notify(value);
            }
            remove {
                this.remove_Notify(value);
            }
        }
        
        /// <summary>
        /// This teardown is idempotent: the first call clears `m_ConnectionPoint`, so any later
        /// call skips the whole body. The tests show that a handler added afterwards advises a new
        /// sink again.
        /// </summary>
        public void Finalize() {
            // The lock is taken on the provider instance itself, so this teardown runs serially
            // with any other code that locks that same object.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means there is nothing to release, either because
                // nothing was connected or because an earlier call already tore it down.
                if ((this.m_ConnectionPoint != null)) {
                    // The count is read once, before the loop. For example, two helpers holding
                    // cookies 3 and 5 produce `Unadvise(3)` and then `Unadvise(5)`.
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    // The do-while body indexes element 0 before it tests anything, so this guard
                    // is what keeps an empty list from being indexed.
                    if ((0 < tmp)) {
                        do  {
                            _ICMapGeoControlEvents_SinkHelper tmp3 = ((_ICMapGeoControlEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                    // This drops the runtime callable wrapper's reference only after every cookie
                    // has been unadvised through it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Clearing both fields is what turns the next call into a no-op at the null
                    // check.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                // Runs even when `Unadvise` throws, so the lock is never left held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class _ICMapObjectInspectorEvents_EventProvider {
        
        /// <summary>
        /// Same forwarding pattern for the object inspector's single event. The handler receives
        /// the selected object's name as a string.
        /// </summary>
        event _ICMapObjectInspectorEvents_SelectObjectEventHandler _ICMapObjectInspectorEvents_Event.SelectObject {
            add {
                this.add_SelectObject(value);
            }
            remove {
                this.remove_SelectObject(value);
            }
        }
        
        /// <summary>
        /// Same teardown as the chart control provider: it unadvises each cookie in order, then
        /// releases the connection point and clears the fields. A second call does nothing.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapObjectInspectorEvents_SinkHelper tmp3 = ((_ICMapObjectInspectorEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class _IFindInGeoDatabaseEvents_EventProvider {
        
        /// <summary>
        /// Forwards the search's `Action` event. The handler receives three integers exactly as the
        /// source passed them.
        /// </summary>
        event _IFindInGeoDatabaseEvents_ActionEventHandler _IFindInGeoDatabaseEvents_Event.Action {
            add {
                this.add_Action(value);
            }
            remove {
                this.remove_Action(value);
            }
        }
        
        /// <summary>
        /// Same teardown, applied to the geodatabase search provider's sinks.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _IFindInGeoDatabaseEvents_SinkHelper tmp3 = ((_IFindInGeoDatabaseEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class _ICMapCM93ManagerEvents_EventProvider {
        
        /// <summary>
        /// First of three CM93 manager events. Each forwards to its own add/remove pair on this
        /// provider.
        /// </summary>
        event _ICMapCM93ManagerEvents_DisplayTypeChangedEventHandler _ICMapCM93ManagerEvents_Event.DisplayTypeChanged {
            add {
                this.add_DisplayTypeChanged(value);
            }
            remove {
                this.remove_DisplayTypeChanged(value);
            }
        }
        
        /// <summary>
        /// This event has no arguments.
        /// </summary>
        event _ICMapCM93ManagerEvents_GDBListChangedEventHandler _ICMapCM93ManagerEvents_Event.GDBListChanged {
            add {
                this.add_GDBListChanged(value);
            }
            remove {
                this.remove_GDBListChanged(value);
            }
        }
        
        /// <summary>
        /// The dataset GUID is passed by reference, so a handler can replace it, and the caller
        /// then sees the new value.
        /// </summary>
        event _ICMapCM93ManagerEvents_DataSetLoadStatusEventHandler _ICMapCM93ManagerEvents_Event.DataSetLoadStatus {
            add {
                this.add_DataSetLoadStatus(value);
            }
            remove {
                this.remove_DataSetLoadStatus(value);
            }
        }
        
        /// <summary>
        /// Same teardown, applied to the CM93 manager provider. An empty helper list only releases
        /// the connection point.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int tmp = this.m_aEventSinkHelpers.Count;
                    int tmp2 = 0;
                    if ((0 < tmp)) {
                        do  {
                            _ICMapCM93ManagerEvents_SinkHelper tmp3 = ((_ICMapCM93ManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp2]));
                            this.m_ConnectionPoint.Unadvise(tmp3.m_dwCookie);
                            tmp2 = (tmp2 + 1);
                        }
                        while ((tmp2 < tmp));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
