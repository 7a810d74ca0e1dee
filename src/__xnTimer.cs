namespace WelraVan {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Timer event with no arguments, called once for each tick the component fires.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
    
    /// <summary>
    /// Outgoing timer interface, dispatched by DispId 1. That DispId must match what the component
    /// calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("54A31985-D061-4379-93F9-01AC7D75D27D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __xnTimer {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnTimer();
    }
    
    /// <summary>
    /// One sink per subscribed tick handler. A null delegate drops the tick.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer {
        
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        
        public int m_dwCookie;
        
        public void OnTimer() {
            if ((this.m_OnTimerDelegate != null)) {
                this.m_OnTimerDelegate();
            }
        }
        
        internal __xnTimer_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
    
    /// <summary>
    /// The timer's event as add and remove methods; the runtime makes __xnTimer_EventProvider
    /// on the component when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisibleAttribute(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnTimer_Event {
        
        void add_OnTimer(__xnTimer_OnTimerEventHandler value);
        
        void remove_OnTimer(__xnTimer_OnTimerEventHandler value);
    }
    
    /// <summary>
    /// Same pattern as the dialog provider: the connection point is found on the first add, and
    /// released when the last sink is removed.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            // The outgoing interface is looked up on the container. If it is not found, the out
            // value is null and Advise fails.
            System.Guid tmpGuid = typeof(__xnTimer).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnTimer(__xnTimer_OnTimerEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnTimer_SinkHelper Sink = new __xnTimer_SinkHelper();
                // Advise is called before the sink is recorded. If it throws, the list is
                // unchanged.
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_OnTimerDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is the size before removal. A value of 1 means this was the last sink,
                    // so the connection point is released and the next add rebuilds it.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnTimer_SinkHelper tmp = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first equal delegate is removed. Each add of the same handler
                        // needs its own remove.
                        if (((tmp.m_OnTimerDelegate != null) 
                                    && tmp.m_OnTimerDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public __xnTimer_EventProvider(object eventSource) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(eventSource));
        }
        
        public void Dispose() {
            // The finalizer chain is run by reflection, then finalization is suppressed so it does
            // not run twice. Advised sinks are left as they are.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
