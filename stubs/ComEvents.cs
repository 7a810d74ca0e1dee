// Stand-in for the part of Windows' COM interop that Mono lacks for events: the runtime makes
// the event provider that an event interface's ComEventInterfaceAttribute names when a handler
// is added. Also the connection point that the stand-in timer and dialog components hand out.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public static class ComEvents
    {
        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

        /// <summary>
        /// The component's event provider for the event interface T (such as __xnTimer_Event),
        /// made once per component from T's ComEventInterfaceAttribute.
        /// </summary>
        public static T Provider<T>(object component) where T : class
        {
            Dictionary<Type, object> made = providers.GetOrCreateValue(component);
            lock (made)
            {
                if (!made.TryGetValue(typeof(T), out object provider))
                {
                    var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
                    provider = Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { component }, null);
                    made.Add(typeof(T), provider);
                }
                return (T) provider;
            }
        }
    }

    /// <summary>
    /// Makes a connection point a COM object, which the event provider releases with
    /// Marshal.ReleaseComObject when its last handler goes.
    /// </summary>
    [ComImport, Guid("AA2651DB-AA6F-46C1-9119-B1D78F10456B")]
    internal class ConnectionPointObject
    {
    }

    /// <summary>
    /// The connection point of one outgoing interface: keeps the advised sinks by cookie.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private readonly IConnectionPointContainer container;
        private int lastCookie;

        public ConnectionPoint(Type outgoingInterface, IConnectionPointContainer container)
        {
            Outgoing = outgoingInterface.GUID;
            this.container = container;
        }

        public Guid Outgoing { get; }

        /// <summary>
        /// Calls each advised sink.
        /// </summary>
        public void Fire(Action<object> call)
        {
            lock (sinks)
                foreach (object sink in sinks.Values)
                    call(sink);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
                sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = Outgoing;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A component with one outgoing interface, whose connection point it hands out as a COM
    /// object.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public abstract class EventComponent : IConnectionPointContainer
    {
        protected EventComponent(Type outgoingInterface)
        {
            Point = new ConnectionPoint(outgoingInterface, this);
        }

        protected ConnectionPoint Point { get; }

        /// <summary>
        /// The connection point for the outgoing interface; null for any other.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = null;
            if (riid != Point.Outgoing)
                return;
            IntPtr unknown = Marshal.GetIUnknownForObject(Point);
            try
            {
                ppCP = (IConnectionPoint) Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
