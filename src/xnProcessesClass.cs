namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType is FCanCreate alone here, without the FAppObject and FPreDeclId of the other
    /// classes, and only xnWhoCreatedMe is declared.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("33A8A72E-26BB-4D06-B25A-981695D5BFAE")]
    public class xnProcessesClass : xnProcesses, _xnProcesses
    {
        /// <summary>
        /// This DispId differs from the matching member in the other classes, so it must not be
        /// copied across interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
    }
}
