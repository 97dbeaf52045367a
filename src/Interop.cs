namespace WelraVan
{

    /// <summary>
    /// .NET subscription interface of the dialog component's events. The attribute hands on the
    /// provider: the runtime creates it for a component, passing the component as container.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnDialogs_Event
    {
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

    internal sealed partial class __xnDialogs_EventProvider
    {
        /// <summary>
        /// Called by Dispose. Unadvises every helper still advised, then releases the connection
        /// point as the last remove does, so the provider is as it was before its first add.
        /// </summary>
#pragma warning disable 0465
        private void Finalize()
#pragma warning restore 0465
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = ((__xnDialogs_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    /// <summary>
    /// .NET subscription interface of the timer component's tick, handed on to its provider the
    /// same way.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler value);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler value);
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        /// <summary>
        /// Called by Dispose. Unadvises every helper still advised, then releases the connection
        /// point as remove_OnTimer does on the last removal.
        /// </summary>
#pragma warning disable 0465
        private void Finalize()
#pragma warning restore 0465
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnTimer_SinkHelper sinkHelper = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
