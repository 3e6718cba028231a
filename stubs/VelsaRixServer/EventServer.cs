// Stand-in for the VelsaRix COM server as the source of the events of the chart control,
// RCDS chart window, object inspector, find-in-geodatabase search and CM93 manager.
// It is the connection point container and connection point of one source interface, raises
// that interface's events on the advised sinks, and, as the runtime does on Windows for a COM
// object, hands an event interface's subscriptions to the provider that the interface names.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VelsaRixServer
{
    public sealed class EventServer : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Type m_SourceInterface;

        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();

        private int m_LastCookie;

        public EventServer(Type sourceInterface)
        {
            this.m_SourceInterface = sourceInterface;
        }

        /// <summary>How many sinks are advised.</summary>
        public int Advised
        {
            get { return this.m_Sinks.Count; }
        }

        /// <summary>Raises an event on every advised sink, cast to the source interface.</summary>
        public void Raise<TSource>(Action<TSource> raise)
        {
            foreach (object sink in new List<object>(this.m_Sinks.Values))
            {
                raise((TSource)sink);
            }
        }

        /// <summary>Creates the provider that the event interface names, with this server as its source.</summary>
        public TEvents Events<TEvents>()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.m_SourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            // The provider releases the connection point with Marshal.ReleaseComObject, so it gets a COM object.
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!this.m_SourceInterface.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement " + this.m_SourceInterface, CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection " + dwCookie, CONNECT_E_NOCONNECTION);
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

    /// <summary>The runtime's view of a connection point: a COM object with IConnectionPoint's GUID.</summary>
    [ComImport]
    [Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
    internal class ConnectionPointObject
    {
    }
}
