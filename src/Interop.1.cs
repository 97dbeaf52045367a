namespace WelraVan
{

    /// <summary>
    /// Dispatch-only event interface for the dialog component. Each method's dispatch id must match
    /// the id the component fires.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("9A3175F7-8639-48F0-82CA-CBD232B85601")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        /// <summary>
        /// Dispatch id 1. wParam and lParam are passed by reference, so values a handler writes are
        /// marshaled back to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void WMCommand([global::System.Runtime.InteropServices.InAttribute()] int hDlg, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int wParam, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int lParam);

        /// <summary>
        /// Dispatch id 2. It receives the dialog handle as a 32-bit int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void InitDialog([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

        /// <summary>
        /// Dispatch id 3. It carries only the dialog handle and no file name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void FileChange([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

        /// <summary>
        /// Dispatch id 4. It carries only the dialog handle and no folder path.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void FolderChange([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

        /// <summary>
        /// Dispatch id 5. The only event without a dialog handle. bCancel goes in and out, so a
        /// handler's assignment is returned to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void DialogOK([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);

        /// <summary>
        /// Dispatch id 6. It carries only the dialog handle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void TypeChange([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

        /// <summary>
        /// Dispatch id 7. It takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void DialogClose();
    }


    /// <summary>
    /// The ref parameters mirror the interface method. A handler may change wParam and lParam and
    /// the change is returned.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hDlg, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int wParam, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int lParam);

    /// <summary>
    /// Handler type for dispatch id 2. It is hidden from COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

    /// <summary>
    /// A handler that sets bCancel passes the new value back through the sink to the component.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hDlg);

    /// <summary>
    /// Handler type for dispatch id 7. It is hidden from COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    // Event sink helper class.
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// Each helper is created for one subscription, and only the delegate field for that event
        /// is set. The other six stay null.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// Cookie from Advise. Unadvise needs it to detach just this helper, whatever event it
        /// serves.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Created only by the event provider, which fills in the cookie and one delegate after
        /// Advise.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }

        #region __xnDialogs Members

        /// <summary>
        /// Every advised helper receives every dialog event. Helpers created for other events skip
        /// it here because their delegate is null.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (this.m_WMCommandDelegate != null)
            {
                // The ref arguments are passed straight through, so the value the last handler
                // writes is what returns to the component.
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// When no handler is attached, bCancel goes back unchanged.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                // With several DialogOK subscriptions, each helper is called in turn on the same
                // ref value, so a later handler sees and can overwrite an earlier one's result.
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        #endregion
    }

    // Event provider class.
    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, global::System.IDisposable
    {
        /// <summary>
        /// One container is shared by all seven events of this provider.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list for helpers of all seven events. Its count decides when the shared connection
        /// is released.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// One connection point serves every event. It is null before the first add and after the
        /// last remove of any event.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Initializes the event provider.
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface id of the dialog event interface to look up in the container.
            global::System.Guid riid_xnDialogs = new global::System.Guid(new byte[] { 247, 117, 49, 154, 57, 134, 240, 72, 130, 202, 203, 210, 50, 184, 86, 1 });
            // Throws if the container lacks this connection point, and nothing is recorded in that
            // case.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid_xnDialogs, out pCP);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list is recreated on every connect, so it always starts empty.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        #region __xnDialogs_Event Members

        /// <summary>
        /// Adds a sink dedicated to WMCommand. Sinks for other events share the same connection
        /// point and list.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // Same lock for all events on this provider, so the shared list and connection point
            // change under one lock.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is listed. A failed Advise leaves the list
                // untouched.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Combining with null gives value, so this helper holds only this handler.
                sinkHelper.m_WMCommandDelegate = (__xnDialogs_WMCommandEventHandler)global::System.Delegate.Combine(sinkHelper.m_WMCommandDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Looks only at WMCommand delegates. A helper for another event has null here and is
        /// skipped.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count covers helpers of every event, not just WMCommand.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_WMCommandDelegate != null)
                                    && (((sinkHelper.m_WMCommandDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release happens only when the list held one helper of any event.
                            // While other events are still subscribed, the connection stays.
                            if (count == 1)
                            {
                                // Releases the wrapper's hold on the connection point immediately.
                                // The next add of any event runs Init again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dedicated InitDialog sink on the shared connection point.
        /// </summary>
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_InitDialogDelegate = (__xnDialogs_InitDialogEventHandler)global::System.Delegate.Combine(sinkHelper.m_InitDialogDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose InitDialog handler equals value. Other events' helpers
        /// have null here and never match.
        /// </summary>
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_InitDialogDelegate != null)
                                    && (((sinkHelper.m_InitDialogDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release happens only if this was the last helper of any event type.
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dedicated FileChange sink on the shared connection point.
        /// </summary>
        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_FileChangeDelegate = (__xnDialogs_FileChangeEventHandler)global::System.Delegate.Combine(sinkHelper.m_FileChangeDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching FileChange helper, so duplicates need one remove each.
        /// </summary>
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_FileChangeDelegate != null)
                                    && (((sinkHelper.m_FileChangeDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dedicated FolderChange sink on the shared connection point.
        /// </summary>
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_FolderChangeDelegate = (__xnDialogs_FolderChangeEventHandler)global::System.Delegate.Combine(sinkHelper.m_FolderChangeDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching FolderChange helper, so duplicates need one remove each.
        /// </summary>
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_FolderChangeDelegate != null)
                                    && (((sinkHelper.m_FolderChangeDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each DialogOK handler gets its own sink, so several handlers all see and may change the
        /// same bCancel in turn.
        /// </summary>
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DialogOKDelegate = (__xnDialogs_DialogOKEventHandler)global::System.Delegate.Combine(sinkHelper.m_DialogOKDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching DialogOK helper, so duplicates need one remove each.
        /// </summary>
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_DialogOKDelegate != null)
                                    && (((sinkHelper.m_DialogOKDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dedicated TypeChange sink on the shared connection point.
        /// </summary>
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_TypeChangeDelegate = (__xnDialogs_TypeChangeEventHandler)global::System.Delegate.Combine(sinkHelper.m_TypeChangeDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching TypeChange helper, so duplicates need one remove each.
        /// </summary>
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_TypeChangeDelegate != null)
                                    && (((sinkHelper.m_TypeChangeDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a dedicated DialogClose sink on the shared connection point.
        /// </summary>
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_DialogCloseDelegate = (__xnDialogs_DialogCloseEventHandler)global::System.Delegate.Combine(sinkHelper.m_DialogCloseDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first matching DialogClose helper, so duplicates need one remove each.
        /// </summary>
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((sinkHelper.m_DialogCloseDelegate != null)
                                    && (((sinkHelper.m_DialogCloseDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Casts at once, so a container that is not a connection point container fails here rather
        /// than on first add.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Finalize();
            global::System.GC.SuppressFinalize(this);
        }

        #endregion
    }

}
