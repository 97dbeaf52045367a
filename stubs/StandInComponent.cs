// Stand-in for a COM component that fires the events of its source interface T through a
// connection point. This machine has no COM, so it replaces the dialog and timer components in the
// tests and the example; it advises, unadvises and fires to its sinks as the real component would.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    public sealed class StandInComponent<T> : IConnectionPointContainer, IConnectionPoint where T : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly SortedDictionary<int, T> sinks = new SortedDictionary<int, T>();
        private int lastCookie;

        /// <summary>Cookies of the sinks advised now, in the order they were advised.</summary>
        public ICollection<int> Cookies => this.sinks.Keys;

        /// <summary>Fires an event: calls the source interface on every advised sink, in order.</summary>
        public void Fire(Action<T> call)
        {
            foreach (T sink in new List<T>(this.sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(T).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (T)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
