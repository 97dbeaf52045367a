namespace WelraVan
{


    /// <summary>
    /// Dispatch-only event interface the component calls on each tick. The attributes must stay as
    /// they are, because the component finds this method by dispatch id 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("4C0E7594-E41F-4DA4-9FEB-985BD6E1BF9A")]
    public interface __xnTimer
    {

        /// <summary>
        /// Dispatch id 1 is how the component finds this method. Renaming it is harmless, but
        /// changing the id stops the calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTimer();
    }


    /// <summary>
    /// Handler type for the timer tick. It is hidden from COM, so only .NET code subscribes through
    /// it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    // Event sink helper class.
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        /// <summary>
        /// Holds exactly one handler, set once by add_OnTimer. remove_OnTimer finds this helper by
        /// comparing that single handler.
        /// </summary>
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper. Unadvise needs the same value to detach only
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Created only by the event provider, which sets the cookie and the delegate after Advise
        /// succeeds.
        /// </summary>
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }

        #region __xnTimer Members

        /// <summary>
        /// Called by the component on each tick. With no handler attached, the tick is ignored
        /// instead of throwing.
        /// </summary>
        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        #endregion
    }

    // Event provider class.
    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, global::System.IDisposable
    {
        /// <summary>
        /// Taken from the wrapped component in the constructor. The constructor's cast throws if
        /// the object is not a connection point container.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until the first subscription, and goes back to null when the last one is
        /// removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. add_OnTimer connects on demand and remove_OnTimer releases on
        /// the last removal.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Initializes the event provider.
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface id of the outgoing event interface to look up in the container.
            global::System.Guid riid_xnTimer = new global::System.Guid(new byte[] { 148, 117, 14, 76, 31, 228, 164, 77, 159, 235, 152, 91, 214, 225, 191, 154 });
            // Throws if the component does not expose this connection point, so the first add
            // fails and leaves no state behind.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid_xnTimer, out pCP);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A fresh list per connection. Helpers from an earlier, released connection are never
            // reused.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        #region __xnTimer_Event Members

        /// <summary>
        /// Each subscription gets its own sink and its own Advise. Adding the same handler twice
        /// therefore gives two separate callbacks.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            // Locks on the provider itself, so adds and removes of every event on this provider
            // run one at a time.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
                int dwCookie = 0;
                // Advise comes before the helper is recorded. If Advise throws, nothing is added
                // to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Combining with null yields value itself, so the helper holds exactly this one
                // handler.
                sinkHelper.m_OnTimerDelegate = (__xnTimer_OnTimerEventHandler)global::System.Delegate.Combine(sinkHelper.m_OnTimerDelegate, value);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose handler equals value. A handler added twice must be
        /// removed twice.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt. The loop stays bounded because of the break
                    // right after the removal.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnTimer_SinkHelper sinkHelper = ((__xnTimer_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality means same target and same method, so an equivalent
                        // new lambda instance will usually not match.
                        if ((sinkHelper.m_OnTimerDelegate != null)
                                    && (((sinkHelper.m_OnTimerDelegate.Equals(((global::System.Delegate)(value)))) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Detaches only this sink. Other subscriptions keep their own cookies.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 means this was the last subscription, so the connection
                            // point is released and the next add must run Init again.
                            if (count == 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point now instead of waiting for garbage collection.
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
        /// Keeps the container only. The connection point is looked up lazily on the first
        /// subscription.
        /// </summary>
        public __xnTimer_EventProvider(object container)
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
