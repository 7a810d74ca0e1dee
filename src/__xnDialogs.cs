namespace WelraVan {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Raised for each command the dialog passes on; wParam and lParam are by ref, so a handler can
    /// change them and the new values go back to the caller.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([InAttribute()] int hDlg, [InAttribute()][OutAttribute()] ref int wParam, [InAttribute()][OutAttribute()] ref int lParam);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([InAttribute()] int hDlg);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([InAttribute()] int hDlg);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([InAttribute()] int hDlg);
    
    /// <summary>
    /// bCancel is in/out: a handler can set it to true to ask the dialog not to accept the OK. The
    /// value it came in with is kept if no handler changes it.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([InAttribute()][OutAttribute()] ref bool bCancel);
    
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([InAttribute()] int hDlg);
    
    /// <summary>
    /// This is the only dialog event with no arguments, so a handler cannot tell which dialog
    /// window closed.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    
    /// <summary>
    /// Outgoing event interface of the dialog component, called through IDispatch. Callers go by
    /// the DispId numbers, not by member order or names, so a DispId must not be changed or reused.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DC7AB9BA-F5F1-4983-AF66-CEFA7D4D0924")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs {
        
        /// <summary>
        /// hDlg is passed as a 32-bit int, so a window handle arrives in its 32-bit form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WMCommand(
                       [InAttribute()] int hDlg, 
                       [InAttribute()] [OutAttribute()] ref int wParam, 
                       [InAttribute()] [OutAttribute()] ref int lParam);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void InitDialog([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FileChange([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void FolderChange([In] int hDlg);
        
        /// <summary>
        /// PreserveSig keeps the calls from translating HRESULTs. Any exception a handler throws
        /// goes back across the COM boundary as a failure result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void DialogOK([InAttribute()] [OutAttribute()] ref bool bCancel);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void TypeChange([In] int hDlg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DialogClose();
    }
    
    /// <summary>
    /// One sink object is made for each subscribed handler. Only one of its delegate fields is ever
    /// set, so each sink forwards exactly one kind of event and ignores the rest.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs {
        
        /// <summary>
        /// These fields are public because the event provider sets them directly after calling
        /// Advise. A null field means that event is silently dropped.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        
        /// <summary>
        /// This is the cookie that Advise returned for this sink. Unadvise needs it, and 0 means
        /// the sink was never advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The delegate is read twice, once for the null check and once for the call. If another
        /// thread clears the field between the two reads, the call fails with a null reference.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam) {
            if ((this.m_WMCommandDelegate != null)) {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }
        
        public void InitDialog(int hDlg) {
            if ((this.m_InitDialogDelegate != null)) {
                this.m_InitDialogDelegate(hDlg);
            }
        }
        
        public void FileChange(int hDlg) {
            if ((this.m_FileChangeDelegate != null)) {
                this.m_FileChangeDelegate(hDlg);
            }
        }
        
        public void FolderChange(int hDlg) {
            if ((this.m_FolderChangeDelegate != null)) {
                this.m_FolderChangeDelegate(hDlg);
            }
        }
        
        /// <summary>
        /// When no handler is set, bCancel goes back unchanged, so the component's own default
        /// decides.
        /// </summary>
        public void DialogOK(ref bool bCancel) {
            if ((this.m_DialogOKDelegate != null)) {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }
        
        public void TypeChange(int hDlg) {
            if ((this.m_TypeChangeDelegate != null)) {
                this.m_TypeChangeDelegate(hDlg);
            }
        }
        
        public void DialogClose() {
            if ((this.m_DialogCloseDelegate != null)) {
                this.m_DialogCloseDelegate();
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only this assembly can make sinks; outside code cannot
        /// advise one of its own.
        /// </summary>
        internal __xnDialogs_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
    
    /// <summary>
    /// The dialog's events as add and remove methods; the runtime makes __xnDialogs_EventProvider
    /// on the component when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisibleAttribute(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs_Event {
        
        void add_WMCommand(__xnDialogs_WMCommandEventHandler value);
        
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler value);
        
        void add_InitDialog(__xnDialogs_InitDialogEventHandler value);
        
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler value);
        
        void add_FileChange(__xnDialogs_FileChangeEventHandler value);
        
        void remove_FileChange(__xnDialogs_FileChangeEventHandler value);
        
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler value);
        
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value);
        
        void add_DialogOK(__xnDialogs_DialogOKEventHandler value);
        
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler value);
        
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler value);
        
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value);
        
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler value);
        
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value);
    }
    
    /// <summary>
    /// Turns .NET add/remove of event handlers into Advise and Unadvise calls on a single
    /// connection point. That connection point is looked up only when the first handler is added,
    /// and released after the last one is removed.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable {
        
        /// <summary>
        /// Set once in the constructor. FindConnectionPoint is called on it each time the
        /// connection point has to be rebuilt.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every live sink so each one stays reachable while advised, and so its cookie can
        /// be found again. This is null until the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The outgoing interface is looked up on the container by its GUID. If no connection point
        /// is found, the out value stays null and the Advise call that follows fails.
        /// </summary>
        private void Init() {
            System.Guid tmpGuid = typeof(__xnDialogs).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out this.m_ConnectionPoint);
            // A new list is made each time the connection point is rebuilt, so sinks from an
            // earlier connection are never mixed with new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value) {
            // All adds and removes lock on this instance, so the connection point and the sink
            // list change together. Outside code that also locks on this provider shares the same
            // lock.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                // Advise is called before the sink is added to the list. If Advise throws, nothing
                // is recorded and the lock is still released in finally.
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                // The delegate is set after Advise, so an event that arrives in between finds a
                // null field and is dropped.
                Sink.m_WMCommandDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the first sink whose delegate equals the value is removed. Adding the same handler
        /// twice needs two removes. A handler that was never added does nothing, and so does a
        /// remove before any add.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_WMCommandDelegate != null) 
                                    && tmp.m_WMCommandDelegate.Equals(value))) {
                            // The sink is taken out of the list before Unadvise. If Unadvise
                            // throws, the sink is already gone from the list, and the exception
                            // still passes through finally.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // count is the size before removal. Anything above 1 means other sinks
                            // are still advised, so the connection point must stay.
                            if ((count > 1)) {
                                break;
                            }
                            // When the last sink goes, the COM reference is released and both
                            // fields are cleared, so the next add goes through Init again. For
                            // example, add, add, remove, remove leaves both fields null.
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
        
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_InitDialogDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_InitDialogDelegate != null) 
                                    && tmp.m_InitDialogDelegate.Equals(value))) {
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
        
        public void add_FileChange(__xnDialogs_FileChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_FileChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_FileChangeDelegate != null) 
                                    && tmp.m_FileChangeDelegate.Equals(value))) {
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
        
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_FolderChangeDelegate != null) 
                                    && tmp.m_FolderChangeDelegate.Equals(value))) {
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
        
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_DialogOKDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_DialogOKDelegate != null) 
                                    && tmp.m_DialogOKDelegate.Equals(value))) {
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
        
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_TypeChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TypeChangeDelegate != null) 
                                    && tmp.m_TypeChangeDelegate.Equals(value))) {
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
        
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __xnDialogs_SinkHelper Sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(Sink, out Sink.m_dwCookie);
                Sink.m_DialogCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(Sink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i;
                    for (i = 0; (i < count); i = (i + 1)) {
                        __xnDialogs_SinkHelper tmp = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_DialogCloseDelegate != null) 
                                    && tmp.m_DialogCloseDelegate.Equals(value))) {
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
        
        /// <summary>
        /// The argument must implement IConnectionPointContainer, or the cast throws here at
        /// construction rather than on the first add.
        /// </summary>
        public __xnDialogs_EventProvider(object eventSource) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(eventSource));
        }
        
        public void Dispose() {
            // Runs the finalizer chain by reflection and then suppresses finalization, so the
            // finalizer does not run a second time. Live sinks are not unadvised here.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
