// Stand-in for the connection points of the engine, a Windows COM server that these machines lack:
// an event source keeps one connection point per event interface id, and each point keeps the
// sinks advised on it by cookie. Raise calls every sink advised for a source interface, as the
// engine does when it fires an event.
namespace RendaVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class ConnectionPointContainer : UCOMIConnectionPointContainer
    {
        /// <summary>CONNECT_E_NOCONNECTION: no such connection point, or no such cookie.</summary>
        internal const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
                points.Add(sourceInterface.GUID, new ConnectionPoint(this, sourceInterface.GUID));
        }

        /// <summary>The connection point of a source interface, such as DEngineEvents.</summary>
        public ConnectionPoint PointOf(Type sourceInterface)
        {
            return points[sourceInterface.GUID];
        }

        /// <summary>Calls each sink advised for the source interface T, in the order they were advised.</summary>
        public void Raise<T>(Action<T> call)
        {
            foreach (object sink in PointOf(typeof(T)).Sinks.Values.ToList())
                call((T)sink);
        }

        /// <summary>
        /// Hands the point out as a COM object, since a provider releases it with
        /// Marshal.ReleaseComObject when its last handler goes.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
                throw new COMException("No connection point for " + riid, NoConnection);
            ppCP = ComRuntime.Activate<ConnectionPointObject>(point);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public class ConnectionPoint : UCOMIConnectionPoint
    {
        private readonly UCOMIConnectionPointContainer container;
        private readonly Guid interfaceId;
        private int lastCookie;

        internal ConnectionPoint(UCOMIConnectionPointContainer container, Guid interfaceId)
        {
            this.container = container;
            this.interfaceId = interfaceId;
        }

        /// <summary>The advised sinks by cookie.</summary>
        public Dictionary<int, object> Sinks { get; } = new Dictionary<int, object>();

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
                throw new COMException("No sink advised with cookie " + dwCookie, ConnectionPointContainer.NoConnection);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = interfaceId;
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>The COM object of a connection point: its calls reach the managed point.</summary>
    [ComImport, Guid("36B293A7-FB61-4843-9604-D8BAE5DD8509"), ClassInterface(ClassInterfaceType.None)]
    public class ConnectionPointObject : UCOMIConnectionPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionInterface(out Guid pIID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out UCOMIConnectionPointContainer ppCPC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Advise([MarshalAs(UnmanagedType.Interface)] object pUnkSink, out int pdwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unadvise(int dwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnections([MarshalAs(UnmanagedType.Interface)] out UCOMIEnumConnections ppEnum);
    }
}
