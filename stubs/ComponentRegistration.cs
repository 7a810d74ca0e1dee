// Stand-in for registering the COM component (what regsvr32 does on Windows): a class
// factory for each coclass's CLSID goes to the stand-in ole32 (ole32.c), so that
// `new xnMD5Class()` creates the stand-in object of this folder.
namespace WelraVan.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The COM class factory interface that CoCreateInstance calls.
    /// </summary>
    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        void CreateInstance(IntPtr outer, ref Guid iid, out IntPtr ppv);
        void LockServer(bool fLock);
    }

    /// <summary>
    /// Hands out a new stand-in object, queried for the interface asked for.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public sealed class ClassFactory : IClassFactory
    {
        private readonly Func<object> create;

        public ClassFactory(Func<object> create)
        {
            this.create = create;
        }

        public void CreateInstance(IntPtr outer, ref Guid iid, out IntPtr ppv)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(create());
            try
            {
                Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, ref iid, out ppv));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void LockServer(bool fLock)
        {
        }
    }

    public static class ComponentRegistration
    {
        private const int CLSCTX_INPROC_SERVER = 1;
        private const int REGCLS_MULTIPLEUSE = 1;
        private static readonly List<ClassFactory> factories = new List<ClassFactory>();

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid clsid, IntPtr factory, int context, int flags, out int cookie);

        /// <summary>
        /// Registers every stand-in class; later calls do nothing.
        /// </summary>
        public static void Register()
        {
            lock (factories)
            {
                if (factories.Count > 0)
                    return;
                Add(typeof(xnMD5Class), () => new MD5Component());
                Add(typeof(xnNumbersClass), () => new NumbersComponent());
                Add(typeof(xnProcessesClass), () => new ProcessesComponent());
                Add(typeof(xnNetworkClass), () => new NetworkComponent());
                Add(typeof(xnRegistryClass), () => new RegistryComponent());
                Add(typeof(xnServicesClass), () => new ServicesComponent());
                Add(typeof(xnGuiXPClass), () => new GuiXPComponent());
            }
        }

        private static void Add(Type coclass, Func<object> create)
        {
            var factory = new ClassFactory(create);
            Guid clsid = coclass.GUID;
            IntPtr pointer = Marshal.GetComInterfaceForObject(factory, typeof(IClassFactory));
            try
            {
                Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, pointer, CLSCTX_INPROC_SERVER, REGCLS_MULTIPLEUSE, out int cookie));
            }
            finally
            {
                Marshal.Release(pointer);
            }
            factories.Add(factory);
        }
    }
}
