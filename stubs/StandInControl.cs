// Stand-in for the query builder control as the event provider sees it: a connection point
// container with the one connection point of the control's events. The real control is a COM
// server that runs only on Windows and is not rebuilt; this plays its part so that the event
// provider and the sink helper of src/ run unchanged.
namespace Interop.ActiveQueryBuilderXControls.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class StandInControl : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        // Keyed by cookie, and cookies only grow, so the sinks are called in the order advised.
        private readonly SortedDictionary<int, IActiveQueryBuilderXEvents> m_Sinks = new SortedDictionary<int, IActiveQueryBuilderXEvents>();
        private int m_LastCookie;

        /// <summary>
        /// The IIDs that FindConnectionPoint was asked for, in order.
        /// </summary>
        public List<Guid> RequestedIids { get; } = new List<Guid>();

        public int SinkCount
        {
            get { return m_Sinks.Count; }
        }

        /// <summary>
        /// Raises an event: the call is made on every advised sink in turn, and ref variables that
        /// the call captures go through each one, so the control reads the last handler's answer.
        /// </summary>
        public void Raise(Action<IActiveQueryBuilderXEvents> call)
        {
            foreach (IActiveQueryBuilderXEvents sink in new List<IActiveQueryBuilderXEvents>(m_Sinks.Values))
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            RequestedIids.Add(riid);
            if (riid != typeof(IActiveQueryBuilderXEvents).GUID)
            {
                throw new COMException("The control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (IActiveQueryBuilderXEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
